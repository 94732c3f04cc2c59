/*
 * Carries one pre-approval row and the DataRowAction applied to it, as event arguments. The
 * constructor fixes both values, and the two read-only properties return them unchanged.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Rows;
	
	
	public class PreApprovalRowChangeEvent_Base : System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.PreApprovalRow eventRow;
		
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// Stores both arguments without checking them, so a null row is kept and later returned by
		/// Row.
		/// </summary>
		public PreApprovalRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.PreApprovalRow row, System.Data.DataRowAction action) {
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.PreApprovalRow Row {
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
