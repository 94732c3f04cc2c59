using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using VelveDex.RF.Common.DataSets.Rows;
using VelveDex.RF.Common.DataSets.Tables;
using NullableTypes.HelperFunctions;

namespace VelveDex.RF.Common.Base.DataSets.Tables
{
	/// D-TypeSafe-rien - Classe de table typée implementant une DataTable.
	///</summary>

	///<summary>
	/// Represents an in-memory cache of data.
	///</summary>	
	public class FilesTable_Base : System.Data.DataTable, System.Collections.IEnumerable
	{
		/// <summary>
		/// Used as the DataTable name; MergeTable does not look at the source table's name.
		/// </summary>
		private const string _TableName = "Files";

		private System.Data.DataColumn colID;
		private System.Data.DataColumn colLos_ID;
		private System.Data.DataColumn colFileName;
		private System.Data.DataColumn colLastName;
		private System.Data.DataColumn colFirstName;
		private System.Data.DataColumn colCoFirstname;
		private System.Data.DataColumn colEmail;
		private System.Data.DataColumn colHomePhone;
		private System.Data.DataColumn colWorkPhone;
		private System.Data.DataColumn colCellPhone;
		private System.Data.DataColumn colFaxPhone;
		private System.Data.DataColumn colAgent;
		private System.Data.DataColumn colProcessor;
		private System.Data.DataColumn colDateOpened;
		
		/// <summary>
		/// Only this constructor builds the schema; a table made through the other constructor has
		/// no columns until InitVars runs after the columns exist.
		/// </summary>
		internal FilesTable_Base() : base(_TableName)
		{
			InitClass();
		}
		
		/// <summary>
		/// Copies only the name: no columns, constraints or rows come from the given table, and the
		/// column fields stay null.
		/// </summary>
		internal FilesTable_Base(System.Data.DataTable table) : base(table.TableName)
		{
		}

		/// <summary>
		///  Gets a count of the FilesRow objects currently present in this table.
		///</summary>
		public int Count 
		{
			// Counts every row in Rows, deleted-but-not-accepted rows included.
			get { return this.Rows.Count; }
		}
		
		///<summary>
		/// Gets the typed row at the specified index.
		///</summary>
		public VelveDex.RF.Common.DataSets.Rows.FilesRow this[int index] 
		{
			get 
			{
				// Cast is safe because NewRowFromBuilder only ever creates FilesRow.
				return ((VelveDex.RF.Common.DataSets.Rows.FilesRow)(this.Rows[index]));
			}
		}
		public DataColumn ID 
		{
			get { return this.colID; }
		}
		public DataColumn Los_ID 
		{
			get { return this.colLos_ID; }
		}
		public DataColumn FileName 
		{
			get { return this.colFileName; }
		}
		public DataColumn LastName 
		{
			get { return this.colLastName; }
		}
		public DataColumn FirstName 
		{
			get { return this.colFirstName; }
		}
		public DataColumn CoFirstname 
		{
			get { return this.colCoFirstname; }
		}
		public DataColumn Email 
		{
			get { return this.colEmail; }
		}
		public DataColumn HomePhone 
		{
			get { return this.colHomePhone; }
		}
		public DataColumn WorkPhone 
		{
			get { return this.colWorkPhone; }
		}
		public DataColumn CellPhone 
		{
			get { return this.colCellPhone; }
		}
		public DataColumn FaxPhone 
		{
			get { return this.colFaxPhone; }
		}
		public DataColumn Agent 
		{
			get { return this.colAgent; }
		}
		public DataColumn Processor 
		{
			get { return this.colProcessor; }
		}
		public DataColumn DateOpened 
		{
			get { return this.colDateOpened; }
		}

		/// <summary>
		/// Adds a <see cref="FilesRow"/> to the <see cref="FilesTable"/>.
		/// </summary>
		/// <param name="row">The <see cref="FilesRow"/> to be added.</param>
		public virtual void AddRow(VelveDex.RF.Common.DataSets.Rows.FilesRow row)
		{
			// Defaults to keeping the row's state, so the row stays Added and is written on the
			// next update.
			AddRow(row, true);
		}

		/// <summary>
		/// Adds a <see cref="FilesRow"/> to the <see cref="FilesTable"/>.
		/// </summary>
		/// <param name="row">The <see cref="FilesRow"/> to be added.</param>
		/// <param name="preserveChanges">A boolean value representing whether the added <see cref="FilesRow"/> should have it's <see cref="DataRow.RowState"/> preserved or reset.</param>
		public virtual void AddRow(VelveDex.RF.Common.DataSets.Rows.FilesRow row, bool preserveChanges)
		{
			// A row whose ID is already in the table is skipped without error, so duplicates are
			// dropped rather than replaced.
			if ((this.GetRowByID(row.ID) == null))
			{
				this.Rows.Add(row);
				// With preserveChanges false the row becomes Unchanged, so it is not treated as an
				// insert later.
				if ((preserveChanges == false))
					row.AcceptChanges();
				}
			}
		
		/// <summary>
		/// Creates and adds a <see cref="FilesRow"/> to the <see cref="FilesTable"/> using the specified values.
		/// </summary>
		/// <returns>The created and added <see cref="FilesRow"/>.</returns>
		public virtual VelveDex.RF.Common.DataSets.Rows.FilesRow AddRow(NullableTypes.NullableInt32 Los_ID, string FileName, NullableTypes.NullableString LastName, NullableTypes.NullableString FirstName, NullableTypes.NullableString CoFirstname, NullableTypes.NullableString Email, NullableTypes.NullableString HomePhone, NullableTypes.NullableString WorkPhone, NullableTypes.NullableString CellPhone, NullableTypes.NullableString FaxPhone, NullableTypes.NullableString Agent, NullableTypes.NullableString Processor, NullableTypes.NullableDateTime DateOpened) 
		{
			VelveDex.RF.Common.DataSets.Rows.FilesRow row = ((VelveDex.RF.Common.DataSets.Rows.FilesRow)(this.NewRow()));
			// Values follow the column order set in InitClass; null for ID lets the auto-increment
			// column supply the next negative key, e.g. -1, -2, -3.
			row.ItemArray = new object[] {
					null,
					DBNullConvert.From(Los_ID),
					FileName,
					DBNullConvert.From(LastName),
					DBNullConvert.From(FirstName),
					DBNullConvert.From(CoFirstname),
					DBNullConvert.From(Email),
					DBNullConvert.From(HomePhone),
					DBNullConvert.From(WorkPhone),
					DBNullConvert.From(CellPhone),
					DBNullConvert.From(FaxPhone),
					DBNullConvert.From(Agent),
					DBNullConvert.From(Processor),
					DBNullConvert.From(DateOpened)};
			// Rows.Add applies the constraints: a null FileName or an over-length string throws
			// here and the row is not added.
			this.Rows.Add(row);
			return row;
		}

		/// <summary>
		/// Finds a FilesRow by its columns.
		/// </summary>
		/// <returns>The found <see cref="FilesRow"/>. Returns a null reference if the row is not found.</returns>
		public VelveDex.RF.Common.DataSets.Rows.FilesRow GetRowByID(int ID) 
		{
			// Find uses the primary key set in InitClass and throws if the table has no primary
			// key.
			return ((VelveDex.RF.Common.DataSets.Rows.FilesRow)(this.Rows.Find(new object[] {
						ID})));
		}

		/// <summary>
		/// Copy all of the data rows of a specific <see cref="FilesTable"/> into this <see cref="FilesTable"/>. 
		/// </summary>
		/// <param name="dt">A <see cref="FilesTable"/> which contains the rows to be added.</param>
		public virtual void MergeTable(DataTable dt)
		{
			// Suspends notifications, index upkeep and constraint checks for the batch;
			// EndLoadData checks them again and may throw then.
			this.BeginLoadData();
			try
			{
			// The source must contain every column named below; a missing column throws
			// ArgumentException.
			foreach ( DataRow drow in dt.Rows ) //FERMETURE-AUTOMATIQUE-DES-foreach 
			{
				VelveDex.RF.Common.DataSets.Rows.FilesRow row;
				row = ((VelveDex.RF.Common.DataSets.Rows.FilesRow)(this.NewRow()));
				// Values go through ToString and Parse so a source of another column type still
				// merges; unparseable text throws FormatException and stops the merge partway.
				if (drow["ID"] != System.DBNull.Value) row.ID = int.Parse(drow["ID"].ToString());
				if (drow["Los_ID"] == System.DBNull.Value) row["Los_ID"] = System.DBNull.Value; else row.Los_ID = int.Parse(drow["Los_ID"].ToString());
				if (drow["FileName"] == System.DBNull.Value) row["FileName"] = System.DBNull.Value; else row.FileName = drow["FileName"].ToString();
				if (drow["LastName"] == System.DBNull.Value) row["LastName"] = System.DBNull.Value; else row.LastName = drow["LastName"].ToString();
				if (drow["FirstName"] == System.DBNull.Value) row["FirstName"] = System.DBNull.Value; else row.FirstName = drow["FirstName"].ToString();
				if (drow["CoFirstname"] == System.DBNull.Value) row["CoFirstname"] = System.DBNull.Value; else row.CoFirstname = drow["CoFirstname"].ToString();
				if (drow["Email"] == System.DBNull.Value) row["Email"] = System.DBNull.Value; else row.Email = drow["Email"].ToString();
				if (drow["HomePhone"] == System.DBNull.Value) row["HomePhone"] = System.DBNull.Value; else row.HomePhone = drow["HomePhone"].ToString();
				if (drow["WorkPhone"] == System.DBNull.Value) row["WorkPhone"] = System.DBNull.Value; else row.WorkPhone = drow["WorkPhone"].ToString();
				if (drow["CellPhone"] == System.DBNull.Value) row["CellPhone"] = System.DBNull.Value; else row.CellPhone = drow["CellPhone"].ToString();
				if (drow["FaxPhone"] == System.DBNull.Value) row["FaxPhone"] = System.DBNull.Value; else row.FaxPhone = drow["FaxPhone"].ToString();
				if (drow["Agent"] == System.DBNull.Value) row["Agent"] = System.DBNull.Value; else row.Agent = drow["Agent"].ToString();
				if (drow["Processor"] == System.DBNull.Value) row["Processor"] = System.DBNull.Value; else row.Processor = drow["Processor"].ToString();
				// Convert.ToDateTime copies a source DateTime as it is. A text value is parsed in the
				// current culture, so a date written under another culture can be misread or rejected.
				if (drow["DateOpened"] == System.DBNull.Value) row["DateOpened"] = System.DBNull.Value; else row.DateOpened = Convert.ToDateTime(drow["DateOpened"]);
				// Column and row errors are copied so a merged row keeps its validation messages.
				if (drow.HasErrors) 
				{
					foreach ( DataColumn dcol in drow.GetColumnsInError() ) //FERMETURE-AUTOMATIQUE-DES-foreach 
					{
						row.SetColumnError(dcol.ColumnName, drow.GetColumnError(dcol));
					}
					row.RowError = drow.RowError;
				}
				// Rows whose ID is already present are skipped by AddRow, so the first row merged
				// with a given ID wins.
				this.AddRow(row);
			}
			}
			finally
			{
			// Required to restore constraint checks; it sits in the finally block, so it runs
			// even if parsing throws above.
			this.EndLoadData();
			}
		}

		/// <summary>
		/// Clones the <see cref="FilesTable"/> preserving all properties, indexes, constraints and ExtendedProperty values (but not the data)
		/// </summary>
		public override System.Data.DataTable Clone()
		{
			// The base clone builds the instance through CreateInstance; InitVars then points the
			// column fields at the copied columns.
			VelveDex.RF.Common.DataSets.Tables.FilesTable cln = ((VelveDex.RF.Common.DataSets.Tables.FilesTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}

		protected override System.Data.DataTable CreateInstance()
		{
			 // Calls the schema-building constructor, so the clone starts with a full column set.
			 return new FilesTable_Base();
		}
		
		internal void InitVars() 
		{
		// Looks columns up by name; a missing name leaves that field null and its typed accessor
		// then fails.
		this.colID = base.Columns["ID"];
		this.colLos_ID = base.Columns["Los_ID"];
		this.colFileName = base.Columns["FileName"];
		this.colLastName = base.Columns["LastName"];
		this.colFirstName = base.Columns["FirstName"];
		this.colCoFirstname = base.Columns["CoFirstname"];
		this.colEmail = base.Columns["Email"];
		this.colHomePhone = base.Columns["HomePhone"];
		this.colWorkPhone = base.Columns["WorkPhone"];
		this.colCellPhone = base.Columns["CellPhone"];
		this.colFaxPhone = base.Columns["FaxPhone"];
		this.colAgent = base.Columns["Agent"];
		this.colProcessor = base.Columns["Processor"];
		this.colDateOpened = base.Columns["DateOpened"];
		}

		/// <summary>
		/// Yields untyped DataRow objects; callers cast each to FilesRow.
		/// </summary>
		public IEnumerator GetEnumerator() 
		{
			return this.Rows.GetEnumerator();
		}

		/// <summary>
		/// Initializes the DataTable class
		/// </summary>
		private void InitClass() 
		{
			this.colID = new System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);
			// Marks ID as the primary key constraint; the PrimaryKey set below reuses the same
			// column.
			this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {this.colID}, true));
			this.colID.AutoIncrement = true;
			// Seed and step of -1 give new rows -1, -2, -3, so keys made here cannot clash with
			// positive IDs loaded from storage.
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			// ReadOnly only blocks edits to rows already in the table; MergeTable sets ID on a new
			// detached row, so loaded IDs are kept.
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colLos_ID = new System.Data.DataColumn("Los_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colLos_ID);
			this.colLos_ID.AllowDBNull = true;
			this.colFileName = new System.Data.DataColumn("FileName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colFileName);
			this.colFileName.AllowDBNull = false;
			// Values longer than 100 characters throw when set or added.
			this.colFileName.MaxLength = 100;
			this.colLastName = new System.Data.DataColumn("LastName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colLastName);
			this.colLastName.AllowDBNull = true;
			this.colLastName.MaxLength = 100;
			this.colFirstName = new System.Data.DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colFirstName);
			this.colFirstName.AllowDBNull = true;
			this.colFirstName.MaxLength = 100;
			this.colCoFirstname = new System.Data.DataColumn("CoFirstname", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colCoFirstname);
			this.colCoFirstname.AllowDBNull = true;
			this.colCoFirstname.MaxLength = 100;
			this.colEmail = new System.Data.DataColumn("Email", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colEmail);
			this.colEmail.AllowDBNull = true;
			this.colEmail.MaxLength = 100;
			this.colHomePhone = new System.Data.DataColumn("HomePhone", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colHomePhone);
			this.colHomePhone.AllowDBNull = true;
			this.colHomePhone.MaxLength = 50;
			this.colWorkPhone = new System.Data.DataColumn("WorkPhone", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colWorkPhone);
			this.colWorkPhone.AllowDBNull = true;
			this.colWorkPhone.MaxLength = 50;
			this.colCellPhone = new System.Data.DataColumn("CellPhone", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colCellPhone);
			this.colCellPhone.AllowDBNull = true;
			this.colCellPhone.MaxLength = 50;
			this.colFaxPhone = new System.Data.DataColumn("FaxPhone", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colFaxPhone);
			this.colFaxPhone.AllowDBNull = true;
			this.colFaxPhone.MaxLength = 50;
			this.colAgent = new System.Data.DataColumn("Agent", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colAgent);
			this.colAgent.AllowDBNull = true;
			this.colAgent.MaxLength = 50;
			this.colProcessor = new System.Data.DataColumn("Processor", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colProcessor);
			this.colProcessor.AllowDBNull = true;
			this.colProcessor.MaxLength = 50;
			this.colDateOpened = new System.Data.DataColumn("DateOpened", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDateOpened);
			this.colDateOpened.AllowDBNull = true;
			// Needed by GetRowByID, which calls Rows.Find.
			this.PrimaryKey = new System.Data.DataColumn[] {this.colID};
		}

		/// <summary>
		/// Creates a new <see cref="FilesRow"/>.
		/// </summary>
		public virtual VelveDex.RF.Common.DataSets.Rows.FilesRow NewFilesRow() 
		{
			return ((VelveDex.RF.Common.DataSets.Rows.FilesRow)(this.NewRow()));
		}

		/// <summary>
		/// Called by NewRow() to instantiates a new <see cref="FilesRow"/>.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) 
		{
			// Every row this table makes is a FilesRow, which the typed indexer and casts rely on.
			return new VelveDex.RF.Common.DataSets.Rows.FilesRow(builder);
		}

		/// <summary>
		/// Gets the typed row type associated with this typed table
		/// </summary>
		protected override System.Type GetRowType() 
		{
			return typeof(VelveDex.RF.Common.DataSets.Rows.FilesRow);
		}

		/// <summary>
		/// runs when a row is changed.  When overriding you must call base.OnRowChanged to ensure the event gets raised. 
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) 
		{
			// The base call runs first so standard RowChanged handlers fire before the typed
			// event.
			base.OnRowChanged(e);
			if (this.FilesRowChanged != null)
			{
				// Null is checked first so raising with no subscribers does not throw; each raise
				// wraps the row in a new FilesRowChangeEvent.
				this.FilesRowChanged(this, new VelveDex.RF.Common.DataSets.Rows.FilesRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.FilesRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// runs when a row is changing.  When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowChanging(e);
			if (this.FilesRowChanging != null)
			{
				this.FilesRowChanging(this, new VelveDex.RF.Common.DataSets.Rows.FilesRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.FilesRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// runs when a row is deleted.  When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleted(e);
			if (this.FilesRowDeleted != null)
			{
				this.FilesRowDeleted(this, new VelveDex.RF.Common.DataSets.Rows.FilesRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.FilesRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Runs when a row is deleting.  
		/// When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleting(e);
			if (this.FilesRowDeleting != null)
			{
				this.FilesRowDeleting(this, new VelveDex.RF.Common.DataSets.Rows.FilesRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.FilesRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Represents the method that handles the RowChanged events.
		/// </summary>
		public delegate void FilesRowChangeEventHandler(object sender, VelveDex.RF.Common.DataSets.Rows.FilesRowChangeEvent e);

		/// <summary>
		/// Occurs when a row is changed.
		/// </summary>
		public event FilesRowChangeEventHandler FilesRowChanged;
		
		/// <summary>
		/// Occurs when a row is changing.
		/// </summary>
		public event FilesRowChangeEventHandler FilesRowChanging;
		
		/// <summary>
		/// Occurs when a row is deleted.
		/// </summary>
		public event FilesRowChangeEventHandler FilesRowDeleted;
		
		/// <summary>
		/// Occurs when a row is deleting.
		/// </summary>
		public event FilesRowChangeEventHandler FilesRowDeleting;

	}
}
