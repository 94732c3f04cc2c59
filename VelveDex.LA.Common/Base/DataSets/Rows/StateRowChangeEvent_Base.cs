/*
 * Carries one state row and the DataRowAction applied to it, as event arguments. Both values are
 * fixed by the constructor and exposed read-only.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Rows;
	
	
	public class StateRowChangeEvent_Base : System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.StateRow eventRow;
		
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// The row and action are stored as passed, with no checks.
		/// </summary>
		public StateRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.StateRow row, System.Data.DataRowAction action) {
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.StateRow Row {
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
