using System;
using System.Data;
using System.Collections;
using VelveDex.RF.Common.DataSets.Rows;
using VelveDex.RF.Common.DataSets.Tables;

namespace VelveDex.RF.Common.Base.DataSets.Tables
{
	///<summary>
	/// Represents the strongly named DataTable class.
	///</summary>	
	public class PredefinedTypeTable_Base : System.Data.DataTable, System.Collections.IEnumerable
	{
		private const string _TableName = "PredefinedType";

		private System.Data.DataColumn colID;
		private System.Data.DataColumn colSystemType;
		private System.Data.DataColumn colCSharpType;
		private System.Data.DataColumn colByteSize;
		private System.Data.DataColumn colSigned;
		
		internal PredefinedTypeTable_Base() : base(_TableName)
		{
			InitClass();
		}
		
		/// <summary>
		/// Copies only the name; the column fields stay null until InitVars runs.
		/// </summary>
		internal PredefinedTypeTable_Base(System.Data.DataTable table) : base(table.TableName)
		{
		}

		/// <summary>
		///  Gets a count of the PredefinedTypeRow objects currently present in this table.
		///</summary>
		public int Count 
		{
			get { return this.Rows.Count; }
		}
		
		///<summary>
		/// Gets the typed row at the specified index.
		///</summary>
		public VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow this[int index] 
		{
			get 
			{
				return ((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(this.Rows[index]));
			}
		}
		public DataColumn ID 
		{
			get { return this.colID; }
		}
		public DataColumn SystemType 
		{
			get { return this.colSystemType; }
		}
		public DataColumn CSharpType 
		{
			get { return this.colCSharpType; }
		}
		public DataColumn ByteSize 
		{
			get { return this.colByteSize; }
		}
		public DataColumn Signed 
		{
			get { return this.colSigned; }
		}

		/// <summary>
		/// Adds a <see cref="PredefinedTypeRow"/> to the <see cref="PredefinedTypeTable"/>.
		/// </summary>
		/// <param name="row">The <see cref="PredefinedTypeRow"/> to be added.</param>
		public virtual void AddRow(VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow row)
		{
			AddRow(row, true);
		}

		/// <summary>
		/// Adds a <see cref="PredefinedTypeRow"/> to the <see cref="PredefinedTypeTable"/>.
		/// </summary>
		/// <param name="row">The <see cref="PredefinedTypeRow"/> to be added.</param>
		/// <param name="preserveChanges">A boolean value representing whether the added <see cref="PredefinedTypeRow"/> should have it's <see cref="DataRow.RowState"/> preserved or reset.</param>
		public virtual void AddRow(VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow row, bool preserveChanges)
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
		/// Creates and adds a <see cref="PredefinedTypeRow"/> to the <see cref="PredefinedTypeTable"/> using the specified values.
		/// </summary>
		/// <returns>The created and added <see cref="PredefinedTypeRow"/>.</returns>
		public virtual VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow AddRow(string SystemType, string CSharpType, int ByteSize, bool Signed) 
		{
			VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow row = ((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(this.NewRow()));
			// Values follow the column order set in InitClass; null for ID lets the auto-increment
			// column supply the next negative key.
			row.ItemArray = new object[] {
					null,
					SystemType,
					CSharpType,
					ByteSize,
					Signed};
			this.Rows.Add(row);
			return row;
		}

		/// <summary>
		/// Finds a PredefinedTypeRow by its columns.
		/// </summary>
		/// <returns>The found <see cref="PredefinedTypeRow"/>. Returns a null reference if the row is not found.</returns>
		public VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow GetRowByID(int ID) 
		{
			return ((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(this.Rows.Find(new object[] {
						ID})));
		}

		/// <summary>
		/// Copy all of the data rows of a specific <see cref="PredefinedTypeTable"/> into this <see cref="PredefinedTypeTable"/>. 
		/// </summary>
		/// <param name="dt">A <see cref="PredefinedTypeTable"/> which contains the rows to be added.</param>
		public virtual void MergeTable(DataTable dt)
		{
			this.BeginLoadData();
			try
			{
			foreach ( DataRow drow in dt.Rows ) //FERMETURE-AUTOMATIQUE-DES-foreach 
			{
				VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow row;
				row = ((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(this.NewRow()));
				if (drow["ID"] != System.DBNull.Value) row.ID = int.Parse(drow["ID"].ToString());
				if (drow["SystemType"] == System.DBNull.Value) row["SystemType"] = System.DBNull.Value; else row.SystemType = drow["SystemType"].ToString();
				if (drow["CSharpType"] == System.DBNull.Value) row["CSharpType"] = System.DBNull.Value; else row.CSharpType = drow["CSharpType"].ToString();
				if (drow["ByteSize"] == System.DBNull.Value) row["ByteSize"] = System.DBNull.Value; else row.ByteSize = int.Parse(drow["ByteSize"].ToString());
				if (drow["Signed"] == System.DBNull.Value) row["Signed"] = System.DBNull.Value; else row.Signed = bool.Parse(drow["Signed"].ToString());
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
		/// Clones the <see cref="PredefinedTypeTable"/> preserving all properties, indexes, constraints and ExtendedProperty values (but not the data)
		/// </summary>
		public override System.Data.DataTable Clone()
		{
			VelveDex.RF.Common.DataSets.Tables.PredefinedTypeTable cln = ((VelveDex.RF.Common.DataSets.Tables.PredefinedTypeTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}

		protected override System.Data.DataTable CreateInstance()
		{
			 return new PredefinedTypeTable_Base();
		}
		
		internal void InitVars() 
		{
		this.colID = base.Columns["ID"];
		this.colSystemType = base.Columns["SystemType"];
		this.colCSharpType = base.Columns["CSharpType"];
		this.colByteSize = base.Columns["ByteSize"];
		this.colSigned = base.Columns["Signed"];
		}

		/// <summary>
		/// Yields untyped DataRow objects; callers cast each to PredefinedTypeRow.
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
			this.colSystemType = new System.Data.DataColumn("SystemType", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colSystemType);
			this.colSystemType.AllowDBNull = false;
			this.colSystemType.MaxLength = 50;
			this.colCSharpType = new System.Data.DataColumn("CSharpType", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colCSharpType);
			this.colCSharpType.AllowDBNull = false;
			this.colCSharpType.MaxLength = 50;
			this.colByteSize = new System.Data.DataColumn("ByteSize", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colByteSize);
			this.colByteSize.AllowDBNull = false;
			this.colSigned = new System.Data.DataColumn("Signed", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colSigned);
			this.colSigned.AllowDBNull = false;
			this.PrimaryKey = new System.Data.DataColumn[] {this.colID};
		}

		/// <summary>
		/// Creates a new <see cref="PredefinedTypeRow"/>.
		/// </summary>
		public virtual VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow NewPredefinedTypeRow() 
		{
			return ((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(this.NewRow()));
		}

		/// <summary>
		/// Called by NewRow() to instantiates a new <see cref="PredefinedTypeRow"/>.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) 
		{
			return new VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow(builder);
		}

		/// <summary>
		/// Gets the typed row type associated with this typed table
		/// </summary>
		protected override System.Type GetRowType() 
		{
			return typeof(VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow);
		}

		/// <summary>
		/// runs when a row is changed.  When overriding you must call base.OnRowChanged to ensure the event gets raised. 
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowChanged(e);
			if (this.PredefinedTypeRowChanged != null)
			{
				this.PredefinedTypeRowChanged(this, new VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// runs when a row is changing.  When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowChanging(e);
			if (this.PredefinedTypeRowChanging != null)
			{
				this.PredefinedTypeRowChanging(this, new VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// runs when a row is deleted.  When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleted(e);
			if (this.PredefinedTypeRowDeleted != null)
			{
				this.PredefinedTypeRowDeleted(this, new VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Runs when a row is deleting.  
		/// When overriding you must call base.OnRowChanged to ensure the event gets raised.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleting(e);
			if (this.PredefinedTypeRowDeleting != null)
			{
				this.PredefinedTypeRowDeleting(this, new VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRowChangeEvent(((VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Represents the method that handles the RowChanged events.
		/// </summary>
		public delegate void PredefinedTypeRowChangeEventHandler(object sender, VelveDex.RF.Common.DataSets.Rows.PredefinedTypeRowChangeEvent e);

		/// <summary>
		/// Occurs when a row is changed.
		/// </summary>
		public event PredefinedTypeRowChangeEventHandler PredefinedTypeRowChanged;
		
		/// <summary>
		/// Occurs when a row is changing.
		/// </summary>
		public event PredefinedTypeRowChangeEventHandler PredefinedTypeRowChanging;
		
		/// <summary>
		/// Occurs when a row is deleted.
		/// </summary>
		public event PredefinedTypeRowChangeEventHandler PredefinedTypeRowDeleted;
		
		/// <summary>
		/// Occurs when a row is deleting.
		/// </summary>
		public event PredefinedTypeRowChangeEventHandler PredefinedTypeRowDeleting;

	}
}
