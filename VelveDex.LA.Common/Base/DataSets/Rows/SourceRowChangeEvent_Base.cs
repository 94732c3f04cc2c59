/*
 * Carries one source row and the DataRowAction applied to it, as event arguments. The constructor
 * sets both values, and the read-only properties hand them back.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Rows;
	
	
	public class SourceRowChangeEvent_Base : System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.SourceRow eventRow;
		
		private System.Data.DataRowAction eventAction;
		
		/// <summary>
		/// Both values are stored without validation, so a null row is returned as null.
		/// </summary>
		public SourceRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.SourceRow row, System.Data.DataRowAction action) {
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.SourceRow Row {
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
