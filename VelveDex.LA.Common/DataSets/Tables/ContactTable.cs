/*
 * Contact table with three expression columns that the DataTable computes from other columns: a
 * ratio of ReqLA to PropValue, a name from LastName and FirstName, and an address from four
 * fields. The default constructor creates these columns, while the copy constructor leaves them to
 * InitVars, which finds them by name.
 */
using System;
using System.Data;
using NullableTypes;
using VelveDex.LA.Common.Base.DataSets.Tables;

namespace VelveDex.LA.Common.DataSets.Tables {
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	public class ContactTable: ContactTable_Base {
		/// <summary>
		/// Column references behind the read-only LTV, FullName and FullAddress properties; null
		/// until InitClass or InitVars assigns them.
		/// </summary>
		protected internal DataColumn colLTV;
		protected internal DataColumn colFullName;
		protected internal DataColumn colFullAddress;

        /// <summary>
        /// Default Contructor
        /// </summary>
        internal ContactTable() {
            // Only tables built with this constructor get the computed columns added here.
            InitClass();
        }

		/// <summary>
		/// Default copy Contructor
		/// </summary>
		internal ContactTable(DataTable table) : base(table) {
		}

        /// <summary>
        /// Access the Computed Columns in the Table
        /// </summary>
        public DataColumn LTV {
            get {
                return this.colLTV;
            }
        }
        /// <summary>
        /// Access the Computed Columns in the Table
        /// </summary>
        public DataColumn FullName {
            get {
                return this.colFullName;
            }
        }
        /// <summary>
        /// Access the Computed Columns in the Table
        /// </summary>
        public DataColumn FullAddress {
            get {
                return this.colFullAddress;
            }
        }
        /// <summary>
        /// Lets the base rebind its fields first, then looks the three columns up by name; a
        /// missing name leaves its field null, since the collection indexer returns null.
        /// </summary>
        internal void InitVars() {
			base.InitVars();
            this.colLTV = base.Columns["LTV"];
            this.colFullName = base.Columns["FullName"];
            this.colFullAddress = base.Columns["FullAddress"];
		}

        /// <summary>
        /// Initialize column and constraint variables.
        /// </summary>
        private void InitClass() {
            this.colLTV = new DataColumn("LTV", typeof(System.Single));
            // Recomputed from the row on each read and typed Single.
            this.colLTV.Expression = "ReqLA / PropValue";
            base.Columns.Add(this.colLTV);
            this.colFullName = new DataColumn("FullName", typeof(System.String));
            // E.g. LastName 'Sample' and FirstName 'Pat' give 'Sample, Pat'.
            this.colFullName.Expression = "LastName + \', \' + FirstName";
            base.Columns.Add(this.colFullName);
            this.colFullAddress = new DataColumn("FullAddress", typeof(System.String));
            // E.g. Address '1 Elm', City 'Oak', State_ID 5, Zip '12345' give '1 Elm, Oak, 5
            // 12345'.
            this.colFullAddress.Expression = "Address + \', \' + City + \', \' + State_ID + \' \' + Zip ";
            base.Columns.Add(this.colFullAddress);
        }
		
		public bool IsEmpty {
			get {
				// Rows.Count also counts rows marked Deleted until changes are accepted, so such a
				// table is not reported empty.
				return this.Rows.Count == 0;
			}
		}

		public int AddDefault() {
			AddRow((NullableString)"Pat", (NullableString)"Sample", NullableString.Null, (NullableString)"123 Main Street", (NullableString)"Anytown", (NullableInt32)1, (NullableString)"99999", 
				NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, 
				NullableInt32.Null, NullableInt32.Null, NullableInt16.Null, NullableInt32.Null, NullableSingle.Null, NullableInt32.Null, NullableSingle.Null, 
				NullableBoolean.Null, NullableSingle.Null, NullableSingle.Null, NullableDateTime.Null, 
				NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, 
				NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, 
				NullableString.Null, NullableDateTime.Null);
			// Returns the ID of the last row in Rows, which is the row AddRow just added when it
			// appends at the end.
			return this[this.Rows.Count - 1].ID;
		}

		/// <summary>
		/// Create Instance for DataTable
		/// </summary>
		protected override DataTable CreateInstance() {
			// Clone and Copy create their new table through this, so copies are ContactTable
			// instances.
			return new ContactTable();
		}
    }
}
