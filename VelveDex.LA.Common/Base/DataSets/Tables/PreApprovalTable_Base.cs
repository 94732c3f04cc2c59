/*
 * Holds pre-approval rows in a typed DataTable whose schema is built by InitClass: twenty typed
 * columns, with ID as a read-only, auto-incrementing negative primary key. Column properties hand
 * out cached DataColumn references, and rows come back cast to PreApprovalRow. Rows enter through
 * the AddRow overloads or through MergeTable, which rebuilds each row of an untyped table by
 * parsing the text form of every value and then adds it with a duplicate-ID check. After Clone,
 * InitVars rebinds the cached columns by name. Row events from DataTable are passed on as typed
 * events after the base handlers run.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
    using System;
    using System.Data;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using NullableTypes;

    /// <summary>
    /// Typed table with its own schema; the column order set in InitClass is the order the
    /// value-based AddRow fills through ItemArray.
    /// </summary>
    [Serializable()]
    public class PreApprovalTable_Base : DataTable, System.Collections.IEnumerable {

        /// <summary>
        /// Name given to every table made by the parameterless constructor, including those made
        /// through CreateInstance.
        /// </summary>
        private const string _TableName = "PreApproval";

        /// <summary>
        /// Column fields are cached so the properties avoid name lookups; InitClass creates them
        /// and InitVars rebinds them by name.
        /// </summary>
        private DataColumn colID;

        private DataColumn colContact_ID;

        private DataColumn colLoanPurpose_ID;

        private DataColumn colOccType_ID;

        private DataColumn colDocType_ID;

        private DataColumn colBorExperianFICO;

        private DataColumn colBorTransUnionFICO;

        private DataColumn colBorEquifaxFICO;

        private DataColumn colCoExperianFICO;

        private DataColumn colCoTransUnionFICO;

        private DataColumn colCoExquifaxFICO;

        private DataColumn colx30;

        private DataColumn colx60;

        private DataColumn colx90;

        private DataColumn colx120;

        private DataColumn colNOD;

        private DataColumn colNod_Seasoning;

        private DataColumn colBK;

        private DataColumn colBk_Seasoning;

        private DataColumn colStamp;

        /// <summary>
        /// Builds the whole schema, so a table made this way is ready for rows at once.
        /// </summary>
        internal PreApprovalTable_Base() : 
                base(_TableName) {
            InitClass();
        }
        /// <summary>
        /// Only the name of the given table is taken; its columns, constraints and rows are not
        /// copied, and every column field stays null until InitVars binds it to columns added
        /// later.
        /// </summary>
        internal PreApprovalTable_Base(DataTable table) : 
                base(table.TableName) {
        }

        /// <summary>
        /// Counts every entry in Rows, so rows marked Deleted but not yet accepted are included.
        /// </summary>
        [DebuggerNonUserCode()]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// IndexerName makes other .NET languages see this indexer as "PreApproval"; an index
        /// outside 0..Count-1 throws from Rows as usual.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("PreApproval")]
        [DebuggerNonUserCode()]
        public VelveDex.LA.Common.DataSets.Rows.PreApprovalRow this[int index] {
            get {
                return ((VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(Rows[index]));
            }
        }

        /// <summary>
        /// Each column property returns the cached field, so it reflects the last InitClass or
        /// InitVars call.
        /// </summary>
        [DebuggerNonUserCode()]
        public DataColumn ID {
            get {
                return this.colID;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn Contact_ID {
            get {
                return this.colContact_ID;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn LoanPurpose_ID {
            get {
                return this.colLoanPurpose_ID;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn OccType_ID {
            get {
                return this.colOccType_ID;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn DocType_ID {
            get {
                return this.colDocType_ID;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn BorExperianFICO {
            get {
                return this.colBorExperianFICO;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn BorTransUnionFICO {
            get {
                return this.colBorTransUnionFICO;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn BorEquifaxFICO {
            get {
                return this.colBorEquifaxFICO;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn CoExperianFICO {
            get {
                return this.colCoExperianFICO;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn CoTransUnionFICO {
            get {
                return this.colCoTransUnionFICO;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn CoExquifaxFICO {
            get {
                return this.colCoExquifaxFICO;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn x30 {
            get {
                return this.colx30;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn x60 {
            get {
                return this.colx60;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn x90 {
            get {
                return this.colx90;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn x120 {
            get {
                return this.colx120;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn NOD {
            get {
                return this.colNOD;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn Nod_Seasoning {
            get {
                return this.colNod_Seasoning;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn BK {
            get {
                return this.colBK;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn Bk_Seasoning {
            get {
                return this.colBk_Seasoning;
            }
        }

        [DebuggerNonUserCode()]
        public DataColumn Stamp {
            get {
                return this.colStamp;
            }
        }

        /// <summary>
        /// Typed versions of RowChanged, RowChanging, RowDeleted and RowDeleting, raised by the
        /// overrides below after the base events.
        /// </summary>
        public event VelveDex.LA.Common.Base.DataSets.Tables.PreApprovalTable_Base.PreApprovalRowChangeEventHandler PreApprovalRowChanged;

        public event VelveDex.LA.Common.Base.DataSets.Tables.PreApprovalTable_Base.PreApprovalRowChangeEventHandler PreApprovalRowChanging;

        public event VelveDex.LA.Common.Base.DataSets.Tables.PreApprovalTable_Base.PreApprovalRowChangeEventHandler PreApprovalRowDeleted;

        public event VelveDex.LA.Common.Base.DataSets.Tables.PreApprovalTable_Base.PreApprovalRowChangeEventHandler PreApprovalRowDeleting;

        /// <summary>
        /// Passes true, so an added row keeps its Added state and is inserted on the next update.
        /// </summary>
        [DebuggerNonUserCode()]
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.PreApprovalRow row) {
            AddRow(row, true);
        }

        /// <summary>
        /// A row whose ID is already in the table is dropped with no error; with an existing row
        /// -3, adding another row with ID -3 changes nothing. When preserveChanges is false,
        /// AcceptChanges turns the new row to Unchanged, so it no longer counts as a pending
        /// insert.
        /// </summary>
        [DebuggerNonUserCode()]
        public virtual void AddRow(
                    VelveDex.LA.Common.DataSets.Rows.PreApprovalRow row, 
                    bool preserveChanges) {
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                if ((preserveChanges == false)) {
                    row.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Builds a row from loose values and adds it straight to Rows, with no duplicate check,
        /// leaving it Added.
        /// </summary>
        [DebuggerNonUserCode()]
        public virtual VelveDex.LA.Common.DataSets.Rows.PreApprovalRow AddRow(
                    int Contact_ID, NullableInt32 LoanPurpose_ID, 
                    NullableInt32 OccType_ID, NullableInt32 DocType_ID, 
                    NullableInt16 BorExperianFICO, NullableInt16 BorTransUnionFICO, 
                    NullableInt16 BorEquifaxFICO, NullableInt16 CoExperianFICO, 
                    NullableInt16 CoTransUnionFICO, NullableInt16 CoExquifaxFICO, 
                    NullableInt16 x30, NullableInt16 x60, NullableInt16 x90, 
                    NullableInt16 x120, NullableBoolean NOD, 
                    NullableInt32 Nod_Seasoning, NullableBoolean BK, 
                    NullableInt32 Bk_Seasoning, NullableDateTime Stamp) {
            // NewRow has already drawn the next negative ID, so the null first in ItemArray leaves
            // that key as it is.
            VelveDex.LA.Common.DataSets.Rows.PreApprovalRow rowPreApprovalRow = ((VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(this.NewRow()));
            // The array follows the column order from InitClass; each nullable argument goes
            // through DBNullConvert.From, so an argument that holds no value becomes a database
            // null in its cell.
            rowPreApprovalRow.ItemArray = new object[] {
                    null,
                    Contact_ID,
                    NullableTypes.HelperFunctions.DBNullConvert.From(LoanPurpose_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(OccType_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(DocType_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(BorExperianFICO),
                    NullableTypes.HelperFunctions.DBNullConvert.From(BorTransUnionFICO),
                    NullableTypes.HelperFunctions.DBNullConvert.From(BorEquifaxFICO),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CoExperianFICO),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CoTransUnionFICO),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CoExquifaxFICO),
                    NullableTypes.HelperFunctions.DBNullConvert.From(x30),
                    NullableTypes.HelperFunctions.DBNullConvert.From(x60),
                    NullableTypes.HelperFunctions.DBNullConvert.From(x90),
                    NullableTypes.HelperFunctions.DBNullConvert.From(x120),
                    NullableTypes.HelperFunctions.DBNullConvert.From(NOD),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Nod_Seasoning),
                    NullableTypes.HelperFunctions.DBNullConvert.From(BK),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Bk_Seasoning),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
            this.Rows.Add(rowPreApprovalRow);
            return rowPreApprovalRow;
        }

        /// <summary>
        /// Rows.Find searches the primary key set in InitClass, which is ID alone; when no row
        /// matches it returns null, which AddRow treats as "not present".
        /// </summary>
        [DebuggerNonUserCode()]
        public VelveDex.LA.Common.DataSets.Rows.PreApprovalRow GetRowByID(int ID) {
            return ((VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(this.Rows.Find(new object[] {
                        ID})));
        }

        /// <summary>
        /// Each source row needs a column for every name used below, or the dr[...] lookup throws.
        /// BeginLoadData turns off notifications, index upkeep and constraints while rows are
        /// added; the finally block makes sure EndLoadData runs, and EndLoadData checks the
        /// constraints again, so it can throw even when every row was added.
        /// </summary>
        [DebuggerNonUserCode()]
        public virtual void MergeTable(DataTable dt) {
            this.BeginLoadData();
            try {
            VelveDex.LA.Common.DataSets.Rows.PreApprovalRow row;
            foreach (DataRow dr in dt.Rows) {
                // A new detached row per source row; drawing it uses up one negative
                // auto-increment value even when AddRow later drops the row.
                row = (VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(this.NewRow());
                // DBNull in the source, other than ID, is copied as DBNull rather than parsed, because
                // parsing an empty string would throw.
                if ((dr["ID"] == System.DBNull.Value)) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                } else {
                    // The source key replaces the drawn one; "15" parses to 15, so the merged row
                    // keeps key 15 and is then checked against existing IDs by AddRow.
                    row.ID = ((int)(int.Parse(dr["ID"].ToString())));
                }
                if ((dr["Contact_ID"] == System.DBNull.Value)) {
                    row["Contact_ID"] = System.DBNull.Value;
                } else {
                    // Values are rebuilt from their text, so any source type works as long as its
                    // ToString parses; a text such as "abc" throws FormatException and stops the
                    // merge.
                    row.Contact_ID = ((int)(int.Parse(dr["Contact_ID"].ToString())));
                }
                if ((dr["LoanPurpose_ID"] == System.DBNull.Value)) {
                    row["LoanPurpose_ID"] = System.DBNull.Value;
                } else {
                    row.LoanPurpose_ID = ((NullableInt32)(int.Parse(dr["LoanPurpose_ID"].ToString())));
                }
                if ((dr["OccType_ID"] == System.DBNull.Value)) {
                    row["OccType_ID"] = System.DBNull.Value;
                } else {
                    row.OccType_ID = ((NullableInt32)(int.Parse(dr["OccType_ID"].ToString())));
                }
                if ((dr["DocType_ID"] == System.DBNull.Value)) {
                    row["DocType_ID"] = System.DBNull.Value;
                } else {
                    row.DocType_ID = ((NullableInt32)(int.Parse(dr["DocType_ID"].ToString())));
                }
                if ((dr["BorExperianFICO"] == System.DBNull.Value)) {
                    row["BorExperianFICO"] = System.DBNull.Value;
                } else {
                    // short.Parse caps FICO and late-payment counts at 32767; a source value
                    // "40000" throws OverflowException and ends the whole merge, with the rows
                    // before it already added.
                    row.BorExperianFICO = ((NullableInt16)(short.Parse(dr["BorExperianFICO"].ToString())));
                }
                if ((dr["BorTransUnionFICO"] == System.DBNull.Value)) {
                    row["BorTransUnionFICO"] = System.DBNull.Value;
                } else {
                    row.BorTransUnionFICO = ((NullableInt16)(short.Parse(dr["BorTransUnionFICO"].ToString())));
                }
                if ((dr["BorEquifaxFICO"] == System.DBNull.Value)) {
                    row["BorEquifaxFICO"] = System.DBNull.Value;
                } else {
                    row.BorEquifaxFICO = ((NullableInt16)(short.Parse(dr["BorEquifaxFICO"].ToString())));
                }
                if ((dr["CoExperianFICO"] == System.DBNull.Value)) {
                    row["CoExperianFICO"] = System.DBNull.Value;
                } else {
                    row.CoExperianFICO = ((NullableInt16)(short.Parse(dr["CoExperianFICO"].ToString())));
                }
                if ((dr["CoTransUnionFICO"] == System.DBNull.Value)) {
                    row["CoTransUnionFICO"] = System.DBNull.Value;
                } else {
                    row.CoTransUnionFICO = ((NullableInt16)(short.Parse(dr["CoTransUnionFICO"].ToString())));
                }
                if ((dr["CoExquifaxFICO"] == System.DBNull.Value)) {
                    row["CoExquifaxFICO"] = System.DBNull.Value;
                } else {
                    row.CoExquifaxFICO = ((NullableInt16)(short.Parse(dr["CoExquifaxFICO"].ToString())));
                }
                if ((dr["x30"] == System.DBNull.Value)) {
                    row["x30"] = System.DBNull.Value;
                } else {
                    row.x30 = ((NullableInt16)(short.Parse(dr["x30"].ToString())));
                }
                if ((dr["x60"] == System.DBNull.Value)) {
                    row["x60"] = System.DBNull.Value;
                } else {
                    row.x60 = ((NullableInt16)(short.Parse(dr["x60"].ToString())));
                }
                if ((dr["x90"] == System.DBNull.Value)) {
                    row["x90"] = System.DBNull.Value;
                } else {
                    row.x90 = ((NullableInt16)(short.Parse(dr["x90"].ToString())));
                }
                if ((dr["x120"] == System.DBNull.Value)) {
                    row["x120"] = System.DBNull.Value;
                } else {
                    row.x120 = ((NullableInt16)(short.Parse(dr["x120"].ToString())));
                }
                if ((dr["NOD"] == System.DBNull.Value)) {
                    row["NOD"] = System.DBNull.Value;
                } else {
                    // bool.Parse takes only "True" or "False" in any letter case, so a source bool
                    // or string converts but a numeric 1 or 0 gives "1" or "0" and throws
                    // FormatException.
                    row.NOD = ((NullableBoolean)(bool.Parse(dr["NOD"].ToString())));
                }
                if ((dr["Nod_Seasoning"] == System.DBNull.Value)) {
                    row["Nod_Seasoning"] = System.DBNull.Value;
                } else {
                    row.Nod_Seasoning = ((NullableInt32)(int.Parse(dr["Nod_Seasoning"].ToString())));
                }
                if ((dr["BK"] == System.DBNull.Value)) {
                    row["BK"] = System.DBNull.Value;
                } else {
                    row.BK = ((NullableBoolean)(bool.Parse(dr["BK"].ToString())));
                }
                if ((dr["Bk_Seasoning"] == System.DBNull.Value)) {
                    row["Bk_Seasoning"] = System.DBNull.Value;
                } else {
                    row.Bk_Seasoning = ((NullableInt32)(int.Parse(dr["Bk_Seasoning"].ToString())));
                }
                if ((dr["Stamp"] == System.DBNull.Value)) {
                    row["Stamp"] = System.DBNull.Value;
                } else {
                    // Convert.ToDateTime copies a source DateTime as it is, so fractions of a
                    // second are kept; only a text value is parsed, in the current culture.
                    row.Stamp = ((NullableDateTime)(System.Convert.ToDateTime(dr["Stamp"])));
                }
                // Row and column error texts are carried to the new row, so the errors still show
                // after the merge.
                if (dr.HasErrors) {
                    DataColumn[] columnsInError = dr.GetColumnsInError();
                    foreach (DataColumn column in columnsInError) {
                        row.SetColumnError(column.ColumnName, dr.GetColumnError(column));
                    }
                    row.RowError = dr.RowError;
                }
                // preserveChanges is true here, so merged rows arrive as Added, and a source row
                // whose ID already exists is skipped.
                AddRow(row);
            }
            } finally {
            this.EndLoadData();
            }
        }

        /// <summary>
        /// base.Clone copies the schema without rows; InitVars then points the clone's column
        /// fields at the clone's own Columns collection by name.
        /// </summary>
        public override DataTable Clone() {
            VelveDex.LA.Common.DataSets.Tables.PreApprovalTable cln = ((VelveDex.LA.Common.DataSets.Tables.PreApprovalTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// DataTable calls this when it needs a new instance of this type, as in Clone and Copy;
        /// the new table runs InitClass through the parameterless constructor.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new PreApprovalTable_Base();
        }

        /// <summary>
        /// Columns[name] returns null for a missing name, so a table lacking a column leaves that
        /// field and its property null, with no error here.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colContact_ID = base.Columns["Contact_ID"];
            this.colLoanPurpose_ID = base.Columns["LoanPurpose_ID"];
            this.colOccType_ID = base.Columns["OccType_ID"];
            this.colDocType_ID = base.Columns["DocType_ID"];
            this.colBorExperianFICO = base.Columns["BorExperianFICO"];
            this.colBorTransUnionFICO = base.Columns["BorTransUnionFICO"];
            this.colBorEquifaxFICO = base.Columns["BorEquifaxFICO"];
            this.colCoExperianFICO = base.Columns["CoExperianFICO"];
            this.colCoTransUnionFICO = base.Columns["CoTransUnionFICO"];
            this.colCoExquifaxFICO = base.Columns["CoExquifaxFICO"];
            this.colx30 = base.Columns["x30"];
            this.colx60 = base.Columns["x60"];
            this.colx90 = base.Columns["x90"];
            this.colx120 = base.Columns["x120"];
            this.colNOD = base.Columns["NOD"];
            this.colNod_Seasoning = base.Columns["Nod_Seasoning"];
            this.colBK = base.Columns["BK"];
            this.colBk_Seasoning = base.Columns["Bk_Seasoning"];
            this.colStamp = base.Columns["Stamp"];
        }

        /// <summary>
        /// Enumerates the DataRow entries of Rows, so foreach over the table yields rows, Deleted
        /// ones included.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        private void InitClass() {
            // Columns are added in the order the value-based AddRow fills them through ItemArray;
            // changing the order here means changing that array too.
            this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);
            // The constraint is marked as primary key, and Unique below repeats the same rule, so
            // two rows can never share an ID.
            this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                            this.colID}, true));
            // Seed -1 and step -1 give new rows -1, -2, -3 and so on, so keys drawn here are all
            // negative.
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            // Read-only, so an ID cannot be changed once its row is in the table.
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colContact_ID = new DataColumn("Contact_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colContact_ID);
            // Contact_ID is the only required column besides ID; the value-based AddRow takes it
            // as a plain int for that reason.
            this.colContact_ID.AllowDBNull = false;
            this.colLoanPurpose_ID = new DataColumn("LoanPurpose_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colLoanPurpose_ID);
            this.colLoanPurpose_ID.AllowDBNull = true;
            this.colOccType_ID = new DataColumn("OccType_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colOccType_ID);
            this.colOccType_ID.AllowDBNull = true;
            this.colDocType_ID = new DataColumn("DocType_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colDocType_ID);
            this.colDocType_ID.AllowDBNull = true;
            this.colBorExperianFICO = new DataColumn("BorExperianFICO", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colBorExperianFICO);
            this.colBorExperianFICO.AllowDBNull = true;
            this.colBorTransUnionFICO = new DataColumn("BorTransUnionFICO", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colBorTransUnionFICO);
            this.colBorTransUnionFICO.AllowDBNull = true;
            this.colBorEquifaxFICO = new DataColumn("BorEquifaxFICO", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colBorEquifaxFICO);
            this.colBorEquifaxFICO.AllowDBNull = true;
            this.colCoExperianFICO = new DataColumn("CoExperianFICO", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colCoExperianFICO);
            this.colCoExperianFICO.AllowDBNull = true;
            this.colCoTransUnionFICO = new DataColumn("CoTransUnionFICO", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colCoTransUnionFICO);
            this.colCoTransUnionFICO.AllowDBNull = true;
            this.colCoExquifaxFICO = new DataColumn("CoExquifaxFICO", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colCoExquifaxFICO);
            this.colCoExquifaxFICO.AllowDBNull = true;
            this.colx30 = new DataColumn("x30", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colx30);
            this.colx30.AllowDBNull = true;
            this.colx60 = new DataColumn("x60", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colx60);
            this.colx60.AllowDBNull = true;
            this.colx90 = new DataColumn("x90", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colx90);
            this.colx90.AllowDBNull = true;
            this.colx120 = new DataColumn("x120", typeof(System.Int16), null, MappingType.Element);
            base.Columns.Add(this.colx120);
            this.colx120.AllowDBNull = true;
            this.colNOD = new DataColumn("NOD", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colNOD);
            this.colNOD.AllowDBNull = true;
            this.colNod_Seasoning = new DataColumn("Nod_Seasoning", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colNod_Seasoning);
            this.colNod_Seasoning.AllowDBNull = true;
            this.colBK = new DataColumn("BK", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colBK);
            this.colBK.AllowDBNull = true;
            this.colBk_Seasoning = new DataColumn("Bk_Seasoning", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colBk_Seasoning);
            this.colBk_Seasoning.AllowDBNull = true;
            this.colStamp = new DataColumn("Stamp", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this.colStamp);
            this.colStamp.AllowDBNull = true;
            // Stamp is read-only like ID, so it can't be changed once the row is in the table.
            this.colStamp.ReadOnly = true;
            // Find in GetRowByID depends on this key; without it Rows.Find throws
            // MissingPrimaryKeyException.
            this.PrimaryKey = new DataColumn[] {
                    this.colID};
        }

        /// <summary>
        /// Returns a detached row with the next negative ID; it joins the table only when passed to
        /// AddRow.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.PreApprovalRow NewPreApprovalRow() {
            return ((VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(this.NewRow()));
        }

        /// <summary>
        /// Makes NewRow build PreApprovalRow objects, which every cast to PreApprovalRow in this
        /// class relies on.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new VelveDex.LA.Common.DataSets.Rows.PreApprovalRow(builder);
        }

        /// <summary>
        /// Tells DataTable the row type, so rows it creates internally match the rows from
        /// NewRowFromBuilder.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(VelveDex.LA.Common.DataSets.Rows.PreApprovalRow);
        }

        /// <summary>
        /// The base call runs first, so untyped RowChanged handlers see a change before typed ones
        /// do; the typed event carries the same row and action.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.PreApprovalRowChanged != null)) {
                this.PreApprovalRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.PreApprovalRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// A handler that throws here stops the change, as with the base RowChanging event.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.PreApprovalRowChanging != null)) {
                this.PreApprovalRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.PreApprovalRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raised after deletion, when the row is still present in Rows with Deleted state.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.PreApprovalRowDeleted != null)) {
                this.PreApprovalRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.PreApprovalRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raised before deletion, while the row's values can still be read.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.PreApprovalRowDeleting != null)) {
                this.PreApprovalRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.PreApprovalRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PreApprovalRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Signature of the four typed row events; the event argument wraps the row and its
        /// DataRowAction.
        /// </summary>
        public delegate void PreApprovalRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.PreApprovalRowChangeEvent e);
    }
}
