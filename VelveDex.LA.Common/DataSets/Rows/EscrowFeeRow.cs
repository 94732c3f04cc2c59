namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class EscrowFeeRow : EscrowFeeRow_Base {
		/// <summary>
		/// Created only by the table through DataRowBuilder, never by callers.
		/// </summary>
		internal EscrowFeeRow(System.Data.DataRowBuilder rb) :
                base(rb) {
        }
	}
}
