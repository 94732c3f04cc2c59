/*
 * Gives typed access to one row of the pre-approval table. Each property reads or writes one cell
 * by indexing the DataRow with a column taken from the typed table that is cached at construction.
 * ID and Contact_ID are unboxed straight to int, so they need a non-null Int32 in the cell. The
 * other properties go through DBNullConvert, which turns a DBNull cell into the Null value of the
 * matching NullableTypes struct on read, and turns Null back into DBNull on write. Rows are built
 * from a DataRowBuilder, which only the data framework creates.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class PreApprovalRow_Base : System.Data.DataRow {
		
		/// <summary>
		/// Typed view of this.Table, cast once so that the accessors reach their column objects
		/// without casting on every access. It is protected so that derived row classes can use the
		/// same columns.
		/// </summary>
		protected VelveDex.LA.Common.DataSets.Tables.PreApprovalTable table;
		
		/// <summary>
		/// The base constructor has already attached the row to its table, so this.Table is set
		/// here. The cast throws InvalidCastException if that table is not a PreApprovalTable.
		/// </summary>
		internal PreApprovalRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.table = ((VelveDex.LA.Common.DataSets.Tables.PreApprovalTable)(this.Table));
		}
		
		public int ID {
			get {
				// The (int) unboxing needs the cell to hold a boxed Int32. A DBNull cell throws
				// InvalidCastException instead of yielding 0.
				return ((int)(this[this.table.ID]));
			}
			set {
				// Writing through the DataRow indexer lets the table check the value against the
				// column type and run its column-change handling. Because this setter bypasses
				// DBNullConvert, it has no way to store DBNull.
				this[this.table.ID] = value;
			}
		}
		
		/// <summary>
		/// Contact_ID follows the same non-null rules as ID: reading a DBNull cell throws, and the
		/// setter cannot clear the cell.
		/// </summary>
		public int Contact_ID {
			get {
				return ((int)(this[this.table.Contact_ID]));
			}
			set {
				this[this.table.Contact_ID] = value;
			}
		}
		
		public NullableTypes.NullableInt32 LoanPurpose_ID {
			get {
				// base[...] is the same DataRow indexer as this[...], because the class declares
				// no indexer of its own. An empty cell reads as NullableInt32.Null, while a stored
				// 3 reads as a NullableInt32 holding 3.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.LoanPurpose_ID]);
			}
			set {
				// From maps a Null value back to DBNull, so the cell is cleared rather than set to
				// 0. A value that is present is stored as its underlying Int32.
				base[this.table.LoanPurpose_ID] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt32 OccType_ID {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.OccType_ID]);
			}
			set {
				base[this.table.OccType_ID] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt32 DocType_ID {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.DocType_ID]);
			}
			set {
				base[this.table.DocType_ID] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 BorExperianFICO {
			get {
				// Read through the Int16 converter. A stored 720 reads as a NullableInt16 of 720,
				// and DBNull reads as Null. The same pattern serves the other FICO properties and
				// x30 to x120.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.BorExperianFICO]);
			}
			set {
				base[this.table.BorExperianFICO] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 BorTransUnionFICO {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.BorTransUnionFICO]);
			}
			set {
				base[this.table.BorTransUnionFICO] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 BorEquifaxFICO {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.BorEquifaxFICO]);
			}
			set {
				base[this.table.BorEquifaxFICO] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 CoExperianFICO {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.CoExperianFICO]);
			}
			set {
				base[this.table.CoExperianFICO] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 CoTransUnionFICO {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.CoTransUnionFICO]);
			}
			set {
				base[this.table.CoTransUnionFICO] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 CoExquifaxFICO {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.CoExquifaxFICO]);
			}
			set {
				base[this.table.CoExquifaxFICO] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 x30 {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.x30]);
			}
			set {
				base[this.table.x30] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 x60 {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.x60]);
			}
			set {
				base[this.table.x60] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 x90 {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.x90]);
			}
			set {
				base[this.table.x90] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 x120 {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.x120]);
			}
			set {
				base[this.table.x120] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean NOD {
			get {
				// Boolean cells are three-state here: true, false, or Null when the cell is
				// DBNull.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.NOD]);
			}
			set {
				base[this.table.NOD] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt32 Nod_Seasoning {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.Nod_Seasoning]);
			}
			set {
				base[this.table.Nod_Seasoning] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean BK {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.BK]);
			}
			set {
				base[this.table.BK] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// Held as NullableInt32, so this value is numeric, unlike the text seasoning fields on the
		/// quick-app row.
		/// </summary>
		public NullableTypes.NullableInt32 Bk_Seasoning {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.Bk_Seasoning]);
			}
			set {
				base[this.table.Bk_Seasoning] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableDateTime Stamp {
			get {
				// A DBNull Stamp reads as NullableDateTime.Null. Assigning Null through the setter
				// clears the cell back to DBNull.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableDateTime(base[this.table.Stamp]);
			}
			set {
				base[this.table.Stamp] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
	}
}
