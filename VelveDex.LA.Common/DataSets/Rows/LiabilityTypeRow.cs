using VelveDex.LA.Common.Base.DataSets.Rows;

namespace VelveDex.LA.Common.DataSets.Rows {
	/// <summary>
	/// Represents a strongly named DataRow class.
	/// </summary>
	public class LiabilityTypeRow: LiabilityTypeRow_Base {

		/// <summary>
		/// Represents a strongly named DataRow class.
		/// </summary>
		internal LiabilityTypeRow(System.Data.DataRowBuilder rb) : base(rb) {
		}
	}

}
