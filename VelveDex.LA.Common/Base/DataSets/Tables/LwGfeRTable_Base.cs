/*
 * Holds rows of LwGfeRRow in a typed DataTable with fifteen columns, keyed on an integer ID that
 * counts down from -1 for rows created here. The parameterless constructor builds the schema in
 * InitClass and keeps each column in a field that the typed accessors return. Clone relies on
 * InitVars to point those fields at the copy's own columns. Rows enter through the AddRow
 * overloads or MergeTable, which copies a loosely typed table field by field and drops rows whose
 * ID is already present. Row events are raised again as typed LwGfeRRowChangeEvent events after
 * the base handlers run.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.CompilerServices;
using NullableTypes;
using NullableTypes.HelperFunctions;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
    using VelveDex.LA.Common.DataSets;
    using VelveDex.LA.Common.DataSets.Rows;
    using VelveDex.LA.Common.DataSets.Tables;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class LwGfeRTable_Base : DataTable, System.Collections.IEnumerable {
        
        /// <summary>
        /// Name given to the base DataTable by the parameterless constructor.
        /// </summary>
        private const string _TableName = "LwGfeR";
        
        /// <summary>
        /// Cached column references, set by InitClass when the table is built or by InitVars after
        /// a clone, and returned by the column accessors below.
        /// </summary>
        private DataColumn colID;
        
        private DataColumn colContact_ID;
        
        private DataColumn colGfeType_ID;
        
        private DataColumn colLineNumber;
        
        private DataColumn colBalance;
        
        private DataColumn colDescription;
        
        private DataColumn colNumMonths;
        
        private DataColumn colPayment;
        
        private DataColumn colPeriod;
        
        private DataColumn colPerPeriod;
        
        private DataColumn colIsPFC;
        
        private DataColumn colIsSPC;
        
        private DataColumn colIsFHA;
        
        private DataColumn colIsPOC;
        
        private DataColumn colStamp;
        
        /// <summary>
        /// Builds the full schema and primary key so that GetRowByID and the typed accessors work.
        /// </summary>
        internal LwGfeRTable_Base() : 
                base(_TableName) {
            InitClass();
        }
        
        /// <summary>
        /// Takes only the name of the given table; no columns are built, so the column fields stay
        /// null until InitVars runs against columns added later.
        /// </summary>
        internal LwGfeRTable_Base(DataTable table) : 
                base(table.TableName) {
        }
        
        /// <summary>
        /// Counts every row in Rows, including rows marked Deleted that have not yet been accepted.
        /// </summary>
        public int Count {
            get {
                return base.Rows.Count;
            }
        }
        
        /// <summary>
        /// The cast holds because NewRowFromBuilder creates every row as an LwGfeRRow; an index
        /// outside 0..Count-1 throws.
        /// </summary>
        public LwGfeRRow this[int index] {
            get {
                return ((LwGfeRRow)(this.Rows[index]));
            }
        }
        
        public DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        public DataColumn Contact_ID {
            get {
                return this.colContact_ID;
            }
        }
        
        public DataColumn GfeType_ID {
            get {
                return this.colGfeType_ID;
            }
        }
        
        public DataColumn LineNumber {
            get {
                return this.colLineNumber;
            }
        }
        
        public DataColumn Balance {
            get {
                return this.colBalance;
            }
        }
        
        public DataColumn Description {
            get {
                return this.colDescription;
            }
        }
        
        public DataColumn NumMonths {
            get {
                return this.colNumMonths;
            }
        }
        
        public DataColumn Payment {
            get {
                return this.colPayment;
            }
        }
        
        public DataColumn Period {
            get {
                return this.colPeriod;
            }
        }
        
        public DataColumn PerPeriod {
            get {
                return this.colPerPeriod;
            }
        }
        
        public DataColumn IsPFC {
            get {
                return this.colIsPFC;
            }
        }
        
        public DataColumn IsSPC {
            get {
                return this.colIsSPC;
            }
        }
        
        public DataColumn IsFHA {
            get {
                return this.colIsFHA;
            }
        }
        
        public DataColumn IsPOC {
            get {
                return this.colIsPOC;
            }
        }
        
        public DataColumn Stamp {
            get {
                return this.colStamp;
            }
        }
        
        /// <summary>
        /// Keeps the row in the Added state.
        /// </summary>
        public virtual void AddRow(LwGfeRRow row) {
            this.AddRow(row, true);
        }
        
        /// <summary>
        /// If a row with the same ID already exists, the new row is silently dropped and the
        /// existing one is left unchanged. With preserveChanges false, AcceptChanges sets the added
        /// row's state to Unchanged.
        /// </summary>
        public virtual void AddRow(LwGfeRRow row, bool preserveChanges) {
            LwGfeRRow rowToWrite = this.GetRowByID(row.ID);
            if ((rowToWrite == null)) {
                this.Rows.Add(row);
                if ((preserveChanges == false)) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// Unlike the other overloads, this one does not check for an existing ID, since the key is
        /// always drawn fresh. DBNullConvert turns each nullable argument into a column value, so
        /// an absent value is stored as a database null.
        /// </summary>
        public virtual LwGfeRRow AddRow(int Contact_ID, int GfeType_ID, NullableInt16 LineNumber, NullableDouble Balance, NullableString Description, NullableInt16 NumMonths, NullableDouble Payment, NullableString Period, NullableString PerPeriod, NullableBoolean IsPFC, NullableBoolean IsSPC, NullableBoolean IsFHA, NullableBoolean IsPOC, NullableDateTime Stamp) {
            LwGfeRRow row;
            row = ((LwGfeRRow)(this.NewRow()));
            // The null in the ID slot leaves the key that NewRow already drew, so the first row
            // built this way gets -1 and the next gets -2.
            row.ItemArray = new object[] {
                    null,
                    Contact_ID,
                    GfeType_ID,
                    DBNullConvert.From(LineNumber),
                    DBNullConvert.From(Balance),
                    DBNullConvert.From(Description),
                    DBNullConvert.From(NumMonths),
                    DBNullConvert.From(Payment),
                    DBNullConvert.From(Period),
                    DBNullConvert.From(PerPeriod),
                    DBNullConvert.From(IsPFC),
                    DBNullConvert.From(IsSPC),
                    DBNullConvert.From(IsFHA),
                    DBNullConvert.From(IsPOC),
                    DBNullConvert.From(Stamp)};
            this.Rows.Add(row);
            return row;
        }
        
        /// <summary>
        /// Searches on the primary key set in InitClass and returns null when no row has that ID.
        /// </summary>
        public LwGfeRRow GetRowByID(int ID) {
            return ((LwGfeRRow)(this.Rows.Find(new object[] {
                        ID})));
        }
        //<summary>
        //Copy all rows of the given table to this table.
        //If rows already exists (by comparing ID's) then the row will not be added
        //</summary>
        //<param name="dt">The table to merge</param>
        public virtual void MergeTable(DataTable dt){
            // BeginLoadData suspends notifications, index upkeep and constraint checks while rows
            // are copied. The finally block makes sure EndLoadData still runs if a parse throws
            // partway through, and rows added before the failure stay in the table.
            this.BeginLoadData();
            try {
            LwGfeRRow myRow;
            // The source table needs every column name used below, or the lookup throws. Apart
            // from Stamp, each value goes through ToString and then Parse under the current
            // culture, so the source may hold strings or any type whose text parses. For example,
            // a Balance of 12.5 becomes "12.5" and then 12.5 again.
            foreach(DataRow row in dt.Rows){
                myRow = (LwGfeRRow)(this.NewRow());
                if (row["ID"] == System.DBNull.Value) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    // Replaces the drawn key with the source ID, so the row keeps its identity and
                    // AddRow can detect it as a duplicate.
                    myRow.ID = int.Parse(row["ID"].ToString());
                }
                if (row["Contact_ID"] == System.DBNull.Value) {
                    myRow["Contact_ID"] = System.DBNull.Value;
                }
                else {
                    myRow.Contact_ID = int.Parse(row["Contact_ID"].ToString());
                }
                if (row["GfeType_ID"] == System.DBNull.Value) {
                    myRow["GfeType_ID"] = System.DBNull.Value;
                }
                else {
                    myRow.GfeType_ID = int.Parse(row["GfeType_ID"].ToString());
                }
                if (row["LineNumber"] == System.DBNull.Value) {
                    myRow["LineNumber"] = System.DBNull.Value;
                }
                else {
                    // short.Parse throws for text outside -32768..32767, such as "40000", and for
                    // decimals such as "3.0".
                    myRow.LineNumber = short.Parse(row["LineNumber"].ToString());
                }
                if (row["Balance"] == System.DBNull.Value) {
                    myRow["Balance"] = System.DBNull.Value;
                }
                else {
                    myRow.Balance = double.Parse(row["Balance"].ToString());
                }
                if (row["Description"] == System.DBNull.Value) {
                    myRow["Description"] = System.DBNull.Value;
                }
                else {
                    // Description allows at most 50 characters, and a longer string is rejected
                    // when it is set on the row.
                    myRow.Description = row["Description"].ToString();
                }
                if (row["NumMonths"] == System.DBNull.Value) {
                    myRow["NumMonths"] = System.DBNull.Value;
                }
                else {
                    // Has the same short range and integer-only text rule as LineNumber.
                    myRow.NumMonths = short.Parse(row["NumMonths"].ToString());
                }
                if (row["Payment"] == System.DBNull.Value) {
                    myRow["Payment"] = System.DBNull.Value;
                }
                else {
                    myRow.Payment = double.Parse(row["Payment"].ToString());
                }
                if (row["Period"] == System.DBNull.Value) {
                    myRow["Period"] = System.DBNull.Value;
                }
                else {
                    // Period and PerPeriod share Description's 50-character limit.
                    myRow.Period = row["Period"].ToString();
                }
                if (row["PerPeriod"] == System.DBNull.Value) {
                    myRow["PerPeriod"] = System.DBNull.Value;
                }
                else {
                    myRow.PerPeriod = row["PerPeriod"].ToString();
                }
                if (row["IsPFC"] == System.DBNull.Value) {
                    myRow["IsPFC"] = System.DBNull.Value;
                }
                else {
                    // bool.Parse accepts only "True" or "False" in any case, so a source column
                    // holding 1 or 0 throws FormatException.
                    myRow.IsPFC = bool.Parse(row["IsPFC"].ToString());
                }
                if (row["IsSPC"] == System.DBNull.Value) {
                    myRow["IsSPC"] = System.DBNull.Value;
                }
                else {
                    myRow.IsSPC = bool.Parse(row["IsSPC"].ToString());
                }
                if (row["IsFHA"] == System.DBNull.Value) {
                    myRow["IsFHA"] = System.DBNull.Value;
                }
                else {
                    myRow.IsFHA = bool.Parse(row["IsFHA"].ToString());
                }
                if (row["IsPOC"] == System.DBNull.Value) {
                    myRow["IsPOC"] = System.DBNull.Value;
                }
                else {
                    myRow.IsPOC = bool.Parse(row["IsPOC"].ToString());
                }
                if (row["Stamp"] == System.DBNull.Value) {
                    myRow["Stamp"] = System.DBNull.Value;
                }
                else {
                    // Converts the value itself rather than its text, so a DateTime passes through
                    // unchanged and only a string gets parsed.
                    myRow.Stamp = Convert.ToDateTime(row["Stamp"]);
                }
                // Carries the column and row error messages across so that validation notes
                // survive the copy.
                if(row.HasErrors) {
                    foreach(DataColumn errCol in row.GetColumnsInError())
                        myRow.SetColumnError(errCol.ColumnName, row.GetColumnError(errCol));
                    myRow.RowError = row.RowError;
                }
                // Uses the overload that keeps changes, so the new row stays Added. A row whose ID
                // is already present is skipped without error.
                AddRow(myRow);
            }
            }
            finally {
            // Turns constraint checks and notifications back on for the rows added above.
            this.EndLoadData();
            }
        }
        
        /// <summary>
        ///Gets a copy of the <c>LwGfeRTable</c> object with the same schema as the original <c>LwGfeRTable</c> object
        ///</summary>
        public override DataTable Clone() {
            // base.Clone builds a new table and copies this table's columns into it. InitVars then
            // re-reads the column fields by name, so the copy's accessors return its own columns.
            LwGfeRTable cln = ((LwGfeRTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override DataTable CreateInstance() {
            return new LwGfeRTable_Base();
        }
        
        /// <summary>
        /// Looks each column up by name; a name not found in Columns leaves its field null.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colContact_ID = base.Columns["Contact_ID"];
            this.colGfeType_ID = base.Columns["GfeType_ID"];
            this.colLineNumber = base.Columns["LineNumber"];
            this.colBalance = base.Columns["Balance"];
            this.colDescription = base.Columns["Description"];
            this.colNumMonths = base.Columns["NumMonths"];
            this.colPayment = base.Columns["Payment"];
            this.colPeriod = base.Columns["Period"];
            this.colPerPeriod = base.Columns["PerPeriod"];
            this.colIsPFC = base.Columns["IsPFC"];
            this.colIsSPC = base.Columns["IsSPC"];
            this.colIsFHA = base.Columns["IsFHA"];
            this.colIsPOC = base.Columns["IsPOC"];
            this.colStamp = base.Columns["Stamp"];
        }
        
        /// <summary>
        /// Lets foreach run over the table directly; each item is a DataRow that can be cast to
        /// LwGfeRRow.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        private void InitClass() {
            // The unique constraint is flagged as the primary key. With a seed and a step of -1,
            // keys drawn here run -1, -2, -3 and so on, so they never equal a zero or positive ID
            // copied in by MergeTable. ReadOnly blocks later edits to a row's key.
            this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);
            this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                            this.colID}, true));
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            // Contact_ID and GfeType_ID are the only columns besides ID that forbid nulls, which
            // is why AddRow takes them as plain ints.
            this.colContact_ID = new DataColumn("Contact_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colContact_ID);
            this.colContact_ID.AllowDBNull = false;
            this.colGfeType_ID = new DataColumn("GfeType_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colGfeType_ID);
            this.colGfeType_ID.AllowDBNull = false;
            this.colLineNumber = new DataColumn("LineNumber", typeof(short), null, MappingType.Element);
            base.Columns.Add(this.colLineNumber);
            this.colLineNumber.AllowDBNull = true;
            this.colBalance = new DataColumn("Balance", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colBalance);
            this.colBalance.AllowDBNull = true;
            this.colDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colDescription);
            this.colDescription.AllowDBNull = true;
            // Limits Description to 50 characters.
            this.colDescription.MaxLength = 50;
            this.colNumMonths = new DataColumn("NumMonths", typeof(short), null, MappingType.Element);
            base.Columns.Add(this.colNumMonths);
            this.colNumMonths.AllowDBNull = true;
            this.colPayment = new DataColumn("Payment", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colPayment);
            this.colPayment.AllowDBNull = true;
            this.colPeriod = new DataColumn("Period", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colPeriod);
            this.colPeriod.AllowDBNull = true;
            this.colPeriod.MaxLength = 50;
            this.colPerPeriod = new DataColumn("PerPeriod", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colPerPeriod);
            this.colPerPeriod.AllowDBNull = true;
            this.colPerPeriod.MaxLength = 50;
            this.colIsPFC = new DataColumn("IsPFC", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colIsPFC);
            this.colIsPFC.AllowDBNull = true;
            this.colIsSPC = new DataColumn("IsSPC", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colIsSPC);
            this.colIsSPC.AllowDBNull = true;
            this.colIsFHA = new DataColumn("IsFHA", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colIsFHA);
            this.colIsFHA.AllowDBNull = true;
            this.colIsPOC = new DataColumn("IsPOC", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colIsPOC);
            this.colIsPOC.AllowDBNull = true;
            this.colStamp = new DataColumn("Stamp", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.colStamp);
            this.colStamp.AllowDBNull = true;
            // Stamp is read-only, so it is filled only when a row is built or copied, as in AddRow
            // and MergeTable.
            this.colStamp.ReadOnly = true;
            // The primary key is what makes Rows.Find in GetRowByID possible.
            this.PrimaryKey = new DataColumn[] {
                    this.colID};
        }
        
        /// <summary>
        /// The row is detached and already holds the next negative ID; it joins the table only
        /// through AddRow or Rows.Add.
        /// </summary>
        public virtual LwGfeRRow NewLwGfeRRow() {
            return ((LwGfeRRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Makes every row this table creates an LwGfeRRow, which the casts in the indexer,
        /// GetRowByID and the event handlers rely on.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new LwGfeRRow(builder);
        }
        
        /// <summary>
        /// Reports the typed row class to the DataTable machinery.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(LwGfeRRow);
        }

        #region LwGfeRRowChangeEvent
        public delegate void LwGfeRRowChangeEventHandler(object sender, LwGfeRRowChangeEvent e);
        
        public event LwGfeRRowChangeEventHandler LwGfeRRowChanged;
        
        public event LwGfeRRowChangeEventHandler LwGfeRRowChanging;
        
        public event LwGfeRRowChangeEventHandler LwGfeRRowDeleted;
        
        public event LwGfeRRowChangeEventHandler LwGfeRRowDeleting;
        
        /// <summary>
        /// The base call runs first, so untyped RowChanged handlers fire before the typed event.
        /// The typed event is raised only when something has subscribed.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.LwGfeRRowChanged != null)) {
                this.LwGfeRRowChanged(this, new LwGfeRRowChangeEvent(((LwGfeRRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Any exception a typed subscriber throws here propagates out of the change that triggered
        /// it.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.LwGfeRRowChanging != null)) {
                this.LwGfeRRowChanging(this, new LwGfeRRowChangeEvent(((LwGfeRRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The row in the event is already marked Deleted, so reading its current values throws;
        /// only its key is useful here.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.LwGfeRRowDeleted != null)) {
                this.LwGfeRRowDeleted(this, new LwGfeRRowChangeEvent(((LwGfeRRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Raised before the delete completes, so the row's values can still be read.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.LwGfeRRowDeleting != null)) {
                this.LwGfeRRowDeleting(this, new LwGfeRRowChangeEvent(((LwGfeRRow)(e.Row)), e.Action));
            }
        }
        #endregion
    }
}
