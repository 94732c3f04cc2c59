/*
 * Defines a typed DataTable of document-list rows, keyed by an integer ID, with two required
 * integer columns, QuickApp_ID and DocumentType_ID. InitClass builds the schema and primary key.
 * NewRowFromBuilder makes NewRow return the typed row class, which the casts throughout rely on.
 * Rows enter through the AddRow overloads or through MergeTable, which copies another table row by
 * row and passes each copy to AddRow, where a row whose ID is already present is skipped. Row
 * events from the base DataTable are re-raised as typed events after the base handling runs.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Collections;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
    public class DocumentListTable_Base :  DataTable, IEnumerable {
        internal DocumentListTable_Base() : base(_TableName) {
            this.InitClass();
        }
        /// <summary>
        /// Copies only the given table's name and builds no columns, so the column fields stay null
        /// until InitVars runs.
        /// </summary>
        internal DocumentListTable_Base(DataTable table) : base(table.TableName) {}
        private const string _TableName = "DocumentList";
        /// <summary>
        /// InitClass sets these fields for a new table and InitVars sets them for a clone; the ID,
        /// QuickApp_ID and DocumentType_ID properties return them unchanged.
        /// </summary>
        private DataColumn colID;
        private DataColumn colQuickApp_ID;
        private DataColumn colDocumentType_ID;
        /// <summary>
        /// Counts every entry in Rows, so rows marked Deleted still count until their changes are
        /// accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Casts the row at that position; an index outside 0..Count-1 throws from the Rows
        /// collection.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.DocumentListRow this[int index] {
            get {
                return ((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(Rows[index]));
            }
        }

        /// <summary>
        /// These four events are raised only from the OnRow overrides below, after the base
        /// DataTable has handled the same change.
        /// </summary>
        public event DocumentListRowChangeEventHandler DocumentListRowChanged;
        public event DocumentListRowChangeEventHandler DocumentListRowChanging;
        public event DocumentListRowChangeEventHandler DocumentListRowDeleted;
        public event DocumentListRowChangeEventHandler DocumentListRowDeleting;
        public DataColumn ID {
            get {
                return this.colID;
            }
        }

        public DataColumn QuickApp_ID {
            get {
                return this.colQuickApp_ID;
            }
        }

        public DataColumn DocumentType_ID {
            get {
                return this.colDocumentType_ID;
            }
        }

        public delegate void DocumentListRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.DocumentListRowChangeEvent e);
        
        /// <summary>
        /// Passes preserveChanges as true, so the row stays in the Added state.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.DocumentListRow row) {
            this.AddRow(row, true);
        }
        
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.DocumentListRow row, bool preserveChanges) {
            // A row whose ID GetRowByID already finds is skipped without error, leaving the
            // existing row in place.
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                // With preserveChanges false the row is marked Unchanged at once, as if it had
                // been loaded rather than created.
                if (!preserveChanges) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// NewRow has already drawn the next auto-increment ID; this overload adds the row without
        /// the duplicate check the other overloads make.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.DocumentListRow AddRow(int QuickApp_ID, int DocumentType_ID) {
            VelveDex.LA.Common.DataSets.Rows.DocumentListRow rowVelveDex_LA_Common_DataSets_Rows_DocumentListRow = ((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(this.NewRow()));
            // Values follow the column order set in InitClass; the null first entry keeps the
            // generated ID, for example -1 for the first such row and -2 for the next.
            rowVelveDex_LA_Common_DataSets_Rows_DocumentListRow.ItemArray = new object[] {
                    null,
                    QuickApp_ID,
                    DocumentType_ID};
            this.Rows.Add(rowVelveDex_LA_Common_DataSets_Rows_DocumentListRow);
            return rowVelveDex_LA_Common_DataSets_Rows_DocumentListRow;
        }
        /// <summary>
        /// Searches on the primary key set in InitClass and returns null when no row has that ID.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.DocumentListRow GetRowByID(int ID) {
            return ((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(this.Rows.Find(new object[] {
                        ID})));
        }
        
        // begin custom code
        public virtual void MergeTable(DataTable dt) {
            // Load mode suspends notifications, index upkeep and constraint checks while rows are
            // copied; the finally block ends it even if a parse throws partway, and rows added
            // before the throw stay in the table.
            this.BeginLoadData();
            try {
            // The source must have columns named ID, QuickApp_ID and DocumentType_ID. Each value
            // is read as text, so a column of any type works if its text parses as an integer: a
            // string "42" becomes 42, while "abc" throws a FormatException.
            foreach (DataRow r in dt.Rows) {
                VelveDex.LA.Common.DataSets.Rows.DocumentListRow newrow = ((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(this.NewRow()));
                // A DBNull source value other than ID is copied as DBNull. Here that can only be a
                // placeholder, because the target columns reject null.
                if (r["ID"] == System.DBNull.Value) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    newrow.ID = int.Parse(r["ID"].ToString());
                }
                if (r["QuickApp_ID"] == System.DBNull.Value) {
                    newrow["QuickApp_ID"] = System.DBNull.Value;
                }
                else {
                    newrow.QuickApp_ID = int.Parse(r["QuickApp_ID"].ToString());
                }
                if (r["DocumentType_ID"] == System.DBNull.Value) {
                    newrow["DocumentType_ID"] = System.DBNull.Value;
                }
                else {
                    newrow.DocumentType_ID = int.Parse(r["DocumentType_ID"].ToString());
                }
                // Column and row error texts are copied with the values, so a caller can still see
                // which values failed.
                if (r.HasErrors) {
                    foreach (DataColumn c in r.GetColumnsInError()) {
                        newrow.SetColumnError(c.ColumnName, r.GetColumnError(c));
                    }
                    newrow.RowError = r.RowError;
                }
                // The one-argument AddRow keeps merged rows in the Added state and drops any row
                // whose ID is already in this table.
                this.AddRow(newrow);
            }
            }
            finally {
                this.EndLoadData();
            }
        }
        // end custom code
        
        public override DataTable Clone() {
            // The base Clone copies the schema but not the private column fields, so InitVars
            // reads them again by name from the cloned columns.
            VelveDex.LA.Common.DataSets.Tables.DocumentListTable cln = ((VelveDex.LA.Common.DataSets.Tables.DocumentListTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// The base class calls this when it needs an empty table of this kind, as in Clone; this
        /// constructor also runs InitClass.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new DocumentListTable_Base();
        }
        
        /// <summary>
        /// Finds columns by name, so a field stays null if the table has no column with that name.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colQuickApp_ID = base.Columns["QuickApp_ID"];
            this.colDocumentType_ID = base.Columns["DocumentType_ID"];
        }
        
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        private void InitClass() {
            this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);
            // Passing true marks this constraint as the primary key; PrimaryKey is set to the same
            // column at the end of InitClass.
            this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                            this.colID}, true));
            this.colID.AutoIncrement = true;
            // A seed and step of -1 give locally created rows the IDs -1, -2, -3 and so on, which
            // cannot clash with any zero or positive ID merged in.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colQuickApp_ID = new DataColumn("QuickApp_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colQuickApp_ID);
            this.colQuickApp_ID.AllowDBNull = false;
            this.colDocumentType_ID = new DataColumn("DocumentType_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colDocumentType_ID);
            this.colDocumentType_ID.AllowDBNull = false;
            this.PrimaryKey = new DataColumn[] {
                    this.colID};
        }
        
        public virtual VelveDex.LA.Common.DataSets.Rows.DocumentListRow NewDocumentListRow() {
            return ((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Makes NewRow produce DocumentListRow instances, which the casts in AddRow, MergeTable
        /// and the indexer depend on.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new VelveDex.LA.Common.DataSets.Rows.DocumentListRow(builder);
        }
        
        protected override Type GetRowType() {
            return typeof(VelveDex.LA.Common.DataSets.Rows.DocumentListRow);
        }
        
        /// <summary>
        /// The base handler runs first; the typed event is then raised with the same row and action
        /// only if it has subscribers. The three handlers below follow the same pattern.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.DocumentListRowChanged != null)) {
                this.DocumentListRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.DocumentListRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.DocumentListRowChanging != null)) {
                this.DocumentListRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.DocumentListRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.DocumentListRowDeleted != null)) {
                this.DocumentListRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.DocumentListRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.DocumentListRowDeleting != null)) {
                this.DocumentListRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.DocumentListRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.DocumentListRow)(e.Row)), e.Action));
            }
        }
    }
}
