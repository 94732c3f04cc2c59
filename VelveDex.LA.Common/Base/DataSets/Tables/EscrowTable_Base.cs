/*
 * Keeps escrow records in a typed ADO.NET DataTable with two columns: an auto-numbered integer ID
 * that is the primary key, and an optional Company string of at most 50 characters. The default
 * constructor builds this schema, and the row factory overrides make every row an EscrowRow. Rows
 * come in one at a time through AddRow or in bulk through MergeTable, which sends each copied row
 * through AddRow, so a row whose ID is already present is skipped. The four row events are raised
 * again as typed events after the base handling.
 */
using NullableTypes.HelperFunctions;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
    using Rows = VelveDex.LA.Common.DataSets.Rows;

    public class EscrowTable_Base : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        private const string _TableName = "Escrow";
        private global::System.Data.DataColumn colID;
        private global::System.Data.DataColumn colCompany;

        internal EscrowTable_Base() : base(_TableName) {
            this.InitClass();
        }

        /// <summary>
        /// Takes only the name of the given table and builds no columns, so the column fields stay
        /// null unless InitVars is called.
        /// </summary>
        internal EscrowTable_Base(global::System.Data.DataTable table) : base(table.TableName) {
        }

        #region Data Tables
        private void InitClass() {
            this.colID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // The constraint is flagged as the primary key, and PrimaryKey below names the same
            // column; Rows.Find in GetRowByID depends on that key.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("UserKey1", new global::System.Data.DataColumn[] { this.colID }, true));
            this.colID.AutoIncrement = true;
            // Rows made in this table count downward: the first gets -1, the next -2, then -3 and
            // so on.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;

            this.colCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colCompany);
            this.colCompany.AllowDBNull = true;
            // Setting a Company value longer than 50 characters throws an exception instead of
            // truncating.
            this.colCompany.MaxLength = 50;
            this.PrimaryKey = new System.Data.DataColumn[] { this.colID };
        }

        #endregion


        #region Indexers
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		
		public Rows.EscrowRow this[int index] {
			get {
				return ((Rows.EscrowRow)(this.Rows[index]));
			}
		}

        public global::System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        public global::System.Data.DataColumn Company {
            get {
                return this.colCompany;
            }
        }

        #endregion

        #region Collection Functions
        public virtual void AddRow(Rows.EscrowRow row) {
            this.AddRow(row, true);
        }

        /// <summary>
        /// A row whose ID is already present is dropped without notice and never replaces the
        /// existing one. With preserveChanges false, AcceptChanges turns the new row from Added to
        /// Unchanged; the one-argument overload leaves it Added.
        /// </summary>
        public virtual void AddRow(Rows.EscrowRow row, bool preserveChanges) {
            if (this.GetRowByID(row.ID) == null) {
                this.Rows.Add(row);
                if (!preserveChanges)
                    row.AcceptChanges();
            }
        }

        public virtual Rows.EscrowRow AddRow(NullableTypes.NullableString Company) {
            Rows.EscrowRow rowEscrowRow = ((Rows.EscrowRow)(this.NewRow()));
            // A null entry in ItemArray leaves that column as it is, so ID keeps the negative
            // number NewRow gave it. Rows.Add is called directly, without the ID check the other
            // overloads make.
            rowEscrowRow.ItemArray = new object[] {
                    null,
                    DBNullConvert.From(Company)};
            this.Rows.Add(rowEscrowRow);
            return rowEscrowRow;
        }

        /// <summary>
        /// Finds the row through the primary key and returns null when no row has that ID.
        /// </summary>
        public Rows.EscrowRow GetRowByID(int ID) {
            return (Rows.EscrowRow)this.Rows.Find(new object[] { ID });
        }

        public virtual void MergeTable(global::System.Data.DataTable dt) {
            // Notifications, index upkeep and constraints are suspended during the loop. The
            // finally block ends that state even if a row throws, and rows added before the throw
            // remain in the table.
            this.BeginLoadData();
            try {
            Rows.EscrowRow row;
            foreach (global::System.Data.DataRow dr in dt.Rows) {
                row = (Rows.EscrowRow)this.NewRow();
                // ID is read through its string form, so any source type works as long as its text
                // parses: 42 or "42" gives 42, while "4.5" throws FormatException. A DBNull ID
                // keeps the auto-numbered negative value. dt must have columns named ID and
                // Company.
                if (dr["ID"]!=global::System.DBNull.Value)
                    row.ID = int.Parse(dr["ID"].ToString());
                if (dr["Company"]==global::System.DBNull.Value)
                    row["Company"] = (object)global::System.DBNull.Value;
                else
                    row.Company = (NullableTypes.NullableString)dr["Company"].ToString();

                // Column errors and the row error are copied onto the new row.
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
        /// After base.Clone, InitVars points the copy's column fields at its own columns, found by
        /// name.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            VelveDex.LA.Common.DataSets.Tables.EscrowTable cln = ((VelveDex.LA.Common.DataSets.Tables.EscrowTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override global::System.Data.DataTable CreateInstance() {
            return new EscrowTable_Base();
        }

        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colCompany = base.Columns["Company"];
        }

        #region IEnumerable Members

        /// <summary>
        /// Yields the rows as DataRow objects in Rows order, including rows in the Deleted state.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        #endregion
    

        #region NewRow
        public virtual Rows.EscrowRow NewEscrowRow() {
            return ((Rows.EscrowRow)(this.NewRow()));
        }

        /// <summary>
        /// Makes NewRow build EscrowRow objects, which the casts throughout this class rely on.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new Rows.EscrowRow(builder);
        }

        protected override global::System.Type GetRowType() {
            return typeof(Rows.EscrowRow);
        }

        #endregion


        #region EventMethods
        public delegate void EscrowRowChangeEventHandler(object sender, Rows.EscrowRowChangeEvent e);

        public event EscrowRowChangeEventHandler EscrowRowChanged;

        public event EscrowRowChangeEventHandler EscrowRowChanging;

        public event EscrowRowChangeEventHandler EscrowRowDeleted;

        public event EscrowRowChangeEventHandler EscrowRowDeleting;

        /// <summary>
        /// The base handling runs first. The typed event fires only when handlers are attached, and
        /// it wraps the row and the action in an EscrowRowChangeEvent.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.EscrowRowChanged != null)) {
                this.EscrowRowChanged(this, new Rows.EscrowRowChangeEvent(((Rows.EscrowRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.EscrowRowChanging != null)) {
                this.EscrowRowChanging(this, new Rows.EscrowRowChangeEvent(((Rows.EscrowRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.EscrowRowDeleted != null)) {
                this.EscrowRowDeleted(this, new Rows.EscrowRowChangeEvent(((Rows.EscrowRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.EscrowRowDeleting != null)) {
                this.EscrowRowDeleting(this, new Rows.EscrowRowChangeEvent(((Rows.EscrowRow)(e.Row)), e.Action));
            }
        }
        #endregion
	}
}
