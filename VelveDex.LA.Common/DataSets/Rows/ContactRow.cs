/*
 * Extends the Contact row with read-only FullName and FullAddress values, each read through a
 * column that the row's table exposes.
 */
namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class ContactRow :
         ContactRow_Base  {
		
        internal ContactRow(System.Data.DataRowBuilder rb) :
                base(rb) {
		}
        /// <summary>
        /// A DBNull value in this column makes the string cast throw InvalidCastException.
        /// </summary>
        public string FullName {
            get {
                return ((string)(this[this.table.FullName]));
            }
        }

        public string FullAddress {
            get {
                return ((string)(this[this.table.FullAddress]));
            }
        }

	}
}
