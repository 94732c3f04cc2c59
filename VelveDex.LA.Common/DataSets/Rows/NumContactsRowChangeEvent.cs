using VelveDex.LA.Common.Base.DataSets.Rows;

namespace VelveDex.LA.Common.DataSets.Rows {
	/// <summary>
	/// Represents a change event for a strongly named DataRow class. 
	///</summary>
	public class NumContactsRowChangeEvent : NumContactsRowChangeEvent_Base {
		/// <summary>
		/// Represents a change event for a strongly named DataRow class. 
		///</summary>
		public NumContactsRowChangeEvent(NumContactsRow row, System.Data.DataRowAction action) : base(row, action) {
		}
	}

}
