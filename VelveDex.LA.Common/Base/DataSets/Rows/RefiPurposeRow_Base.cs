/*
 * Gives typed access to a refinance-purpose row. ID is unboxed directly and must be non-null,
 * while RefiPurpose maps DBNull to and from NullableString.Null through DBNullConvert.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class RefiPurposeRow_Base : System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.RefiPurposeTable table;
		
		internal RefiPurposeRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.table = ((VelveDex.LA.Common.DataSets.Tables.RefiPurposeTable)(this.Table));
		}
		
		public int ID {
			get {
				return ((int)(this[this.table.ID]));
			}
			set {
				this[this.table.ID] = value;
			}
		}
		
		public NullableTypes.NullableString RefiPurpose {
			get {
				// A DBNull cell reads as NullableString.Null, and writing Null stores DBNull.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.RefiPurpose]);
			}
			set {
				base[this.table.RefiPurpose] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
	}
}
