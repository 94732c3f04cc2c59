using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using NullableTypes;
using NullableTypes.HelperFunctions;

using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;

namespace VelveDex.LA.Common.Base.DataSets.Tables
{
	/// <summary>
	/// Internal DataTable for the Source object.
	/// </summary>
	[Serializable]
	public class SourceTable_Base : DataTable, System.Collections.IEnumerable
	{
		// TABLE NAME
		private const string _TableName = "Source";

		// COLUMN VARS
		private System.Data.DataColumn colID;
		private System.Data.DataColumn colSource;


		// CONSTRUCTORS

		// INITIALIZE WITH TABLE NAME
		internal SourceTable_Base() : base( _TableName ) 
		{
			InitClass();
		}
		# region TYPED COMBINE CONSTRUCTOR
		internal SourceTable_Base( DataTable table) : base( table.TableName)
		{
		}
		#endregion
		
		/// <summary>
		/// Returns number of rows.
		/// </summary>
		[Browsable(false)]
		public int Count 
		{
			get { return this.Rows.Count; }
		}

		/// <summary>
		/// Gets a row by index.
		/// </summary>
		public SourceRow this[int index] 
		{
			get 
			{ 
				return (SourceRow)this.Rows[index]; 
			}
		}

		// PUBLIC COLUMN PROPERTIES
		public DataColumn ID 
		{
			get { return this.colID; }
		}

		public DataColumn Source 
		{
			get { return this.colSource; }
		}


		/// <summary>
		/// Adds a SourceRow object to the SourceTable, keeping it in the Added RowState.
		/// </summary>
		public virtual void AddRow( SourceRow row ) 
		{
			this.AddRow(row, true);
		}

		/// <summary>
		/// Adds a SourceRow object to the SourceTable specifying whether changes should be committed.
		/// </summary>
		/// <param name="row"></param>
		/// <param name="preserveChanges">true to keep new row in Added RowState, false to set RowState to Unchanged</param>
		public virtual void AddRow( SourceRow row, bool preserveChanges ) 
		{
			// INSERT ONLY IF PK NOT PRESENT
			if (GetRowByID(row.ID) == null)
			{
				this.Rows.Add( row );

				// SHOULD THE NEW ROW BE ACCEPTED
				if (!preserveChanges)
				{
					// Accepting moves the row to Unchanged, so a later update treats it as already
					// stored.
					row.AcceptChanges();
				}
			}
		}

		// adds a typed row to the current table
		/// <summary>
		/// Adds a typed SourceRow to the SourceTable.
		/// </summary>
		public virtual SourceRow AddRow(NullableString Source ) 
		{
			// Assigning null to the ID slot of ItemArray leaves the key to AutoIncrement, so the
			// row gets the next negative ID. This overload does no duplicate check.
			SourceRow rowSourceRow = (SourceRow)this.NewRow();
			rowSourceRow.ItemArray = new object[]{
				null, DBNullConvert.From(Source) };
			this.Rows.Add(rowSourceRow);
			return rowSourceRow;
		}

		public SourceRow GetRowByID(int ID)
		{
			object[] keys = new object[1];
			keys[0] = ID;
			// Rows.Find needs the PrimaryKey set in InitClass; it returns null when no row has
			// this key.
			object row = this.Rows.Find( keys );
			return (SourceRow)row;
		}

		/// <summary>
		/// Merges the given datatable with this typed object.
		/// </summary>
		public virtual void MergeTable( DataTable dt ) 
		{
			// Suspends notifications, index upkeep and constraints while rows are loaded;
			// EndLoadData re-enables them and throws if the loaded rows break a constraint.
			this.BeginLoadData();
			try
			{
			
			foreach( DataRow dr in dt.Rows )
			{
				SourceRow row = (SourceRow)this.NewRow();

				// ID Property
				if( dr["ID"] == System.DBNull.Value )
				{
					// A null ID keeps the negative key that NewRow drew from the auto-increment column.
				}
				else
				{
					// Parses via text so a source column of any numeric or string type is
					// accepted; text that is not an integer throws FormatException and stops the
					// merge part way.
					row.ID = int.Parse(dr["ID"].ToString());
				}
				// Source Property
				if( dr[_TableName] == System.DBNull.Value )
				{
					row[_TableName] = System.DBNull.Value;
				}
				else
				{
					row.Source = (NullableString)dr[_TableName].ToString();
				}

				// Carries the source row's column and row errors across so validation messages
				// survive the merge.
				if( dr.HasErrors )
				{
					foreach( DataColumn dc in dr.GetColumnsInError() )
					{
						row.SetColumnError( dc.ColumnName, dr.GetColumnError( dc ) );
					}
					row.RowError = dr.RowError;
				}

				// Goes through the duplicate check, so a source row whose ID is already present is
				// skipped silently, and added rows stay in the Added state.
				this.AddRow(row);
			}
			}
			finally
			{
			this.EndLoadData();
			}
		}

		/// <summary>
		/// Creates a clone of this table.
		/// </summary>
		/// <returns></returns>
		public override System.Data.DataTable Clone() 
		{
			SourceTable cln = (SourceTable)base.Clone();
			// base.Clone copies the columns but not these field references, so they are looked up
			// again by name on the copy.
			cln.InitVars();
			return cln;
		}

		/// <summary>
		/// Creates a new instance of this typed DataTable.
		/// </summary>
		/// <returns>SourceTable object.</returns>
		protected override System.Data.DataTable CreateInstance() 
		{
			return new SourceTable_Base();
		}

		/// <summary>
		/// Internal initialization function for table columns.
		/// </summary>
		internal void InitVars() 
		{
			this.colID = base.Columns["ID"];
			this.colSource = base.Columns["Source"];
		}

		/// <summary>
		/// Returns an enumerator to iterate through the SourceRow objects in this typed table.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() 
		{
			return this.Rows.GetEnumerator();
		}
		
		private void InitClass() 
		{
			this.colID = new DataColumn( "ID", typeof(int), null, MappingType.Element );
			base.Columns.Add(this.colID);
			// The true flag makes this the primary key constraint; PrimaryKey below reuses it.
			this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] { this.colID }, true));
			this.colID.AutoIncrement = true;
			// Seed -1 and step -1 hand out -1, -2, -3, and so on, keeping keys made in memory
			// negative and apart from positive IDs on loaded rows.
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colSource = new DataColumn( "Source", typeof(System.String), null, MappingType.Element );
			base.Columns.Add(this.colSource);
			this.colSource.AllowDBNull = true; 
			// Setting a longer string throws ArgumentException.
			this.colSource.MaxLength = 50; 
			this.PrimaryKey = new DataColumn[] { this.colID};
		}

		/// <summary>
		/// Returns an empty SourceRow object.
		/// </summary>
		public virtual SourceRow NewSourceRow() 
		{
			return (SourceRow)this.NewRow();
		}

		/// <summary>
		/// Is re-implemented to be used by the DataTable base class when adding new rows.
		/// Use the typed AddRow to add new SourceRow objects.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) 
		{
			return new SourceRow(builder);
		}
		
		/// <summary>
		/// Returns the type of the typed datarow being added into this typed datatable.
		/// </summary>
		protected override System.Type GetRowType() 
		{
			return typeof(SourceRow);
		}

		// EVENTS
		public delegate void SourceRowChangeEventHandler(object sender, SourceRowChangeEvent e);

		public event SourceRowChangeEventHandler SourceRowChanged;
		public event SourceRowChangeEventHandler SourceRowChanging;
		public event SourceRowChangeEventHandler SourceRowDeleted;
		public event SourceRowChangeEventHandler SourceRowDeleting;

		/// <summary>
		/// Raises the typed SourceRowChanged event.
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) 
		{
			// The base handler runs first, so untyped RowChanged subscribers see the change before
			// typed ones.
			base.OnRowChanged(e);
			if (this.SourceRowChanged != null) 
			{
				this.SourceRowChanged(this, new SourceRowChangeEvent(((SourceRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the typed SourceRowChanging event.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowChanging(e);
			if (this.SourceRowChanging != null) 
			{
				this.SourceRowChanging(this, new SourceRowChangeEvent(((SourceRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the typed SourceRowDeleted event.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleted(e);
			if (this.SourceRowDeleted != null) 
			{
				this.SourceRowDeleted(this, new SourceRowChangeEvent(((SourceRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the typed SourceRowDeleting event.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleting(e);
			if (this.SourceRowDeleting != null) 
			{
				this.SourceRowDeleting(this, new SourceRowChangeEvent(((SourceRow)(e.Row)), e.Action));
			}
		}
	
	}
}
