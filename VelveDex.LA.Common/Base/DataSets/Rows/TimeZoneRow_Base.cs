/*
 * Gives typed access to a time-zone row. ID is unboxed directly and must be non-null, while
 * TimeZone converts between DBNull and NullableString.Null through DBNullConvert.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class TimeZoneRow_Base : System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.TimeZoneTable table;
		
		internal TimeZoneRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.table = ((VelveDex.LA.Common.DataSets.Tables.TimeZoneTable)(this.Table));
		}
		
		public int ID {
			get {
				return ((int)(this[this.table.ID]));
			}
			set {
				this[this.table.ID] = value;
			}
		}
		
		public NullableTypes.NullableString TimeZone {
			get {
				// A DBNull cell reads as NullableString.Null, and writing Null stores DBNull
				// rather than an empty string.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.TimeZone]);
			}
			set {
				base[this.table.TimeZone] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
	}
}
