using VelveDex.LA.Common.Base.DataSets.Rows;

namespace VelveDex.LA.Common.DataSets.Rows {
	/// <summary>
	/// Represents a strongly named DataRow class.
	/// </summary>
	public class LiabilityBorCobJointRow: LiabilityBorCobJointRow_Base {

		/// <summary>
		/// Represents a strongly named DataRow class.
		/// </summary>
		internal LiabilityBorCobJointRow(System.Data.DataRowBuilder rb) : base(rb) {
		}
	}

}
