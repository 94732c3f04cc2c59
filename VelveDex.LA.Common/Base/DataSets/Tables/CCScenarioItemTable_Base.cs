/*
 * Holds scenario item rows in memory: an integer key, two required integer references, an optional
 * line number, two optional single-precision amounts and an optional text of up to 50 characters.
 * The parameterless constructor builds the schema through InitClass, and NewRowFromBuilder makes
 * every NewRow call return a CCScenarioItemRow, which the casts in the add, lookup and merge
 * methods rely on. Rows enter through the AddRow overloads or through MergeTable, which copies a
 * loosely typed table row by row and passes each copy through the ID-checked AddRow. Lookups use
 * the primary key on ID, and the base row events are raised again as typed events.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
	using System;
	using System.Collections.Generic;
	
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlRootAttribute("CCScenarioItemTable_Base")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataTable")]
	public class CCScenarioItemTable_Base : global::System.Data.DataTable, global::System.Collections.IEnumerable {
		
		
		/// <summary>
		///Represents a method that handles row raising events.
		///</summary>
		public delegate void CCScenarioItemRowChangeEventHandler(object sender, global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRowChangeEvent e);
		
		private const string _TableName = "CCScenarioItem";
			
		/// <summary>
		/// InitClass sets these column fields for a fresh table and InitVars reads them again after
		/// Clone; the public column properties return them.
		/// </summary>
		private global::System.Data.DataColumn colID;
		
		private global::System.Data.DataColumn colGfeType_ID;

		private global::System.Data.DataColumn colCCScenario_ID;

		private global::System.Data.DataColumn colLineNumber;
		
		private global::System.Data.DataColumn colPoint;
		
		private global::System.Data.DataColumn colBalance;		

		private global::System.Data.DataColumn colDescription;
		
		public event CCScenarioItemRowChangeEventHandler CCScenarioItemRowChanged;
		
		public event CCScenarioItemRowChangeEventHandler CCScenarioItemRowChanging;
		
		public event CCScenarioItemRowChangeEventHandler CCScenarioItemRowDeleted;
		
		public event CCScenarioItemRowChangeEventHandler CCScenarioItemRowDeleting;
		
		/// <summary>
		/// CreateInstance also goes through this constructor, so the instances the base class makes
		/// for copies start with the same columns.
		/// </summary>
		internal CCScenarioItemTable_Base() : 
				base("CCScenarioItem") {
			this.InitClass();
		}
		
		internal CCScenarioItemTable_Base(global::System.Data.DataTable table) : 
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
		/// Casts the row at that position to the typed row; a position outside 0 to Count-1 makes
		/// Rows throw.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow this[int index] {
			get {
				return ((VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(this.Rows[index]));
			}
		}
				
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn ID {
			get {
				return this.colID;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn GfeType_ID {
			get {
				return this.colGfeType_ID;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn CCScenario_ID {
			get {
				return this.colCCScenario_ID;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn LineNumber {
			get {
				return this.colLineNumber;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn Point {
			get {
				return this.colPoint;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn Balance {
			get {
				return this.colBalance;
			}
		}
		
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Data.DataColumn Description {
			get {
				return this.colDescription;
			}
		}


		/// <summary>
		/// Passes preserveChanges as true, so the added row keeps its Added state.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void AddRow(global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow row) {
			this.AddRow(row, true);
		}
		
		/// <summary>
		/// Adds the row only when GetRowByID finds no row with the same ID; a duplicate is ignored
		/// without error and the existing row is left as it is. With preserveChanges false the row
		/// is accepted right after it is added, which moves it from Added to Unchanged so it no
		/// longer counts as a pending insert.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void AddRow(global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow row, bool preserveChanges) {
			if ((GetRowByID(row.ID) == null))
			{
				this.Rows.Add(row);
				if ((preserveChanges != true))
				{
					row.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// Takes values in column order, and the null first entry leaves ID to the auto-increment
		/// counter, so on a new table the first row added this way gets -1 and the next gets -2.
		/// Each nullable argument goes through DBNullConvert.From before it lands in its column.
		/// Unlike the row overloads, this one adds straight to Rows without the GetRowByID check.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow AddRow(int GfeType_ID, int CCScenario_ID, NullableTypes.NullableInt32 LineNumber,NullableTypes.NullableSingle Point , NullableTypes.NullableSingle Balance, NullableTypes.NullableString Description)
		{
			global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow rowCCScenarioItemRow = ((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(this.NewRow()));
			rowCCScenarioItemRow.ItemArray = new object[] {
						null,
						GfeType_ID,
						CCScenario_ID,
						NullableTypes.HelperFunctions.DBNullConvert.From(LineNumber),
						NullableTypes.HelperFunctions.DBNullConvert.From(Point),
						NullableTypes.HelperFunctions.DBNullConvert.From(Balance),
						NullableTypes.HelperFunctions.DBNullConvert.From(Description)};
			this.Rows.Add(rowCCScenarioItemRow);
			return rowCCScenarioItemRow;
		}

		/// <summary>
		/// Rows.Find searches the primary key and returns null when no row has that ID; AddRow
		/// relies on that null to tell that a key is free.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow GetRowByID(int ID) {
			return (global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(this.Rows.Find(new object[] {
						ID}));
		}
		
		
		/// <summary>
		/// Copies each row of dt into a new typed row and matches columns by name, so dt needs
		/// columns named ID, GfeType_ID, CCScenario_ID, LineNumber, Point, Balance and Description.
		/// Values are copied by parsing their text form, so a source column may hold any type whose
		/// text parses: for example, the string "12" becomes 12, while "12.5" makes int.Parse throw
		/// FormatException. Load mode stays on for the whole loop, and the finally block ends it
		/// even when a parse throws partway.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual void MergeTable(global::System.Data.DataTable dt)
		{
			global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow ccscenarioItemRow;
			// BeginLoadData holds back notifications, index upkeep and constraint checks until
			// EndLoadData turns them back on.
			this.BeginLoadData();			
			try
			{
			foreach (System.Data.DataRow row in dt.Rows) {
				// Each NewRow call draws the next negative key from the auto-increment column,
				// even when the source ID then overwrites it.
				ccscenarioItemRow = ((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(this.NewRow()));

                if (row["ID"] == System.DBNull.Value)
                {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else
                {
                    ccscenarioItemRow.ID = ((int)(int.Parse(row["ID"].ToString())));
                }
                if (row["GfeType_ID"] == System.DBNull.Value)
                {
                    ccscenarioItemRow["GfeType_ID"] = System.DBNull.Value;
                }
                else
                {
                    ccscenarioItemRow.GfeType_ID = ((int)(int.Parse(row["GfeType_ID"].ToString())));
                }
                if (row["CCScenario_ID"] == System.DBNull.Value)
                {
                    ccscenarioItemRow["CCScenario_ID"] = System.DBNull.Value;
                }
                else
                {
                    ccscenarioItemRow.CCScenario_ID = ((int)(int.Parse(row["CCScenario_ID"].ToString())));
                }
                if (row["LineNumber"] == System.DBNull.Value)
				{
					ccscenarioItemRow["LineNumber"] = System.DBNull.Value;
				}
				else
				{
                    ccscenarioItemRow.LineNumber = ((NullableTypes.NullableInt32)(NullableTypes.NullableInt32)int.Parse(row["LineNumber"].ToString()));
				}
				if (row["Point"] == System.DBNull.Value)
				{
					ccscenarioItemRow["Point"] = System.DBNull.Value;
				}
				else
				{
					// float.Parse reads the text under the current culture, so a source value
					// stored as the text "2.5" becomes 2.5 only where the period is the decimal
					// separator.
					ccscenarioItemRow.Point = ((NullableTypes.NullableSingle)(float)float.Parse(row["Point"].ToString()));
				}
				if (row["Balance"] == System.DBNull.Value)
				{
					ccscenarioItemRow["Balance"] = System.DBNull.Value;
				}
				else
				{
					ccscenarioItemRow.Balance = ((NullableTypes.NullableSingle)(NullableTypes.NullableSingle)float.Parse(row["Balance"].ToString()));
				}
				if (row["Description"] == System.DBNull.Value)
				{
					ccscenarioItemRow["Description"] = System.DBNull.Value;
				}
				else
				{
                    // Any source value is copied as its text form; the 50-character limit on
                    // Description applies when the value is set.
                    ccscenarioItemRow.Description = ((NullableTypes.NullableString)(NullableTypes.NullableString)row["Description"].ToString());
				}

				// Carries over the source's column errors and row error, so problems flagged on dt
				// stay visible on the merged row.
				if (row.HasErrors)
				{
					foreach (System.Data.DataColumn column in row.GetColumnsInError())
					{
						ccscenarioItemRow.SetColumnError(column.ColumnName, row.GetColumnError(column));
					}
					ccscenarioItemRow.RowError = row.RowError;
				}

				

				// The one-argument AddRow keeps the row in Added state and skips it when a row
				// with the same ID is already present. A merge therefore never overwrites a row:
				// merging ID 7 into a table that already holds 7 leaves the old values.
				this.AddRow(ccscenarioItemRow);
			}
			}
			finally
			{
            this.EndLoadData();
			}
		}

		/// <summary>
		/// base.Clone copies the schema into a new instance, and InitVars then points the column
		/// fields at the clone's own columns by name, so the column properties on the clone return
		/// its columns rather than this table's.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override global::System.Data.DataTable Clone() {
			global::VelveDex.LA.Common.DataSets.Tables.CCScenarioItemTable cln = ((global::VelveDex.LA.Common.DataSets.Tables.CCScenarioItemTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// Gives the base class a table of this type to fill when it makes copies.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Data.DataTable CreateInstance() {
			return new CCScenarioItemTable_Base();
		}
		
		/// <summary>
		/// Columns are looked up by name, and a missing name leaves its field null instead of
		/// throwing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal void InitVars() {
			this.colID = base.Columns["ID"];

			this.colGfeType_ID = base.Columns["GfeType_ID"];

			this.colCCScenario_ID = base.Columns["CCScenario_ID"];
									
			this.colLineNumber = base.Columns["LineNumber"];
			
			this.colPoint = base.Columns["Point"];
			
			this.colBalance = base.Columns["Balance"];
			
			this.colDescription = base.Columns["Description"];
		}
		
		/// <summary>
		/// Enumerates the untyped Rows collection, so a foreach over the table yields DataRow items
		/// that need a cast to CCScenarioItemRow.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public global::System.Collections.IEnumerator GetEnumerator() {
			return this.Rows.GetEnumerator();
		}
		
		/// <summary>
		/// The columns are created in the order that the ItemArray in the value-taking AddRow
		/// assumes: ID, GfeType_ID, CCScenario_ID, LineNumber, Point, Balance, Description.
		/// Reordering them here would put every value in that overload into the wrong column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void InitClass() {
			
			this.colID = new global::System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);

			this.colGfeType_ID = new global::System.Data.DataColumn("GfeType_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colGfeType_ID);

			this.colCCScenario_ID = new global::System.Data.DataColumn("CCScenario_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colCCScenario_ID);
						
			this.colLineNumber = new global::System.Data.DataColumn("LineNumber", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colLineNumber);
			
			this.colPoint = new global::System.Data.DataColumn("Point", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colPoint);
			
			this.colBalance = new global::System.Data.DataColumn("Balance", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colBalance);
			
			this.colDescription = new global::System.Data.DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDescription);
			
			// The constraint named UserKey1 is flagged as the primary key over ID.
			this.Constraints.Add(new global::System.Data.UniqueConstraint("UserKey1", new global::System.Data.DataColumn[] {
																									this.colID}, true));

			// Seed -1 and step -1 give new rows the keys -1, -2, -3 and so on, so the keys made
			// here never equal a positive ID copied in by MergeTable.
			this.colID.AutoIncrement = true;
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			this.colID.ReadOnly = true;
			this.colID.Unique = true;		

			// The value-taking AddRow takes both references as plain ints, so they always have a
			// value there.
			this.colGfeType_ID.AllowDBNull = false;

			this.colCCScenario_ID.AllowDBNull = false;

			this.colLineNumber.AllowDBNull = true;
			
			this.colPoint.AllowDBNull = true;
			
			this.colBalance.AllowDBNull = true;
			
			this.colDescription.AllowDBNull = true;
			
			// Setting a longer Description, for example one of 51 characters, throws
			// ArgumentException.
			this.colDescription.MaxLength = 50;

			// This key is the one that Rows.Find searches in GetRowByID.
			this.PrimaryKey = new global::System.Data.DataColumn[] { this.colID };
		}
		
		/// <summary>
		/// The returned row is detached and holds the next negative ID until it is added.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public virtual global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow NewCCScenarioItemRow() {			
			return (global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(this.NewRow());
		}
		
		/// <summary>
		/// The base class calls this whenever NewRow creates a row, and returning the typed row
		/// here is what makes the casts to CCScenarioItemRow elsewhere valid.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
			return new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow(builder);
		}
		
		/// <summary>
		/// Tells the base class which row type this table holds.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override global::System.Type GetRowType() {
			return typeof(global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow);
		}
		
		/// <summary>
		/// Base handlers run first, then the typed event fires with the same row cast to
		/// CCScenarioItemRow and the same action; nothing is raised when no handler is attached.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanged(e);
			if ((this.CCScenarioItemRowChanged != null)) {
				this.CCScenarioItemRowChanged(this, new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRowChangeEvent(((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Fires before a change is applied, in the same order as OnRowChanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			base.OnRowChanging(e);
			if ((this.CCScenarioItemRowChanging != null)) {
				this.CCScenarioItemRowChanging(this, new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRowChangeEvent(((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Fires after a deletion, following the same base-first pattern.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleted(e);
			if ((this.CCScenarioItemRowDeleted != null)) {
				this.CCScenarioItemRowDeleted(this, new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRowChangeEvent(((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Fires before a deletion, following the same base-first pattern.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			base.OnRowDeleting(e);
			if ((this.CCScenarioItemRowDeleting != null)) {
				this.CCScenarioItemRowDeleting(this, new global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRowChangeEvent(((global::VelveDex.LA.Common.DataSets.Rows.CCScenarioItemRow)(e.Row)), e.Action));
			}
		}
	}
}
