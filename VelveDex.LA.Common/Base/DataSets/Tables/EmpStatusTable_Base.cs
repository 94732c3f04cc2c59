/*
 * Holds a typed, in-memory table of integer-keyed rows with one optional text column of up to 50
 * characters. The parameterless constructor builds the schema through InitClass, and InitVars
 * rebinds the column fields after Clone; the column properties return whatever those fields hold.
 * Rows enter through the AddRow overloads or MergeTable. MergeTable copies each row of another
 * DataTable into a new typed row, value by value, and passes it to AddRow, so a row whose ID is
 * already present is skipped. Row events of the base table are re-raised as typed events with the
 * same row and action.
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
    public class EmpStatusTable_Base : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        
        private const string _TableName = "EmpStatus";

        private global::System.Data.DataColumn colID;
        
        private global::System.Data.DataColumn colEmpStatus;

        internal EmpStatusTable_Base() : 
                base(_TableName) {
            this.InitClass();
        }
        
        /// <summary>
        /// Takes only the name of the given table: no columns or key are built and InitClass
        /// doesn't run, so the column fields stay null unless InitVars runs after columns exist.
        /// </summary>
        internal EmpStatusTable_Base(global::System.Data.DataTable table) : 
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

        public global::VelveDex.LA.Common.DataSets.Rows.EmpStatusRow this[int index] {
            get {
                return ((global::VelveDex.LA.Common.DataSets.Rows.EmpStatusRow)(this.Rows[index]));
            }
        }

        public global::System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        public global::System.Data.DataColumn EmpStatus {
            get {
                return this.colEmpStatus;
            }
        }

        public virtual void AddRow(global::VelveDex.LA.Common.DataSets.Rows.EmpStatusRow row) {
            this.AddRow(row, true);
        }

        /// <summary>
        /// Adds the row only when GetRowByID finds no row with its ID; a duplicate is skipped
        /// without error and the existing row stays as it is. With preserveChanges false the row is
        /// accepted at once, so its state is Unchanged rather than Added.
        /// </summary>
        public virtual void AddRow(global::VelveDex.LA.Common.DataSets.Rows.EmpStatusRow row, bool preserveChanges) {
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                if ((preserveChanges == false)) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// The null ID slot in ItemArray leaves the key NewRow drew, e.g. -1 in a fresh table, then
        /// -2. This overload adds without the duplicate check the other two make.
        /// </summary>
        public virtual EmpStatusRow AddRow(NullableTypes.NullableString EmpStatus) {
            EmpStatusRow rowEmpStatusRow = ((EmpStatusRow)(this.NewRow()));
            rowEmpStatusRow.ItemArray = new object[] {
                    null,
                    NullableTypes.HelperFunctions.DBNullConvert.From(EmpStatus)};
            this.Rows.Add(rowEmpStatusRow);
            return rowEmpStatusRow;
        }
        
        public EmpStatusRow GetRowByID(int ID) {
            return ((EmpStatusRow)(this.Rows.Find(new object[] {
                        ID})));
        }

        /// <summary>
        /// Each source row needs columns named ID and EmpStatus, or the string indexers throw
        /// ArgumentException.
        /// </summary>
        public virtual void MergeTable(DataTable dt) {
            // BeginLoadData turns off notifications, index upkeep and constraint checks;
            // EndLoadData in the finally block turns them back on and re-checks, so it can throw
            // if merged rows break a constraint.
            this.BeginLoadData();
            try {
            EmpStatusRow rowItem;
            foreach (DataRow row in dt.Rows) {
                rowItem = (EmpStatusRow)(this.NewRow());
                if ((row["ID"] == DBNull.Value)) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    // The ID is parsed from its text, so the string "7" or a long 7 both give 7,
                    // while non-numeric text throws FormatException; the ReadOnly ID can be set
                    // because the row is still detached.
                    rowItem.ID = int.Parse(row["ID"].ToString());
                }
                if ((row["EmpStatus"] == DBNull.Value)) {
                    rowItem["EmpStatus"] = DBNull.Value;
                }
                else {
                    rowItem.EmpStatus = ((NullableTypes.NullableString)(row["EmpStatus"].ToString()));
                }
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
            EmpStatusTable cln = ((EmpStatusTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override global::System.Data.DataTable CreateInstance() {
            return new EmpStatusTable_Base();
        }
        
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colEmpStatus = base.Columns["EmpStatus"];
        }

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
            this.colEmpStatus = new global::System.Data.DataColumn("EmpStatus", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.colEmpStatus);
            this.colEmpStatus.AllowDBNull = true;
            this.colEmpStatus.MaxLength = 50;

            this.PrimaryKey = new DataColumn[] { this.colID };
        }

        public virtual EmpStatusRow NewEmpStatusRow() {
            return ((EmpStatusRow)(this.NewRow()));
        }

        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new EmpStatusRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(EmpStatusRow);
        }

        /// <summary>
        ///Represents the method that will handle the RowChanged events.
        ///</summary>
        public delegate void EmpStatusRowChangeEventHandler(object sender, EmpStatusRowChangeEvent e);
        
        public event EmpStatusRowChangeEventHandler EmpStatusRowChanged;
        
        public event EmpStatusRowChangeEventHandler EmpStatusRowChanging;
        
        public event EmpStatusRowChangeEventHandler EmpStatusRowDeleted;
        
        public event EmpStatusRowChangeEventHandler EmpStatusRowDeleting;
        
        /// <summary>
        /// Each of these four overrides lets the base raise the standard event first, then raises
        /// the typed event with the same row cast to EmpStatusRow and the same action; with no
        /// subscriber only the base event fires.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.EmpStatusRowChanged != null)) {
                this.EmpStatusRowChanged(this, new EmpStatusRowChangeEvent(((EmpStatusRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.EmpStatusRowChanging != null)) {
                this.EmpStatusRowChanging(this, new EmpStatusRowChangeEvent(((EmpStatusRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.EmpStatusRowDeleted != null)) {
                this.EmpStatusRowDeleted(this, new EmpStatusRowChangeEvent(((EmpStatusRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.EmpStatusRowDeleting != null)) {
                this.EmpStatusRowDeleting(this, new EmpStatusRowChangeEvent(((EmpStatusRow)(e.Row)), e.Action));
            }
        }
    }
}
#pragma warning restore 1591
