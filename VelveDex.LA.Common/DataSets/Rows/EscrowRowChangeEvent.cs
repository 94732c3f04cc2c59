namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
	
	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class EscrowRowChangeEvent : EscrowRowChangeEvent_Base {
        
		/// <summary>
		/// Carries an Escrow row and its change action to row change handlers.
		/// </summary>
		public EscrowRowChangeEvent(EscrowRow row, DataRowAction action) : 
                base(row, action) {
		}
	}
}
