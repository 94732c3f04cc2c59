namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;

	
	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class EscrowFeeRowChangeEvent :
         EscrowFeeRowChangeEvent_Base {
        
		/// <summary>
		/// Carries an EscrowFee row and its change action to row change handlers.
		/// </summary>
		public EscrowFeeRowChangeEvent(EscrowFeeRow row, DataRowAction action) : 
                base(row, action) {
		}
	}
}
