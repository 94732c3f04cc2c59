/*
 * Holds a typed, in-memory table of integer-keyed rows with a required integer QuickApp_ID column,
 * six optional text columns of up to 50 characters and an optional, read-only timestamp. The
 * parameterless constructor builds the schema through InitClass, and InitVars rebinds the column
 * fields after Clone. Rows enter through the AddRow overloads or MergeTable. MergeTable copies
 * each row of another DataTable column by column into a new detached typed row, then hands it to
 * AddRow, so a row whose ID is already present is skipped. Row events of the base table are
 * re-raised as typed events with the same row and action.
 */
#pragma warning disable 1591
using System;
using System.Data;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class EmployerTable_Base : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        
        private const string _TableName = "Employer";

        /// <summary>
        /// Column fields are filled by InitClass or InitVars; the column properties below return
        /// them as they are, so they read null until one of those has run.
        /// </summary>
        private global::System.Data.DataColumn colID;
        
        private global::System.Data.DataColumn colQuickApp_ID;
        
        private global::System.Data.DataColumn colJobTitle;
        
        private global::System.Data.DataColumn colYrsJob;
        
        private global::System.Data.DataColumn colYrsInd;
        
        private global::System.Data.DataColumn colSE_W2;
        
        private global::System.Data.DataColumn colIncome;
        
        private global::System.Data.DataColumn colMonthly_Annually;
        
        private global::System.Data.DataColumn colStamp;

        internal EmployerTable_Base() : 
                base(_TableName) {
            this.InitClass();
        }
        
        /// <summary>
        /// Takes only the name of the given table: no columns or key are built and InitClass
        /// doesn't run, so the column fields stay null unless InitVars runs after columns exist.
        /// </summary>
        internal EmployerTable_Base(global::System.Data.DataTable table) : 
                base(table.TableName) {
        }

        /// <summary>
        /// Counts every row in Rows, including rows marked Deleted that haven't been accepted yet.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// The cast holds because NewRowFromBuilder makes every row this table builds an
        /// EmployerRow; an index outside 0 to Count - 1 throws IndexOutOfRangeException.
        /// </summary>
        public global::VelveDex.LA.Common.DataSets.Rows.EmployerRow this[int index] {
            get {
                return ((global::VelveDex.LA.Common.DataSets.Rows.EmployerRow)(this.Rows[index]));
            }
        }

        public global::System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        public global::System.Data.DataColumn QuickApp_ID {
            get {
                return this.colQuickApp_ID;
            }
        }
        
        public global::System.Data.DataColumn JobTitle {
            get {
                return this.colJobTitle;
            }
        }
        
        public global::System.Data.DataColumn YrsJob {
            get {
                return this.colYrsJob;
            }
        }
        
        public global::System.Data.DataColumn YrsInd {
            get {
                return this.colYrsInd;
            }
        }
        
        public global::System.Data.DataColumn SE_W2 {
            get {
                return this.colSE_W2;
            }
        }
        
        public global::System.Data.DataColumn Income {
            get {
                return this.colIncome;
            }
        }
        
        public global::System.Data.DataColumn Monthly_Annually {
            get {
                return this.colMonthly_Annually;
            }
        }
        
        public global::System.Data.DataColumn Stamp {
            get {
                return this.colStamp;
            }
        }

        public virtual void AddRow(global::VelveDex.LA.Common.DataSets.Rows.EmployerRow row) {
            this.AddRow(row, true);
        }

        /// <summary>
        /// Adds the row only when GetRowByID finds no row with its ID; a duplicate is skipped
        /// without error and the existing row stays as it is. With preserveChanges false the row is
        /// accepted at once, so its state is Unchanged rather than Added and it won't appear among
        /// added rows in GetChanges.
        /// </summary>
        public virtual void AddRow(global::VelveDex.LA.Common.DataSets.Rows.EmployerRow row, bool preserveChanges) {
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                if ((preserveChanges == false)) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// QuickApp_ID is a plain int here, matching its column, which refuses nulls; the other
        /// values pass through DBNullConvert.From. The null ID slot keeps the key NewRow drew, e.g.
        /// -1 in a fresh table, and Stamp can be written through ItemArray because the row is still
        /// detached. This overload adds without the duplicate check the other two make.
        /// </summary>
        public virtual EmployerRow AddRow(int QuickApp_ID, NullableTypes.NullableString JobTitle, NullableTypes.NullableString YrsJob, NullableTypes.NullableString YrsInd, NullableTypes.NullableString SE_W2, NullableTypes.NullableString Income, NullableTypes.NullableString Monthly_Annually, NullableTypes.NullableDateTime Stamp) {
            EmployerRow rowEmployerRow = ((EmployerRow)(this.NewRow()));
            rowEmployerRow.ItemArray = new object[] {
                    null,
                    QuickApp_ID,
                    NullableTypes.HelperFunctions.DBNullConvert.From(JobTitle),
                    NullableTypes.HelperFunctions.DBNullConvert.From(YrsJob),
                    NullableTypes.HelperFunctions.DBNullConvert.From(YrsInd),
                    NullableTypes.HelperFunctions.DBNullConvert.From(SE_W2),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Income),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Monthly_Annually),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
            this.Rows.Add(rowEmployerRow);
            return rowEmployerRow;
        }
        
        /// <summary>
        /// Finds by the primary key set in InitClass and returns null when no row has that ID.
        /// </summary>
        public EmployerRow GetRowByID(int ID) {
            return ((EmployerRow)(this.Rows.Find(new object[] {
                        ID})));
        }

        public virtual void MergeTable(DataTable dt) {
            // BeginLoadData turns off notifications, index upkeep and constraint checks;
            // EndLoadData in the finally block turns them back on and re-checks, so it can throw
            // if merged rows break a constraint.
            this.BeginLoadData();
            try {
            EmployerRow rowItem;
            // Each source row needs columns with all nine names read below, or the string indexers
            // throw ArgumentException.
            foreach (DataRow row in dt.Rows) {
                rowItem = (EmployerRow)(this.NewRow());
                if ((row["ID"] == DBNull.Value)) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    // The ID is parsed from its text, so the string "7" or a long 7 both give 7,
                    // while non-numeric text throws FormatException; the ReadOnly ID can be set
                    // because the row is still detached.
                    rowItem.ID = int.Parse(row["ID"].ToString());
                }
                if ((row["QuickApp_ID"] == DBNull.Value)) {
                    rowItem["QuickApp_ID"] = DBNull.Value;
                }
                else {
                    // Parsed from text like the ID, so "12" gives 12 and a value too large for int
                    // throws OverflowException.
                    rowItem.QuickApp_ID = int.Parse(row["QuickApp_ID"].ToString());
                }
                if ((row["JobTitle"] == DBNull.Value)) {
                    rowItem["JobTitle"] = DBNull.Value;
                }
                else {
                    // Each text column takes the source value's ToString result, so a decimal
                    // income of 1234.5 arrives as "1234.5" in the current culture's format; text
                    // over 50 characters is rejected by MaxLength.
                    rowItem.JobTitle = ((NullableTypes.NullableString)(row["JobTitle"].ToString()));
                }
                if ((row["YrsJob"] == DBNull.Value)) {
                    rowItem["YrsJob"] = DBNull.Value;
                }
                else {
                    rowItem.YrsJob = ((NullableTypes.NullableString)(row["YrsJob"].ToString()));
                }
                if ((row["YrsInd"] == DBNull.Value)) {
                    rowItem["YrsInd"] = DBNull.Value;
                }
                else {
                    rowItem.YrsInd = ((NullableTypes.NullableString)(row["YrsInd"].ToString()));
                }
                if ((row["SE_W2"] == DBNull.Value)) {
                    rowItem["SE_W2"] = DBNull.Value;
                }
                else {
                    rowItem.SE_W2 = ((NullableTypes.NullableString)(row["SE_W2"].ToString()));
                }
                if ((row["Income"] == DBNull.Value)) {
                    rowItem["Income"] = DBNull.Value;
                }
                else {
                    rowItem.Income = ((NullableTypes.NullableString)(row["Income"].ToString()));
                }
                if ((row["Monthly_Annually"] == DBNull.Value)) {
                    rowItem["Monthly_Annually"] = DBNull.Value;
                }
                else {
                    rowItem.Monthly_Annually = ((NullableTypes.NullableString)(row["Monthly_Annually"].ToString()));
                }
                if ((row["Stamp"] == DBNull.Value)) {
                    rowItem["Stamp"] = DBNull.Value;
                }
                else {
                    // Convert.ToDateTime copies a source DateTime as it is, with no text round
                    // trip. Stamp is ReadOnly, so it can be set only here, while the row is
                    // detached.
                    rowItem.Stamp = ((NullableTypes.NullableDateTime)(Convert.ToDateTime(row["Stamp"])));
                }
                // Column errors and the row error text move across with the row, so the merged row
                // still reports HasErrors.
                if (row.HasErrors) {
                    foreach (DataColumn rowCol in row.GetColumnsInError()) {
                        rowItem.SetColumnError(rowCol.ColumnName, row.GetColumnError(rowCol));
                    }
                    rowItem.RowError = row.RowError;
                }
                // preserveChanges is true here, so merged rows stay Added and any source row whose
                // ID is already present is dropped.
                this.AddRow(rowItem);
            }
            }
            finally {
            this.EndLoadData();
            }
        }
        
        public override DataTable Clone() {
            // base.Clone fills the table from CreateInstance with a copy of the schema; InitVars
            // then binds the copy's column fields to its own columns by name.
            EmployerTable cln = ((EmployerTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new EmployerTable_Base();
        }
        
        /// <summary>
        /// Looks each column up by name; a name missing from Columns leaves its field null.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colQuickApp_ID = base.Columns["QuickApp_ID"];
            this.colJobTitle = base.Columns["JobTitle"];
            this.colYrsJob = base.Columns["YrsJob"];
            this.colYrsInd = base.Columns["YrsInd"];
            this.colSE_W2 = base.Columns["SE_W2"];
            this.colIncome = base.Columns["Income"];
            this.colMonthly_Annually = base.Columns["Monthly_Annually"];
            this.colStamp = base.Columns["Stamp"];
        }

        /// <summary>
        /// Yields the rows as DataRow objects in Rows order, Deleted rows included.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        private void InitClass() {
            this.colID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            this.Constraints.Add(new global::System.Data.UniqueConstraint("UserKey1", new global::System.Data.DataColumn[] {
                            this.colID}, true));
            this.colID.AutoIncrement = true;
            // Seed and step of -1 make keys created here run -1, -2, -3 and so on, below any zero
            // or positive ID.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colQuickApp_ID = new global::System.Data.DataColumn("QuickApp_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colQuickApp_ID);
            // With nulls refused and no default value, a row added without a QuickApp_ID fails the
            // null check when it's added.
            this.colQuickApp_ID.AllowDBNull = false;
            // This and the five text columns after it follow the same rule: nulls allowed, at most
            // 50 characters.
            this.colJobTitle = new global::System.Data.DataColumn("JobTitle", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colJobTitle);
            this.colJobTitle.AllowDBNull = true;
            this.colJobTitle.MaxLength = 50;
            this.colYrsJob = new global::System.Data.DataColumn("YrsJob", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colYrsJob);
            this.colYrsJob.AllowDBNull = true;
            this.colYrsJob.MaxLength = 50;
            this.colYrsInd = new global::System.Data.DataColumn("YrsInd", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colYrsInd);
            this.colYrsInd.AllowDBNull = true;
            this.colYrsInd.MaxLength = 50;
            this.colSE_W2 = new global::System.Data.DataColumn("SE_W2", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colSE_W2);
            this.colSE_W2.AllowDBNull = true;
            this.colSE_W2.MaxLength = 50;
            this.colIncome = new global::System.Data.DataColumn("Income", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colIncome);
            this.colIncome.AllowDBNull = true;
            this.colIncome.MaxLength = 50;
            this.colMonthly_Annually = new global::System.Data.DataColumn("Monthly_Annually", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colMonthly_Annually);
            this.colMonthly_Annually.AllowDBNull = true;
            this.colMonthly_Annually.MaxLength = 50;
            this.colStamp = new global::System.Data.DataColumn("Stamp", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colStamp);
            this.colStamp.AllowDBNull = true;
            // Being ReadOnly, Stamp can be written only while a row is detached, which is how
            // AddRow and MergeTable fill it before adding.
            this.colStamp.ReadOnly = true;

            // GetRowByID's Rows.Find searches this key; adding a row whose ID is already present
            // through Rows.Add would throw ConstraintException, which the AddRow check avoids.
            this.PrimaryKey = new DataColumn[] { this.colID };
        }

        public virtual EmployerRow NewEmployerRow() {
            return ((EmployerRow)(this.NewRow()));
        }

        /// <summary>
        /// Makes NewRow, and so NewEmployerRow, AddRow and MergeTable, build EmployerRow objects,
        /// which the casts throughout depend on.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new EmployerRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(EmployerRow);
        }

        /// <summary>
        ///Represents the method that will handle the RowChanged events.
        ///</summary>
        public delegate void EmployerRowChangeEventHandler(object sender, EmployerRowChangeEvent e);
        
        public event EmployerRowChangeEventHandler EmployerRowChanged;
        
        public event EmployerRowChangeEventHandler EmployerRowChanging;
        
        public event EmployerRowChangeEventHandler EmployerRowDeleted;
        
        public event EmployerRowChangeEventHandler EmployerRowDeleting;
        
        /// <summary>
        /// Each of these four overrides lets the base raise the standard event first, then raises
        /// the typed event with the same row cast to EmployerRow and the same action; with no
        /// subscriber only the base event fires.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.EmployerRowChanged != null)) {
                this.EmployerRowChanged(this, new EmployerRowChangeEvent(((EmployerRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.EmployerRowChanging != null)) {
                this.EmployerRowChanging(this, new EmployerRowChangeEvent(((EmployerRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.EmployerRowDeleted != null)) {
                this.EmployerRowDeleted(this, new EmployerRowChangeEvent(((EmployerRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.EmployerRowDeleting != null)) {
                this.EmployerRowDeleting(this, new EmployerRowChangeEvent(((EmployerRow)(e.Row)), e.Action));
            }
        }
    }
}
#pragma warning restore 1591
