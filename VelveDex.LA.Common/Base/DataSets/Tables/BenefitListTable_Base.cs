/*
 * Holds links between a QuickApp_ID and a BenefitType_ID in a typed DataTable with a negative
 * auto-numbered ID as its primary key. Both link columns are non-null integers. InitClass builds
 * the schema, InitVars binds the column fields again after Clone, and NewRowFromBuilder makes each
 * created row a BenefitListRow so the casts in the indexer, GetRowByID and AddRow hold. The
 * AddRow(row) overloads and MergeTable add a row only when its ID is not already present. The
 * row-event overrides forward base notifications as typed BenefitList events.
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
  public class BenefitListTable_Base : DataTable, System.Collections.IEnumerable
  {
		/// <summary>
		/// Name given to DataTable by the parameterless constructor and therefore by
		/// CreateInstance.
		/// </summary>
		private const string _TableName = "BenefitList";

    /// <summary>
    /// Set by InitClass or InitVars; the constructor that takes a table sets neither, so these stay
    /// null there.
    /// </summary>
    private System.Data.DataColumn _ID;
    private System.Data.DataColumn _QuickApp_ID;
    private System.Data.DataColumn _BenefitType_ID;

    internal BenefitListTable_Base() : base(_TableName)
    {
      this.InitClass();
    }

    /// <summary>
    /// Copies only the name of the given table; no columns, key or field bindings are created.
    /// </summary>
    internal BenefitListTable_Base(System.Data.DataTable table) : base(table.TableName)
    {
    }

    public int Count
    {
      get
      {
        return this.Rows.Count;
      }
    }

    public BenefitListRow this[int index]
    {
      get
      {
        return ((BenefitListRow)(this.Rows[index]));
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

    public System.Data.DataColumn BenefitType_ID
    {
      get
      {
        return this._BenefitType_ID;
      }
    }

    public event BenefitListRowChangeEventHandler BenefitListRowChanged;

    public event BenefitListRowChangeEventHandler BenefitListRowChanging;

    public event BenefitListRowChangeEventHandler BenefitListRowDeleted;

    public event BenefitListRowChangeEventHandler BenefitListRowDeleting;

    public virtual void AddRow(BenefitListRow row)
    {
      this.AddRow(row, true);
    }

    /// <summary>
    /// A row whose ID already exists is ignored without an exception. With preserveChanges false,
    /// AcceptChanges moves the added row from Added to Unchanged.
    /// </summary>
    public virtual void AddRow(BenefitListRow row, bool preserveChanges)
    {
      BenefitListRow findRow = GetRowByID(row.ID);
      if (findRow == null)
      {
        this.Rows.Add(row);
        if (!preserveChanges)
          row.AcceptChanges();
      }
    }

    /// <summary>
    /// The null ID entry keeps the auto-increment value (-1, then -2, ...). Because no lookup is
    /// made, a clash on the unique ID or a missing link value throws from Rows.Add.
    /// </summary>
    public virtual BenefitListRow AddRow(int QuickApp_ID, int BenefitType_ID)
    {
      BenefitListRow rowBenefitListRow = ((BenefitListRow)(this.NewRow()));

			rowBenefitListRow.ItemArray = new object[]   
			{ 
				null, 
				QuickApp_ID, 
				BenefitType_ID
			};
      this.Rows.Add(rowBenefitListRow);
      
			return rowBenefitListRow;
    }

    /// <summary>
    /// Returns null when no row has this ID; Find needs the primary key that InitClass sets.
    /// </summary>
    public BenefitListRow GetRowByID( int ID )
    {
			return (BenefitListRow)this.Rows.Find( new object[] { ID } );
    }

		/// <summary>
    /// Merging DataTable with same structure into existing one
    /// </summary>
    /// <param name="dt">Table whose rows are merged</param>
    public virtual void MergeTable( System.Data.DataTable dt )
    {
      // BeginLoadData suspends notifications, index upkeep and constraint checks until
      // EndLoadData, so a broken constraint shows up only when EndLoadData runs; the finally block
      // calls EndLoadData even if a row throws.
      this.BeginLoadData();
      try
      {

      // Every column named below must exist in dt or the indexer throws; each integer is read
      // through ToString and int.Parse, so a value that is not an integer throws.
      foreach( DataRow dr in dt.Rows )
      {
        // The new row is detached, so its read-only ID can be set; a DBNull source ID leaves the
        // auto-numbered value.
        BenefitListRow nr = ( BenefitListRow )NewRow();

        //Type Safe
        if( dr[ "ID" ] != System.DBNull.Value ) nr.ID = ( System.Int32 )int.Parse( dr[ "ID" ].ToString() );
        if( dr[ "QuickApp_ID" ] == System.DBNull.Value ) nr[ "QuickApp_ID" ] = DBNull.Value; else nr.QuickApp_ID = ( System.Int32 )int.Parse( dr[ "QuickApp_ID" ].ToString() );
        if( dr[ "BenefitType_ID" ] == System.DBNull.Value ) nr[ "BenefitType_ID" ] = DBNull.Value; else nr.BenefitType_ID = ( System.Int32 )int.Parse( dr[ "BenefitType_ID" ].ToString() );
        // Carries the row error and each column error over so that messages on the source row are
        // kept.
        if( dr.HasErrors )
        {
          //row error msg and col error msg
          foreach( DataColumn dc in dr.GetColumnsInError() )
            nr.SetColumnError( dc.ColumnName, dr.GetColumnError( dc ) );

          nr.RowError = dr.RowError;
        }

        // Goes through AddRow with preserveChanges true: rows stay Added, and an ID that is
        // already present is skipped.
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
      // InitVars binds the fields to the columns base.Clone copied into the new table, by name.
      BenefitListTable cln = ( ( BenefitListTable )( base.Clone() ) );
      cln.InitVars();
      return cln;
    }

    protected override System.Data.DataTable CreateInstance()
    {
      return new BenefitListTable_Base();
    }

    /// <summary>
    /// A column name that is missing here leaves the matching field null.
    /// </summary>
    internal void InitVars()
    {
      this._ID = base.Columns["ID"];
      this._QuickApp_ID = base.Columns["QuickApp_ID"];
      this._BenefitType_ID = base.Columns["BenefitType_ID"];
    }

    public System.Collections.IEnumerator GetEnumerator() {
      return this.Rows.GetEnumerator();
    }

    /// <summary>
    /// ID counts down from -1 in steps of -1, is read-only and unique, and becomes the primary key;
    /// both link columns reject DBNull.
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
      this._BenefitType_ID = new System.Data.DataColumn("BenefitType_ID", typeof( System.Int32 ), null, System.Data.MappingType.Element);
      base.Columns.Add(this._BenefitType_ID);
      this._BenefitType_ID.AllowDBNull = false;
      this.PrimaryKey = new System.Data.DataColumn[] {
                    this._ID};
    }

    public virtual BenefitListRow NewBenefitListRow()
    {
      return ((BenefitListRow)(this.NewRow()));
    }

    /// <summary>
    /// Every row the table creates comes from here, so it is a BenefitListRow.
    /// </summary>
    protected override System.Data.DataRow NewRowFromBuilder( System.Data.DataRowBuilder builder)
    {
      return new BenefitListRow(builder);
    }

    protected override System.Type GetRowType()
    {
      return typeof(BenefitListRow);
    }

    /// <summary>
    /// The base event is raised first; the typed event follows only when a handler is attached, and
    /// the other overrides keep this order.
    /// </summary>
    protected override void OnRowChanged( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowChanged(e);
      if( this.BenefitListRowChanged != null ) {
        this.BenefitListRowChanged(this, new BenefitListRowChangeEvent(((BenefitListRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowChanging( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowChanging(e);
      if (( this.BenefitListRowChanging != null )) {
        this.BenefitListRowChanging(this, new BenefitListRowChangeEvent(((BenefitListRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowDeleted( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowDeleted(e);
      if (( this.BenefitListRowDeleted != null )) {
        this.BenefitListRowDeleted(this, new BenefitListRowChangeEvent(((BenefitListRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowDeleting( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowDeleting(e);
      if (( this.BenefitListRowDeleting != null )) {
        this.BenefitListRowDeleting(this, new BenefitListRowChangeEvent(((BenefitListRow)(e.Row)), e.Action));
      }
    }

    public delegate void BenefitListRowChangeEventHandler(object sender, BenefitListRowChangeEvent e);
  }
}
