/*
 * Holds GfeType entries in a typed ADO.NET DataTable with an auto-numbered integer ID as its
 * primary key and an optional GfeType string of up to 50 characters. InitClass, run by the default
 * constructor, defines the schema, and the row factory overrides make the table produce GfeTypeRow
 * objects. Single rows arrive through the AddRow overloads. MergeTable copies a foreign table row
 * by row and passes each copy to AddRow, which skips IDs already held. Row change and delete
 * notifications are raised again as typed events once the base has handled them.
 */
using NullableTypes.HelperFunctions;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
    using Rows = VelveDex.LA.Common.DataSets.Rows;

    public class GfeTypeTable_Base : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        private const string _TableName = "GfeType";
        private global::System.Data.DataColumn colID;
        private global::System.Data.DataColumn colGfeType;

        internal GfeTypeTable_Base() : base(_TableName) {
            this.InitClass();
        }

        /// <summary>
        /// Only the name of the argument is used. No columns are created here, so the column fields
        /// remain null until InitVars runs.
        /// </summary>
        internal GfeTypeTable_Base(global::System.Data.DataTable table) : base(table.TableName) {
        }

        #region Data Tables
        private void InitClass() {
            this.colID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // This constraint is marked as the primary key on ID, matching the PrimaryKey set at
            // the end of the method, which lets Rows.Find work.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("UserKey1", new global::System.Data.DataColumn[] { this.colID }, true));
            this.colID.AutoIncrement = true;
            // With seed and step both -1, newly created rows get IDs -1, -2, -3 and so on.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;

            this.colGfeType = new global::System.Data.DataColumn("GfeType", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colGfeType);
            this.colGfeType.AllowDBNull = true;
            // Assigning a GfeType longer than 50 characters raises an exception.
            this.colGfeType.MaxLength = 50;
            this.PrimaryKey = new System.Data.DataColumn[] { this.colID };
        }

        #endregion


        #region Indexers
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		
		public Rows.GfeTypeRow this[int index] {
			get {
				return ((Rows.GfeTypeRow)(this.Rows[index]));
			}
		}

        public global::System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        public global::System.Data.DataColumn GfeType {
            get {
                return this.colGfeType;
            }
        }

        #endregion

        #region Collection Functions
        public virtual void AddRow(Rows.GfeTypeRow row) {
            this.AddRow(row, true);
        }

        /// <summary>
        /// Adds the row only when its ID is absent; if the ID is already present, the call silently
        /// does nothing. Passing false calls AcceptChanges, so the row ends up Unchanged rather
        /// than Added. The single-argument overload passes true.
        /// </summary>
        public virtual void AddRow(Rows.GfeTypeRow row, bool preserveChanges) {
            if (this.GetRowByID(row.ID) == null) {
                this.Rows.Add(row);
                if (!preserveChanges)
                    row.AcceptChanges();
            }
        }

        public virtual Rows.GfeTypeRow AddRow(NullableTypes.NullableString GfeType) {
            Rows.GfeTypeRow rowGfeTypeRow = ((Rows.GfeTypeRow)(this.NewRow()));
            // Null in the ItemArray slot for ID keeps the value the auto-increment assigned in
            // NewRow. The row is added directly, with no duplicate-ID check.
            rowGfeTypeRow.ItemArray = new object[] {
                    null,
                    DBNullConvert.From(GfeType)};
            this.Rows.Add(rowGfeTypeRow);
            return rowGfeTypeRow;
        }

        /// <summary>
        /// Looks up by primary key and returns null when nothing matches.
        /// </summary>
        public Rows.GfeTypeRow GetRowByID(int ID) {
            return (Rows.GfeTypeRow)this.Rows.Find(new object[] { ID });
        }

        public virtual void MergeTable(global::System.Data.DataTable dt) {
            // Loading mode suspends notifications, index maintenance and constraint checks. The
            // finally block restores normal mode even when a row throws, and rows added before the
            // failure remain.
            this.BeginLoadData();
            try {
            Rows.GfeTypeRow row;
            foreach (global::System.Data.DataRow dr in dt.Rows) {
                row = (Rows.GfeTypeRow)this.NewRow();
                // The ID passes through ToString and int.Parse, so "7" or 7 both become 7, but
                // non-integer text throws FormatException. When the source ID is DBNull, the row
                // keeps its negative auto-number. Both ID and GfeType columns must exist in dt.
                if (dr["ID"]!=global::System.DBNull.Value)
                    row.ID = int.Parse(dr["ID"].ToString());
                if (dr["GfeType"]==global::System.DBNull.Value)
                    row["GfeType"] = (object)global::System.DBNull.Value;
                else
                    row.GfeType = (NullableTypes.NullableString)dr["GfeType"].ToString();

                // Column-level errors and the row error are carried over to the copy.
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
        /// The copy's column fields are rebound by InitVars to the columns the copy actually holds,
        /// looked up by name.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            VelveDex.LA.Common.DataSets.Tables.GfeTypeTable cln = ((VelveDex.LA.Common.DataSets.Tables.GfeTypeTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new GfeTypeTable_Base();
        }

        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colGfeType = base.Columns["GfeType"];
        }

        #region IEnumerable Members

        /// <summary>
        /// Enumerates Rows directly, so items are DataRow objects, and rows marked Deleted are
        /// included.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        #endregion
    

        #region NewRow
        public virtual Rows.GfeTypeRow NewGfeTypeRow() {
            return ((Rows.GfeTypeRow)(this.NewRow()));
        }

        /// <summary>
        /// Every row this table creates is a GfeTypeRow, which the casts in the indexer, AddRow and
        /// events depend on.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new Rows.GfeTypeRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(Rows.GfeTypeRow);
        }

        #endregion


        #region EventMethods
        public delegate void GfeTypeRowChangeEventHandler(object sender, Rows.GfeTypeRowChangeEvent e);

        public event GfeTypeRowChangeEventHandler GfeTypeRowChanged;

        public event GfeTypeRowChangeEventHandler GfeTypeRowChanging;

        public event GfeTypeRowChangeEventHandler GfeTypeRowDeleted;

        public event GfeTypeRowChangeEventHandler GfeTypeRowDeleting;

        /// <summary>
        /// Each override calls the base first. It then raises the typed event only if it has
        /// subscribers, passing the row and action in a GfeTypeRowChangeEvent.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.GfeTypeRowChanged != null)) {
                this.GfeTypeRowChanged(this, new Rows.GfeTypeRowChangeEvent(((Rows.GfeTypeRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.GfeTypeRowChanging != null)) {
                this.GfeTypeRowChanging(this, new Rows.GfeTypeRowChangeEvent(((Rows.GfeTypeRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.GfeTypeRowDeleted != null)) {
                this.GfeTypeRowDeleted(this, new Rows.GfeTypeRowChangeEvent(((Rows.GfeTypeRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.GfeTypeRowDeleting != null)) {
                this.GfeTypeRowDeleting(this, new Rows.GfeTypeRowChangeEvent(((Rows.GfeTypeRow)(e.Row)), e.Action));
            }
        }
        #endregion
	}
}
