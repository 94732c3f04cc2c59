using System.Data;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables {
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	public class DocumentListTable: DocumentListTable_Base {
		/// <summary>
		/// Default Contructor
		/// </summary>
		internal DocumentListTable() {
		}

		/// <summary>
		/// Default copy Contructor
		/// </summary>
		internal DocumentListTable(DataTable table) : base(table) {
		}

		/// <summary>
		/// Create Instance for DataTable
		/// </summary>
		protected override DataTable CreateInstance() {
			// DataTable.Clone and Copy call this, so returning the derived type keeps copies
			// strongly typed.
			return new DocumentListTable();
		}

	}
}
