/*
 * Strongly typed row with four nullable Boolean properties over columns of the same names; reads
 * pass the cell through DBNullConvert to yield a NullableBoolean, and writes convert the
 * NullableBoolean back with DBNullConvert.From before storing it in the cell.
 */
using NullableTypes;
using NullableTypes.HelperFunctions;
using VelveDex.LA.Common.Base.DataSets.Rows;

namespace VelveDex.LA.Common.DataSets.Rows {
	/// <summary>
	/// Represents a strongly named DataRow class.
	/// </summary>
	public class LwGfeRow: LwGfeRow_Base {

		/// <summary>
		/// Represents a strongly named DataRow class.
		/// </summary>
		internal LwGfeRow(System.Data.DataRowBuilder rb) : base(rb) {
		}

		/// <summary>
		/// Reads and writes use the row indexer with the table's column object, so edits follow the
		/// normal DataRow versioning and change tracking.
		/// </summary>
		public NullableBoolean IsPFC { get { return DBNullConvert.ToNullableBoolean(this[table.IsPFC]); } set { this[table.IsPFC] = DBNullConvert.From(value); } }

		public NullableBoolean IsSPC { get { return DBNullConvert.ToNullableBoolean(this[table.IsSPC]); } set { this[table.IsSPC] = DBNullConvert.From(value); } }

		public NullableBoolean IsFHA { get { return DBNullConvert.ToNullableBoolean(this[table.IsFHA]); } set { this[table.IsFHA] = DBNullConvert.From(value); } }

		public NullableBoolean IsPOC { get { return DBNullConvert.ToNullableBoolean(this[table.IsPOC]); } set { this[table.IsPOC] = DBNullConvert.From(value); } }
	}

}
