/*
 * Holds contact types in a typed in-memory table with an integer key column ID and an optional
 * text column ContactType of at most 50 characters. The parameterless constructor builds the
 * schema through InitClass. NewRow then hands row creation to NewRowFromBuilder, so rows come out
 * as ContactTypeRow objects with an ID taken from a negative auto-increment sequence. Rows enter
 * through the AddRow overloads, which check the key first when given a finished row, or through
 * MergeTable, which copies rows from any table that has the same column names. Row change and
 * delete notifications are raised again as typed events after the base DataTable has handled them.
 */
using System;
using System.Data;
using System.Xml.Schema;
using VelveDex.LA;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.Common.Base.DataSets.Tables
{
    ///<summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [Serializable()]
	public class  ContactTypeTable_Base: System.Data.DataTable, System.Collections.IEnumerable {
    
        private const string _TableName = "ContactType";
        
        /// <summary>
        /// InitClass sets these fields when the table is built, and InitVars sets them again after
        /// cloning. The typed column properties return them as they are.
        /// </summary>
        private System.Data.DataColumn colID;
        
        private System.Data.DataColumn colContactType;

		/// <summary>
		/// Only this constructor builds the columns, key, constraint and auto-increment settings,
		/// so a table made here can store, look up and merge rows straight away.
		/// </summary>
		internal ContactTypeTable_Base() : 
				base("ContactType") {
			this.InitClass();
		}
		
		/// <summary>
		/// Takes only the name of the given table. It copies no columns or rows and does not call
		/// InitClass, so the column fields stay null until InitVars runs against columns the table
		/// has gained.
		/// </summary>
		internal ContactTypeTable_Base(System.Data.DataTable table) : base(table.TableName) {
		}
		
		/// <summary>
		/// Counts every entry in Rows, including rows marked Deleted whose deletion has not yet
		/// been accepted.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Casts the row at that position in Rows to the typed row. Positions follow the order of
        /// Rows, not ID values, and an index outside 0 to Count-1 throws.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.ContactTypeRow this[int index] {
            get {
                return ((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(this.Rows[index]));
            }
        }
		
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Data.DataColumn ContactType {
            get {
                return this.colContactType;
            }
        }
        
        /// <summary>
        /// Passes true, so the row keeps its pending state and still reads as Added to anything
        /// that later inspects its changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.ContactTypeRow row) {
            this.AddRow(row, true);
        }
        
        /// <summary>
        /// If GetRowByID already finds the ID, the row is ignored with no error and no update, so
        /// the first row with a given key wins. With preserveChanges false the new row becomes
        /// Unchanged, as if it had been loaded rather than inserted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.ContactTypeRow row, bool preserveChanges) {
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                if ((preserveChanges == false)) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// Builds and adds a row from one value. Unlike the row-taking overloads it does no key
        /// lookup and relies on the fresh auto-increment ID being unique.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual VelveDex.LA.Common.DataSets.Rows.ContactTypeRow AddRow(NullableTypes.NullableString ContactType) {
            VelveDex.LA.Common.DataSets.Rows.ContactTypeRow rowContactTypeRow = ((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(this.NewRow()));
            // The null in the ID position keeps the value NewRow already assigned, so the first
            // row built here gets ID -1 and the second gets -2. The text value passes through
            // DBNullConvert.From before it is stored.
            rowContactTypeRow.ItemArray = new object[] {
                    null,
                    NullableTypes.HelperFunctions.DBNullConvert.From(ContactType)};
            this.Rows.Add(rowContactTypeRow);
            return rowContactTypeRow;
        }
        
        /// <summary>
        /// Finds the key through the primary key that InitClass sets and returns null when no row
        /// has that ID. Rows.Find throws if the table has no primary key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VelveDex.LA.Common.DataSets.Rows.ContactTypeRow GetRowByID(int ID) {
            System.Data.DataRowCollection rows = this.Rows;
            return ((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(rows.Find(new object[] {
                        ID})));
        }
        
       
        /// <summary>
        /// Copies each row of dt into a new typed row, reading the source columns by the names ID
        /// and ContactType. It then hands the copy to AddRow with changes preserved, so merged rows
        /// stay Added and rows whose ID already exists here are dropped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void MergeTable(System.Data.DataTable dt) {            
			// Load mode turns off notifications, index upkeep and constraint checks during the
			// loop. The finally block restores them even if a parse throws, and EndLoadData is
			// where constraint violations come to light.
			this.BeginLoadData();
            try {
            foreach (System.Data.DataRow dr in dt.Rows) {
                // Each source row first gets a new row holding the next negative ID, so a source
                // row with a null ID still gets a unique key. That number is used up even when
                // AddRow later skips the row.
                VelveDex.LA.Common.DataSets.Rows.ContactTypeRow newRow = ((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(this.NewRow()));
                if ((dr["ID"]==System.DBNull.Value)) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    // The value goes through its text form, so any source value whose text parses
                    // as an int works, such as the string "12" or the long 12. Text such as "12.0"
                    // or a number beyond the int range throws.
                    newRow.ID = int.Parse(dr["ID"].ToString());
                }
                // DBNull is copied as DBNull. Any other value is turned into its text and then
                // cast to NullableString.
                if ((dr["ContactType"]==System.DBNull.Value))
                    newRow["ContactType"] = System.DBNull.Value;
                else
                    newRow.ContactType = (NullableTypes.NullableString)dr["ContactType"].ToString();
                // Carries the per-column errors and the row error across, so validation messages
                // on the source row survive the merge.
                if (dr.HasErrors) {
                    foreach (DataColumn column in dr.GetColumnsInError()) {
                        newRow.SetColumnError(column.ColumnName, dr.GetColumnError(column));
                    }
                    newRow.RowError = dr.RowError;
                }
                this.AddRow(newRow);
            }
            }
            finally {
			this.EndLoadData();
            }
        }
        
        /// <summary>
        /// Creates a clone of this table.
        /// </summary>
        /// <returns>A ContactTypeTable object</returns>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override System.Data.DataTable Clone() {
            // base.Clone copies the schema but not the rows into the instance that CreateInstance
            // makes. InitVars then finds the column fields again by name, so the ID and
            // ContactType properties return the clone's own columns.
            VelveDex.LA.Common.DataSets.Tables.ContactTypeTable cln = ((VelveDex.LA.Common.DataSets.Tables.ContactTypeTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// DataTable calls this whenever it needs an empty table of the same kind, as Clone does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataTable CreateInstance() {
            return new ContactTypeTable_Base();
        }
        
        /// <summary>
        /// Looks the columns up by name. A name the table does not contain leaves its field null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colContactType = base.Columns["ContactType"];
		}
        
        /// <summary>
        /// Walks the same collection as Rows, deleted rows included, giving ContactTypeRow objects
        /// typed as object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.colID = new System.Data.DataColumn("ID", typeof(int), "", System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // The true argument makes this unique constraint the primary key, and the PrimaryKey
            // assignment at the end names the same column.
            this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {
                            this.colID}, true));
            // Seed -1 and step -1 give new rows the IDs -1, -2, -3 and so on, which keeps locally
            // created keys apart from positive keys brought in by MergeTable or AddRow.
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colContactType = new System.Data.DataColumn("ContactType", typeof(string), "", System.Data.MappingType.Element);
            base.Columns.Add(this.colContactType);
            this.colContactType.AllowDBNull = true;
            // Strings longer than 50 characters are refused by the column.
            this.colContactType.MaxLength = 50;
            this.PrimaryKey = new System.Data.DataColumn[] {
                    this.colID};
		}
        
        /// <summary>
        /// Creates the row but does not add it. It stays detached until it is passed to AddRow or
        /// Rows.Add, yet its negative ID is already taken from the sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual VelveDex.LA.Common.DataSets.Rows.ContactTypeRow NewContactTypeRow() {
            return ((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(this.NewRow()));
        }
        
        /// <summary>
        /// NewRow calls this hook, which is why every cast of a NewRow result to ContactTypeRow in
        /// this class succeeds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new VelveDex.LA.Common.DataSets.Rows.ContactTypeRow(builder);
        }
        
        /// <summary>
        /// Tells DataTable which row type to use when it builds typed row arrays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(VelveDex.LA.Common.DataSets.Rows.ContactTypeRow);
        }
        
        /// <summary>
        /// Handlers receive the table as sender and a ContactTypeRowChangeEvent that holds the
        /// typed row and the DataRowAction.
        /// </summary>
        public delegate void ContactTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.ContactTypeRowChangeEvent e);

        /// <summary>
        /// These are the backing delegates for the four events below. Each stays null while no
        /// handler is attached, and the On methods test for that before raising.
        /// </summary>
        private ContactTypeRowChangeEventHandler ContactTypeRowChangedEvent;

        private ContactTypeRowChangeEventHandler ContactTypeRowChangingEvent;

        private ContactTypeRowChangeEventHandler ContactTypeRowDeletedEvent;

        private ContactTypeRowChangeEventHandler ContactTypeRowDeletingEvent;

        /// <summary>
        /// Occurs when after a row in the ContactTypeTable has been changed.
        /// </summary>
        public event ContactTypeRowChangeEventHandler ContactTypeRowChanged {
            // Delegate.Combine appends the handler, so handlers run in the order they were added.
            // Delegate.Remove drops the last matching occurrence.
            add {
                this.ContactTypeRowChangedEvent = ((ContactTypeRowChangeEventHandler)(System.Delegate.Combine(this.ContactTypeRowChangedEvent, value)));
            }
            remove {
                this.ContactTypeRowChangedEvent = ((ContactTypeRowChangeEventHandler)(System.Delegate.Remove(this.ContactTypeRowChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when before a row in the ContactTypeTable has been changed.
        /// </summary>
        public event ContactTypeRowChangeEventHandler ContactTypeRowChanging {
            add {
                this.ContactTypeRowChangingEvent = ((ContactTypeRowChangeEventHandler)(System.Delegate.Combine(this.ContactTypeRowChangingEvent, value)));
            }
            remove {
                this.ContactTypeRowChangingEvent = ((ContactTypeRowChangeEventHandler)(System.Delegate.Remove(this.ContactTypeRowChangingEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when after a row in the ContactTypeTable has been deleted.
        /// </summary>
        public event ContactTypeRowChangeEventHandler ContactTypeRowDeleted {
            add {
                this.ContactTypeRowDeletedEvent = ((ContactTypeRowChangeEventHandler)(System.Delegate.Combine(this.ContactTypeRowDeletedEvent, value)));
            }
            remove {
                this.ContactTypeRowDeletedEvent = ((ContactTypeRowChangeEventHandler)(System.Delegate.Remove(this.ContactTypeRowDeletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when before a row in the ContactTypeTable is to be deleted
        /// </summary>
        public event ContactTypeRowChangeEventHandler ContactTypeRowDeleting {
            add {
                this.ContactTypeRowDeletingEvent = ((ContactTypeRowChangeEventHandler)(System.Delegate.Combine(this.ContactTypeRowDeletingEvent, value)));
            }
            remove {
                this.ContactTypeRowDeletingEvent = ((ContactTypeRowChangeEventHandler)(System.Delegate.Remove(this.ContactTypeRowDeletingEvent, value)));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            // The base call raises the untyped RowChanged event first, so its handlers run before
            // the typed ones.
            base.OnRowChanged(e);
            if ((this.ContactTypeRowChangedEvent != null)) {
                this.ContactTypeRowChangedEvent(this, new VelveDex.LA.Common.DataSets.Rows.ContactTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            // Keeps the same order as OnRowChanged: the base RowChanging handlers run first, then
            // the typed event.
            base.OnRowChanging(e);
            if ((this.ContactTypeRowChangingEvent != null)) {
                this.ContactTypeRowChangingEvent(this, new VelveDex.LA.Common.DataSets.Rows.ContactTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            // The row passed on is the one being deleted, cast to ContactTypeRow just as for
            // changes.
            base.OnRowDeleted(e);
            if ((this.ContactTypeRowDeletedEvent != null)) {
                this.ContactTypeRowDeletedEvent(this, new VelveDex.LA.Common.DataSets.Rows.ContactTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            // The base RowDeleting handlers run before the typed ContactTypeRowDeleting handlers.
            base.OnRowDeleting(e);
            if ((this.ContactTypeRowDeletingEvent != null)) {
                this.ContactTypeRowDeletingEvent(this, new VelveDex.LA.Common.DataSets.Rows.ContactTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.ContactTypeRow)(e.Row)), e.Action));
            }
        }
            
    }
}
