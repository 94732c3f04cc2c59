/*
 * Gives typed access to a mapping row that ties a FieldID and a PredefinedType_ID to a dataset
 * table name and column name, with Boolean flags, a wildcard and a description. ID,
 * PredefinedType_ID and FieldID are unboxed directly and must be non-null. The other properties
 * map DBNull to and from NullableTypes Null values through DBNullConvert.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class SynchronizeCalyxRow_Base : System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.SynchronizeCalyxTable table;
		
		internal SynchronizeCalyxRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.table = ((VelveDex.LA.Common.DataSets.Tables.SynchronizeCalyxTable)(this.Table));
		}
		
		public int ID {
			get {
				return ((int)(this[this.table.ID]));
			}
			set {
				this[this.table.ID] = value;
			}
		}
		
		/// <summary>
		/// The unboxing throws InvalidCastException if the cell is DBNull.
		/// </summary>
		public int PredefinedType_ID {
			get {
				return ((int)(this[this.table.PredefinedType_ID]));
			}
			set {
				this[this.table.PredefinedType_ID] = value;
			}
		}
		
		/// <summary>
		/// (short) unboxing needs a boxed Int16 exactly. An Int32 or a DBNull in the cell throws
		/// InvalidCastException, and the value must lie in -32768 to 32767.
		/// </summary>
		public short FieldID {
			get {
				return ((short)(this[this.table.FieldID]));
			}
			set {
				this[this.table.FieldID] = value;
			}
		}
		
		public NullableTypes.NullableString DsTable {
			get {
				// DsTable and DsColumn are names kept as text. This row does not check that they
				// name a real table or column.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.DsTable]);
			}
			set {
				base[this.table.DsTable] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString DsColumn {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.DsColumn]);
			}
			set {
				base[this.table.DsColumn] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// IsOneToOne, IsOneToMany and IsManyToMany are independent three-state flags, and nothing
		/// here keeps them mutually exclusive.
		/// </summary>
		public NullableTypes.NullableBoolean IsOneToOne {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.IsOneToOne]);
			}
			set {
				base[this.table.IsOneToOne] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean IsOneToMany {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.IsOneToMany]);
			}
			set {
				base[this.table.IsOneToMany] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean IsManyToMany {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.IsManyToMany]);
			}
			set {
				base[this.table.IsManyToMany] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// Wildcard is text that this row neither parses nor checks.
		/// </summary>
		public NullableTypes.NullableString Wildcard {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Wildcard]);
			}
			set {
				base[this.table.Wildcard] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean IsLookup {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.IsLookup]);
			}
			set {
				base[this.table.IsLookup] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// A DBNull Description reads as NullableString.Null, and writing Null clears the cell.
		/// </summary>
		public NullableTypes.NullableString Description {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Description]);
			}
			set {
				base[this.table.Description] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
	}
}
