/*
 * Holds counties in a typed in-memory table: an integer key ID, a required integer State_ID, an
 * optional County name of up to 25 characters and an optional FIPS text of up to 5. InitClass,
 * called from the parameterless constructor, fixes that schema and a negative auto-increment key.
 * Typed rows are produced by NewRow through NewRowFromBuilder. They are added one at a time
 * through AddRow, where the row-taking overloads skip an ID already present, or copied in bulk by
 * MergeTable, which converts each source column by name. DataTable row events are passed on as
 * typed CountyRow events once the base handling has run.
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
	public class  CountyTable_Base: System.Data.DataTable, System.Collections.IEnumerable {
    
        private const string _TableName = "County";
        
        /// <summary>
        /// These column fields back the typed column properties. InitClass creates them, and
        /// InitVars looks them up again by name on a cloned table.
        /// </summary>
        private System.Data.DataColumn colID;
        
        private System.Data.DataColumn colState_ID;
        
        private System.Data.DataColumn colCounty;
        
        private System.Data.DataColumn colFIPS;

		/// <summary>
		/// Builds the four columns, the key constraint and the auto-increment settings, so the
		/// table is ready for AddRow, GetRowByID and MergeTable.
		/// </summary>
		internal CountyTable_Base() : 
				base("County") {
			this.InitClass();
		}
		
		/// <summary>
		/// Copies only the name of the given table. No columns are created and InitClass is not
		/// called, so the column fields stay null until InitVars runs after columns exist.
		/// </summary>
		internal CountyTable_Base(System.Data.DataTable table) : base(table.TableName) {
		}
		
		/// <summary>
		/// Returns Rows.Count, which also counts rows marked Deleted until their changes are
		/// accepted.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Indexes by position in Rows, not by ID. Use GetRowByID to look a county up by its key.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.CountyRow this[int index] {
            get {
                return ((VelveDex.LA.Common.DataSets.Rows.CountyRow)(this.Rows[index]));
            }
        }
		
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Data.DataColumn State_ID {
            get {
                return this.colState_ID;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Data.DataColumn County {
            get {
                return this.colCounty;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Data.DataColumn FIPS {
            get {
                return this.colFIPS;
            }
        }
        
        /// <summary>
        /// Delegates with preserveChanges true, so the row keeps the Added state it gets when it is
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.CountyRow row) {
            this.AddRow(row, true);
        }
        
        /// <summary>
        /// An ID that GetRowByID already finds makes the call do nothing at all: the existing row
        /// is neither replaced nor updated. When preserveChanges is false, AcceptChanges makes the
        /// new row Unchanged, so it no longer counts as a pending insert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.CountyRow row, bool preserveChanges) {
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                if ((preserveChanges == false)) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// Appends a row without checking for a duplicate key, because the ID comes from the
        /// auto-increment sequence. State_ID is stored as given, while County and FIPS pass through
        /// DBNullConvert.From.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual VelveDex.LA.Common.DataSets.Rows.CountyRow AddRow(int State_ID, NullableTypes.NullableString County, NullableTypes.NullableString FIPS) {
            VelveDex.LA.Common.DataSets.Rows.CountyRow rowCountyRow = ((VelveDex.LA.Common.DataSets.Rows.CountyRow)(this.NewRow()));
            // The leading null leaves ID at the value NewRow drew, so three calls on a fresh table
            // produce IDs -1, -2 and -3. The array order must match the column order set in
            // InitClass: ID, State_ID, County, FIPS.
            rowCountyRow.ItemArray = new object[] {
                    null,
                    State_ID,
                    NullableTypes.HelperFunctions.DBNullConvert.From(County),
                    NullableTypes.HelperFunctions.DBNullConvert.From(FIPS)};
            this.Rows.Add(rowCountyRow);
            return rowCountyRow;
        }
        
        /// <summary>
        /// Searches by the primary key set in InitClass and gives null for an unknown ID. Rows.Find
        /// throws on a table that has no primary key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VelveDex.LA.Common.DataSets.Rows.CountyRow GetRowByID(int ID) {
            System.Data.DataRowCollection rows = this.Rows;
            return ((VelveDex.LA.Common.DataSets.Rows.CountyRow)(rows.Find(new object[] {
                        ID})));
        }
        
       
        /// <summary>
        /// Reads the source columns ID, State_ID, County and FIPS by name, so dt must have columns
        /// with those names whatever their types. Each converted row goes to AddRow with changes
        /// preserved: it stays Added, and a row whose ID is already here is dropped without notice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual void MergeTable(System.Data.DataTable dt) {            
			// Notifications, index upkeep and constraint checks are suspended for the loop. The
			// finally block ends load mode even when a conversion throws, and constraint errors
			// are reported from EndLoadData.
			this.BeginLoadData();
            try {
            foreach (System.Data.DataRow dr in dt.Rows) {
                // The new row gets the next negative ID before any source value is read, so a
                // source row with a null ID keeps that generated key. Rows skipped by AddRow still
                // use up a number.
                VelveDex.LA.Common.DataSets.Rows.CountyRow newRow = ((VelveDex.LA.Common.DataSets.Rows.CountyRow)(this.NewRow()));
                if ((dr["ID"]==System.DBNull.Value)) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    // Both integer columns are converted by parsing the value's text. A source
                    // value "7" or 7L becomes 7, while "7.5" or a value beyond the int range
                    // throws and ends the merge.
                    newRow.ID = int.Parse(dr["ID"].ToString());
                }
                if ((dr["State_ID"]==System.DBNull.Value)) {
                    // A null State_ID is copied as DBNull without any parsing.
                    newRow["State_ID"] = System.DBNull.Value;
                }
                else {
                    newRow.State_ID = int.Parse(dr["State_ID"].ToString());
                }
                // County and FIPS are copied as text. A non-null source value of any type is
                // turned into its ToString form before the cast to NullableString.
                if ((dr["County"]==System.DBNull.Value))
                    newRow["County"] = System.DBNull.Value;
                else
                    newRow.County = (NullableTypes.NullableString)dr["County"].ToString();
                if ((dr["FIPS"]==System.DBNull.Value))
                    newRow["FIPS"] = System.DBNull.Value;
                else
                    newRow.FIPS = (NullableTypes.NullableString)dr["FIPS"].ToString();
                // Copies each column error and the row error, so problems flagged on the source
                // rows remain visible on the merged rows.
                if (dr.HasErrors) {
                    foreach (DataColumn column in dr.GetColumnsInError()) {
                        newRow.SetColumnError(column.ColumnName, dr.GetColumnError(column));
                    }
                    newRow.RowError = dr.RowError;
                }
                this.AddRow(newRow);
            }
            } finally {
			this.EndLoadData();
            }
        }
        
        /// <summary>
        /// Creates a clone of this table.
        /// </summary>
        /// <returns>A CountyTable object</returns>
		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override System.Data.DataTable Clone() {
            // base.Clone builds an empty instance through CreateInstance and copies the schema
            // into it without rows. InitVars then rebinds the four column fields by name, so the
            // typed column properties point at the clone's columns.
            VelveDex.LA.Common.DataSets.Tables.CountyTable cln = ((VelveDex.LA.Common.DataSets.Tables.CountyTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// DataTable uses this to make an empty table of the same kind when it clones.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataTable CreateInstance() {
            return new CountyTable_Base();
        }
        
        /// <summary>
        /// Each lookup returns null if the table has no column of that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colState_ID = base.Columns["State_ID"];
            this.colCounty = base.Columns["County"];
            this.colFIPS = base.Columns["FIPS"];
		}
        
        /// <summary>
        /// Lets a foreach over the table walk its rows directly, deleted rows included, each as a
        /// CountyRow typed as object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.colID = new System.Data.DataColumn("ID", typeof(int), "", System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // With true as the last argument this unique constraint is the primary key on ID,
            // which matches the PrimaryKey assignment at the end of the method.
            this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {
                            this.colID}, true));
            // Counting down from -1 in steps of -1 gives new rows -1, -2, -3 and so on, which
            // keeps them apart from positive IDs that arrive through MergeTable or AddRow.
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colState_ID = new System.Data.DataColumn("State_ID", typeof(int), "", System.Data.MappingType.Element);
            base.Columns.Add(this.colState_ID);
            // State_ID must hold a value once the row is in the table with constraints enforced.
            this.colState_ID.AllowDBNull = false;
            this.colCounty = new System.Data.DataColumn("County", typeof(string), "", System.Data.MappingType.Element);
            base.Columns.Add(this.colCounty);
            this.colCounty.AllowDBNull = true;
            // County is limited to 25 characters and FIPS to 5. Longer strings are refused by the
            // column.
            this.colCounty.MaxLength = 25;
            this.colFIPS = new System.Data.DataColumn("FIPS", typeof(string), "", System.Data.MappingType.Element);
            base.Columns.Add(this.colFIPS);
            this.colFIPS.AllowDBNull = true;
            this.colFIPS.MaxLength = 5;
            this.PrimaryKey = new System.Data.DataColumn[] {
                    this.colID};
		}
        
        /// <summary>
        /// The returned row is detached. It is not in Rows until it is passed to AddRow or
        /// Rows.Add, but it already holds the next negative ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual VelveDex.LA.Common.DataSets.Rows.CountyRow NewCountyRow() {
            return ((VelveDex.LA.Common.DataSets.Rows.CountyRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable.NewRow calls this, which is why NewRow results can always be cast to CountyRow
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new VelveDex.LA.Common.DataSets.Rows.CountyRow(builder);
        }
        
        /// <summary>
        /// Reports CountyRow as the row type DataTable uses for its typed row arrays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override System.Type GetRowType() {
            return typeof(VelveDex.LA.Common.DataSets.Rows.CountyRow);
        }
        
        /// <summary>
        /// Handlers receive the table as sender and a CountyRowChangeEvent that carries the row and
        /// the action.
        /// </summary>
        public delegate void CountyRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.CountyRowChangeEvent e);

        /// <summary>
        /// These backing delegates stay null until a handler is added, and the On methods check for
        /// null before invoking them.
        /// </summary>
        private CountyRowChangeEventHandler CountyRowChangedEvent;

        private CountyRowChangeEventHandler CountyRowChangingEvent;

        private CountyRowChangeEventHandler CountyRowDeletedEvent;

        private CountyRowChangeEventHandler CountyRowDeletingEvent;

        /// <summary>
        /// Occurs when after a row in the CountyTable has been changed.
        /// </summary>
        public event CountyRowChangeEventHandler CountyRowChanged {
            // Delegate.Combine adds handlers in order, and Delegate.Remove takes out the last
            // matching occurrence.
            add {
                this.CountyRowChangedEvent = ((CountyRowChangeEventHandler)(System.Delegate.Combine(this.CountyRowChangedEvent, value)));
            }
            remove {
                this.CountyRowChangedEvent = ((CountyRowChangeEventHandler)(System.Delegate.Remove(this.CountyRowChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when before a row in the CountyTable has been changed.
        /// </summary>
        public event CountyRowChangeEventHandler CountyRowChanging {
            add {
                this.CountyRowChangingEvent = ((CountyRowChangeEventHandler)(System.Delegate.Combine(this.CountyRowChangingEvent, value)));
            }
            remove {
                this.CountyRowChangingEvent = ((CountyRowChangeEventHandler)(System.Delegate.Remove(this.CountyRowChangingEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when after a row in the CountyTable has been deleted.
        /// </summary>
        public event CountyRowChangeEventHandler CountyRowDeleted {
            add {
                this.CountyRowDeletedEvent = ((CountyRowChangeEventHandler)(System.Delegate.Combine(this.CountyRowDeletedEvent, value)));
            }
            remove {
                this.CountyRowDeletedEvent = ((CountyRowChangeEventHandler)(System.Delegate.Remove(this.CountyRowDeletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Occurs when before a row in the CountyTable is to be deleted
        /// </summary>
        public event CountyRowChangeEventHandler CountyRowDeleting {
            add {
                this.CountyRowDeletingEvent = ((CountyRowChangeEventHandler)(System.Delegate.Combine(this.CountyRowDeletingEvent, value)));
            }
            remove {
                this.CountyRowDeletingEvent = ((CountyRowChangeEventHandler)(System.Delegate.Remove(this.CountyRowDeletingEvent, value)));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            // The base method raises the untyped RowChanged event first, and only then are the
            // typed handlers called.
            base.OnRowChanged(e);
            if ((this.CountyRowChangedEvent != null)) {
                this.CountyRowChangedEvent(this, new VelveDex.LA.Common.DataSets.Rows.CountyRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.CountyRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            // The untyped RowChanging handlers run before the typed ones here as well.
            base.OnRowChanging(e);
            if ((this.CountyRowChangingEvent != null)) {
                this.CountyRowChangingEvent(this, new VelveDex.LA.Common.DataSets.Rows.CountyRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.CountyRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            // The deleted row is handed on cast to CountyRow, together with the action from the
            // base event arguments.
            base.OnRowDeleted(e);
            if ((this.CountyRowDeletedEvent != null)) {
                this.CountyRowDeletedEvent(this, new VelveDex.LA.Common.DataSets.Rows.CountyRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.CountyRow)(e.Row)), e.Action));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            // The base RowDeleting event fires first, then CountyRowDeleting.
            base.OnRowDeleting(e);
            if ((this.CountyRowDeletingEvent != null)) {
                this.CountyRowDeletingEvent(this, new VelveDex.LA.Common.DataSets.Rows.CountyRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.CountyRow)(e.Row)), e.Action));
            }
        }
            
    }
}
