/*
 * Carries one refinance-purpose row and the DataRowAction applied to it, as event arguments. Both
 * values are set by the constructor and returned by the read-only properties.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Rows;
	
	
	public class RefiPurposeRowChangeEvent_Base : System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.RefiPurposeRow eventRow;
		
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// Keeps the arguments exactly as passed, with no null check on the row.
		/// </summary>
		public RefiPurposeRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.RefiPurposeRow row, System.Data.DataRowAction action) {
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.RefiPurposeRow Row {
			get {
				return this.eventRow;
			}
		}
		
		public System.Data.DataRowAction Action {
			get {
				return this.eventAction;
			}
		}
	}
}
