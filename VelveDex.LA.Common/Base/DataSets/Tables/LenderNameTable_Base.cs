/*
 * Stores lender names in a typed ADO.NET DataTable whose two columns are an auto-numbered integer
 * ID, used as the primary key, and an optional LenderName string limited to 50 characters. The
 * default constructor sets up the schema, and the row factory overrides ensure each row is a
 * LenderNameRow. Callers add rows individually through AddRow or in bulk through MergeTable, which
 * funnels every copied row through AddRow and so skips IDs already present. Changes and deletions
 * are also announced through typed events after the base handling.
 */
using VelveDex.LA.Common.DataSets.Rows;
using NullableTypes.HelperFunctions;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
    public class LenderNameTable_Base : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        private const string _TableName = "LenderName";
        private global::System.Data.DataColumn colID;
        private global::System.Data.DataColumn colLenderName;

        internal LenderNameTable_Base() : base(_TableName) {
            this.InitClass();
        }

        /// <summary>
        /// Borrows just the table name from the argument. Columns are not built, so colID and
        /// colLenderName stay null unless InitVars is called.
        /// </summary>
        internal LenderNameTable_Base(global::System.Data.DataTable table) : base(table.TableName) {
        }

        #region Data Tables
        private void InitClass() {
            this.colID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // Registers ID as the primary key via a unique constraint, the same column later
            // assigned to PrimaryKey; GetRowByID's Rows.Find needs this key.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("UserKey1", new global::System.Data.DataColumn[] { this.colID }, true));
            this.colID.AutoIncrement = true;
            // Locally created rows are numbered -1, -2, -3 and onward, always below zero.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;

            this.colLenderName = new global::System.Data.DataColumn("LenderName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colLenderName);
            this.colLenderName.AllowDBNull = true;
            // A LenderName value over 50 characters is refused with an exception when assigned.
            this.colLenderName.MaxLength = 50;
            this.PrimaryKey = new System.Data.DataColumn[] { this.colID };
        }

        #endregion


        #region Indexers
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		
		public LenderNameRow this[int index] {
			get {
				return ((LenderNameRow)(this.Rows[index]));
			}
		}

        public global::System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        public global::System.Data.DataColumn LenderName {
            get {
                return this.colLenderName;
            }
        }

        #endregion

        #region Collection Functions
        public virtual void AddRow(LenderNameRow row) {
            this.AddRow(row, true);
        }

        /// <summary>
        /// Skips the add when a row with the same ID exists; the existing row is left unchanged and
        /// no error is raised. If preserveChanges is false, AcceptChanges moves the row from Added
        /// to Unchanged. The one-argument overload keeps it Added.
        /// </summary>
        public virtual void AddRow(LenderNameRow row, bool preserveChanges) {
            if (this.GetRowByID(row.ID) == null) {
                this.Rows.Add(row);
                if (!preserveChanges)
                    row.AcceptChanges();
            }
        }

        public virtual LenderNameRow AddRow(NullableTypes.NullableString LenderName) {
            LenderNameRow rowLenderNameRow = ((LenderNameRow)(this.NewRow()));
            // Because ItemArray treats null as "no value given", ID retains the negative number
            // from NewRow. This overload calls Rows.Add itself, bypassing the existence check.
            rowLenderNameRow.ItemArray = new object[] {
                    null,
                    DBNullConvert.From(LenderName)};
            this.Rows.Add(rowLenderNameRow);
            return rowLenderNameRow;
        }

        /// <summary>
        /// Primary-key search that returns null when the ID is not in the table.
        /// </summary>
        public LenderNameRow GetRowByID(int ID) {
            return (LenderNameRow)this.Rows.Find(new object[] { ID });
        }

        public virtual void MergeTable(global::System.Data.DataTable dt) {
            // Bulk-load mode turns off notifications, index upkeep and constraints for the loop.
            // The finally block switches it back even after an exception, and rows already added
            // are kept.
            this.BeginLoadData();
            try {
            LenderNameRow row;
            foreach (global::System.Data.DataRow dr in dt.Rows) {
                row = (LenderNameRow)this.NewRow();
                if (dr["ID"]!=global::System.DBNull.Value)
                    row.ID = int.Parse(dr["ID"].ToString());
                if (dr["LenderName"]==global::System.DBNull.Value)
                    row["LenderName"] = (object)global::System.DBNull.Value;
                else
                    row.LenderName = (NullableTypes.NullableString)dr["LenderName"].ToString();

                // Any column errors and the row error on the source row are reproduced on the
                // copy.
                if (dr.HasErrors) {
                    foreach (global::System.Data.DataColumn dc in dr.GetColumnsInError())
                        row.SetColumnError(dc.ColumnName, dr.GetColumnError(dc));
                    row.RowError = dr.RowError;
                }
                this.AddRow(row);
            }
            }
            finally {
            this.EndLoadData();
            }
        }
        #endregion


        /// <summary>
        /// base.Clone yields a new table with the same schema. InitVars then sets its column fields
        /// from its own Columns collection by name.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            VelveDex.LA.Common.DataSets.Tables.LenderNameTable cln = ((VelveDex.LA.Common.DataSets.Tables.LenderNameTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new LenderNameTable_Base();
        }

        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colLenderName = base.Columns["LenderName"];
        }

        #region IEnumerable Members

        /// <summary>
        /// Returns the Rows enumerator, so callers receive DataRow objects, Deleted rows among
        /// them, and must cast each to LenderNameRow.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        #endregion
    

        #region NewRow
        public virtual LenderNameRow NewLenderNameRow() {
            return ((LenderNameRow)(this.NewRow()));
        }

        /// <summary>
        /// Ensures NewRow and all other row creation yield LenderNameRow, so the casts elsewhere in
        /// this class hold.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new LenderNameRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(LenderNameRow);
        }

        #endregion


        #region EventMethods
        public delegate void LenderNameRowChangeEventHandler(object sender, LenderNameRowChangeEvent e);

        public event LenderNameRowChangeEventHandler LenderNameRowChanged;

        public event LenderNameRowChangeEventHandler LenderNameRowChanging;

        public event LenderNameRowChangeEventHandler LenderNameRowDeleted;

        public event LenderNameRowChangeEventHandler LenderNameRowDeleting;

        /// <summary>
        /// After the base processing, the typed event is raised, but only when someone has
        /// subscribed; the row and action are wrapped in a LenderNameRowChangeEvent.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.LenderNameRowChanged != null)) {
                this.LenderNameRowChanged(this, new LenderNameRowChangeEvent(((LenderNameRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.LenderNameRowChanging != null)) {
                this.LenderNameRowChanging(this, new LenderNameRowChangeEvent(((LenderNameRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.LenderNameRowDeleted != null)) {
                this.LenderNameRowDeleted(this, new LenderNameRowChangeEvent(((LenderNameRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.LenderNameRowDeleting != null)) {
                this.LenderNameRowDeleting(this, new LenderNameRowChangeEvent(((LenderNameRow)(e.Row)), e.Action));
            }
        }
        #endregion
	}
}
