/*
 * Gives typed access to a source row. ID is unboxed directly and must be non-null, while Source
 * converts between DBNull and NullableString.Null through DBNullConvert.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class SourceRow_Base : System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.SourceTable table;
		
		internal SourceRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.table = ((VelveDex.LA.Common.DataSets.Tables.SourceTable)(this.Table));
		}
		
		public int ID {
			get {
				return ((int)(this[this.table.ID]));
			}
			set {
				this[this.table.ID] = value;
			}
		}
		
		public NullableTypes.NullableString Source {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Source]);
			}
			set {
				// Assigning NullableString.Null clears the cell to DBNull instead of storing an
				// empty string.
				base[this.table.Source] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
	}
}
