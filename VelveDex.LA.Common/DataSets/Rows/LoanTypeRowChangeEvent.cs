using VelveDex.LA.Common.Base.DataSets.Rows;

namespace VelveDex.LA.Common.DataSets.Rows {
	/// <summary>
	/// Represents a change event for a strongly named DataRow class. 
	///</summary>
	public class LoanTypeRowChangeEvent : LoanTypeRowChangeEvent_Base {
		/// <summary>
		/// Represents a change event for a strongly named DataRow class. 
		///</summary>
		public LoanTypeRowChangeEvent(LoanTypeRow row, System.Data.DataRowAction action) : base(row, action) {
		}
	}

}
