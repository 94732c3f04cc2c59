using System.Data;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables {
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	public class AssetTable: AssetTable_Base {
		/// <summary>
		/// Default Contructor
		/// </summary>
		internal AssetTable() {
		}

		/// <summary>
		/// Default copy Contructor
		/// </summary>
		internal AssetTable(DataTable table) : base(table) {
		}

		/// <summary>
		/// Create Instance for DataTable
		/// </summary>
		protected override DataTable CreateInstance() {
			// Clone and Copy build their result through this method, so it must return this
			// derived type.
			return new AssetTable();
		}

	}
}
