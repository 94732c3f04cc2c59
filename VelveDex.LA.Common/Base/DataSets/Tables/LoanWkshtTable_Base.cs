/*
 * Defines a typed ADO.NET DataTable for loan worksheet records: thirteen columns keyed by an
 * auto-incremented integer ID, with typed row access, lookup by ID and typed change events.
 * InitClass builds the schema once in the parameterless constructor and keeps each column in a
 * field; InitVars finds those columns again by name after Clone. Rows come in through AddRow,
 * which skips IDs already present, or through MergeTable, which copies rows from another table
 * column by column, parsing each value and carrying over DBNull and error text. NewRowFromBuilder
 * makes every new row a LoanWkshtRow, and the casts in the indexer, AddRow, GetRowByID and the
 * events depend on that.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
    using VelveDex.LA.Common.DataSets.Rows;
    using VelveDex.LA.Common.DataSets.Tables;
    using NullableTypes;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;

    public class LoanWkshtTable_Base : DataTable, IEnumerable {
        private const string _TableName = "LoanWksht";
        /// <summary>
        /// The column fields are set by InitClass or InitVars; the DataTable constructor sets
        /// neither, so on such an instance they stay null until InitVars runs.
        /// </summary>
        private DataColumn colID;
        private DataColumn colContact_ID;
        private DataColumn colHasOptionARM;
        private DataColumn colNumberOfOptions;
        private DataColumn colDateCreated;
        private DataColumn colPaymentCap;
        private DataColumn colComparisonPaymentNumber;
        private DataColumn colComparisonPaymentOption;
        private DataColumn colRoiAnnualRate;
        private DataColumn colIsSynchronized;
        private DataColumn colSynchFileName;
        private DataColumn colChosenOption;
        private DataColumn colStamp;

        /// <summary>
        /// Raised from the OnRow* overrides below, after the matching base DataTable event, with
        /// the row cast to LoanWkshtRow and the DataRowAction.
        /// </summary>
        public event LoanWkshtRowChangeEventHandler LoanWkshtRowChanged;
        public event LoanWkshtRowChangeEventHandler LoanWkshtRowChanging;
        public event LoanWkshtRowChangeEventHandler LoanWkshtRowDeleted;
        public event LoanWkshtRowChangeEventHandler LoanWkshtRowDeleting;
        /// <summary>
        /// Builds the whole schema, key and constraints through InitClass.
        /// </summary>
        internal LoanWkshtTable_Base() : 
                base("LoanWksht") {
            this.InitClass();
        }

        /// <summary>
        /// Takes only the name of the given table; no columns or rows are copied and InitClass is
        /// not called, so the column properties return null until columns exist and InitVars is
        /// called.
        /// </summary>
        internal LoanWkshtTable_Base(DataTable table) : 
                base(table.TableName) {
        }

        /// <summary>
        /// Counts every entry in Rows, including rows marked Deleted whose deletion has not been
        /// accepted yet.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Indexes by position in Rows, not by ID; an index out of range throws from the Rows
        /// collection.
        /// </summary>
        public LoanWkshtRow this[int index] {
            get {
                return ((LoanWkshtRow)(this.Rows[index]));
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

        public DataColumn HasOptionARM {
            get {
                return this.colHasOptionARM;
            }
        }

        public DataColumn NumberOfOptions {
            get {
                return this.colNumberOfOptions;
            }
        }

        public DataColumn DateCreated {
            get {
                return this.colDateCreated;
            }
        }

        public DataColumn PaymentCap {
            get {
                return this.colPaymentCap;
            }
        }

        public DataColumn ComparisonPaymentNumber {
            get {
                return this.colComparisonPaymentNumber;
            }
        }

        public DataColumn ComparisonPaymentOption {
            get {
                return this.colComparisonPaymentOption;
            }
        }

        public DataColumn RoiAnnualRate {
            get {
                return this.colRoiAnnualRate;
            }
        }

        public DataColumn IsSynchronized {
            get {
                return this.colIsSynchronized;
            }
        }

        public DataColumn SynchFileName {
            get {
                return this.colSynchFileName;
            }
        }

        public DataColumn ChosenOption {
            get {
                return this.colChosenOption;
            }
        }

        public DataColumn Stamp {
            get {
                return this.colStamp;
            }
        }
        /// <summary>
        /// Passes preserveChanges as true, so the row keeps its Added state and appears among the
        /// changes returned by GetChanges.
        /// </summary>
        public virtual void AddRow(LoanWkshtRow row) {
            this.AddRow(row, true);
        }

        /// <summary>
        /// Adds the row only when GetRowByID finds no row with the same ID; a duplicate is skipped
        /// with no exception and no merge of values. With preserveChanges false, AcceptChanges
        /// marks the added row Unchanged, so it no longer counts as a change.
        /// </summary>
        public virtual void AddRow(LoanWkshtRow row, bool preserveChanges) {
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                if ((preserveChanges == false)) {
                    row.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// The null in the first slot leaves the ID that NewRow already drew from the
        /// auto-increment column, so this path needs no duplicate check. Contact_ID and
        /// NumberOfOptions are plain value types, matching their AllowDBNull false columns.
        /// </summary>
        public virtual LoanWkshtRow AddRow(int Contact_ID, NullableBoolean HasOptionARM, short NumberOfOptions, NullableDateTime DateCreated, NullableSingle PaymentCap, NullableInt16 ComparisonPaymentNumber, NullableInt16 ComparisonPaymentOption, NullableDouble RoiAnnualRate, NullableBoolean IsSynchronized, NullableString SynchFileName, NullableInt16 ChosenOption, NullableDateTime Stamp) {
            LoanWkshtRow row = ((LoanWkshtRow)(this.NewRow()));
            // The array order must match the column order made in InitClass; each Nullable*
            // argument goes through DBNullConvert.From before it is stored in the row.
            row.ItemArray = new object[] {
                    null,
                    Contact_ID,
                    NullableTypes.HelperFunctions.DBNullConvert.From(HasOptionARM),
                    NumberOfOptions,
                    NullableTypes.HelperFunctions.DBNullConvert.From(DateCreated),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PaymentCap),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ComparisonPaymentNumber),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ComparisonPaymentOption),
                    NullableTypes.HelperFunctions.DBNullConvert.From(RoiAnnualRate),
                    NullableTypes.HelperFunctions.DBNullConvert.From(IsSynchronized),
                    NullableTypes.HelperFunctions.DBNullConvert.From(SynchFileName),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ChosenOption),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
            this.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Rows.Find searches the primary key set in InitClass and returns null when no row has
        /// that ID; for example, with IDs -1 and -2 present, GetRowByID(5) returns null.
        /// </summary>
        public LoanWkshtRow GetRowByID(int ID) {
            return ((LoanWkshtRow)(this.Rows.Find(new object[] {
                        ID})));
        }

        /// <summary>
        /// Every column named below must exist in dt, or the DataRow indexer throws. BeginLoadData
        /// suspends notifications, index upkeep and constraint checks until EndLoadData in the
        /// finally block, which runs even when a parse throws partway through.
        /// </summary>
        public virtual void MergeTable(DataTable dt) {
            this.BeginLoadData();
            try {

            foreach (DataRow dr in dt.Rows) {
                // NewRow gives a detached row that already holds the next negative auto-increment
                // ID.
                LoanWkshtRow newRow = (LoanWkshtRow)this.NewRow();

                if (dr["ID"] == System.DBNull.Value) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    // Setting ID works although the column is ReadOnly because the row is still
                    // detached. Values pass through ToString and then Parse, so the source column
                    // may be of any type whose text parses; for example a long 42 becomes "42" and
                    // then int 42, while text that does not parse throws FormatException.
                    newRow.ID = int.Parse((dr["ID"].ToString()));
                }
                if (dr["Contact_ID"] == System.DBNull.Value) {
                    newRow["Contact_ID"] = System.DBNull.Value;
                }
                else {
                    newRow.Contact_ID = int.Parse((dr["Contact_ID"].ToString()));
                }
                if (dr["HasOptionARM"] == System.DBNull.Value) {
                    newRow["HasOptionARM"] = System.DBNull.Value;
                }
                else {
                    // bool.Parse accepts "True" or "False" in any letter case, which is what a
                    // bool source gives via ToString; a source holding 0 or 1 would throw.
                    newRow.HasOptionARM = (NullableBoolean)bool.Parse((dr["HasOptionARM"].ToString()));
                } if (dr["NumberOfOptions"] == System.DBNull.Value) {
                    newRow["NumberOfOptions"] = System.DBNull.Value;
                }
                else {
                    newRow.NumberOfOptions = short.Parse((dr["NumberOfOptions"].ToString()));
                }
                if (dr["DateCreated"] == System.DBNull.Value) {
                    newRow["DateCreated"] = System.DBNull.Value;
                }
                else {
                    // Convert.ToDateTime takes the value itself, not its text, so a DateTime
                    // source value passes through unchanged.
                    newRow.DateCreated = (NullableDateTime)System.Convert.ToDateTime(dr["DateCreated"]);
                }
                if (dr["PaymentCap"] == System.DBNull.Value) {
                    newRow["PaymentCap"] = System.DBNull.Value;
                }
                else {
                    // float.Parse and double.Parse below use the current thread culture, the same
                    // culture ToString used to write the text.
                    newRow.PaymentCap = (NullableSingle)float.Parse((dr["PaymentCap"].ToString()));
                }
                if (dr["ComparisonPaymentNumber"] == System.DBNull.Value) {
                    newRow["ComparisonPaymentNumber"] = System.DBNull.Value;
                }
                else {
                    newRow.ComparisonPaymentNumber = (NullableInt16)short.Parse((dr["ComparisonPaymentNumber"].ToString()));
                }
                if (dr["ComparisonPaymentOption"] == System.DBNull.Value) {
                    newRow["ComparisonPaymentOption"] = System.DBNull.Value;
                }
                else {
                    newRow.ComparisonPaymentOption = (NullableInt16)short.Parse((dr["ComparisonPaymentOption"].ToString()));
                }
                if (dr["RoiAnnualRate"] == System.DBNull.Value) {
                    newRow["RoiAnnualRate"] = System.DBNull.Value;
                }
                else {
                    newRow.RoiAnnualRate = (NullableDouble)double.Parse((dr["RoiAnnualRate"].ToString()));
                }
                if (dr["IsSynchronized"] == System.DBNull.Value) {
                    newRow["IsSynchronized"] = System.DBNull.Value;
                }
                else {
                    newRow.IsSynchronized = (NullableBoolean)bool.Parse((dr["IsSynchronized"].ToString()));
                }
                if (dr["SynchFileName"] == System.DBNull.Value) {
                    newRow["SynchFileName"] = System.DBNull.Value;
                }
                else {
                    // The text is copied as it is, with no parsing.
                    newRow.SynchFileName = (NullableString)(dr["SynchFileName"].ToString());
                }
                if (dr["ChosenOption"] == System.DBNull.Value) {
                    newRow["ChosenOption"] = System.DBNull.Value;
                }
                else {
                    newRow.ChosenOption = (NullableInt16)short.Parse((dr["ChosenOption"].ToString()));
                }
                if (dr["Stamp"] == System.DBNull.Value) {
                    newRow["Stamp"] = System.DBNull.Value;
                }
                else {
                    // Stamp is ReadOnly as well, and like ID it is written here while the row is
                    // still detached.
                    newRow.Stamp = (NullableDateTime)System.Convert.ToDateTime(dr["Stamp"]);
                }

                // Column errors are copied by column name and the row error text after them, so
                // messages set on the source row carry over to the copy.
                if (dr.HasErrors) {
                    foreach (DataColumn dc in dr.GetColumnsInError()) {
                        newRow.SetColumnError(dc.ColumnName, dr.GetColumnError(dc));
                    }
                    newRow.RowError = dr.RowError;
                }
                // The row is added in Added state; when an ID from dt already exists here, newRow
                // is dropped and the existing row keeps its values.
                this.AddRow(newRow);
            }
            }
            finally {
                this.EndLoadData();
            }
        }

        /// <summary>
        /// base.Clone builds the copy through CreateInstance and copies the schema; InitVars then
        /// points the column fields at the columns of the copy by name.
        /// </summary>
        public override DataTable Clone() {
            LoanWkshtTable cln = ((LoanWkshtTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// DataTable calls this to get the empty table that Clone and Copy fill; it is built
        /// through the constructor that runs InitClass.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new LoanWkshtTable_Base();
        }

        /// <summary>
        /// The string indexer of DataColumnCollection returns null for a missing name, so an absent
        /// column leaves its field null instead of throwing.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colContact_ID = base.Columns["Contact_ID"];
            this.colHasOptionARM = base.Columns["HasOptionARM"];
            this.colNumberOfOptions = base.Columns["NumberOfOptions"];
            this.colDateCreated = base.Columns["DateCreated"];
            this.colPaymentCap = base.Columns["PaymentCap"];
            this.colComparisonPaymentNumber = base.Columns["ComparisonPaymentNumber"];
            this.colComparisonPaymentOption = base.Columns["ComparisonPaymentOption"];
            this.colRoiAnnualRate = base.Columns["RoiAnnualRate"];
            this.colIsSynchronized = base.Columns["IsSynchronized"];
            this.colSynchFileName = base.Columns["SynchFileName"];
            this.colChosenOption = base.Columns["ChosenOption"];
            this.colStamp = base.Columns["Stamp"];
        }

        /// <summary>
        /// Yields the rows of Rows as object; each one is a LoanWkshtRow made by NewRowFromBuilder.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Column order here fixes the slot order used by ItemArray in AddRow.
        /// </summary>
        private void InitClass() {
            this.colID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // The true argument marks ID as the primary key; PrimaryKey is set to the same column
            // at the end.
            this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                            this.colID}, true));
            this.colID.AutoIncrement = true;
            // Seed -1 and step -1 give new rows the IDs -1, -2, -3 and so on, so keys made in this
            // table are negative.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colContact_ID = new DataColumn("Contact_ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colContact_ID);
            this.colContact_ID.AllowDBNull = false;
            this.colHasOptionARM = new DataColumn("HasOptionARM", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colHasOptionARM);
            this.colHasOptionARM.AllowDBNull = true;
            this.colNumberOfOptions = new DataColumn("NumberOfOptions", typeof(short), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colNumberOfOptions);
            this.colNumberOfOptions.AllowDBNull = false;
            this.colDateCreated = new DataColumn("DateCreated", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colDateCreated);
            this.colDateCreated.AllowDBNull = true;
            this.colPaymentCap = new DataColumn("PaymentCap", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colPaymentCap);
            this.colPaymentCap.AllowDBNull = true;
            this.colComparisonPaymentNumber = new DataColumn("ComparisonPaymentNumber", typeof(short), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colComparisonPaymentNumber);
            this.colComparisonPaymentNumber.AllowDBNull = true;
            this.colComparisonPaymentOption = new DataColumn("ComparisonPaymentOption", typeof(short), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colComparisonPaymentOption);
            this.colComparisonPaymentOption.AllowDBNull = true;
            this.colRoiAnnualRate = new DataColumn("RoiAnnualRate", typeof(double), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colRoiAnnualRate);
            this.colRoiAnnualRate.AllowDBNull = true;
            this.colIsSynchronized = new DataColumn("IsSynchronized", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colIsSynchronized);
            this.colIsSynchronized.AllowDBNull = true;
            this.colSynchFileName = new DataColumn("SynchFileName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colSynchFileName);
            this.colSynchFileName.AllowDBNull = true;
            // A SynchFileName value longer than 255 characters is rejected when it is set.
            this.colSynchFileName.MaxLength = 255;
            this.colChosenOption = new DataColumn("ChosenOption", typeof(short), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colChosenOption);
            this.colChosenOption.AllowDBNull = true;
            this.colStamp = new DataColumn("Stamp", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colStamp);
            this.colStamp.AllowDBNull = true;
            // Once a row is in the table, its Stamp cannot be edited; it can only be written while
            // the row is detached.
            this.colStamp.ReadOnly = true;
            // Rows.Find in GetRowByID, and so the duplicate check in AddRow, relies on this key.
            this.PrimaryKey = new DataColumn[] {
                    this.colID};
        }

        /// <summary>
        /// The returned row is detached and has a new negative ID; it joins the table only through
        /// AddRow or Rows.Add.
        /// </summary>
        public virtual LoanWkshtRow NewLoanWkshtRow() {
            return ((LoanWkshtRow)(this.NewRow()));
        }

        /// <summary>
        /// DataTable calls this for every new row, which is what makes NewRow return a
        /// LoanWkshtRow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new LoanWkshtRow(builder);
        }

        /// <summary>
        /// Tells DataTable which row class to use when it creates arrays of rows.
        /// </summary>
        protected override Type GetRowType() {
            return typeof(LoanWkshtRow);
        }

        /// <summary>
        /// The base handler runs first so plain DataTable RowChanged subscribers are told before
        /// typed ones; the null check skips the typed event when nobody subscribes. The three
        /// overrides below follow the same pattern.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.LoanWkshtRowChanged != null)) {
                this.LoanWkshtRowChanged(this, new LoanWkshtRowChangeEvent(((LoanWkshtRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.LoanWkshtRowChanging != null)) {
                this.LoanWkshtRowChanging(this, new LoanWkshtRowChangeEvent(((LoanWkshtRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.LoanWkshtRowDeleted != null)) {
                this.LoanWkshtRowDeleted(this, new LoanWkshtRowChangeEvent(((LoanWkshtRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.LoanWkshtRowDeleting != null)) {
                this.LoanWkshtRowDeleting(this, new LoanWkshtRowChangeEvent(((LoanWkshtRow)(e.Row)), e.Action));
            }
        }
        /// <summary>
        /// Handlers get the table as sender and a LoanWkshtRowChangeEvent holding the typed row and
        /// the action.
        /// </summary>
        public delegate void LoanWkshtRowChangeEventHandler(object sender, LoanWkshtRowChangeEvent e);
    }
}
