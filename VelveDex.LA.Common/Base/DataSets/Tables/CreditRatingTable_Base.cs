/*
 * Holds credit ratings in a typed in-memory table with an integer key column ID and an optional
 * CreditRating text of at most 50 characters. The parameterless constructor runs InitClass, which
 * fixes the schema and makes new IDs count down from -1. NewRow creates CreditRatingRow objects
 * through NewRowFromBuilder. They reach the table through the AddRow overloads, which ignore a
 * finished row whose ID already exists, or through MergeTable, which copies rows from another
 * table by column name. Row change and delete notifications are raised again as typed events after
 * the base DataTable processing.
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
	public class  CreditRatingTable_Base: System.Data.DataTable, System.Collections.IEnumerable {
    
        private const string _TableName = "CreditRating";
        
        /// <summary>
        /// These column fields are filled by InitClass and refilled by InitVars after cloning. The
        /// ID and CreditRating properties return whatever they currently hold.
        /// </summary>
        private System.Data.DataColumn colID;
        
        private System.Data.DataColumn colCreditRating;

		/// <summary>
		/// This is the constructor that builds the schema, so only tables made through it have the
		/// key and columns the other methods need.
		/// </summary>
		internal CreditRatingTable_Base() : 
				base("CreditRating") {
			this.InitClass();
		}
		
		/// <summary>
		/// Copies only the name from the given table. No columns are built and InitClass does not
		/// run, so the column fields stay null until InitVars is called against existing columns.
		/// </summary>
		internal CreditRatingTable_Base(System.Data.DataTable table) : base(table.TableName) {
		}
		
		/// <summary>
		/// Returns Rows.Count, in which deleted but not yet accepted rows are still counted.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Looks up the row by its position in Rows rather than by its ID, and throws for a
        /// position outside 0 to Count-1.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.CreditRatingRow this[int index] {
            get {
                return ((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(this.Rows[index]));
            }
        }
		
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Data.DataColumn CreditRating {
            get {
                return this.colCreditRating;
            }
        }
        
        /// <summary>
        /// Keeps the row's changes pending by passing true, so after the add the row is in the
        /// Added state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.CreditRatingRow row) {
            this.AddRow(row, true);
        }
        
        /// <summary>
        /// A row whose ID GetRowByID already finds is skipped without error, leaving the existing
        /// row unchanged. When preserveChanges is false, AcceptChanges marks the new row Unchanged,
        /// as though it had been loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.CreditRatingRow row, bool preserveChanges) {
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                if ((preserveChanges == false)) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// Adds a row built from one value without a key check. The ID comes from the negative
        /// auto-increment sequence, so it differs from every ID that sequence has handed out
        /// before.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual VelveDex.LA.Common.DataSets.Rows.CreditRatingRow AddRow(NullableTypes.NullableString CreditRating) {
            VelveDex.LA.Common.DataSets.Rows.CreditRatingRow rowCreditRatingRow = ((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(this.NewRow()));
            // The null keeps the ID that NewRow assigned, for example -1 on the first call and -2
            // on the next. The rating is stored after DBNullConvert.From has handled it.
            rowCreditRatingRow.ItemArray = new object[] {
                    null,
                    NullableTypes.HelperFunctions.DBNullConvert.From(CreditRating)};
            this.Rows.Add(rowCreditRatingRow);
            return rowCreditRatingRow;
        }
        
        /// <summary>
        /// Uses the primary key from InitClass for the search and returns null when no row matches.
        /// Rows.Find throws if no primary key is defined.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VelveDex.LA.Common.DataSets.Rows.CreditRatingRow GetRowByID(int ID) {
            System.Data.DataRowCollection rows = this.Rows;
            return ((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(rows.Find(new object[] {
                        ID})));
        }
        
       
        /// <summary>
        /// Reads the ID and CreditRating columns of each source row by name, builds a typed copy
        /// and hands it to AddRow with changes preserved. Merged rows therefore stay Added, and a
        /// source row whose ID is already present is dropped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void MergeTable(System.Data.DataTable dt) {            
			// Load mode suspends notifications, index upkeep and constraint checks for the loop.
			// The finally block ends it even when a conversion throws, and violations are reported
			// when EndLoadData runs.
			this.BeginLoadData();
            try {
            foreach (System.Data.DataRow dr in dt.Rows) {
                // The copy receives the next negative ID first, which is what a source row with a
                // null ID keeps. The number is spent even if AddRow skips the row.
                VelveDex.LA.Common.DataSets.Rows.CreditRatingRow newRow = ((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(this.NewRow()));
                if ((dr["ID"]==System.DBNull.Value)) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    // The ID is parsed from its text. A source value "3" or 3L gives 3, while
                    // "3.0" or a value too large for int throws and stops the merge.
                    newRow.ID = int.Parse(dr["ID"].ToString());
                }
                // DBNull stays DBNull. Any other value is converted with ToString and then cast to
                // NullableString.
                if ((dr["CreditRating"]==System.DBNull.Value))
                    newRow["CreditRating"] = System.DBNull.Value;
                else
                    newRow.CreditRating = (NullableTypes.NullableString)dr["CreditRating"].ToString();
                // Carries over each column error and the row error, so flags raised on the source
                // rows are kept.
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
        /// <returns>A CreditRatingTable object</returns>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override System.Data.DataTable Clone() {
            // base.Clone fills the instance from CreateInstance with the schema but no rows.
            // InitVars then points the column fields at the clone's columns by name.
            VelveDex.LA.Common.DataSets.Tables.CreditRatingTable cln = ((VelveDex.LA.Common.DataSets.Tables.CreditRatingTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// DataTable calls this when it needs an empty table of the same kind, for example inside
        /// Clone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataTable CreateInstance() {
            return new CreditRatingTable_Base();
        }
        
        /// <summary>
        /// A missing column name leaves the matching field null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colCreditRating = base.Columns["CreditRating"];
		}
        
        /// <summary>
        /// Enumerates Rows, so foreach over the table yields every row, deleted ones included, as
        /// CreditRatingRow objects typed as object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.colID = new System.Data.DataColumn("ID", typeof(int), "", System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // The final true makes this unique constraint the primary key, consistent with the
            // PrimaryKey set at the end of InitClass.
            this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {
                            this.colID}, true));
            // New IDs run -1, -2, -3 and onward, so rows created here never share a key with
            // positive IDs merged or added from elsewhere.
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colCreditRating = new System.Data.DataColumn("CreditRating", typeof(string), "", System.Data.MappingType.Element);
            base.Columns.Add(this.colCreditRating);
            this.colCreditRating.AllowDBNull = true;
            // CreditRating values longer than 50 characters are refused by the column.
            this.colCreditRating.MaxLength = 50;
            this.PrimaryKey = new System.Data.DataColumn[] {
                    this.colID};
		}
        
        /// <summary>
        /// Returns a detached row that already holds the next negative ID. It joins the table only
        /// through AddRow or Rows.Add.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual VelveDex.LA.Common.DataSets.Rows.CreditRatingRow NewCreditRatingRow() {
            return ((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(this.NewRow()));
        }
        
        /// <summary>
        /// NewRow relies on this hook, which is why the casts from NewRow to CreditRatingRow in
        /// this class hold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new VelveDex.LA.Common.DataSets.Rows.CreditRatingRow(builder);
        }
        
        /// <summary>
        /// Gives DataTable the row type it uses for typed row arrays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(VelveDex.LA.Common.DataSets.Rows.CreditRatingRow);
        }
        
        /// <summary>
        /// Handlers receive the table as sender and a CreditRatingRowChangeEvent holding the typed
        /// row and the action.
        /// </summary>
        public delegate void CreditRatingRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.CreditRatingRowChangeEvent e);

        /// <summary>
        /// These backing delegates are null while no handler is attached, and each On method tests
        /// for that before calling.
        /// </summary>
        private CreditRatingRowChangeEventHandler CreditRatingRowChangedEvent;

        private CreditRatingRowChangeEventHandler CreditRatingRowChangingEvent;

        private CreditRatingRowChangeEventHandler CreditRatingRowDeletedEvent;

        private CreditRatingRowChangeEventHandler CreditRatingRowDeletingEvent;

        /// <summary>
        /// Occurs when after a row in the CreditRatingTable has been changed.
        /// </summary>
        public event CreditRatingRowChangeEventHandler CreditRatingRowChanged {
            // Delegate.Combine keeps handlers in the order they were added, and Delegate.Remove
            // drops the last matching one.
            add {
                this.CreditRatingRowChangedEvent = ((CreditRatingRowChangeEventHandler)(System.Delegate.Combine(this.CreditRatingRowChangedEvent, value)));
            }
            remove {
                this.CreditRatingRowChangedEvent = ((CreditRatingRowChangeEventHandler)(System.Delegate.Remove(this.CreditRatingRowChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when before a row in the CreditRatingTable has been changed.
        /// </summary>
        public event CreditRatingRowChangeEventHandler CreditRatingRowChanging {
            add {
                this.CreditRatingRowChangingEvent = ((CreditRatingRowChangeEventHandler)(System.Delegate.Combine(this.CreditRatingRowChangingEvent, value)));
            }
            remove {
                this.CreditRatingRowChangingEvent = ((CreditRatingRowChangeEventHandler)(System.Delegate.Remove(this.CreditRatingRowChangingEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when after a row in the CreditRatingTable has been deleted.
        /// </summary>
        public event CreditRatingRowChangeEventHandler CreditRatingRowDeleted {
            add {
                this.CreditRatingRowDeletedEvent = ((CreditRatingRowChangeEventHandler)(System.Delegate.Combine(this.CreditRatingRowDeletedEvent, value)));
            }
            remove {
                this.CreditRatingRowDeletedEvent = ((CreditRatingRowChangeEventHandler)(System.Delegate.Remove(this.CreditRatingRowDeletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when before a row in the CreditRatingTable is to be deleted
        /// </summary>
        public event CreditRatingRowChangeEventHandler CreditRatingRowDeleting {
            add {
                this.CreditRatingRowDeletingEvent = ((CreditRatingRowChangeEventHandler)(System.Delegate.Combine(this.CreditRatingRowDeletingEvent, value)));
            }
            remove {
                this.CreditRatingRowDeletingEvent = ((CreditRatingRowChangeEventHandler)(System.Delegate.Remove(this.CreditRatingRowDeletingEvent, value)));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            // The untyped RowChanged event is raised by the base call, ahead of the typed
            // handlers.
            base.OnRowChanged(e);
            if ((this.CreditRatingRowChangedEvent != null)) {
                this.CreditRatingRowChangedEvent(this, new VelveDex.LA.Common.DataSets.Rows.CreditRatingRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            // As with the changed event, the base RowChanging handlers run first.
            base.OnRowChanging(e);
            if ((this.CreditRatingRowChangingEvent != null)) {
                this.CreditRatingRowChangingEvent(this, new VelveDex.LA.Common.DataSets.Rows.CreditRatingRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            // The deleted row is cast to CreditRatingRow and passed on with the action from the
            // base event.
            base.OnRowDeleted(e);
            if ((this.CreditRatingRowDeletedEvent != null)) {
                this.CreditRatingRowDeletedEvent(this, new VelveDex.LA.Common.DataSets.Rows.CreditRatingRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            // The base RowDeleting event fires first, then CreditRatingRowDeleting.
            base.OnRowDeleting(e);
            if ((this.CreditRatingRowDeletingEvent != null)) {
                this.CreditRatingRowDeletingEvent(this, new VelveDex.LA.Common.DataSets.Rows.CreditRatingRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.CreditRatingRow)(e.Row)), e.Action));
            }
        }
            
    }
}
