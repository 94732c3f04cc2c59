/*
 * Holds scenario rows in memory: an integer key and an optional text of up to 50 characters.
 * InitClass sets up the schema for a new table, and NewRowFromBuilder makes NewRow return
 * CCScenarioRow so that AddRow, GetRowByID and MergeTable can cast their rows. MergeTable copies
 * rows from a loosely typed table into typed rows and passes each one through the ID-checked
 * AddRow. The base row events are raised again as typed events.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
	using System;
	using System.Collections.Generic;
	
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlRootAttribute("CCScenarioTable_Base")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataTable")]
	public class CCScenarioTable_Base : global::System.Data.DataTable, global::System.Collections.IEnumerable {		
	
		/// <summary>
		///Represents a method that handles row raising events.
		///</summary>
		public delegate void CCScenarioRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRowChangeEvent e);
		
		private const string _TableName = "CCScenario";		
			
		/// <summary>
		/// InitClass sets these column fields for a new table and InitVars reads them again on a
		/// clone.
		/// </summary>
		private global::System.Data.DataColumn colID;
		
		private global::System.Data.DataColumn colCCScenario;
		
		public event CCScenarioRowChangeEventHandler CCScenarioRowChanged;
		
		public event CCScenarioRowChangeEventHandler CCScenarioRowChanging;
		
		public event CCScenarioRowChangeEventHandler CCScenarioRowDeleted;
		
		public event CCScenarioRowChangeEventHandler CCScenarioRowDeleting;
		
		/// <summary>
		/// CreateInstance uses this constructor too, so copies start with the same two columns.
		/// </summary>
		internal CCScenarioTable_Base() : 
				base("CCScenario") {
			this.InitClass();
		}
		
		internal CCScenarioTable_Base(global::System.Data.DataTable table) : 
				base(table.TableName) {
		}
		
		/// <summary>
		/// Rows also counts rows marked deleted, until their changes are accepted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Browsable(false)]
		public int Count {
			get {
				return this.Rows.Count;
			}
		}

		/// <summary>
		/// A position outside 0 to Count-1 makes Rows throw.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow this[int index] {
			get {
				return ((VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(this.Rows[index]));
			}
		}
				
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ID {
			get {
				return this.colID;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn CCScenario {
			get {
				return this.colCCScenario;
			}
		}
		
		/// <summary>
		/// Passes preserveChanges as true, so the added row keeps its Added state.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void AddRow(global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow row) {
			this.AddRow(row, true);
		}
		
		/// <summary>
		/// Adds the row only when no row has the same ID and otherwise does nothing. Passing false
		/// accepts the row at once, turning Added into Unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void AddRow(global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow row, bool preserveChanges) {
			if ((this.GetRowByID(row.ID) == null))
			{
				this.Rows.Add(row);
				if ((preserveChanges != true))
				{
					row.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// The null first entry lets the auto-increment column supply ID, for example -1 for the
		/// first row of a new table; no duplicate check is made here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow AddRow(NullableTypes.NullableString CCScenario) {
			global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow rowCCScenarioRow = ((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(this.NewRow()));
			rowCCScenarioRow.ItemArray = new object[] {
						null,
						NullableTypes.HelperFunctions.DBNullConvert.From(CCScenario)};
			this.Rows.Add(rowCCScenarioRow);
			return rowCCScenarioRow;
		}
		
		/// <summary>
		/// Returns null when Find on the primary key sees no such ID, which is the signal AddRow
		/// tests.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow GetRowByID(int ID) {
			return (global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(this.Rows.Find(new object[] {
						ID}));
		}
		
		
		/// <summary>
		/// dt must have columns named ID and CCScenario. ID is copied by parsing its text, so "42"
		/// works but "4.2" throws FormatException. Rows whose ID is already present are skipped by
		/// AddRow rather than updated, and the finally block ends load mode even when parsing
		/// throws.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void MergeTable(global::System.Data.DataTable dt) {
			global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow ccscenarioRow;
            // Load mode holds back notifications, index upkeep and constraint checks until
            // EndLoadData.
            this.BeginLoadData();
			try {
			foreach (System.Data.DataRow row in dt.Rows) {
				// Every NewRow call uses up the next negative key, whether or not the source ID
				// replaces it.
				ccscenarioRow = ((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(this.NewRow()));
				if (row["ID"] == System.DBNull.Value) {
					// A null ID keeps the negative key that NewRow drew from the auto-increment column.
				}
				else {
					ccscenarioRow.ID = ((int)(int.Parse(row["ID"].ToString())));
				}
				if (row["CCScenario"] == System.DBNull.Value) {
                    ccscenarioRow["CCScenario"] = System.DBNull.Value;
				}
				else {
                    // Any source value is copied as its text form; the 50-character limit on
                    // CCScenario applies when the value is set.
                    ccscenarioRow.CCScenario = ((NullableTypes.NullableString)(NullableTypes.NullableString)row["CCScenario"].ToString());
				}

				// Copies the source's column errors and row error, so flags raised on dt stay
				// visible after the merge.
				if (row.HasErrors)
				{
					foreach (System.Data.DataColumn column in row.GetColumnsInError())
					{
						ccscenarioRow.SetColumnError(column.ColumnName, row.GetColumnError(column));
					}
					ccscenarioRow.RowError = row.RowError;
				}

				// Merged rows stay in Added state.
				this.AddRow(ccscenarioRow);
			}
			}
			finally {
            this.EndLoadData();
			}
		}
		
		/// <summary>
		/// InitVars points the column fields at the clone's own columns by name, so the clone's
		/// column properties return its columns.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override global::System.Data.DataTable Clone() {
			global::VelveDex.LA.Common.DataSets.Tables.CCScenarioTable cln = ((global::VelveDex.LA.Common.DataSets.Tables.CCScenarioTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// Gives the base class a table of this type to fill when it copies.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Data.DataTable CreateInstance() {
			return new CCScenarioTable_Base();
		}
		
		/// <summary>
		/// A name missing from Columns leaves its field null instead of throwing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() {
			this.colID = base.Columns["ID"];

			this.colCCScenario = base.Columns["CCScenario"];
		}
		
		/// <summary>
		/// Enumerates the untyped Rows collection, so foreach yields DataRow items that need a
		/// cast.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}	
		

		

		/// <summary>
		/// The column order, ID then CCScenario, must match the ItemArray built by the value-taking
		/// AddRow.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() {
			
			this.colID = new global::System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);

			this.colCCScenario = new global::System.Data.DataColumn("CCScenario", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colCCScenario);

            // The constraint is flagged as the primary key, and ID counts down from -1 by -1, so
            // new rows get -1, -2, -3 and never equal a positive ID taken from a merge.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("UserKey1", new global::System.Data.DataColumn[] { this.colID }, true));
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;		
			
			this.colCCScenario.AllowDBNull = true;
			
			// A text longer than 50 characters throws ArgumentException when it is set.
			this.colCCScenario.MaxLength = 50;

            //// Create PK
            this.PrimaryKey = new global::System.Data.DataColumn[] { this.colID };
		}
		
		/// <summary>
		/// The returned row is detached and holds the next negative ID until it is added.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow NewCCScenarioRow() {			
			return (global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(this.NewRow());
		}
		
		/// <summary>
		/// The base class calls this from NewRow, which makes the casts to CCScenarioRow valid.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			return new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow(builder);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Type GetRowType() {
			return typeof(global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow);
		}
		
		/// <summary>
		/// Base handlers run first, then the typed event fires with the cast row and the same
		/// action, and only when a handler is attached; the three overrides below follow the same
		/// pattern.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.CCScenarioRowChanged != null)) {
				this.CCScenarioRowChanged(this, new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRowChangeEvent(((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(e.Row)), e.Action));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.CCScenarioRowChanging != null)) {
				this.CCScenarioRowChanging(this, new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRowChangeEvent(((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(e.Row)), e.Action));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.CCScenarioRowDeleted != null)) {
				this.CCScenarioRowDeleted(this, new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRowChangeEvent(((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(e.Row)), e.Action));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.CCScenarioRowDeleting != null)) {
				this.CCScenarioRowDeleting(this, new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRowChangeEvent(((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioRow)(e.Row)), e.Action));
			}
		}
	}
}
