/*
 * Carries one synchronization mapping row and the DataRowAction applied to it, as event arguments.
 * The constructor sets both values, and the read-only properties return them unchanged.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Rows;
	
	
	public class SynchronizeCalyxRowChangeEvent_Base : System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow eventRow;
		
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// Both values are stored as passed, including a null row.
		/// </summary>
		public SynchronizeCalyxRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow row, System.Data.DataRowAction action) {
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow Row {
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
