using System;
using System.Data;
using System.Collections;
using VelveDex.RF.Common.DataSets.Rows;
using VelveDex.RF.Common.DataSets.Tables;
using NullableTypes.HelperFunctions;

namespace VelveDex.RF.Common.Base.DataSets.Tables
{
	///<summary>
	/// Represents the strongly named DataTable class.
	///</summary>	
	public class SynchronizeCalyxTable_Base : System.Data.DataTable, System.Collections.IEnumerable
	{
		private const string _TableName = "SynchronizeCalyx";

		private System.Data.DataColumn colID;
		private System.Data.DataColumn colPredefinedType_ID;
		private System.Data.DataColumn colFieldID;
		private System.Data.DataColumn colDsTable;
		private System.Data.DataColumn colDsColumn;
		private System.Data.DataColumn colIsOneToOne;
		private System.Data.DataColumn colIsOneToMany;
		private System.Data.DataColumn colIsManyToMany;
		private System.Data.DataColumn colWildcard;
		private System.Data.DataColumn colIsLookup;
		private System.Data.DataColumn colDescription;
		
		internal SynchronizeCalyxTable_Base() : base(_TableName)
		{
			InitClass();
		}
		
		/// <summary>
		/// Copies only the name; the column fields stay null until InitVars runs.
		/// </summary>
		internal SynchronizeCalyxTable_Base(System.Data.DataTable table) : base(table.TableName)
		{
		}

		/// <summary>
		///  Gets a count of the SynchronizeCalyxRow objects currently present in this table.
		///</summary>
		public int Count 
		{
			get { return this.Rows.Count; }
		}
		
		///<summary>
		/// Gets the typed row at the specified index.
		///</summary>
		public VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow this[int index] 
		{
			get 
			{
				return ((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(this.Rows[index]));
			}
		}
		public DataColumn ID 
		{
			get { return this.colID; }
		}
		public DataColumn PredefinedType_ID 
		{
			get { return this.colPredefinedType_ID; }
		}
		public DataColumn FieldID 
		{
			get { return this.colFieldID; }
		}
		public DataColumn DsTable 
		{
			get { return this.colDsTable; }
		}
		public DataColumn DsColumn 
		{
			get { return this.colDsColumn; }
		}
		public DataColumn IsOneToOne 
		{
			get { return this.colIsOneToOne; }
		}
		public DataColumn IsOneToMany 
		{
			get { return this.colIsOneToMany; }
		}
		public DataColumn IsManyToMany 
		{
			get { return this.colIsManyToMany; }
		}
		public DataColumn Wildcard 
		{
			get { return this.colWildcard; }
		}
		public DataColumn IsLookup 
		{
			get { return this.colIsLookup; }
		}
		public DataColumn Description 
		{
			get { return this.colDescription; }
		}

		/// <summary>
		/// Adds a <see cref="SynchronizeCalyxRow"/> to the <see cref="SynchronizeCalyxTable"/>.
		/// </summary>
		/// <param name="row">The <see cref="SynchronizeCalyxRow"/> to be added.</param>
		public virtual void AddRow(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row)
		{
			AddRow(row, true);
		}

		/// <summary>
		/// Adds a <see cref="SynchronizeCalyxRow"/> to the <see cref="SynchronizeCalyxTable"/>.
		/// </summary>
		/// <param name="row">The <see cref="SynchronizeCalyxRow"/> to be added.</param>
		/// <param name="preserveChanges">A boolean value representing whether the added <see cref="SynchronizeCalyxRow"/> should have it's <see cref="DataRow.RowState"/> preserved or reset.</param>
		public virtual void AddRow(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row, bool preserveChanges)
		{
			// A row whose ID is already in the table is skipped without error.
			if ((this.GetRowByID(row.ID) == null))
			{
				this.Rows.Add(row);
				if ((preserveChanges == false))
					row.AcceptChanges();
			}
		}
		
		/// <summary>
		/// Creates and adds a <see cref="SynchronizeCalyxRow"/> to the <see cref="SynchronizeCalyxTable"/> using the specified values.
		/// </summary>
		/// <returns>The created and added <see cref="SynchronizeCalyxRow"/>.</returns>
		public virtual VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow AddRow(int PredefinedType_ID, short FieldID, NullableTypes.NullableString DsTable, NullableTypes.NullableString DsColumn, NullableTypes.NullableBoolean IsOneToOne, NullableTypes.NullableBoolean IsOneToMany, NullableTypes.NullableBoolean IsManyToMany, NullableTypes.NullableString Wildcard, NullableTypes.NullableBoolean IsLookup, NullableTypes.NullableString Description) 
		{
			VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row = ((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(this.NewRow()));
			// Values follow the column order set in InitClass; null for ID lets the auto-increment
			// column supply the next negative key.
			row.ItemArray = new object[] {
					null,
					PredefinedType_ID,
					FieldID,
					DBNullConvert.From(DsTable),
					DBNullConvert.From(DsColumn),
					DBNullConvert.From(IsOneToOne),
					DBNullConvert.From(IsOneToMany),
					DBNullConvert.From(IsManyToMany),
					DBNullConvert.From(Wildcard),
					DBNullConvert.From(IsLookup),
					DBNullConvert.From(Description)};
			this.Rows.Add(row);
			return row;
		}

		/// <summary>
		/// Finds a SynchronizeCalyxRow by its columns.
		/// </summary>
		/// <returns>The found <see cref="SynchronizeCalyxRow"/>. Returns a null reference if the row is not found.</returns>
		public VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow GetRowByID(int ID) 
		{
			return ((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(this.Rows.Find(new object[] {
						ID})));
		}

		/// <summary>
		/// Copy all of the data rows of a specific <see cref="SynchronizeCalyxTable"/> into this <see cref="SynchronizeCalyxTable"/>. 
		/// </summary>
		/// <param name="dt">A <see cref="SynchronizeCalyxTable"/> which contains the rows to be added.</param>
		public virtual void MergeTable(DataTable dt)
		{
			this.BeginLoadData();
			try
			{
			foreach ( DataRow drow in dt.Rows ) //FERMETURE-AUTOMATIQUE-DES-foreach 
			{
				VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row;
				row = ((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(this.NewRow()));
				if (drow["ID"] != System.DBNull.Value) row.ID = int.Parse(drow["ID"].ToString());
				if (drow["PredefinedType_ID"] == System.DBNull.Value) row["PredefinedType_ID"] = System.DBNull.Value; else row.PredefinedType_ID = int.Parse(drow["PredefinedType_ID"].ToString());
				if (drow["FieldID"] == System.DBNull.Value) row["FieldID"] = System.DBNull.Value; else row.FieldID = short.Parse(drow["FieldID"].ToString());
				if (drow["DsTable"] == System.DBNull.Value) row["DsTable"] = System.DBNull.Value; else row.DsTable = drow["DsTable"].ToString();
				if (drow["DsColumn"] == System.DBNull.Value) row["DsColumn"] = System.DBNull.Value; else row.DsColumn = drow["DsColumn"].ToString();
				if (drow["IsOneToOne"] == System.DBNull.Value) row["IsOneToOne"] = System.DBNull.Value; else row.IsOneToOne = bool.Parse(drow["IsOneToOne"].ToString());
				if (drow["IsOneToMany"] == System.DBNull.Value) row["IsOneToMany"] = System.DBNull.Value; else row.IsOneToMany = bool.Parse(drow["IsOneToMany"].ToString());
				if (drow["IsManyToMany"] == System.DBNull.Value) row["IsManyToMany"] = System.DBNull.Value; else row.IsManyToMany = bool.Parse(drow["IsManyToMany"].ToString());
				if (drow["Wildcard"] == System.DBNull.Value) row["Wildcard"] = System.DBNull.Value; else row.Wildcard = drow["Wildcard"].ToString();
				if (drow["IsLookup"] == System.DBNull.Value) row["IsLookup"] = System.DBNull.Value; else row.IsLookup = bool.Parse(drow["IsLookup"].ToString());
				if (drow["Description"] == System.DBNull.Value) row["Description"] = System.DBNull.Value; else row.Description = drow["Description"].ToString();
				if (drow.HasErrors) 
				{
					foreach ( DataColumn dcol in drow.GetColumnsInError() ) //FERMETURE-AUTOMATIQUE-DES-foreach 
					{
						row.SetColumnError(dcol.ColumnName, drow.GetColumnError(dcol));
					}
					row.RowError = drow.RowError;
				}
				this.AddRow(row);
			}
			}
			finally
			{
			this.EndLoadData();
			}
		}

		/// <summary>
		/// Clones the <see cref="SynchronizeCalyxTable"/> preserving all properties, indexes, constraints and ExtendedProperty values (but not the data)
		/// </summary>
		public override System.Data.DataTable Clone()
		{
			VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable cln = ((VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}

		protected override System.Data.DataTable CreateInstance()
		{
			 return new SynchronizeCalyxTable_Base();
		}
		
		internal void InitVars() 
		{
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
		/// Yields untyped DataRow objects; callers cast each to SynchronizeCalyxRow.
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
			this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {this.colID}, true));
			this.colID.AutoIncrement = true;
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colPredefinedType_ID = new System.Data.DataColumn("PredefinedType_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colPredefinedType_ID);
			this.colPredefinedType_ID.AllowDBNull = false;
			this.colFieldID = new System.Data.DataColumn("FieldID", typeof(short), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colFieldID);
			this.colFieldID.AllowDBNull = false;
			this.colDsTable = new System.Data.DataColumn("DsTable", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDsTable);
			this.colDsTable.AllowDBNull = true;
			this.colDsTable.MaxLength = 50;
			this.colDsColumn = new System.Data.DataColumn("DsColumn", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDsColumn);
			this.colDsColumn.AllowDBNull = true;
			this.colDsColumn.MaxLength = 50;
			this.colIsOneToOne = new System.Data.DataColumn("IsOneToOne", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIsOneToOne);
			this.colIsOneToOne.AllowDBNull = true;
			this.colIsOneToMany = new System.Data.DataColumn("IsOneToMany", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIsOneToMany);
			this.colIsOneToMany.AllowDBNull = true;
			this.colIsManyToMany = new System.Data.DataColumn("IsManyToMany", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIsManyToMany);
			this.colIsManyToMany.AllowDBNull = true;
			this.colWildcard = new System.Data.DataColumn("Wildcard", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colWildcard);
			this.colWildcard.AllowDBNull = true;
			this.colWildcard.MaxLength = 50;
			this.colIsLookup = new System.Data.DataColumn("IsLookup", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIsLookup);
			this.colIsLookup.AllowDBNull = true;
			this.colDescription = new System.Data.DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDescription);
			this.colDescription.AllowDBNull = true;
			this.colDescription.MaxLength = 75;
			this.PrimaryKey = new System.Data.DataColumn[] {this.colID};
		}

		/// <summary>
		/// Creates a new <see cref="SynchronizeCalyxRow"/>.
		/// </summary>
		public virtual VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow NewSynchronizeCalyxRow() 
		{
			return ((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(this.NewRow()));
		}

		/// <summary>
		/// Called by NewRow() to instantiates a new <see cref="SynchronizeCalyxRow"/>.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) 
		{
			return new VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow(builder);
		}

		/// <summary>
		/// Gets the typed row type associated with this typed table
		/// </summary>
		protected override System.Type GetRowType() 
		{
			return typeof(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow);
		}

		/// <summary>
		/// runs when a row is changed.  When overriding you must call base.OnRowChanged to ensure the event gets raised. 
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowChanged(e);
			if (this.SynchronizeCalyxRowChanged != null)
			{
				this.SynchronizeCalyxRowChanged(this, new VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// runs when a row is changing.  When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowChanging(e);
			if (this.SynchronizeCalyxRowChanging != null)
			{
				this.SynchronizeCalyxRowChanging(this, new VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// runs when a row is deleted.  When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleted(e);
			if (this.SynchronizeCalyxRowDeleted != null)
			{
				this.SynchronizeCalyxRowDeleted(this, new VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Runs when a row is deleting.  
		/// When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleting(e);
			if (this.SynchronizeCalyxRowDeleting != null)
			{
				this.SynchronizeCalyxRowDeleting(this, new VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Represents the method that handles the RowChanged events.
		/// </summary>
		public delegate void SynchronizeCalyxRowChangeEventHandler(object sender, VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRowChangeEvent e);

		/// <summary>
		/// Occurs when a row is changed.
		/// </summary>
		public event SynchronizeCalyxRowChangeEventHandler SynchronizeCalyxRowChanged;
		
		/// <summary>
		/// Occurs when a row is changing.
		/// </summary>
		public event SynchronizeCalyxRowChangeEventHandler SynchronizeCalyxRowChanging;
		
		/// <summary>
		/// Occurs when a row is deleted.
		/// </summary>
		public event SynchronizeCalyxRowChangeEventHandler SynchronizeCalyxRowDeleted;
		
		/// <summary>
		/// Occurs when a row is deleting.
		/// </summary>
		public event SynchronizeCalyxRowChangeEventHandler SynchronizeCalyxRowDeleting;

	}
}
