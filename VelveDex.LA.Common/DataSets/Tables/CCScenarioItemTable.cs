using System.Data;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables {
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	public class CCScenarioItemTable: CCScenarioItemTable_Base {
		/// <summary>
		/// Default Contructor
		/// </summary>
		internal CCScenarioItemTable() {
		}

		/// <summary>
		/// Default copy Contructor
		/// </summary>
		internal CCScenarioItemTable(DataTable table) : base(table) {
		}

		/// <summary>
		/// Create Instance for DataTable
		/// </summary>
		protected override DataTable CreateInstance() {
			return new CCScenarioItemTable();
		}

	}
}
