/*
 * Gives typed access to a property-type row. ID is unboxed directly, so it must be non-null, while
 * PropType maps DBNull to and from NullableString.Null through DBNullConvert.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class PropTypeRow_Base : System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.PropTypeTable table;
		
		internal PropTypeRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.table = ((VelveDex.LA.Common.DataSets.Tables.PropTypeTable)(this.Table));
		}
		
		public int ID {
			get {
				return ((int)(this[this.table.ID]));
			}
			set {
				this[this.table.ID] = value;
			}
		}
		
		public NullableTypes.NullableString PropType {
			get {
				// A DBNull PropType reads as NullableString.Null rather than null or an empty
				// string.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.PropType]);
			}
			set {
				base[this.table.PropType] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
	}
}
