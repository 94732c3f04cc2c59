using VelveDex.LA.Common.Base.DataSets.Rows;

namespace VelveDex.LA.Common.DataSets.Rows {
	/// <summary>
	/// Represents a change event for a strongly named DataRow class. 
	///</summary>
	public class OccupancyTypeRowChangeEvent : OccupancyTypeRowChangeEvent_Base {
		/// <summary>
		/// Represents a change event for a strongly named DataRow class. 
		///</summary>
		public OccupancyTypeRowChangeEvent(OccupancyTypeRow row, System.Data.DataRowAction action) : base(row, action) {
		}
	}

}
