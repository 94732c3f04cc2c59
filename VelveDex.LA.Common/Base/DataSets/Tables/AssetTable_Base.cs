/*
 * Holds asset rows in a typed DataTable with six columns: an auto-numbered integer key, a required
 * QuickApp_ID, two strings of up to 50 characters, a decimal amount and a read-only timestamp. The
 * parameterless constructor builds the schema through InitClass, and Clone calls InitVars to bind
 * the column fields to the copy's columns. Rows the table creates come from NewRowFromBuilder as
 * AssetRow, which the indexer, GetRowByID and the AddRow overloads rely on when they cast. The
 * AddRow(row) overloads and MergeTable skip a row whose ID is already present. The overridden row
 * events re-raise each change as a typed Asset event.
 */
using System;
using System.Data;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using NullableTypes;
using NullableTypes.HelperFunctions;

namespace VelveDex.LA.Common.Base.DataSets.Tables
{
  /// <summary>
  /// Represents the strongly named DataTable class.
  /// </summary>
  public class AssetTable_Base : DataTable, System.Collections.IEnumerable
  {
		/// <summary>
		/// Table name the parameterless constructor passes to DataTable, so the instance
		/// CreateInstance returns is also named Asset.
		/// </summary>
		private const string _TableName = "Asset";

    /// <summary>
    /// Filled by InitClass for a new table and looked up again by InitVars after Clone; the
    /// properties below return them as they are, so they stay null until one of those runs.
    /// </summary>
    private System.Data.DataColumn _ID;
    private System.Data.DataColumn _QuickApp_ID;
    private System.Data.DataColumn _Name;
    private System.Data.DataColumn _Type;
    private System.Data.DataColumn _Amount;
    private System.Data.DataColumn _Stamp;

    internal AssetTable_Base() : base(_TableName)
    {
      this.InitClass();
    }

    /// <summary>
    /// Takes only the source table's name: no columns are built and the column fields stay unset,
    /// so the typed column properties return null unless InitVars later finds matching columns.
    /// </summary>
    internal AssetTable_Base(System.Data.DataTable table) : base(table.TableName)
    {
    }

    public int Count
    {
      get
      {
        return this.Rows.Count;
      }
    }

    /// <summary>
    /// Casts the row at index to AssetRow; an index outside 0 to Count - 1 throws from the row
    /// collection.
    /// </summary>
    public AssetRow this[int index]
    {
      get
      {
        return ((AssetRow)(this.Rows[index]));
      }
    }

    public System.Data.DataColumn ID
    {
      get
      {
        return this._ID;
      }
    }

    public System.Data.DataColumn QuickApp_ID
    {
      get
      {
        return this._QuickApp_ID;
      }
    }

    public System.Data.DataColumn Name
    {
      get
      {
        return this._Name;
      }
    }

    public System.Data.DataColumn Type
    {
      get
      {
        return this._Type;
      }
    }

    public System.Data.DataColumn Amount
    {
      get
      {
        return this._Amount;
      }
    }

    public System.Data.DataColumn Stamp
    {
      get
      {
        return this._Stamp;
      }
    }

    /// <summary>
    /// Raised by the overrides near the end of the class after the base DataTable event, with the
    /// row cast to AssetRow and the DataRowAction.
    /// </summary>
    public event AssetRowChangeEventHandler AssetRowChanged;

    public event AssetRowChangeEventHandler AssetRowChanging;

    public event AssetRowChangeEventHandler AssetRowDeleted;

    public event AssetRowChangeEventHandler AssetRowDeleting;

    /// <summary>
    /// Passes preserveChanges as true, so the added row keeps its Added state.
    /// </summary>
    public virtual void AddRow(AssetRow row)
    {
      this.AddRow(row, true);
    }

    /// <summary>
    /// Looks for an existing row with the same row.ID first; if one is found the call returns
    /// without adding or reporting anything. With preserveChanges false, AcceptChanges marks the
    /// new row Unchanged.
    /// </summary>
    public virtual void AddRow(AssetRow row, bool preserveChanges)
    {
      AssetRow findRow = GetRowByID(row.ID);
      if (findRow == null)
      {
        this.Rows.Add(row);
        if (!preserveChanges)
          row.AcceptChanges();
      }
    }

    /// <summary>
    /// The null in the ID slot keeps the auto-increment value, e.g. -1 for the first row and then
    /// -2. The row is still detached while ItemArray is set, so the read-only Stamp can be written.
    /// No duplicate check is done here; Rows.Add enforces the unique key and the non-null
    /// QuickApp_ID.
    /// </summary>
    public virtual AssetRow AddRow(int QuickApp_ID, NullableString Name, NullableString Type, NullableDecimal Amount, NullableDateTime Stamp)
    {
      AssetRow rowAssetRow = ((AssetRow)(this.NewRow()));

			rowAssetRow.ItemArray = new object[]   
			{ 
				null, 
				QuickApp_ID, 
				DBNullConvert.From( Name ), 
				DBNullConvert.From( Type ), 
				DBNullConvert.From( Amount ),
				DBNullConvert.From( Stamp )
			};
      this.Rows.Add(rowAssetRow);
      
			return rowAssetRow;
    }

    /// <summary>
    /// Find searches on the ID primary key set in InitClass and returns null when no row matches;
    /// on a table without a primary key it throws.
    /// </summary>
    public AssetRow GetRowByID( int ID )
    {
			return (AssetRow)this.Rows.Find( new object[] { ID } );
    }

		/// <summary>
    /// Merging DataTable with same structure into existing one
    /// </summary>
    /// <param name="dt">Table whose rows are merged</param>
    public virtual void MergeTable( System.Data.DataTable dt )
    {
      // BeginLoadData turns off notifications, index upkeep and constraint checks until
      // EndLoadData. A constraint broken during the loop therefore surfaces only when EndLoadData
      // runs. If a row throws, the finally block still calls EndLoadData.
      this.BeginLoadData();
      try
      {

      // The source table must have every column named below, or the indexer throws. Values are
      // copied through ToString and Parse, so Amount is parsed with the current culture. Stamp
      // is copied with Convert.ToDateTime, which keeps a source DateTime as it is.
      foreach( DataRow dr in dt.Rows )
      {
        // nr is still detached, so the read-only ID and Stamp columns can be assigned; when the
        // source ID is DBNull, nr keeps the negative auto-increment ID that NewRow gave it.
        AssetRow nr = ( AssetRow )NewRow();

        //Type Safe
        if( dr[ "ID" ] != System.DBNull.Value ) nr.ID = ( System.Int32 )int.Parse( dr[ "ID" ].ToString() );
        if( dr[ "QuickApp_ID" ] == System.DBNull.Value ) nr[ "QuickApp_ID" ] = DBNull.Value; else nr.QuickApp_ID = ( System.Int32 )int.Parse( dr[ "QuickApp_ID" ].ToString() );
        if( dr[ "Name" ] == System.DBNull.Value ) nr[ "Name" ] = DBNull.Value; else nr.Name = ( NullableString )dr[ "Name" ].ToString();
        if( dr[ "Type" ] == System.DBNull.Value ) nr[ "Type" ] = DBNull.Value; else nr.Type = ( NullableString )dr[ "Type" ].ToString();
        if( dr[ "Amount" ] == System.DBNull.Value ) nr[ "Amount" ] = DBNull.Value; else nr.Amount = ( NullableDecimal )decimal.Parse( dr[ "Amount" ].ToString() );
        if( dr[ "Stamp" ] == System.DBNull.Value ) nr[ "Stamp" ] = DBNull.Value; else nr.Stamp = ( NullableDateTime )Convert.ToDateTime( dr[ "Stamp" ] );
        // Copies the row and column error texts so that messages set on the source row are kept on
        // the merged row.
        if( dr.HasErrors )
        {
          //row error msg and col error msg
          foreach( DataColumn dc in dr.GetColumnsInError() )
            nr.SetColumnError( dc.ColumnName, dr.GetColumnError( dc ) );

          nr.RowError = dr.RowError;
        }

        // Uses the preserving overload, so merged rows stay Added; a row whose ID already exists
        // here is dropped and the existing row is left unchanged.
        AddRow( nr );
      }
      }
      finally
      {
      this.EndLoadData();
      }
    }

    public override DataTable Clone()
    {
      // base.Clone copies the schema into a new table made by CreateInstance; InitVars then looks
      // each column up by name so the clone's typed properties return the clone's own columns.
      AssetTable cln = ( ( AssetTable )( base.Clone() ) );
      cln.InitVars();
      return cln;
    }

    /// <summary>
    /// DataTable calls this when it needs an empty instance, for example in Clone; the new table
    /// gets the full schema from InitClass.
    /// </summary>
    protected override System.Data.DataTable CreateInstance()
    {
      return new AssetTable_Base();
    }

    /// <summary>
    /// Binds each field by column name; a name missing from Columns leaves that field null.
    /// </summary>
    internal void InitVars()
    {
      this._ID = base.Columns["ID"];
      this._QuickApp_ID = base.Columns["QuickApp_ID"];
      this._Name = base.Columns["Name"];
      this._Type = base.Columns["Type"];
      this._Amount = base.Columns["Amount"];
      this._Stamp = base.Columns["Stamp"];
    }

    /// <summary>
    /// Yields the DataRow objects, which are AssetRow instances when this table created them, so
    /// callers can use foreach and cast.
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator() {
      return this.Rows.GetEnumerator();
    }

    /// <summary>
    /// ID counts down from -1 (-1, -2, -3, ...), so the keys it generates stay negative. It is
    /// read-only, non-null, unique and the primary key that GetRowByID and AddRow depend on.
    /// </summary>
    private void InitClass() {
      this._ID = new System.Data.DataColumn( "ID", typeof( System.Int32 ), null, System.Data.MappingType.Element);
      base.Columns.Add(this._ID);
      this.Constraints.Add(new System.Data.UniqueConstraint( "UserKey1", new System.Data.DataColumn[] { this._ID}, true )); 
      this._ID.AutoIncrement = true;
      this._ID.AutoIncrementSeed = -1;
      this._ID.AutoIncrementStep = -1;
      this._ID.AllowDBNull = false;
      this._ID.ReadOnly = true;
      this._ID.Unique = true;
      this._QuickApp_ID = new System.Data.DataColumn("QuickApp_ID", typeof( System.Int32 ), null, System.Data.MappingType.Element);
      base.Columns.Add(this._QuickApp_ID);
      this._QuickApp_ID.AllowDBNull = false;
      this._Name = new System.Data.DataColumn("Name", typeof( System.String ), null, System.Data.MappingType.Element);
      base.Columns.Add(this._Name);
      this._Name.AllowDBNull = true;
			// With MaxLength set, assigning a Name longer than 50 characters throws; Type below
			// has the same limit.
			this._Name.MaxLength = 50;
      this._Type = new System.Data.DataColumn("Type", typeof( System.String ), null, System.Data.MappingType.Element);
      base.Columns.Add(this._Type);
      this._Type.AllowDBNull = true;
			this._Type.MaxLength = 50;
      this._Amount = new System.Data.DataColumn("Amount", typeof( System.Decimal ), null, System.Data.MappingType.Element);
      base.Columns.Add(this._Amount);
      this._Amount.AllowDBNull = true;
      this._Stamp = new System.Data.DataColumn("Stamp", typeof( System.DateTime ), null, System.Data.MappingType.Element);
      base.Columns.Add(this._Stamp);
      this._Stamp.AllowDBNull = true;
      // Stamp can only be written while a row is detached, as AddRow(values) and MergeTable do;
      // changing it on an attached row throws.
      this._Stamp.ReadOnly = true;
      this.PrimaryKey = new System.Data.DataColumn[] {
                    this._ID};
    }

    public virtual AssetRow NewAssetRow()
    {
      return ((AssetRow)(this.NewRow()));
    }

    /// <summary>
    /// DataTable creates its rows through this method, so the rows it makes are AssetRow objects.
    /// </summary>
    protected override System.Data.DataRow NewRowFromBuilder( System.Data.DataRowBuilder builder)
    {
      return new AssetRow(builder);
    }

    /// <summary>
    /// Tells DataTable which row class the table holds, for example when it builds typed row
    /// arrays.
    /// </summary>
    protected override System.Type GetRowType()
    {
      return typeof(AssetRow);
    }

    /// <summary>
    /// The base handlers run first, and the typed event fires only when it has subscribers; the
    /// three overrides below follow the same order.
    /// </summary>
    protected override void OnRowChanged( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowChanged(e);
      if( this.AssetRowChanged != null ) {
        this.AssetRowChanged(this, new AssetRowChangeEvent(((AssetRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowChanging( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowChanging(e);
      if (( this.AssetRowChanging != null )) {
        this.AssetRowChanging(this, new AssetRowChangeEvent(((AssetRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowDeleted( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowDeleted(e);
      if (( this.AssetRowDeleted != null )) {
        this.AssetRowDeleted(this, new AssetRowChangeEvent(((AssetRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowDeleting( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowDeleting(e);
      if (( this.AssetRowDeleting != null )) {
        this.AssetRowDeleting(this, new AssetRowChangeEvent(((AssetRow)(e.Row)), e.Action));
      }
    }

    /// <summary>
    /// Handler type for the four Asset events, given this table and an AssetRowChangeEvent that
    /// wraps the row and the action.
    /// </summary>
    public delegate void AssetRowChangeEventHandler(object sender, AssetRowChangeEvent e);
  }
}
