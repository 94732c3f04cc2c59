/*
 * A typed DataTable for titles with two columns: an auto-numbered integer primary key "ID" and a
 * nullable "Company" string of up to 50 characters. InitClass builds the schema and caches both
 * columns in fields. InitVars rebinds those fields by name after cloning. Rows are created through
 * the NewRowFromBuilder override as TitleRow instances. AddRow and MergeTable insert them,
 * skipping any row whose ID is already present. Each base row event is re-raised as a typed
 * TitleRowChangeEvent to subscribers.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
    using System;
    using System.Data;
    using VelveDex.LA.Common.DataSets.Rows;
    using VelveDex.LA.Common.DataSets.Tables;
    using NullableTypes;
    using NullableTypes.HelperFunctions;


    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class TitleTable_Base : DataTable, System.Collections.IEnumerable {
        
        #region Delegates
        
        public delegate void TitleRowChangeEventHandler(object sender, TitleRowChangeEvent e);
        
        #endregion

        #region Properties
        
        private const string _TableName = "Title";

        private DataColumn colID;
        
        private DataColumn colCompany;

        #region Construction / Destruction
        
        /// <summary>
        /// Only this constructor builds columns and constraints. The DataTable overload takes just
        /// the table name.
        /// </summary>
        internal TitleTable_Base() : 
                base(_TableName) {
            this.InitClass();
        }
        
        internal TitleTable_Base(DataTable table) : 
                base(table.TableName) {}

        #endregion

        #region Public Properties

        /// <summary>
        /// Counts rows in every state, including Deleted rows that have not yet been accepted.
        /// </summary>
        public int Count => this.Rows.Count;

        /// <summary>
        /// The cast assumes every row was created by this table, which NewRowFromBuilder ensures.
        /// </summary>
        public TitleRow this[int index] => ((TitleRow)(this.Rows[index]));

        public DataColumn ID => this.colID;

        public DataColumn Company => this.colCompany;
        
        #endregion

        #endregion

        #region Public Methods

        public virtual void AddRow(TitleRow row) {
            this.AddRow(row, true);
        }

        /// <summary>
        /// A duplicate ID is skipped without error. With preserveChanges false the row is accepted
        /// right away, moving from Added to Unchanged, so it will not show up as an insert in
        /// GetChanges.
        /// </summary>
        public virtual void AddRow(TitleRow row, bool preserveChanges) {
            if (this.GetRowByID(row.ID) is null) {
                this.Rows.Add(row);
                if (!preserveChanges) row.AcceptChanges();
            }
        }

        public event TitleRowChangeEventHandler TitleRowChanged;

        public event TitleRowChangeEventHandler TitleRowChanging;

        public event TitleRowChangeEventHandler TitleRowDeleted;

        public event TitleRowChangeEventHandler TitleRowDeleting;
        
        public virtual TitleRow AddRow(NullableString Company) {
            TitleRow rowTitleRow = ((TitleRow) (this.NewRow()));
            TitleRow tempTitleRow = rowTitleRow;
            // Element 0 (ID) is left null, so ADO.NET assigns the next auto-increment value; with
            // seed -1 and step -1 the first rows get -1, -2, -3.
            var ItemArray = new object[2];
            ItemArray[1] = DBNullConvert.From(Company);
            tempTitleRow.ItemArray = ItemArray;
            this.Rows.Add(rowTitleRow);
            return rowTitleRow;
        }

        /// <summary>
        /// Rows.Find searches the primary key, which is ID alone, and returns null when no row
        /// matches.
        /// </summary>
        public TitleRow GetRowByID(int ID) => (TitleRow)this.Rows.Find(new object[] { ID });

        public virtual void MergeTable(DataTable dt) {
            // copy over all rows
            this.BeginLoadData();
            try {
            TitleRow tRow;
            foreach (DataRow drow in dt.Rows) {
                tRow = (TitleRow)this.NewRow();

                #region Set data on new row

                #region Set ID
                // The value is parsed from its string form, so a non-numeric ID throws
                // FormatException. When it is DBNull, the new row keeps the auto-increment value
                // NewRow gave it.
                if (drow["ID"] != DBNull.Value) tRow.ID = Int32.Parse(drow["ID"].ToString());
                #endregion
                #region Set Company
                if (drow["Company"] == DBNull.Value) tRow["Company"] = DBNull.Value;
                else tRow.Company = drow["Company"].ToString();
                #endregion

                #endregion

                // Column and row errors from the source row are copied across, so validation
                // messages survive the merge.
                if (drow.HasErrors) {
                    foreach (DataColumn dc in drow.GetColumnsInError()) {
                        tRow.SetColumnError(dc.ColumnName, drow.GetColumnError(dc));
                    }
                    tRow.RowError = drow.RowError;
                }
                // The one-argument AddRow keeps changes, so merged rows stay in the Added state
                // and duplicate IDs are dropped.
                this.AddRow(tRow);
            }
            }
            finally {
            this.EndLoadData();
            }
        }

        public override DataTable Clone() {
            TitleTable cln = ((TitleTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override DataTable CreateInstance() => new TitleTable_Base();

        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colCompany = base.Columns["Company"];
        }

        public System.Collections.IEnumerator GetEnumerator() => this.Rows.GetEnumerator();

        #endregion

        #region Private Methods

        private void InitClass() {
            this.colID =
                    new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);

            // The constraint is marked as primary key; with the PrimaryKey set below, this is what
            // enables Rows.Find in GetRowByID.
            this.Constraints.Add(
                    new UniqueConstraint("UserKey1", 
                                         new DataColumn[] {this.colID},
                                         true));
            this.colID.AutoIncrement = true;
            // A negative seed and step give new rows temporary IDs -1, -2 and so on, which cannot
            // collide with positive keys already stored.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;

            this.colCompany =
                    new DataColumn("Company", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colCompany);
            this.colCompany.AllowDBNull = true;
            // Strings longer than 50 characters are rejected with an ArgumentException when
            // assigned to Company.
            this.colCompany.MaxLength = 50;

            this.PrimaryKey = new DataColumn[] {this.colID};
        }

        public virtual TitleRow NewTitleRow() => (TitleRow)NewRow();

        /// <summary>
        /// DataTable calls this for every new row, so each row in this table is a TitleRow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TitleRow(builder);

        protected override Type GetRowType() => typeof(TitleRow);

        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            // The base handler runs first so RowChanged subscribers are notified before the typed
            // TitleRowChanged event. The same order holds in the three handlers below.
            base.OnRowChanged(e);
            this.TitleRowChanged?.Invoke(this, 
                                         new TitleRowChangeEvent(((TitleRow)e.Row), 
                                                                 e.Action));
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            this.TitleRowChanging?.Invoke(this, 
                                          new TitleRowChangeEvent(((TitleRow)e.Row), 
                                                                  e.Action));
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            this.TitleRowDeleted?.Invoke(this, 
                                         new TitleRowChangeEvent(((TitleRow)e.Row), 
                                                                 e.Action));
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            this.TitleRowDeleting?.Invoke(this, 
                                          new TitleRowChangeEvent(((TitleRow)e.Row), 
                                                                  e.Action));
        }

        #endregion
    }
}
