/*
 * Carries one quick-app row and the DataRowAction applied to it, as event arguments. The
 * constructor sets both, and the read-only properties return them unchanged.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Rows;
	
	
	public class QuickAppRowChangeEvent_Base : System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.QuickAppRow eventRow;
		
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// Accepts any row and action, including a null row, with no checks.
		/// </summary>
		public QuickAppRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.QuickAppRow row, System.Data.DataRowAction action) {
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.QuickAppRow Row {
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
