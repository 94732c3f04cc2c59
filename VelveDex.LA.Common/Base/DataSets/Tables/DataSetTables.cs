/*
 * Two typed DataTable bases hold rows describing predefined types (system name, C# name, byte
 * size, signedness) and property types, each keyed by an integer ID that counts down from -1 for
 * new rows. The parameterless constructor builds the schema in InitClass. NewRow then yields the
 * typed row classes through NewRowFromBuilder, which the casts in AddRow, MergeTable and the
 * indexer depend on. MergeTable copies rows from any DataTable with matching column names by
 * parsing each value from its string form, and the row-taking AddRow drops rows whose ID is
 * already present. DataTable's row events are re-raised as typed events carrying the cast row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NullableTypes;
using System.Collections;
using NullableTypes.HelperFunctions;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
namespace VelveDex.LA.Common.Base.DataSets.Tables
{

	/// <summary>
	///		Represents the strongly named DataTable class.
	///		</summary>
	public class PredefinedTypeTable_Base : System.Data.DataTable, System.Collections.IEnumerable {
		
		/// <summary>
		/// Name given to the table by the parameterless constructor; the copying constructor takes
		/// its name from the passed table instead.
		/// </summary>
		private const string _TableName = "PredefinedType";
		
		/// <summary>
		/// Cached column references, set by InitClass when the table builds its own schema or by
		/// InitVars when the columns already exist.
		/// </summary>
		private System.Data.DataColumn colID;
		private System.Data.DataColumn colSystemType;
		private System.Data.DataColumn colCSharpType;
		private System.Data.DataColumn colByteSize;
		private System.Data.DataColumn colSigned;
		
		/// <summary>
		/// Handlers receive the row already cast to PredefinedTypeRow together with the
		/// DataRowAction from the underlying event.
		/// </summary>
		public delegate void PredefinedTypeRowChangeEventHandler(object sender, PredefinedTypeRowChangeEvent e);
		
		/// <summary>
		/// Backing delegates for the four typed events; each stays null until a handler subscribes,
		/// hence the null checks in the OnRow overrides.
		/// </summary>
		private PredefinedTypeRowChangeEventHandler predefinedTypeRowChangedHandler;
		private PredefinedTypeRowChangeEventHandler predefinedTypeRowChangingHandler;
		private PredefinedTypeRowChangeEventHandler predefinedTypeRowDeletedHandler;
		private PredefinedTypeRowChangeEventHandler predefinedTypeRowDeletingHandler;
		
		/// <summary>
		/// Builds columns, unique constraint and primary key, so a table made here is ready for
		/// NewRow and GetRowByID at once.
		/// </summary>
		internal PredefinedTypeTable_Base() : 
				base(_TableName) {
			this.InitClass();
		}
		
		/// <summary>
		/// Takes only the name from the given table: no columns, rows or constraints are copied and
		/// InitClass is not run, so the column fields stay null and there is no primary key for
		/// GetRowByID.
		/// </summary>
		internal PredefinedTypeTable_Base(System.Data.DataTable table) : 
				base(table.TableName) {
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public int Count {
			get {
				// Same value as Rows.Count, paired with the typed indexer for index-based loops.
				return this.Rows.Count;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow this[int index] {
			get {
				// An index outside 0 to Count-1 throws from the row collection rather than
				// returning null.
				return ((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(this.Rows[index]));
			}
		}
		
		/// <summary>
		/// The column accessors return the cached fields, so on a table from the copying
		/// constructor they are null until InitVars runs.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Data.DataColumn ID {
			get {
				return this.colID;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Data.DataColumn SystemType {
			get {
				return this.colSystemType;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Data.DataColumn CSharpType {
			get {
				return this.colCSharpType;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Data.DataColumn ByteSize {
			get {
				return this.colByteSize;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Data.DataColumn Signed {
			get {
				return this.colSigned;
			}
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow row) {
			// Passing true leaves the added row in the Added state.
			AddRow(row, true);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow row, bool preserveChanges) {
			// Duplicate IDs are dropped silently: if the table holds a row with ID 5, adding
			// another row with ID 5 leaves Count unchanged and raises no error.
			if (this.GetRowByID(row.ID) == null)
			{
				this.Rows.Add(row);
				if (!preserveChanges)
				{
					// AcceptChanges marks the row Unchanged, so it no longer counts as a pending
					// insert.
					row.AcceptChanges();
				}
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public virtual VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow AddRow(string SystemType, string CSharpType, int ByteSize, bool Signed) {
			VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow rowPredefinedTypeRow = ((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(this.NewRow()));
			// The null first element leaves ID at the value NewRow already drew from the
			// auto-increment sequence; the other values must follow the column order set in
			// InitClass, and strings over 50 characters are rejected.
			rowPredefinedTypeRow.ItemArray = new object[] {
					null,
					SystemType,
					CSharpType,
					ByteSize,
					Signed};
			// No duplicate check here: the generated ID is new each time, and the unique
			// constraint on ID still guards the table.
			this.Rows.Add(rowPredefinedTypeRow);
			return rowPredefinedTypeRow;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow GetRowByID(int ID) {
			// Rows.Find searches the primary key set in InitClass and returns null when no row has
			// this ID.
			return ((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(this.Rows.Find(new object[] {
								ID})));
		}


        [System.Diagnostics.DebuggerNonUserCode()]
		public virtual void MergeTable(System.Data.DataTable dt)
		{
			// BeginLoadData suspends notifications, index upkeep and constraint checks until
			// EndLoadData. A duplicate key therefore surfaces as an exception from
			// EndLoadData, not from the loop.
			this.BeginLoadData();
			try
			{
			foreach (System.Data.DataRow dr in dt.Rows)
			{
				// NewRow already gives the row the next negative auto-increment ID; it is kept
				// when the source ID is DBNull and overwritten otherwise.
				VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow newRow = ((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(this.NewRow()));

				// Values go through ToString and Parse, so the source column may be of any type
				// whose text parses: an int 8 or a string "8" both give 8, while "eight" throws
				// FormatException. The source table needs all five column names or the row indexer
				// throws.
				if (dr["ID"] != System.DBNull.Value)
				    newRow.ID = Int32.Parse(dr["ID"].ToString());
				if (dr["SystemType"] == System.DBNull.Value)
					newRow["SystemType"] = System.DBNull.Value;
				else
				    newRow.SystemType = dr["SystemType"].ToString();
				if (dr["CSharpType"] == System.DBNull.Value)
					newRow["CSharpType"] = System.DBNull.Value;
				else
				    newRow.CSharpType = dr["CSharpType"].ToString();
				if (dr["ByteSize"] == System.DBNull.Value)
					newRow["ByteSize"] = System.DBNull.Value;
				else
				    newRow.ByteSize = Int32.Parse(dr["ByteSize"].ToString());
				if (dr["Signed"] == System.DBNull.Value)
					newRow["Signed"] = System.DBNull.Value;
				else
				    newRow.Signed = Boolean.Parse(dr["Signed"].ToString());
				// Column and row error texts are copied by column name, so validation messages on
				// source rows survive the merge.
				if (dr.HasErrors) {
			        foreach (var dc in dr.GetColumnsInError())
		                newRow.SetColumnError(dc.ColumnName, dr.GetColumnError(dc));
				    newRow.RowError = dr.RowError;
				}

				// Going through AddRow keeps the row Added and skips it when GetRowByID finds its
				// ID.
				this.AddRow(newRow);
			}
			}
			finally
			{
			// The finally returns the table to normal mode even when a parse throws mid-loop; rows
			// added before the failure stay in the table.
			this.EndLoadData();
			}
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		public override System.Data.DataTable Clone() {
			// base.Clone builds the copy through CreateInstance and copies the schema but not
			// these private fields, so InitVars rebinds them on the copy.
			VelveDex.LA.Common.DataSets.Tables.PredefinedTypeTable cln = ((VelveDex.LA.Common.DataSets.Tables.PredefinedTypeTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataTable CreateInstance() {
			// DataTable calls this when it needs a fresh table of this class; the parameterless
			// constructor gives it the full schema.
			return new PredefinedTypeTable_Base();
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		internal void InitVars() {
			// Columns are looked up by name; a name absent from Columns leaves the field null
			// rather than throwing.
			this.colID = base.Columns["ID"];
			this.colSystemType = base.Columns["SystemType"];
			this.colCSharpType = base.Columns["CSharpType"];
			this.colByteSize = base.Columns["ByteSize"];
			this.colSigned = base.Columns["Signed"];
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Collections.IEnumerator GetEnumerator() {
			// Yields the rows typed as object; callers cast each to PredefinedTypeRow.
			return this.Rows.GetEnumerator();
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void InitClass() {
			this.colID = new System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);
			// The constraint is named UserKey1 and flagged as primary key for the ID column.
			this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {
									this.colID}, true));
			this.colID.AutoIncrement = true;
			// Seed -1 with step -1 makes generated IDs run -1, -2, -3, so rows created here never
			// take zero or a positive ID; ReadOnly blocks later edits of the key.
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colSystemType = new System.Data.DataColumn("SystemType", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colSystemType);
			this.colSystemType.AllowDBNull = false;
			// Assigning a longer string throws; CSharpType has the same limit.
			this.colSystemType.MaxLength = 50;
			this.colCSharpType = new System.Data.DataColumn("CSharpType", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colCSharpType);
			this.colCSharpType.AllowDBNull = false;
			this.colCSharpType.MaxLength = 50;
			this.colByteSize = new System.Data.DataColumn("ByteSize", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colByteSize);
			// ByteSize and Signed, like both string columns, cannot hold DBNull; a DBNull written
			// by MergeTable into any of them is a constraint violation.
			this.colByteSize.AllowDBNull = false;
			this.colSigned = new System.Data.DataColumn("Signed", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colSigned);
			this.colSigned.AllowDBNull = false;
			// Setting the primary key is what makes Rows.Find usable in GetRowByID.
			this.PrimaryKey = new System.Data.DataColumn[] {
					this.colID};
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public virtual VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow NewPredefinedTypeRow() {
			// The new row is detached until it is passed to AddRow or Rows.Add.
			return ((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(this.NewRow()));
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
			// DataTable.NewRow calls this, so every row the table creates is a PredefinedTypeRow,
			// which the casts throughout the class need.
			return new PredefinedTypeRow(builder);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType() {
			// Tells DataTable which row class the table holds; it has to agree with
			// NewRowFromBuilder.
			return typeof(PredefinedTypeRow);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			// The base call raises the plain RowChanged event first, so its subscribers see the
			// change before the typed handler does.
			base.OnRowChanged(e);
			if ((this.predefinedTypeRowChangedHandler != null))
			{
				this.predefinedTypeRowChangedHandler(this, new PredefinedTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(e.Row)), e.Action));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			// An exception thrown by a typed Changing handler propagates to the code making the
			// change.
			base.OnRowChanging(e);
			if ((this.predefinedTypeRowChangingHandler != null))
			{
				this.predefinedTypeRowChangingHandler(this, new PredefinedTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(e.Row)), e.Action));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			// By this stage the row is marked Deleted, so handlers reading its current values get
			// DeletedRowInaccessibleException.
			base.OnRowDeleted(e);
			if ((this.predefinedTypeRowDeletedHandler != null))
			{
				this.predefinedTypeRowDeletedHandler(this, new PredefinedTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(e.Row)), e.Action));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			// Here the row is not yet deleted and its values can still be read.
			base.OnRowDeleting(e);
			if ((this.predefinedTypeRowDeletingHandler != null))
			{
				this.predefinedTypeRowDeletingHandler(this, new PredefinedTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PredefinedTypeRow)(e.Row)), e.Action));
			}
		}
		
		public event PredefinedTypeRowChangeEventHandler PredefinedTypeRowChanged {
			// Synchronized on an instance accessor locks the table instance, so concurrent
			// subscriptions do not lose handlers; raising the event takes no lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.predefinedTypeRowChangedHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.predefinedTypeRowChangedHandler -= value;
			}
		}
		
		public event PredefinedTypeRowChangeEventHandler PredefinedTypeRowChanging {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.predefinedTypeRowChangingHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.predefinedTypeRowChangingHandler -= value;
			}
		}
		
		public event PredefinedTypeRowChangeEventHandler PredefinedTypeRowDeleted {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.predefinedTypeRowDeletedHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.predefinedTypeRowDeletedHandler -= value;
			}
		}
		
		public event PredefinedTypeRowChangeEventHandler PredefinedTypeRowDeleting {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.predefinedTypeRowDeletingHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.predefinedTypeRowDeletingHandler -= value;
			}
		}
	}
}
namespace VelveDex.LA.Common.Base.DataSets.Tables
{

	/// <summary>
	///		Represents the strongly named DataTable class.
	///		</summary>
	public class PropTypeTable_Base : System.Data.DataTable, System.Collections.IEnumerable {
		
		/// <summary>
		/// Name given to the table by the parameterless constructor.
		/// </summary>
		private const string _TableName = "PropType";
		
		/// <summary>
		/// Set by InitClass or InitVars; the typed accessors return these fields directly.
		/// </summary>
		private System.Data.DataColumn colID;
		private System.Data.DataColumn colPropType;
		
		public delegate void PropTypeRowChangeEventHandler(object sender, PropTypeRowChangeEvent e);
		
		/// <summary>
		/// Stay null until subscribed, which the OnRow overrides check before invoking.
		/// </summary>
		private PropTypeRowChangeEventHandler propTypeRowChangedHandler;
		private PropTypeRowChangeEventHandler propTypeRowChangingHandler;
		private PropTypeRowChangeEventHandler propTypeRowDeletedHandler;
		private PropTypeRowChangeEventHandler propTypeRowDeletingHandler;
		
		internal PropTypeTable_Base() : 
				base(_TableName) {
			this.InitClass();
		}
		
		/// <summary>
		/// Only the name is taken, as in the other table's copying constructor; columns, key and
		/// fields are left unset.
		/// </summary>
		internal PropTypeTable_Base(System.Data.DataTable table) : 
				base(table.TableName) {
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public int Count {
			get {
				return this.Rows.Count;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public VelveDex.LA.Common.DataSets.Rows.PropTypeRow this[int index] {
			get {
				return ((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(this.Rows[index]));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Data.DataColumn ID {
			get {
				return this.colID;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Data.DataColumn PropType {
			get {
				return this.colPropType;
			}
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.PropTypeRow row) {
			// Passing true keeps the row in the Added state.
			AddRow(row, true);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.PropTypeRow row, bool preserveChanges) {
			// A row whose ID is already present is skipped without any error.
			if (this.GetRowByID(row.ID) == null)
			{
				this.Rows.Add(row);
				if (!preserveChanges)
				{
					// Marks the row Unchanged so it is not treated as a pending insert.
					row.AcceptChanges();
				}
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public virtual VelveDex.LA.Common.DataSets.Rows.PropTypeRow AddRow(global::NullableTypes.NullableString PropType) {
			VelveDex.LA.Common.DataSets.Rows.PropTypeRow rowPropTypeRow = ((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(this.NewRow()));
			// DBNullConvert.From turns the NullableString into the stored column value, and the
			// null first element keeps the ID drawn by NewRow.
			rowPropTypeRow.ItemArray = new object[] {
					null,
					global::NullableTypes.HelperFunctions.DBNullConvert.From(PropType)};
			this.Rows.Add(rowPropTypeRow);
			return rowPropTypeRow;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public VelveDex.LA.Common.DataSets.Rows.PropTypeRow GetRowByID(int ID) {
			// Returns null when no row has this ID.
			return ((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(this.Rows.Find(new object[] {
								ID})));
		}



        [System.Diagnostics.DebuggerNonUserCode()]
		public virtual void MergeTable(System.Data.DataTable dt)
		{
			// Constraint and key checks are deferred until EndLoadData, as in the other table's
			// merge.
			this.BeginLoadData();
			try
			{
			foreach (System.Data.DataRow dr in dt.Rows)
			{
				VelveDex.LA.Common.DataSets.Rows.PropTypeRow newRow = ((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(this.NewRow()));

				// Without a source ID the row keeps the negative auto-increment ID NewRow
				// assigned.
				if (dr["ID"] != System.DBNull.Value)
				    newRow.ID = Int32.Parse(dr["ID"].ToString());
				if (dr["PropType"] == System.DBNull.Value)
					newRow["PropType"] = System.DBNull.Value;
				else
				    newRow.PropType = (NullableString)dr["PropType"].ToString();
				// Error texts are copied column by column, then the row-level message.
				if (dr.HasErrors) {
			        foreach (var dc in dr.GetColumnsInError())
		                newRow.SetColumnError(dc.ColumnName, dr.GetColumnError(dc));
				    newRow.RowError = dr.RowError;
				}

				// Same duplicate-ID skip and Added state as the row-taking AddRow.
				this.AddRow(newRow);
			}
			}
			finally
			{
			// Runs even when a row fails, so the table always leaves load mode.
			this.EndLoadData();
			}
		}


		[System.Diagnostics.DebuggerNonUserCode()]
		public override System.Data.DataTable Clone() {
			// InitVars rebinds the private column fields that base.Clone does not copy.
			VelveDex.LA.Common.DataSets.Tables.PropTypeTable cln = ((VelveDex.LA.Common.DataSets.Tables.PropTypeTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataTable CreateInstance() {
			return new PropTypeTable_Base();
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		internal void InitVars() {
			// A missing column name leaves the field null.
			this.colID = base.Columns["ID"];
			this.colPropType = base.Columns["PropType"];
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void InitClass() {
			this.colID = new System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);
			this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {
									this.colID}, true));
			this.colID.AutoIncrement = true;
			// Generated IDs run -1, -2, -3, never reaching zero or positive values.
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colPropType = new System.Data.DataColumn("PropType", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colPropType);
			// PropType is the only non-key column in either table that accepts DBNull; the
			// 50-character limit still applies to non-null text.
			this.colPropType.AllowDBNull = true;
			this.colPropType.MaxLength = 50;
			// Rows.Find in GetRowByID depends on this key.
			this.PrimaryKey = new System.Data.DataColumn[] {
					this.colID};
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public virtual VelveDex.LA.Common.DataSets.Rows.PropTypeRow NewPropTypeRow() {
			return ((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(this.NewRow()));
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
			// Makes every NewRow result a PropTypeRow, as the class's casts require.
			return new PropTypeRow(builder);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType() {
			return typeof(PropTypeRow);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			// Plain RowChanged subscribers run before the typed handler.
			base.OnRowChanged(e);
			if ((this.propTypeRowChangedHandler != null))
			{
				this.propTypeRowChangedHandler(this, new PropTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(e.Row)), e.Action));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.propTypeRowChangingHandler != null))
			{
				this.propTypeRowChangingHandler(this, new PropTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(e.Row)), e.Action));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.propTypeRowDeletedHandler != null))
			{
				this.propTypeRowDeletedHandler(this, new PropTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(e.Row)), e.Action));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			// The row is still readable here, unlike in the Deleted stage.
			base.OnRowDeleting(e);
			if ((this.propTypeRowDeletingHandler != null))
			{
				this.propTypeRowDeletingHandler(this, new PropTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.PropTypeRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// The accessors lock the table instance while the handler list is updated.
		/// </summary>
		public event PropTypeRowChangeEventHandler PropTypeRowChanged {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.propTypeRowChangedHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.propTypeRowChangedHandler -= value;
			}
		}
		
		public event PropTypeRowChangeEventHandler PropTypeRowChanging {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.propTypeRowChangingHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.propTypeRowChangingHandler -= value;
			}
		}
		
		public event PropTypeRowChangeEventHandler PropTypeRowDeleted {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.propTypeRowDeletedHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.propTypeRowDeletedHandler -= value;
			}
		}
		
		public event PropTypeRowChangeEventHandler PropTypeRowDeleting {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.propTypeRowDeletingHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				this.propTypeRowDeletingHandler -= value;
			}
		}
	}
}
