/*
 * Defines a typed DataTable of document types, with an auto-increment integer ID as primary key
 * and an optional DocumentType text of at most 50 characters. NewRowFromBuilder makes NewRow
 * return the typed row class. Rows enter through AddRow or MergeTable; MergeTable copies each row
 * of another table and hands it to AddRow, which skips IDs already present. The typed row events
 * are raised from the base DataTable's change hooks after the base handling.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Collections;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
    public class DocumentTypeTable_Base :  DataTable, IEnumerable {
        internal DocumentTypeTable_Base() : base(_TableName) {
            this.InitClass();
        }
        /// <summary>
        /// Takes only the source table's name; the columns and their fields stay unset until
        /// InitVars binds them.
        /// </summary>
        internal DocumentTypeTable_Base(DataTable table) : base(table.TableName) {}
        private const string _TableName = "DocumentType";
        /// <summary>
        /// InitClass or InitVars fills these fields, and the ID and DocumentType properties expose
        /// them directly.
        /// </summary>
        private DataColumn colID;
        private DataColumn colDocumentType;
        /// <summary>
        /// Includes rows marked Deleted until their changes are accepted, because Rows still holds
        /// them.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// An index outside 0..Count-1 throws from the Rows collection before the cast.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow this[int index] {
            get {
                return ((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(Rows[index]));
            }
        }

        /// <summary>
        /// Raised only by the OnRow overrides at the end of the class, each after the base handler.
        /// </summary>
        public event DocumentTypeRowChangeEventHandler DocumentTypeRowChanged;
        public event DocumentTypeRowChangeEventHandler DocumentTypeRowChanging;
        public event DocumentTypeRowChangeEventHandler DocumentTypeRowDeleted;
        public event DocumentTypeRowChangeEventHandler DocumentTypeRowDeleting;
        public DataColumn ID {
            get {
                return this.colID;
            }
        }

        public DataColumn DocumentType {
            get {
                return this.colDocumentType;
            }
        }

        public delegate void DocumentTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.DocumentTypeRowChangeEvent e);
        
        /// <summary>
        /// Keeps the added row in the Added state.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow row) {
            this.AddRow(row, true);
        }
        
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow row, bool preserveChanges) {
            // A duplicate ID leaves the table unchanged and raises no error.
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                // Calling AcceptChanges with preserveChanges false makes the new row Unchanged, as
                // a row loaded from storage would be.
                if (!preserveChanges) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// Adds the row without checking for a duplicate ID; NewRow has already given it the next
        /// negative key.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow AddRow(NullableTypes.NullableString DocumentType) {
            VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow rowVelveDex_LA_Common_DataSets_Rows_DocumentTypeRow = ((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(this.NewRow()));
            // DBNullConvert.From turns the nullable wrapper into a column value, and the null ID
            // slot keeps the auto-increment key from NewRow.
            rowVelveDex_LA_Common_DataSets_Rows_DocumentTypeRow.ItemArray = new object[] {
                    null,
                    NullableTypes.HelperFunctions.DBNullConvert.From(DocumentType)};
            this.Rows.Add(rowVelveDex_LA_Common_DataSets_Rows_DocumentTypeRow);
            return rowVelveDex_LA_Common_DataSets_Rows_DocumentTypeRow;
        }
        /// <summary>
        /// Returns null when no row has the given primary key.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow GetRowByID(int ID) {
            return ((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(this.Rows.Find(new object[] {
                        ID})));
        }
        
        // begin custom code
        public virtual void MergeTable(DataTable dt) {
            // The finally block ends load mode even if int.Parse throws on a non-numeric ID, and
            // rows copied before that point stay in the table.
            this.BeginLoadData();
            try {
            foreach (DataRow r in dt.Rows) {
                VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow newrow = ((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(this.NewRow()));
                if (r["ID"] == System.DBNull.Value) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    newrow.ID = int.Parse(r["ID"].ToString());
                }
                // Unlike ID, DocumentType accepts DBNull, so a null source value is stored as a
                // real null.
                if (r["DocumentType"] == System.DBNull.Value) {
                    newrow["DocumentType"] = System.DBNull.Value;
                }
                else {
                    // A source value of any type is converted to text with ToString and then
                    // wrapped as a NullableString before it is stored.
                    newrow.DocumentType = (NullableTypes.NullableString)(r["DocumentType"].ToString());
                }
                // Per-column and row error messages are carried over to the copy.
                if (r.HasErrors) {
                    foreach (DataColumn c in r.GetColumnsInError()) {
                        newrow.SetColumnError(c.ColumnName, r.GetColumnError(c));
                    }
                    newrow.RowError = r.RowError;
                }
                // Merged rows stay Added, and any row whose ID already exists here is dropped.
                this.AddRow(newrow);
            }
            }
            finally {
                this.EndLoadData();
            }
        }
        // end custom code
        
        public override DataTable Clone() {
            // InitVars rebinds the column fields, which the base Clone does not copy.
            VelveDex.LA.Common.DataSets.Tables.DocumentTypeTable cln = ((VelveDex.LA.Common.DataSets.Tables.DocumentTypeTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Gives the base class a fresh, fully built table whenever it needs a blank instance, such
        /// as during Clone.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new DocumentTypeTable_Base();
        }
        
        /// <summary>
        /// A column missing by name leaves its field null.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colDocumentType = base.Columns["DocumentType"];
        }
        
        public IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        private void InitClass() {
            this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);
            // The true argument makes this the primary-key constraint, matching the PrimaryKey
            // assignment below.
            this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                            this.colID}, true));
            this.colID.AutoIncrement = true;
            // New local IDs run -1, -2, -3 and so on, below every zero or positive ID that
            // MergeTable may copy in.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colDocumentType = new DataColumn("DocumentType", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colDocumentType);
            // Null is allowed here, unlike on ID, and MaxLength limits stored strings to 50
            // characters.
            this.colDocumentType.AllowDBNull = true;
            this.colDocumentType.MaxLength = 50;
            this.PrimaryKey = new DataColumn[] {
                    this.colID};
        }
        
        public virtual VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow NewDocumentTypeRow() {
            return ((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Lets NewRow return DocumentTypeRow, so the casts in AddRow, MergeTable and the indexer
        /// hold.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            return new VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow(builder);
        }
        
        protected override Type GetRowType() {
            return typeof(VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow);
        }
        
        /// <summary>
        /// Runs the base handler, then raises the typed event only when it has subscribers; the
        /// Changing, Deleted and Deleting handlers do the same.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.DocumentTypeRowChanged != null)) {
                this.DocumentTypeRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.DocumentTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.DocumentTypeRowChanging != null)) {
                this.DocumentTypeRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.DocumentTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.DocumentTypeRowDeleted != null)) {
                this.DocumentTypeRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.DocumentTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.DocumentTypeRowDeleting != null)) {
                this.DocumentTypeRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.DocumentTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.DocumentTypeRow)(e.Row)), e.Action));
            }
        }
    }
}
