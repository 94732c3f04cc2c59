/*
 * Gives typed access to a predefined-type row with an ID, two type names, a byte size and a signed
 * flag. Every property here casts the raw cell directly, so none of them can hold or report
 * DBNull.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows {
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class PredefinedTypeRow_Base : System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.PredefinedTypeTable table;
		
		internal PredefinedTypeRow_Base(System.Data.DataRowBuilder rb) : 
				base(rb) {
			this.table = ((VelveDex.LA.Common.DataSets.Tables.PredefinedTypeTable)(this.Table));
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
		/// Casting DBNull to string throws InvalidCastException, so an empty SystemType or
		/// CSharpType cell cannot be read through these properties.
		/// </summary>
		public string SystemType {
			get {
				return ((string)(this[this.table.SystemType]));
			}
			set {
				this[this.table.SystemType] = value;
			}
		}
		
		public string CSharpType {
			get {
				return ((string)(this[this.table.CSharpType]));
			}
			set {
				this[this.table.CSharpType] = value;
			}
		}
		
		/// <summary>
		/// ByteSize and Signed unbox to int and bool, so the cells must hold exactly those boxed
		/// types.
		/// </summary>
		public int ByteSize {
			get {
				return ((int)(this[this.table.ByteSize]));
			}
			set {
				this[this.table.ByteSize] = value;
			}
		}
		
		public bool Signed {
			get {
				return ((bool)(this[this.table.Signed]));
			}
			set {
				this[this.table.Signed] = value;
			}
		}
	}
}
