/*
 * Gives typed access to one quick-app row through the typed table cached at construction. ID and
 * Contact_ID are unboxed straight to int, so their cells must be non-null. Every other property
 * converts through DBNullConvert, so DBNull reads as the Null value of its NullableTypes struct
 * and Null writes back as DBNull. Column types vary, and the struct chosen decides range and
 * precision: double for PurchasePrice, single for HOA, TaxAnn, HazInsAnn and PMI, Int16 for
 * PropYrPur and Units, Int32 for PropValue and PropType_ID, and text for many answers.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class QuickAppRow_Base : System.Data.DataRow {
		
		/// <summary>
		/// Typed table reference that the column lookups use. It is protected so that subclasses
		/// share it.
		/// </summary>
		protected VelveDex.LA.Common.DataSets.Tables.QuickAppTable table;
		
		/// <summary>
		/// The cast throws InvalidCastException if the row was built for any table other than a
		/// QuickAppTable.
		/// </summary>
		internal QuickAppRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.table = ((VelveDex.LA.Common.DataSets.Tables.QuickAppTable)(this.Table));
		}
		
		public int ID {
			get {
				// The unboxing throws InvalidCastException on a DBNull cell instead of returning
				// 0.
				return ((int)(this[this.table.ID]));
			}
			set {
				this[this.table.ID] = value;
			}
		}
		
		/// <summary>
		/// Contact_ID has the same rule as ID: the cell must hold an Int32, and the setter cannot
		/// clear it.
		/// </summary>
		public int Contact_ID {
			get {
				return ((int)(this[this.table.Contact_ID]));
			}
			set {
				this[this.table.Contact_ID] = value;
			}
		}
		
		public NullableTypes.NullableInt32 PropType_ID {
			get {
				// An empty PropType_ID cell reads as NullableInt32.Null, so callers test for Null
				// before using the value.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.PropType_ID]);
			}
			set {
				// Writing Null stores DBNull in the cell rather than 0.
				base[this.table.PropType_ID] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableDouble PurchasePrice {
			get {
				// PurchasePrice uses the double converter and keeps double precision. HOA and the
				// other single-precision fields below keep only about seven significant digits.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableDouble(base[this.table.PurchasePrice]);
			}
			set {
				base[this.table.PurchasePrice] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 PropYrPur {
			get {
				// As Int16, PropYrPur and Units only hold values from -32768 to 32767.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.PropYrPur]);
			}
			set {
				base[this.table.PropYrPur] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt32 PropValue {
			get {
				// As Int32, PropValue cannot exceed 2,147,483,647.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.PropValue]);
			}
			set {
				base[this.table.PropValue] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt16 Units {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt16(base[this.table.Units]);
			}
			set {
				base[this.table.Units] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean Impounds {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.Impounds]);
			}
			set {
				base[this.table.Impounds] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableSingle HOA {
			get {
				// Single precision: a value such as 1234567.89 keeps only about seven significant
				// digits once stored.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableSingle(base[this.table.HOA]);
			}
			set {
				base[this.table.HOA] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableSingle TaxAnn {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableSingle(base[this.table.TaxAnn]);
			}
			set {
				base[this.table.TaxAnn] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableSingle HazInsAnn {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableSingle(base[this.table.HazInsAnn]);
			}
			set {
				base[this.table.HazInsAnn] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableSingle PMI {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableSingle(base[this.table.PMI]);
			}
			set {
				base[this.table.PMI] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString CR {
			get {
				// CR and the fields below it up to ProgramType are NullableString, so this row
				// neither parses nor range-checks their text.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.CR]);
			}
			set {
				base[this.table.CR] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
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
		/// Unlike Bk_Seasoning on the pre-approval row, which is NullableInt32, BK_Seasoning here
		/// is text, so code that moves values between the two must convert them.
		/// </summary>
		public NullableTypes.NullableString BK_Seasoning {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.BK_Seasoning]);
			}
			set {
				base[this.table.BK_Seasoning] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean NOD {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.NOD]);
			}
			set {
				base[this.table.NOD] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString NOD_Seasoning {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.NOD_Seasoning]);
			}
			set {
				base[this.table.NOD_Seasoning] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString MTG_Lates {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.MTG_Lates]);
			}
			set {
				base[this.table.MTG_Lates] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString Cons_Lates {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Cons_Lates]);
			}
			set {
				base[this.table.Cons_Lates] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// The amount is held as text, so no numeric conversion happens on this row.
		/// </summary>
		public NullableTypes.NullableString CashOutSpecificAmt {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.CashOutSpecificAmt]);
			}
			set {
				base[this.table.CashOutSpecificAmt] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString LengthOfOwnership {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.LengthOfOwnership]);
			}
			set {
				base[this.table.LengthOfOwnership] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString Term {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Term]);
			}
			set {
				base[this.table.Term] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString Goals {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Goals]);
			}
			set {
				base[this.table.Goals] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString Notes {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Notes]);
			}
			set {
				base[this.table.Notes] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString Rush {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Rush]);
			}
			set {
				base[this.table.Rush] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString ProgramType {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.ProgramType]);
			}
			set {
				base[this.table.ProgramType] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// A DBNull Stamp reads as NullableDateTime.Null, and writing Null clears the cell.
		/// </summary>
		public NullableTypes.NullableDateTime Stamp {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableDateTime(base[this.table.Stamp]);
			}
			set {
				base[this.table.Stamp] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
	}
}
