namespace VelveDex.LA.Common.DataSets.Rows
{
    using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class GfeTypeRow : GfeTypeRow_Base {
		/// <summary>
		/// Created only by the table through DataRowBuilder.
		/// </summary>
		internal GfeTypeRow(DataRowBuilder rb) : 
                base(rb) {
        }
	}
}
