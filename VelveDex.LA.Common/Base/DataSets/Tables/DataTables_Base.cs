/*
 * Defines two typed DataTable classes, one for SynchronizeCalyx rows and one for TimeZone rows,
 * each giving named column properties, typed row access, key-based lookup and typed change events
 * on top of the standard table. The parameterless constructor builds the schema through InitClass.
 * Rows then come in three ways: prebuilt rows through AddRow, which skips any whose ID is already
 * present; raw values through the value overload of AddRow; or whole untyped tables through
 * MergeTable, which converts every cell by text parsing. Clone and InitVars keep the column fields
 * pointing at the columns of whichever table instance holds them.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlTypes;
using NullableTypes;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
	/// <summary>
	/// Typed table for SynchronizeCalyx rows; its primary key is the auto-numbered ID column.
	/// </summary>
	public class SynchronizeCalyxTable_Base : DataTable, IEnumerable {
		/// <summary>
		/// Holds the table's name; this class's own methods do not read it.
		/// </summary>
		private const string _TableName = "SynchronizeCalyx";

		/// <summary>
		/// Each column field is set either by InitClass, when the columns are created, or by
		/// InitVars, which looks up existing columns by name.
		/// </summary>
		private DataColumn colID;
		private DataColumn colPredefinedType_ID;
		private DataColumn colFieldID;
		private DataColumn colDsTable;
		private DataColumn colDsColumn;
		private DataColumn colIsOneToOne;
		private DataColumn colIsOneToMany;
		private DataColumn colIsManyToMany;
		private DataColumn colWildcard;
		private DataColumn colIsLookup;
		private DataColumn colDescription;

		internal SynchronizeCalyxTable_Base() : base("SynchronizeCalyx") {
			this.InitClass();
		}
		/// <summary>
		/// Only the table name is copied here; no columns are created and the column fields stay
		/// unset.
		/// </summary>
		internal SynchronizeCalyxTable_Base(DataTable table) : base(table.TableName) {
		}

		/// <summary>
		/// Number of rows in the Rows collection, counting rows in any state, including ones marked
		/// deleted.
		/// </summary>
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		/// <summary>
		/// Rows are created through NewRowFromBuilder, so every row is a SynchronizeCalyxRow and
		/// the cast holds.
		/// </summary>
		public VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow this[int index] {
			get {return ((VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow)(this.Rows[index]));}
		}
		public DataColumn ID {
			get {
				return this.colID;
			}
		}
		public DataColumn PredefinedType_ID {
			get {
				return this.colPredefinedType_ID;
			}
		}
		public DataColumn FieldID {
			get {
				return this.colFieldID;
			}
		}
		public DataColumn DsTable {
			get {
				return this.colDsTable;
			}
		}
		public DataColumn DsColumn {
			get {
				return this.colDsColumn;
			}
		}
		public DataColumn IsOneToOne {
			get {
				return this.colIsOneToOne;
			}
		}
		public DataColumn IsOneToMany {
			get {
				return this.colIsOneToMany;
			}
		}
		public DataColumn IsManyToMany {
			get {
				return this.colIsManyToMany;
			}
		}
		public DataColumn Wildcard {
			get {
				return this.colWildcard;
			}
		}
		public DataColumn IsLookup {
			get {
				return this.colIsLookup;
			}
		}
		public DataColumn Description {
			get {
				return this.colDescription;
			}
		}

		/// <summary>
		/// Defaults to preserving changes, so an added row keeps the Added state and is seen as an
		/// insert on a later update.
		/// </summary>
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow row) {
			this.AddRow(row, true);
		}
		/// <summary>
		/// Adds the row only if no row with the same ID exists; a duplicate is silently ignored, so
		/// existing data wins. With preserveChanges false, AcceptChanges marks the new row
		/// Unchanged, as if it had been loaded.
		/// </summary>
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow row, bool preserveChanges) {
			VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow findRow = this.GetRowByID(row.ID);
			if(findRow == null) {
				this.Rows.Add(row);
				if (!preserveChanges) row.AcceptChanges();
			}
		}
		/// <summary>
		/// Builds a row from raw values and always adds it, with no duplicate check.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow AddRow(int PredefinedType_ID, short FieldID, NullableString DsTable, NullableString DsColumn, NullableBoolean IsOneToOne, NullableBoolean IsOneToMany, NullableBoolean IsManyToMany, NullableString Wildcard, NullableBoolean IsLookup, NullableString Description) {
			VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow rowSynchronizeCalyxRow = ((VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow)(this.NewRow()));
			// The first cell is null so the auto-increment ID keeps the value the table generates.
			// DBNullConvert.From turns each nullable argument into the value stored in its cell.
			// The order of this array must match the column order set up in InitClass.
			rowSynchronizeCalyxRow.ItemArray = new object[] {
				null,
				PredefinedType_ID,
				FieldID,
				 NullableTypes.HelperFunctions.DBNullConvert.From(DsTable),
				 NullableTypes.HelperFunctions.DBNullConvert.From(DsColumn),
				 NullableTypes.HelperFunctions.DBNullConvert.From(IsOneToOne),
				 NullableTypes.HelperFunctions.DBNullConvert.From(IsOneToMany),
				 NullableTypes.HelperFunctions.DBNullConvert.From(IsManyToMany),
				 NullableTypes.HelperFunctions.DBNullConvert.From(Wildcard),
				 NullableTypes.HelperFunctions.DBNullConvert.From(IsLookup),
				 NullableTypes.HelperFunctions.DBNullConvert.From(Description)};
			this.Rows.Add(rowSynchronizeCalyxRow);
			return rowSynchronizeCalyxRow;
		}
		/// <summary>
		/// Rows.Find searches the primary key set in InitClass and returns null when no row
		/// matches, so this returns null for a missing ID. The search runs twice when a row is
		/// found.
		/// </summary>
		public VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow GetRowByID(int ID) {
			return this.Rows.Find(new object[] {ID}) == null ? null : (VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow) this.Rows.Find(new object[] {ID});
		}
		/// <summary>
		/// Copies every row of an untyped table into this one, column by column, by name. The
		/// source must have all eleven columns, or the indexer throws. BeginLoadData pauses
		/// notifications, index upkeep and constraint checks while the rows go in; EndLoadData in
		/// the finally block turns them back on even if a parse fails part way, and may then throw
		/// if the loaded rows break a constraint.
		/// </summary>
		public virtual void MergeTable(DataTable dt) {
			BeginLoadData();
			try {
			VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow dr ;
			foreach (DataRow _dr in dt.Rows) {						
				// NewRow already gives the row the next negative auto-increment ID, which is kept
				// when the source ID is DBNull.
				dr = (VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow)this.NewRow();
				// Every value goes through ToString and Parse, so a source ID of 42 in any numeric
				// type becomes the string "42" and then the int 42; a text that does not parse
				// raises FormatException and ends the merge.
				if (_dr["ID"]!=DBNull.Value) dr.ID = System.Int32.Parse( _dr["ID"].ToString() );
				if (_dr["PredefinedType_ID"]==DBNull.Value) dr["PredefinedType_ID"] = DBNull.Value;
					else dr.PredefinedType_ID = System.Int32.Parse( _dr["PredefinedType_ID"].ToString() );
				if (_dr["FieldID"]==DBNull.Value) dr["FieldID"] = DBNull.Value;
					else dr.FieldID = System.Int16.Parse( _dr["FieldID"].ToString() );
				if (_dr["DsTable"]==DBNull.Value) dr["DsTable"] = DBNull.Value;
					else dr.DsTable = ( NullableTypes.NullableString) ( _dr["DsTable"].ToString() );
				if (_dr["DsColumn"]==DBNull.Value) dr["DsColumn"] = DBNull.Value;
					else dr.DsColumn = ( NullableTypes.NullableString) ( _dr["DsColumn"].ToString() );
				// Boolean.Parse accepts only "True" or "False" (case and surrounding space
				// ignored), so a source bool column passes, while a text or number column holding
				// "1" throws.
				if (_dr["IsOneToOne"]==DBNull.Value) dr["IsOneToOne"] = DBNull.Value;
					else dr.IsOneToOne = ( NullableTypes.NullableBoolean) (System.Boolean.Parse( _dr["IsOneToOne"].ToString() ));
				if (_dr["IsOneToMany"]==DBNull.Value) dr["IsOneToMany"] = DBNull.Value;
					else dr.IsOneToMany = ( NullableTypes.NullableBoolean) (System.Boolean.Parse( _dr["IsOneToMany"].ToString() ));
				if (_dr["IsManyToMany"]==DBNull.Value) dr["IsManyToMany"] = DBNull.Value;
					else dr.IsManyToMany = ( NullableTypes.NullableBoolean) (System.Boolean.Parse( _dr["IsManyToMany"].ToString() ));
				if (_dr["Wildcard"]==DBNull.Value) dr["Wildcard"] = DBNull.Value;
					else dr.Wildcard = ( NullableTypes.NullableString) ( _dr["Wildcard"].ToString() );
				if (_dr["IsLookup"]==DBNull.Value) dr["IsLookup"] = DBNull.Value;
					else dr.IsLookup = ( NullableTypes.NullableBoolean) (System.Boolean.Parse( _dr["IsLookup"].ToString() ));
				if (_dr["Description"]==DBNull.Value) dr["Description"] = DBNull.Value;
					else dr.Description = ( NullableTypes.NullableString) ( _dr["Description"].ToString() );
				// Column errors and the row error travel with the data, so validation messages set
				// on the source survive the merge.
				if(_dr.HasErrors)
				{   
					foreach (DataColumn sourceDc in _dr.GetColumnsInError())
					{
						dr.SetColumnError(sourceDc.ColumnName, _dr.GetColumnError(sourceDc));
					}
					dr.RowError = _dr.RowError;
				}
				// Merged rows go through the duplicate-checking AddRow with changes preserved, so
				// a source row whose ID already exists here is dropped rather than merged into the
				// existing row.
				this.AddRow(dr);
			}
			}
			finally {
			EndLoadData();
			}
		}
		/// <summary>
		/// base.Clone copies the schema into a new instance; InitVars then binds the clone's column
		/// fields to its own columns.
		/// </summary>
		public override DataTable Clone() {
			VelveDex.LA.Common.DataSets.Tables.SynchronizeCalyxTable cln = ((VelveDex.LA.Common.DataSets.Tables.SynchronizeCalyxTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		protected override DataTable CreateInstance() {
			return new SynchronizeCalyxTable_Base();
		}
		/// <summary>
		/// Rebinds each column field by name; a name missing from Columns leaves its field null.
		/// </summary>
		internal void InitVars() {
			this.colID = base.Columns["ID"];
			this.colPredefinedType_ID = base.Columns["PredefinedType_ID"];
			this.colFieldID = base.Columns["FieldID"];
			this.colDsTable = base.Columns["DsTable"];
			this.colDsColumn = base.Columns["DsColumn"];
			this.colIsOneToOne = base.Columns["IsOneToOne"];
			this.colIsOneToMany = base.Columns["IsOneToMany"];
			this.colIsManyToMany = base.Columns["IsManyToMany"];
			this.colWildcard = base.Columns["Wildcard"];
			this.colIsLookup = base.Columns["IsLookup"];
			this.colDescription = base.Columns["Description"];
		}
		/// <summary>
		/// Lets the table be used in foreach; the items are DataRow objects and need a cast to
		/// SynchronizeCalyxRow.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return  this.Rows.GetEnumerator();
		}
		/// <summary>
		/// Creates all columns in the same order that the value AddRow fills ItemArray.
		/// </summary>
		private void InitClass() {
			this.colID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);
			// The true flag makes this constraint the primary key, which Rows.Find in GetRowByID
			// needs.
			this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {this.colID}, true));
			this.colID.AutoIncrement = true;
			// Seed and step of -1 number new local rows -1, -2, -3 and so on, so their IDs stay
			// apart from the positive IDs that loaded rows usually carry.
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			// ID is read-only once a row is in the table; the auto-increment sets it.
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colPredefinedType_ID = new DataColumn("PredefinedType_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colPredefinedType_ID);
			// PredefinedType_ID and FieldID must always hold a value; the other data columns
			// accept DBNull.
			this.colPredefinedType_ID.AllowDBNull = false;
			this.colFieldID = new DataColumn("FieldID", typeof(short), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colFieldID);
			this.colFieldID.AllowDBNull = false;
			this.colDsTable = new DataColumn("DsTable", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDsTable);
			this.colDsTable.AllowDBNull = true;
			// A string longer than MaxLength (50 here, 75 for Description) is rejected with an
			// exception when assigned.
			this.colDsTable.MaxLength = 50;
			this.colDsColumn = new DataColumn("DsColumn", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDsColumn);
			this.colDsColumn.AllowDBNull = true;
			this.colDsColumn.MaxLength = 50;
			this.colIsOneToOne = new DataColumn("IsOneToOne", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIsOneToOne);
			this.colIsOneToOne.AllowDBNull = true;
			this.colIsOneToMany = new DataColumn("IsOneToMany", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIsOneToMany);
			this.colIsOneToMany.AllowDBNull = true;
			this.colIsManyToMany = new DataColumn("IsManyToMany", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIsManyToMany);
			this.colIsManyToMany.AllowDBNull = true;
			this.colWildcard = new DataColumn("Wildcard", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colWildcard);
			this.colWildcard.AllowDBNull = true;
			this.colWildcard.MaxLength = 50;
			this.colIsLookup = new DataColumn("IsLookup", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIsLookup);
			this.colIsLookup.AllowDBNull = true;
			this.colDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDescription);
			this.colDescription.AllowDBNull = true;
			this.colDescription.MaxLength = 75;
			this.PrimaryKey = new DataColumn[] {this.colID};
		}

		public virtual VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow NewSynchronizeCalyxRow() {
			return ((VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow)(this.NewRow()));
		}
		/// <summary>
		/// DataTable calls this whenever it makes a row, which is what makes every row in this
		/// table typed.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow(builder);
		}
		protected override System.Type GetRowType() {
			return typeof(VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow);
		}
		public event SynchronizeCalyxRowChangeEventHandler SynchronizeCalyxRowChanged;
		public event SynchronizeCalyxRowChangeEventHandler SynchronizeCalyxRowChanging;
		public event SynchronizeCalyxRowChangeEventHandler SynchronizeCalyxRowDeleted;
		public event SynchronizeCalyxRowChangeEventHandler SynchronizeCalyxRowDeleting;
		/// <summary>
		/// Handler type for the four typed events below; the event argument carries the typed row
		/// and the DataRowAction.
		/// </summary>
		public delegate void SynchronizeCalyxRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent e);
		/// <summary>
		/// Each override lets the base raise the standard untyped event first, then raises the
		/// matching typed event if any handler is attached.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if (this.SynchronizeCalyxRowChanged != null) {
				this.SynchronizeCalyxRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if (this.SynchronizeCalyxRowChanging != null) {
				this.SynchronizeCalyxRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if (this.SynchronizeCalyxRowDeleted != null) {
				this.SynchronizeCalyxRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if (this.SynchronizeCalyxRowDeleting != null) {
				this.SynchronizeCalyxRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.SynchronizeCalyxRow)(e.Row)), e.Action));
			}
		}
	}
	/// <summary>
	/// Typed table for TimeZone rows, a two-column table with the same layout rules, keying and
	/// merge behaviour as the SynchronizeCalyx table.
	/// </summary>
	public class TimeZoneTable_Base : DataTable, IEnumerable {
		private const string _TableName = "TimeZone";

		private DataColumn colID;
		private DataColumn colTimeZone;

		internal TimeZoneTable_Base() : base("TimeZone") {
			this.InitClass();
		}
		/// <summary>
		/// Only the table name is copied here; columns and column fields are not set up.
		/// </summary>
		internal TimeZoneTable_Base(DataTable table) : base(table.TableName) {
		}

		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		public VelveDex.LA.Common.DataSets.Rows.TimeZoneRow this[int index] {
			get {return ((VelveDex.LA.Common.DataSets.Rows.TimeZoneRow)(this.Rows[index]));}
		}
		public DataColumn ID {
			get {
				return this.colID;
			}
		}
		public DataColumn TimeZone {
			get {
				return this.colTimeZone;
			}
		}

		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.TimeZoneRow row) {
			this.AddRow(row, true);
		}
		/// <summary>
		/// A row whose ID is already present is ignored; with preserveChanges false the added row
		/// is marked Unchanged.
		/// </summary>
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.TimeZoneRow row, bool preserveChanges) {
			VelveDex.LA.Common.DataSets.Rows.TimeZoneRow findRow = this.GetRowByID(row.ID);
			if(findRow == null) {
				this.Rows.Add(row);
				if (!preserveChanges) row.AcceptChanges();
			}
		}
		/// <summary>
		/// The null first cell leaves the auto-increment ID in place; rows added here skip the
		/// duplicate check.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Rows.TimeZoneRow AddRow(NullableString TimeZone) {
			VelveDex.LA.Common.DataSets.Rows.TimeZoneRow rowTimeZoneRow = ((VelveDex.LA.Common.DataSets.Rows.TimeZoneRow)(this.NewRow()));
			rowTimeZoneRow.ItemArray = new object[] {
				null,
				 NullableTypes.HelperFunctions.DBNullConvert.From(TimeZone)};
			this.Rows.Add(rowTimeZoneRow);
			return rowTimeZoneRow;
		}
		/// <summary>
		/// Returns null when no row has the given ID, using the primary key set in InitClass.
		/// </summary>
		public VelveDex.LA.Common.DataSets.Rows.TimeZoneRow GetRowByID(int ID) {
			return this.Rows.Find(new object[] {ID}) == null ? null : (VelveDex.LA.Common.DataSets.Rows.TimeZoneRow) this.Rows.Find(new object[] {ID});
		}
		/// <summary>
		/// Same flow as the SynchronizeCalyx merge: parse each source cell by name, copy errors,
		/// then add only rows whose ID is new, with load mode on until the finally block.
		/// </summary>
		public virtual void MergeTable(DataTable dt) {
			BeginLoadData();
			try {
			VelveDex.LA.Common.DataSets.Rows.TimeZoneRow dr ;
			foreach (DataRow _dr in dt.Rows) {						
				dr = (VelveDex.LA.Common.DataSets.Rows.TimeZoneRow)this.NewRow();
				if (_dr["ID"]!=DBNull.Value) dr.ID = System.Int32.Parse( _dr["ID"].ToString() );
				// _TableName holds "TimeZone", the same text as the column's name, so it serves
				// here as the column key.
				if (_dr[_TableName]==DBNull.Value) dr[_TableName] = DBNull.Value;
					else dr.TimeZone = ( NullableTypes.NullableString) ( _dr[_TableName].ToString() );
				if(_dr.HasErrors)
				{   
					foreach (DataColumn sourceDc in _dr.GetColumnsInError())
					{
						dr.SetColumnError(sourceDc.ColumnName, _dr.GetColumnError(sourceDc));
					}
					dr.RowError = _dr.RowError;
				}
				// An incoming row whose ID already exists here is discarded.
				this.AddRow(dr);
			}
			}
			finally {
			EndLoadData();
			}
		}
		/// <summary>
		/// The clone's column fields are rebound by InitVars after base.Clone copies the schema.
		/// </summary>
		public override DataTable Clone() {
			VelveDex.LA.Common.DataSets.Tables.TimeZoneTable cln = ((VelveDex.LA.Common.DataSets.Tables.TimeZoneTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		protected override DataTable CreateInstance() {
			return new TimeZoneTable_Base();
		}
		internal void InitVars() {
			this.colID = base.Columns["ID"];
			this.colTimeZone = base.Columns["TimeZone"];
		}
		public IEnumerator GetEnumerator() {
			return  this.Rows.GetEnumerator();
		}
		/// <summary>
		/// ID is created first and TimeZone second, matching the ItemArray order in the value
		/// AddRow.
		/// </summary>
		private void InitClass() {
			this.colID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);
			// The primary-key constraint makes Rows.Find in GetRowByID work.
			this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {this.colID}, true));
			this.colID.AutoIncrement = true;
			// New local rows get IDs -1, -2, -3 and so on from this seed and step.
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colTimeZone = new DataColumn("TimeZone", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colTimeZone);
			this.colTimeZone.AllowDBNull = true;
			// TimeZone texts longer than 50 characters are rejected on assignment; DBNull is
			// allowed.
			this.colTimeZone.MaxLength = 50;
			this.PrimaryKey = new DataColumn[] {this.colID};
		}

		public virtual VelveDex.LA.Common.DataSets.Rows.TimeZoneRow NewTimeZoneRow() {
			return ((VelveDex.LA.Common.DataSets.Rows.TimeZoneRow)(this.NewRow()));
		}
		/// <summary>
		/// Makes every row the table creates a TimeZoneRow, so the casts in the indexer and events
		/// hold.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			return new VelveDex.LA.Common.DataSets.Rows.TimeZoneRow(builder);
		}
		protected override System.Type GetRowType() {
			return typeof(VelveDex.LA.Common.DataSets.Rows.TimeZoneRow);
		}
		public event TimeZoneRowChangeEventHandler TimeZoneRowChanged;
		public event TimeZoneRowChangeEventHandler TimeZoneRowChanging;
		public event TimeZoneRowChangeEventHandler TimeZoneRowDeleted;
		public event TimeZoneRowChangeEventHandler TimeZoneRowDeleting;
		/// <summary>
		/// Handler type for the typed TimeZone events; the argument wraps the typed row and the
		/// action.
		/// </summary>
		public delegate void TimeZoneRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.TimeZoneRowChangeEvent e);
		/// <summary>
		/// Each override raises the base untyped event first, then the typed event when a handler
		/// is attached.
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if (this.TimeZoneRowChanged != null) {
				this.TimeZoneRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.TimeZoneRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.TimeZoneRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowChanging(DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if (this.TimeZoneRowChanging != null) {
				this.TimeZoneRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.TimeZoneRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.TimeZoneRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowDeleted(DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if (this.TimeZoneRowDeleted != null) {
				this.TimeZoneRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.TimeZoneRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.TimeZoneRow)(e.Row)), e.Action));
			}
		}
		protected override void OnRowDeleting(DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if (this.TimeZoneRowDeleting != null) {
				this.TimeZoneRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.TimeZoneRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.TimeZoneRow)(e.Row)), e.Action));
			}
		}
	}
}
