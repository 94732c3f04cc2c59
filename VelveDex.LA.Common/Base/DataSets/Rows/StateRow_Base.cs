/*
 * Gives typed access to a state row through the typed table cached at construction. ID and
 * TimeZone_ID are unboxed straight to int, so their cells must hold non-null Int32 values. The
 * remaining text, Boolean and Int32 fields go through DBNullConvert, so DBNull reads as the Null
 * value of the matching NullableTypes struct and Null writes back as DBNull.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class StateRow_Base : System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.StateTable table;
		
		internal StateRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			// The cast throws InvalidCastException unless the row belongs to a StateTable. Every
			// accessor relies on the resulting reference.
			this.table = ((VelveDex.LA.Common.DataSets.Tables.StateTable)(this.Table));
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
		/// A DBNull TimeZone_ID throws InvalidCastException on read, and the setter cannot clear
		/// the cell.
		/// </summary>
		public int TimeZone_ID {
			get {
				return ((int)(this[this.table.TimeZone_ID]));
			}
			set {
				this[this.table.TimeZone_ID] = value;
			}
		}
		
		public NullableTypes.NullableString State {
			get {
				// State and FullName read DBNull as NullableString.Null, not as an empty string.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.State]);
			}
			set {
				base[this.table.State] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString FullName {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.FullName]);
			}
			set {
				base[this.table.FullName] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean Wet {
			get {
				// Wet, Attorney and PPPAvailable are three-state: true, false, or Null for a
				// DBNull cell.
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.Wet]);
			}
			set {
				base[this.table.Wet] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean Attorney {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.Attorney]);
			}
			set {
				base[this.table.Attorney] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableBoolean PPPAvailable {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableBoolean(base[this.table.PPPAvailable]);
			}
			set {
				base[this.table.PPPAvailable] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableString Capital {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.Capital]);
			}
			set {
				base[this.table.Capital] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// AdmittedOrder is numeric while YearAdmitted is text, so the two are not converted into
		/// each other here.
		/// </summary>
		public NullableTypes.NullableInt32 AdmittedOrder {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.AdmittedOrder]);
			}
			set {
				base[this.table.AdmittedOrder] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// The area and rank fields are Int32 and hold whole numbers only. Writing Null clears the
		/// cell to DBNull.
		/// </summary>
		public NullableTypes.NullableInt32 AreaSqMiLand {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.AreaSqMiLand]);
			}
			set {
				base[this.table.AreaSqMiLand] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt32 AreaSqMiLandWater {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.AreaSqMiLandWater]);
			}
			set {
				base[this.table.AreaSqMiLandWater] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt32 AreaSqMiWat {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.AreaSqMiWat]);
			}
			set {
				base[this.table.AreaSqMiWat] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		public NullableTypes.NullableInt32 RankArea {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableInt32(base[this.table.RankArea]);
			}
			set {
				base[this.table.RankArea] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
		
		/// <summary>
		/// Held as NullableString, so a year is stored and returned as text with no parsing.
		/// </summary>
		public NullableTypes.NullableString YearAdmitted {
			get {
				return NullableTypes.HelperFunctions.DBNullConvert.ToNullableString(base[this.table.YearAdmitted]);
			}
			set {
				base[this.table.YearAdmitted] = NullableTypes.HelperFunctions.DBNullConvert.From(value);
			}
		}
	}
}
