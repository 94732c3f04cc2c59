using System.Data;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables {
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	public class AreaCodeTable: AreaCodeTable_Base {
		/// <summary>
		/// Default Contructor
		/// </summary>
		internal AreaCodeTable() {
		}

		/// <summary>
		/// Default copy Contructor
		/// </summary>
		internal AreaCodeTable(DataTable table) : base(table) {
		}

		/// <summary>
		/// Create Instance for DataTable
		/// </summary>
		protected override DataTable CreateInstance() {
			// DataTable.Clone and Copy call this, so returning the derived type keeps copies
			// strongly typed.
			return new AreaCodeTable();
		}

	}
}
