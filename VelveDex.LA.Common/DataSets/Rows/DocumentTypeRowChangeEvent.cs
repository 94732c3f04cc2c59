namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;

	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class DocumentTypeRowChangeEvent : DocumentTypeRowChangeEvent_Base  {
        
		/// <summary>
		/// Carries a DocumentType row and its change action to row change handlers.
		/// </summary>
		public DocumentTypeRowChangeEvent(DocumentTypeRow row, DataRowAction action) : 
                base(row, action) {
		}
	}
}
