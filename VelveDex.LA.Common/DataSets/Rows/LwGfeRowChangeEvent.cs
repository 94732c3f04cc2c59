using VelveDex.LA.Common.Base.DataSets.Rows;

namespace VelveDex.LA.Common.DataSets.Rows {
	/// <summary>
	/// Represents a change event for a strongly named DataRow class. 
	///</summary>
	public class LwGfeRowChangeEvent : LwGfeRowChangeEvent_Base {
		/// <summary>
		/// Represents a change event for a strongly named DataRow class. 
		///</summary>
		public LwGfeRowChangeEvent(LwGfeRow row, System.Data.DataRowAction action) : base(row, action) {
		}
	}

}
