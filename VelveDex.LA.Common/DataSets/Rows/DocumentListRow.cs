namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;

	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class DocumentListRow : DocumentListRow_Base {
		/// <summary>
		/// Created only by the table through DataRowBuilder, never by callers.
		/// </summary>
		internal DocumentListRow(System.Data.DataRowBuilder rb) :
                base(rb)  {
		}
	}
}
