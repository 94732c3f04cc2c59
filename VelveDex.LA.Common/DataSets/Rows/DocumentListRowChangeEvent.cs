namespace VelveDex.LA.Common.DataSets.Rows
{
    using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class DocumentListRowChangeEvent : DocumentListRowChangeEvent_Base {
		/// <summary>
		/// Carries a DocumentList row and its change action to row change handlers.
		/// </summary>
		public DocumentListRowChangeEvent(DocumentListRow row, DataRowAction action) : 
				base(row, action) {
		}
	}
}
