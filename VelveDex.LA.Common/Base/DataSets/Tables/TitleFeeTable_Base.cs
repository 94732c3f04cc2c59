/*
 * Defines a typed ADO.NET table for title fee rows. InitClass builds twenty-one fixed columns,
 * with an auto-incrementing negative integer ID as the primary key, and NewRowFromBuilder makes
 * every row a TitleFeeRow. Rows enter through the AddRow overloads: one takes a prepared row and
 * skips it when its ID is already present, and the other builds a row from typed values in column
 * order. MergeTable copies rows from a DataTable with the same column names, parsing each value
 * into the column type while load mode is on. Row events are re-raised as typed
 * TitleFeeRowChangeEvent events after the base handlers run.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
    using System;
    using System.Data;
    using System.Collections;
    using VelveDex.LA.Common.DataSets.Rows;
    using VelveDex.LA.Common.DataSets.Tables;
    
    
    /// <summary>
    /// A serializable typed table. The parameterless constructor is the one that builds the schema,
    /// and IEnumerable lets foreach run over its rows directly.
    /// </summary>
    [global::System.Serializable()]
    public class TitleFeeTable_Base : DataTable, System.Collections.IEnumerable {
        
        /// <summary>
        /// Name given to the base DataTable by the parameterless constructor; the other constructor
        /// uses the name of the table passed to it instead.
        /// </summary>
        private const String _TableName = "TitleFee";
        
        /// <summary>
        /// Key column: auto-incrementing, read-only, unique and the primary key, so GetRowByID and
        /// the duplicate check in AddRow both look rows up by it.
        /// </summary>
        private DataColumn colID;
        
        private DataColumn colTitle_ID;
        
        private DataColumn colState_ID;
        
        private DataColumn colMinLA;
        
        private DataColumn colMaxLA;
        
        private DataColumn colMinPrem;
        
        private DataColumn colMaxPrem;
        
        private DataColumn colShortTermPercent;
        
        private DataColumn colRefinancePercent;
        
        private DataColumn colConcurrentPercent;
        
        /// <summary>
        /// The ten la columns, la100 through la1mil, are all nullable floats and are handled the
        /// same way everywhere in this class.
        /// </summary>
        private DataColumn colla100;
        
        private DataColumn colla200;
        
        private DataColumn colla300;
        
        private DataColumn colla400;
        
        private DataColumn colla500;
        
        private DataColumn colla600;
        
        private DataColumn colla700;
        
        private DataColumn colla800;
        
        private DataColumn colla900;
        
        private DataColumn colla1mil;
        
        /// <summary>
        /// Nullable DateTime column, marked read-only in InitClass.
        /// </summary>
        private DataColumn colStamp;
        
        /// <summary>
        /// Builds the full schema through InitClass; CreateInstance also uses this constructor, so
        /// instances made by the base class get the same columns.
        /// </summary>
        internal TitleFeeTable_Base() : 
                base(_TableName) {
            this.InitClass();
        }
        
        /// <summary>
        /// Takes only the name of the given table. No columns are created here, and the column
        /// fields stay null until InitVars runs against columns that exist.
        /// </summary>
        internal TitleFeeTable_Base(DataTable table) : 
                base(table.TableName) {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TitleFeeRow this[int index] {
            get {
                return ((TitleFeeRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// The column accessors return the fields bound by InitClass or InitVars, so they are null
        /// on an instance whose fields were never bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn Title_ID {
            get {
                return this.colTitle_ID;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn State_ID {
            get {
                return this.colState_ID;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn MinLA {
            get {
                return this.colMinLA;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn MaxLA {
            get {
                return this.colMaxLA;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn MinPrem {
            get {
                return this.colMinPrem;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn MaxPrem {
            get {
                return this.colMaxPrem;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn ShortTermPercent {
            get {
                return this.colShortTermPercent;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn RefinancePercent {
            get {
                return this.colRefinancePercent;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn ConcurrentPercent {
            get {
                return this.colConcurrentPercent;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la100 {
            get {
                return this.colla100;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la200 {
            get {
                return this.colla200;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la300 {
            get {
                return this.colla300;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la400 {
            get {
                return this.colla400;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la500 {
            get {
                return this.colla500;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la600 {
            get {
                return this.colla600;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la700 {
            get {
                return this.colla700;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la800 {
            get {
                return this.colla800;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la900 {
            get {
                return this.colla900;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn la1mil {
            get {
                return this.colla1mil;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataColumn Stamp {
            get {
                return this.colStamp;
            }
        }
        
        /// <summary>
        /// Adds with preserveChanges true, so the row stays in the Added state and GetChanges still
        /// reports it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void AddRow(TitleFeeRow row) {
            this.AddRow(row, true);
        }
        
        /// <summary>
        /// Adds the row only when GetRowByID finds no row with its ID. A duplicate is skipped
        /// without an error, and the existing row is left as it was. With preserveChanges false,
        /// AcceptChanges marks the new row Unchanged. Example: with a row of ID 7 present, passing
        /// another row with ID 7 does nothing; a row with ID 8 is added and stays Added unless
        /// preserveChanges is false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void AddRow(TitleFeeRow row, bool preserveChanges) {
            if (this.GetRowByID(row.ID) == null)
            {
                this.Rows.Add(row);
                if (!preserveChanges) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// Builds and adds a row from typed values, with no duplicate check because the ID comes
        /// from the auto-increment. ItemArray assigns by position, so the array must follow the
        /// column order of InitClass: index 0 is ID, 1 Title_ID, 2 State_ID, and so on up to index
        /// 20 for Stamp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual TitleFeeRow AddRow(int Title_ID, int State_ID, NullableTypes.NullableInt32 MinLA, NullableTypes.NullableInt32 MaxLA, NullableTypes.NullableSingle MinPrem, NullableTypes.NullableSingle MaxPrem, NullableTypes.NullableSingle ShortTermPercent, NullableTypes.NullableSingle RefinancePercent, NullableTypes.NullableSingle ConcurrentPercent, NullableTypes.NullableSingle la100, NullableTypes.NullableSingle la200, NullableTypes.NullableSingle la300, NullableTypes.NullableSingle la400, NullableTypes.NullableSingle la500, NullableTypes.NullableSingle la600, NullableTypes.NullableSingle la700, NullableTypes.NullableSingle la800, NullableTypes.NullableSingle la900, NullableTypes.NullableSingle la1mil, NullableTypes.NullableDateTime Stamp) {
            TitleFeeRow rowTitleFeeRow = ((TitleFeeRow)(this.NewRow()));
            // A null entry leaves that column's current value in place, so ID keeps the
            // auto-increment value the row received from NewRow; in a fresh table that is -1, then
            // -2 for the next row.
            rowTitleFeeRow.ItemArray = new object[] {
                    null,
                    Title_ID,
                    State_ID,
                    NullableTypes.HelperFunctions.DBNullConvert.From(MinLA),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MaxLA),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MinPrem),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MaxPrem),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ShortTermPercent),
                    NullableTypes.HelperFunctions.DBNullConvert.From(RefinancePercent),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ConcurrentPercent),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la100),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la200),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la300),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la400),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la500),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la600),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la700),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la800),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la900),
                    NullableTypes.HelperFunctions.DBNullConvert.From(la1mil),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
            // The row is added in the Added state, and the returned object is the same row now
            // held in Rows.
            this.Rows.Add(rowTitleFeeRow);
            return rowTitleFeeRow;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TitleFeeRow GetRowByID(int ID) {
            return ((TitleFeeRow)(this.Rows.Find(new object[] {
                        ID})));
        }
        
        /// <summary>
        /// Copies each row of dt into a new TitleFeeRow, reading source values by column name, so
        /// dt must contain all twenty-one names or the lookup throws; extra columns in dt are
        /// ignored. Rows whose ID is already present are dropped by AddRow, and the rows that are
        /// added stay in the Added state. Example: merging a dt row with ID 5 when this table
        /// already holds ID 5 leaves that row of this table unchanged.
        /// </summary>
        public virtual void MergeTable(System.Data.DataTable dt)
        {

            this.BeginLoadData(); // Turns off notifications, index maintenance, and constraints while loading data 
            try {
            // Rows are copied in source order; if a later row fails to parse, the rows before it
            // have already been added and stay in the table.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // NewRow assigns the next auto-increment ID, which a non-null source ID then
                // overwrites.
                TitleFeeRow row = (TitleFeeRow)this.NewRow();
                // Each source value goes through ToString and is parsed again, so the source
                // columns may be of any type whose text parses as int, float or DateTime under the
                // current culture. Text that does not parse throws and stops the merge partway
                // through. DBNull is copied as DBNull, so a null in Title_ID or State_ID is passed
                // to a column that does not allow nulls; a null ID keeps the auto-increment key.
                if (dr["ID"] != DBNull.Value) { row.ID = int.Parse(dr["ID"].ToString()); }
                if (dr["Title_ID"] == DBNull.Value) { row["Title_ID"] = DBNull.Value; } else { row.Title_ID = int.Parse(dr["Title_ID"].ToString()); }
                if (dr["State_ID"] == DBNull.Value) { row["State_ID"] = DBNull.Value; } else { row.State_ID = int.Parse(dr["State_ID"].ToString()); }
                if (dr["MinLA"] == DBNull.Value) { row["MinLA"] = DBNull.Value; } else { row.MinLA = (NullableTypes.NullableInt32)int.Parse(dr["MinLA"].ToString()); }
                if (dr["MaxLA"] == DBNull.Value) { row["MaxLA"] = DBNull.Value; } else { row.MaxLA = (NullableTypes.NullableInt32)int.Parse(dr["MaxLA"].ToString()); }
                if (dr["MinPrem"] == DBNull.Value) { row["MinPrem"] = DBNull.Value; } else { row.MinPrem = (NullableTypes.NullableSingle)float.Parse(dr["MinPrem"].ToString()); }
                if (dr["MaxPrem"] == DBNull.Value) { row["MaxPrem"] = DBNull.Value; } else { row.MaxPrem = (NullableTypes.NullableSingle)float.Parse(dr["MaxPrem"].ToString()); }
                if (dr["ShortTermPercent"] == DBNull.Value) { row["ShortTermPercent"] = DBNull.Value; } else { row.ShortTermPercent = (NullableTypes.NullableSingle)float.Parse(dr["ShortTermPercent"].ToString()); }
                if (dr["RefinancePercent"] == DBNull.Value) { row["RefinancePercent"] = DBNull.Value; } else { row.RefinancePercent = (NullableTypes.NullableSingle)float.Parse(dr["RefinancePercent"].ToString()); }
                if (dr["ConcurrentPercent"] == DBNull.Value) { row["ConcurrentPercent"] = DBNull.Value; } else { row.ConcurrentPercent = (NullableTypes.NullableSingle)float.Parse(dr["ConcurrentPercent"].ToString()); }
                if (dr["la100"] == DBNull.Value) { row["la100"] = DBNull.Value; } else { row.la100 = (NullableTypes.NullableSingle)float.Parse(dr["la100"].ToString()); }
                if (dr["la200"] == DBNull.Value) { row["la200"] = DBNull.Value; } else { row.la200 = (NullableTypes.NullableSingle)float.Parse(dr["la200"].ToString()); }
                if (dr["la300"] == DBNull.Value) { row["la300"] = DBNull.Value; } else { row.la300 = (NullableTypes.NullableSingle)float.Parse(dr["la300"].ToString()); }
                if (dr["la400"] == DBNull.Value) { row["la400"] = DBNull.Value; } else { row.la400 = (NullableTypes.NullableSingle)float.Parse(dr["la400"].ToString()); }
                if (dr["la500"] == DBNull.Value) { row["la500"] = DBNull.Value; } else { row.la500 = (NullableTypes.NullableSingle)float.Parse(dr["la500"].ToString()); }
                if (dr["la600"] == DBNull.Value) { row["la600"] = DBNull.Value; } else { row.la600 = (NullableTypes.NullableSingle)float.Parse(dr["la600"].ToString()); }
                if (dr["la700"] == DBNull.Value) { row["la700"] = DBNull.Value; } else { row.la700 = (NullableTypes.NullableSingle)float.Parse(dr["la700"].ToString()); }
                if (dr["la800"] == DBNull.Value) { row["la800"] = DBNull.Value; } else { row.la800 = (NullableTypes.NullableSingle)float.Parse(dr["la800"].ToString()); }
                if (dr["la900"] == DBNull.Value) { row["la900"] = DBNull.Value; } else { row.la900 = (NullableTypes.NullableSingle)float.Parse(dr["la900"].ToString()); }
                if (dr["la1mil"] == DBNull.Value) { row["la1mil"] = DBNull.Value; } else { row.la1mil = (NullableTypes.NullableSingle)float.Parse(dr["la1mil"].ToString()); }
                // Stamp is copied with Convert.ToDateTime, so a source DateTime keeps its fractions
                // of a second; only a text value is parsed, in the current culture.
                if (dr["Stamp"] == DBNull.Value) { row["Stamp"] = DBNull.Value; } else { row.Stamp = (NullableTypes.NullableDateTime)Convert.ToDateTime(dr["Stamp"]); }
                // The column errors and the row error text of the source row are copied, so they
                // stay visible on the merged row.
                if (dr.HasErrors)
                {
                    foreach (System.Data.DataColumn col in dr.GetColumnsInError())
                    {
                        row.SetColumnError(col.ColumnName, dr.GetColumnError(col));
                    }
                    row.RowError = dr.RowError;
                }
                // Goes through AddRow with preserveChanges true, so merged rows keep the Added
                // state and rows with an ID already present are skipped.
                this.AddRow((TitleFeeRow)row);
            }
            } finally {
            // Placed in finally so load mode ends even when a parse throws. Ending it enforces the
            // constraints again, which can itself throw if a copied row breaks them.
            this.EndLoadData(); // Open up notifications, index maintenance, and constraints after loading        
            }
        }

        /// <summary>
        /// base.Clone copies the schema into the instance that CreateInstance returns; InitVars
        /// then rebinds that clone's column fields by name to the columns the clone actually holds.
        /// </summary>
        public override DataTable Clone()
        {
            TitleFeeTable cln = (TitleFeeTable)base.Clone();
            cln.InitVars();
            return cln;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataTable CreateInstance() {
            return new TitleFeeTable_Base();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colTitle_ID = base.Columns["Title_ID"];
            this.colState_ID = base.Columns["State_ID"];
            this.colMinLA = base.Columns["MinLA"];
            this.colMaxLA = base.Columns["MaxLA"];
            this.colMinPrem = base.Columns["MinPrem"];
            this.colMaxPrem = base.Columns["MaxPrem"];
            this.colShortTermPercent = base.Columns["ShortTermPercent"];
            this.colRefinancePercent = base.Columns["RefinancePercent"];
            this.colConcurrentPercent = base.Columns["ConcurrentPercent"];
            this.colla100 = base.Columns["la100"];
            this.colla200 = base.Columns["la200"];
            this.colla300 = base.Columns["la300"];
            this.colla400 = base.Columns["la400"];
            this.colla500 = base.Columns["la500"];
            this.colla600 = base.Columns["la600"];
            this.colla700 = base.Columns["la700"];
            this.colla800 = base.Columns["la800"];
            this.colla900 = base.Columns["la900"];
            this.colla1mil = base.Columns["la1mil"];
            this.colStamp = base.Columns["Stamp"];
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.colID = new System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // This constraint is flagged as a primary key before PrimaryKey is set at the end;
            // both cover the same single ID column.
            this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new DataColumn[] {this.colID}, true));
            this.colID.AutoIncrement = true;
            // Generated IDs count down from -1: the first new row gets -1, the next -2, and so on.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colTitle_ID = new System.Data.DataColumn("Title_ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colTitle_ID);
            this.colTitle_ID.AllowDBNull = false;
            this.colState_ID = new System.Data.DataColumn("State_ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colState_ID);
            this.colState_ID.AllowDBNull = false;
            this.colMinLA = new System.Data.DataColumn("MinLA", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colMinLA);
            this.colMinLA.AllowDBNull = true;
            this.colMaxLA = new System.Data.DataColumn("MaxLA", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colMaxLA);
            this.colMaxLA.AllowDBNull = true;
            this.colMinPrem = new System.Data.DataColumn("MinPrem", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colMinPrem);
            this.colMinPrem.AllowDBNull = true;
            this.colMaxPrem = new System.Data.DataColumn("MaxPrem", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colMaxPrem);
            this.colMaxPrem.AllowDBNull = true;
            this.colShortTermPercent = new System.Data.DataColumn("ShortTermPercent", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colShortTermPercent);
            this.colShortTermPercent.AllowDBNull = true;
            this.colRefinancePercent = new System.Data.DataColumn("RefinancePercent", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colRefinancePercent);
            this.colRefinancePercent.AllowDBNull = true;
            this.colConcurrentPercent = new System.Data.DataColumn("ConcurrentPercent", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colConcurrentPercent);
            this.colConcurrentPercent.AllowDBNull = true;
            this.colla100 = new System.Data.DataColumn("la100", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla100);
            this.colla100.AllowDBNull = true;
            this.colla200 = new System.Data.DataColumn("la200", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla200);
            this.colla200.AllowDBNull = true;
            this.colla300 = new System.Data.DataColumn("la300", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla300);
            this.colla300.AllowDBNull = true;
            this.colla400 = new System.Data.DataColumn("la400", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla400);
            this.colla400.AllowDBNull = true;
            this.colla500 = new System.Data.DataColumn("la500", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla500);
            this.colla500.AllowDBNull = true;
            this.colla600 = new System.Data.DataColumn("la600", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla600);
            this.colla600.AllowDBNull = true;
            this.colla700 = new System.Data.DataColumn("la700", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla700);
            this.colla700.AllowDBNull = true;
            this.colla800 = new System.Data.DataColumn("la800", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla800);
            this.colla800.AllowDBNull = true;
            this.colla900 = new System.Data.DataColumn("la900", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla900);
            this.colla900.AllowDBNull = true;
            this.colla1mil = new System.Data.DataColumn("la1mil", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colla1mil);
            this.colla1mil.AllowDBNull = true;
            this.colStamp = new System.Data.DataColumn("Stamp", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colStamp);
            this.colStamp.AllowDBNull = true;
            this.colStamp.ReadOnly = true;
            // Setting the key is what makes Rows.Find in GetRowByID work.
            this.PrimaryKey = new System.Data.DataColumn[] {this.colID};
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual TitleFeeRow NewTitleFeeRow() {
            return ((TitleFeeRow)(this.NewRow()));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new TitleFeeRow(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(TitleFeeRow);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.TitleFeeRowChanged != null)) {
                this.TitleFeeRowChanged(this, new TitleFeeRowChangeEvent(((TitleFeeRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.TitleFeeRowChanging != null)) {
                this.TitleFeeRowChanging(this, new TitleFeeRowChangeEvent(((TitleFeeRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.TitleFeeRowDeleted != null)) {
                this.TitleFeeRowDeleted(this, new TitleFeeRowChangeEvent(((TitleFeeRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.TitleFeeRowDeleting != null)) {
                this.TitleFeeRowDeleting(this, new TitleFeeRowChangeEvent(((TitleFeeRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Handler type shared by the four typed row events; each event is raised with a
        /// TitleFeeRowChangeEvent built from the row and its DataRowAction.
        /// </summary>
        public delegate void TitleFeeRowChangeEventHandler(object sender, TitleFeeRowChangeEvent e);

		/// <summary>
		/// Each typed event is raised only when at least one handler is attached, and always after
		/// the matching base event.
		/// </summary>
		public event TitleFeeRowChangeEventHandler TitleFeeRowChanged;
        public event TitleFeeRowChangeEventHandler TitleFeeRowChanging;
        public event TitleFeeRowChangeEventHandler TitleFeeRowDeleted;
        public event TitleFeeRowChangeEventHandler TitleFeeRowDeleting;
    }
}
