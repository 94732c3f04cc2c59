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
	/// Internal DataTable for the RefiPurpose object.
	/// </summary>
	[Serializable]
	public class RefiPurposeTable_Base : DataTable, System.Collections.IEnumerable
	{
		// TABLE NAME
		private const string _TableName = "RefiPurpose";

		// COLUMN VARS
		private System.Data.DataColumn colID;
		private System.Data.DataColumn colRefiPurpose;


		// CONSTRUCTORS

		// INITIALIZE WITH TABLE NAME
		internal RefiPurposeTable_Base() : base( _TableName ) 
		{
			InitClass();
		}
		# region TYPED COMBINE CONSTRUCTOR
		internal RefiPurposeTable_Base( DataTable table) : base( table.TableName)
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
		public RefiPurposeRow this[int index] 
		{
			get 
			{ 
				return (RefiPurposeRow)this.Rows[index]; 
			}
		}

		// PUBLIC COLUMN PROPERTIES
		public DataColumn ID 
		{
			get { return this.colID; }
		}

		public DataColumn RefiPurpose 
		{
			get { return this.colRefiPurpose; }
		}


		/// <summary>
		/// Adds a RefiPurposeRow object to the RefiPurposeTable, keeping it in the Added RowState.
		/// </summary>
		public virtual void AddRow( RefiPurposeRow row ) 
		{
			this.AddRow(row, true);
		}

		/// <summary>
		/// Adds a RefiPurposeRow object to the RefiPurposeTable specifying whether changes should be committed.
		/// </summary>
		/// <param name="row"></param>
		/// <param name="preserveChanges">true to keep new row in Added RowState, false to set RowState to Unchanged</param>
		public virtual void AddRow( RefiPurposeRow row, bool preserveChanges ) 
		{
			// INSERT ONLY IF PK NOT PRESENT
			if (GetRowByID(row.ID) == null)
			{
				// Rows.Add throws if the row already belongs to a table or breaks the MaxLength or
				// key rules.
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
		/// Adds a typed RefiPurposeRow to the RefiPurposeTable.
		/// </summary>
		public virtual RefiPurposeRow AddRow(NullableString RefiPurpose ) 
		{
			// Assigning null to the ID slot of ItemArray leaves the key to AutoIncrement, so the
			// row gets the next negative ID. This overload does no duplicate check.
			RefiPurposeRow rowRefiPurposeRow = (RefiPurposeRow)this.NewRow();
			rowRefiPurposeRow.ItemArray = new object[]{
				null, DBNullConvert.From(RefiPurpose) };
			this.Rows.Add(rowRefiPurposeRow);
			return rowRefiPurposeRow;
		}

		public RefiPurposeRow GetRowByID(int ID)
		{
			object[] keys = new object[1];
			keys[0] = ID;
			// Rows.Find needs the PrimaryKey set in InitClass; it returns null when no row has
			// this key.
			object row = this.Rows.Find( keys );
			return (RefiPurposeRow)row;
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
				RefiPurposeRow row = (RefiPurposeRow)this.NewRow();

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
				// RefiPurpose Property
				if( dr[_TableName] == System.DBNull.Value )
				{
					row[_TableName] = System.DBNull.Value;
				}
				else
				{
					row.RefiPurpose = (NullableString)dr[_TableName].ToString();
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
			RefiPurposeTable cln = (RefiPurposeTable)base.Clone();
			// base.Clone copies the columns but not these field references, so they are looked up
			// again by name on the copy.
			cln.InitVars();
			return cln;
		}

		/// <summary>
		/// Creates a new instance of this typed DataTable.
		/// </summary>
		/// <returns>RefiPurposeTable object.</returns>
		protected override System.Data.DataTable CreateInstance() 
		{
			return new RefiPurposeTable_Base();
		}

		/// <summary>
		/// Internal initialization function for table columns.
		/// </summary>
		internal void InitVars() 
		{
			this.colID = base.Columns["ID"];
			this.colRefiPurpose = base.Columns["RefiPurpose"];
		}

		/// <summary>
		/// Returns an enumerator to iterate through the RefiPurposeRow objects in this typed table.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() 
		{
			return this.Rows.GetEnumerator();
		}
		
		private void InitClass() 
		{
			this.colID = new DataColumn( "ID", typeof(int), null, MappingType.Element );
			base.Columns.Add(this.colID);
			// The true flag makes this the primary key constraint; PrimaryKey below reuses it
			// rather than adding a second one.
			this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] { this.colID }, true));
			this.colID.AutoIncrement = true;
			// Seed -1 and step -1 hand out -1, -2, -3, and so on, so keys made in memory stay
			// negative and apart from positive IDs that arrive with loaded rows.
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colID.AllowDBNull = false;
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colRefiPurpose = new DataColumn( "RefiPurpose", typeof(System.String), null, MappingType.Element );
			base.Columns.Add(this.colRefiPurpose);
			this.colRefiPurpose.AllowDBNull = true; 
			// Setting a longer string throws ArgumentException.
			this.colRefiPurpose.MaxLength = 75; 
			this.PrimaryKey = new DataColumn[] { this.colID};
		}

		/// <summary>
		/// Returns an empty RefiPurposeRow object.
		/// </summary>
		public virtual RefiPurposeRow NewRefiPurposeRow() 
		{
			return (RefiPurposeRow)this.NewRow();
		}

		/// <summary>
		/// Is re-implemented to be used by the DataTable base class when adding new rows.
		/// Use the typed AddRow to add new RefiPurposeRow objects.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) 
		{
			return new RefiPurposeRow(builder);
		}
		
		/// <summary>
		/// Returns the type of the typed datarow being added into this typed datatable.
		/// </summary>
		protected override System.Type GetRowType() 
		{
			return typeof(RefiPurposeRow);
		}

		// EVENTS
		public delegate void RefiPurposeRowChangeEventHandler(object sender, RefiPurposeRowChangeEvent e);

		public event RefiPurposeRowChangeEventHandler RefiPurposeRowChanged;
		public event RefiPurposeRowChangeEventHandler RefiPurposeRowChanging;
		public event RefiPurposeRowChangeEventHandler RefiPurposeRowDeleted;
		public event RefiPurposeRowChangeEventHandler RefiPurposeRowDeleting;

		/// <summary>
		/// Raises the typed RefiPurposeRowChanged event.
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) 
		{
			// The base handler runs first, so untyped RowChanged subscribers see the change before
			// typed ones.
			base.OnRowChanged(e);
			if (this.RefiPurposeRowChanged != null) 
			{
				this.RefiPurposeRowChanged(this, new RefiPurposeRowChangeEvent(((RefiPurposeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the typed RefiPurposeRowChanging event.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowChanging(e);
			if (this.RefiPurposeRowChanging != null) 
			{
				this.RefiPurposeRowChanging(this, new RefiPurposeRowChangeEvent(((RefiPurposeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the typed RefiPurposeRowDeleted event.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) 
		{
			base.OnRowDeleted(e);
			if (this.RefiPurposeRowDeleted != null) 
			{
				this.RefiPurposeRowDeleted(this, new RefiPurposeRowChangeEvent(((RefiPurposeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the typed RefiPurposeRowDeleting event.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) 
		{
			// The row is still readable here; by the Deleted event its values are only available
			// through the Original version.
			base.OnRowDeleting(e);
			if (this.RefiPurposeRowDeleting != null) 
			{
				this.RefiPurposeRowDeleting(this, new RefiPurposeRowChangeEvent(((RefiPurposeRow)(e.Row)), e.Action));
			}
		}
	
	}
}
