/*
 * Stores benefit type names in a typed DataTable with a negative auto-numbered ID key and one
 * optional string column of up to 50 characters. The parameterless constructor builds this schema
 * with InitClass; after Clone, InitVars binds the column fields to the copy's columns. Rows come
 * from NewRowFromBuilder as BenefitTypeRow, which the indexer and GetRowByID cast to. MergeTable
 * copies rows from another table with the same column names and adds them through AddRow, which
 * skips IDs already present. Row-event overrides re-raise each change as a typed BenefitType
 * event.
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
  public class BenefitTypeTable_Base : DataTable, System.Collections.IEnumerable
  {
		private const string _TableName = "BenefitType";

    /// <summary>
    /// Bound by InitClass or InitVars; the table-copying constructor leaves them null.
    /// </summary>
    private System.Data.DataColumn _ID;
    private System.Data.DataColumn _BenefitType;

    internal BenefitTypeTable_Base() : base(_TableName)
    {
      this.InitClass();
    }

    /// <summary>
    /// Uses only the source table's name, so the result has no columns and no primary key.
    /// </summary>
    internal BenefitTypeTable_Base(System.Data.DataTable table) : base(table.TableName)
    {
    }

    public int Count
    {
      get
      {
        return this.Rows.Count;
      }
    }

    public BenefitTypeRow this[int index]
    {
      get
      {
        return ((BenefitTypeRow)(this.Rows[index]));
      }
    }

    public System.Data.DataColumn ID
    {
      get
      {
        return this._ID;
      }
    }

    public System.Data.DataColumn BenefitType
    {
      get
      {
        return this._BenefitType;
      }
    }

    public event BenefitTypeRowChangeEventHandler BenefitTypeRowChanged;

    public event BenefitTypeRowChangeEventHandler BenefitTypeRowChanging;

    public event BenefitTypeRowChangeEventHandler BenefitTypeRowDeleted;

    public event BenefitTypeRowChangeEventHandler BenefitTypeRowDeleting;

    public virtual void AddRow(BenefitTypeRow row)
    {
      this.AddRow(row, true);
    }

    /// <summary>
    /// When GetRowByID finds the same ID the row is not added and nothing signals it. AcceptChanges
    /// runs only when preserveChanges is false and sets the row to Unchanged.
    /// </summary>
    public virtual void AddRow(BenefitTypeRow row, bool preserveChanges)
    {
      BenefitTypeRow findRow = GetRowByID(row.ID);
      if (findRow == null)
      {
        this.Rows.Add(row);
        if (!preserveChanges)
          row.AcceptChanges();
      }
    }

    /// <summary>
    /// The null ID slot keeps the auto-numbered value (-1 for the first row, then -2); a duplicate
    /// ID is not looked for here, and the unique key makes Rows.Add throw instead.
    /// </summary>
    public virtual BenefitTypeRow AddRow(NullableString BenefitType)
    {
      BenefitTypeRow rowBenefitTypeRow = ((BenefitTypeRow)(this.NewRow()));

			rowBenefitTypeRow.ItemArray = new object[]   
			{ 
				null, 
				DBNullConvert.From( BenefitType )
			};
      this.Rows.Add(rowBenefitTypeRow);
      
			return rowBenefitTypeRow;
    }

    /// <summary>
    /// Returns null if no row has this ID; Find relies on the primary key set in InitClass.
    /// </summary>
    public BenefitTypeRow GetRowByID( int ID )
    {
			return (BenefitTypeRow)this.Rows.Find( new object[] { ID } );
    }

		/// <summary>
    /// Merging DataTable with same structure into existing one
    /// </summary>
    /// <param name="dt">Table whose rows are merged</param>
    public virtual void MergeTable( System.Data.DataTable dt )
    {
      // Load mode holds back notifications, index upkeep and constraint checks until EndLoadData,
      // which the finally block always reaches, so a broken constraint is reported there.
      this.BeginLoadData();
      try
      {

      // dt must have ID and BenefitType columns; the ID is read with int.Parse on its string form
      // and the name with ToString.
      foreach( DataRow dr in dt.Rows )
      {
        // Being detached, the new row accepts a value for the read-only ID; a DBNull ID keeps the
        // generated negative number.
        BenefitTypeRow nr = ( BenefitTypeRow )NewRow();

        //Type Safe
        if( dr[ "ID" ] != System.DBNull.Value ) nr.ID = ( System.Int32 )int.Parse( dr[ "ID" ].ToString() );
        if( dr[ "BenefitType" ] == System.DBNull.Value ) nr[ "BenefitType" ] = DBNull.Value; else nr.BenefitType = ( NullableString )dr[ "BenefitType" ].ToString();
        // Error texts on the source row and its columns are copied onto the new row.
        if( dr.HasErrors )
        {
          //row error msg and col error msg
          foreach( DataColumn dc in dr.GetColumnsInError() )
            nr.SetColumnError( dc.ColumnName, dr.GetColumnError( dc ) );

          nr.RowError = dr.RowError;
        }

        // Merged rows stay Added, and one whose ID already exists is dropped.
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
      // After base.Clone copies the schema, InitVars looks up the copied columns by name so the
      // clone's properties return them.
      BenefitTypeTable cln = ( ( BenefitTypeTable )( base.Clone() ) );
      cln.InitVars();
      return cln;
    }

    protected override System.Data.DataTable CreateInstance()
    {
      return new BenefitTypeTable_Base();
    }

    /// <summary>
    /// A column not found by name leaves its field null.
    /// </summary>
    internal void InitVars()
    {
      this._ID = base.Columns["ID"];
      this._BenefitType = base.Columns["BenefitType"];
    }

    public System.Collections.IEnumerator GetEnumerator() {
      return this.Rows.GetEnumerator();
    }

    /// <summary>
    /// ID runs -1, -2, -3 for new rows, is read-only, unique and the primary key; assigning a
    /// BenefitType longer than 50 characters throws.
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
      this._BenefitType = new System.Data.DataColumn("BenefitType", typeof( System.String ), null, System.Data.MappingType.Element);
      base.Columns.Add(this._BenefitType);
      this._BenefitType.AllowDBNull = true;
			this._BenefitType.MaxLength = 50;
      this.PrimaryKey = new System.Data.DataColumn[] {
                    this._ID};
    }

    public virtual BenefitTypeRow NewBenefitTypeRow()
    {
      return ((BenefitTypeRow)(this.NewRow()));
    }

    /// <summary>
    /// DataTable creates rows through this method, so each row it makes is a BenefitTypeRow.
    /// </summary>
    protected override System.Data.DataRow NewRowFromBuilder( System.Data.DataRowBuilder builder)
    {
      return new BenefitTypeRow(builder);
    }

    protected override System.Type GetRowType()
    {
      return typeof(BenefitTypeRow);
    }

    /// <summary>
    /// The base event runs before the typed one, which is raised only when subscribed; the other
    /// overrides do the same.
    /// </summary>
    protected override void OnRowChanged( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowChanged(e);
      if( this.BenefitTypeRowChanged != null ) {
        this.BenefitTypeRowChanged(this, new BenefitTypeRowChangeEvent(((BenefitTypeRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowChanging( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowChanging(e);
      if (( this.BenefitTypeRowChanging != null )) {
        this.BenefitTypeRowChanging(this, new BenefitTypeRowChangeEvent(((BenefitTypeRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowDeleted( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowDeleted(e);
      if (( this.BenefitTypeRowDeleted != null )) {
        this.BenefitTypeRowDeleted(this, new BenefitTypeRowChangeEvent(((BenefitTypeRow)(e.Row)), e.Action));
      }
    }

    protected override void OnRowDeleting( System.Data.DataRowChangeEventArgs e )
    {
      base.OnRowDeleting(e);
      if (( this.BenefitTypeRowDeleting != null )) {
        this.BenefitTypeRowDeleting(this, new BenefitTypeRowChangeEvent(((BenefitTypeRow)(e.Row)), e.Action));
      }
    }

    public delegate void BenefitTypeRowChangeEventHandler(object sender, BenefitTypeRowChangeEvent e);
  }
}
