namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class DocumentTypeRow :
         DocumentTypeRow_Base  {
		/// <summary>
		/// Created only by the table through DataRowBuilder, never by callers.
		/// </summary>
		internal DocumentTypeRow(DataRowBuilder rb) : 
                base(rb) {
		}
	}
}
