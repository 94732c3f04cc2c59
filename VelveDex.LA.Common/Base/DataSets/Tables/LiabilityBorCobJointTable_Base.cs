/*
 * Typed in-memory table with an integer key and two short string columns, one of up to 50
 * characters and one of a single character. The constructor builds the schema and primary key.
 * Rows come in from values, as typed rows, or copied from another DataTable by MergeTable, and
 * GetRowByID finds them by key. InitClass sets the column fields, or InitVars rebinds them after a
 * clone, and the ID, LiabilityBorCobJoint and LJ properties return them. Each standard row event
 * is passed on as a typed event after the base handling.
 */
using System;
using System.Data;

namespace VelveDex.LA.Common.Base.DataSets.Tables
{
  using Rows = VelveDex.LA.Common.DataSets.Rows;
  using Tables = VelveDex.LA.Common.DataSets.Tables;

  public class LiabilityBorCobJointTable_Base : DataTable, System.Collections.IEnumerable {
    private const string _TableName = "LiabilityBorCobJoint";
    
    private DataColumn colID;

    private DataColumn colLiabilityBorCobJoint;

    private DataColumn colLJ;

    /// <summary>
    /// Builds the full schema, so tables made here, including through CreateInstance, start with
    /// the columns and the key.
    /// </summary>
    internal LiabilityBorCobJointTable_Base() : 
        base(_TableName) {
      InitClass();
    }

    /// <summary>
    /// Only the given table's name is taken; no columns, key or column fields are set up here.
    /// </summary>
    internal LiabilityBorCobJointTable_Base(DataTable table) : 
        base(table.TableName) {
    }

    /// <summary>
    /// Counts every row in the collection, including rows marked Deleted but not yet accepted.
    /// </summary>
    public int Count {
      get {
        return this.Rows.Count;
      }
    }

    public Rows.LiabilityBorCobJointRow this[int index] {
      get {
        return ((Rows.LiabilityBorCobJointRow)(Rows[index]));
      }
    }

    public DataColumn ID {
      get {
        return this.colID;
      }
    }

    public DataColumn LiabilityBorCobJoint {
      get {
        return this.colLiabilityBorCobJoint;
      }
    }

    public DataColumn LJ {
      get {
        return this.colLJ;
      }
    }

    public virtual void AddRow(Rows.LiabilityBorCobJointRow row)
    {
      this.AddRow(row, true); 
    }

    public virtual void AddRow(Rows.LiabilityBorCobJointRow row, bool preserveChanges)
    {
      // A row whose ID is already present is skipped without error, so the first row with a given
      // ID is kept.
      if(this.GetRowByID(row.ID) == null)
      {
        this.Rows.Add(row);
        // When preserveChanges is false the row is accepted at once and becomes Unchanged instead
        // of a pending insert.
        if(!preserveChanges)
        {
          row.AcceptChanges();
        }
      }
    }

    public virtual Rows.LiabilityBorCobJointRow AddRow(NullableTypes.NullableString LiabilityBorCobJoint, NullableTypes.NullableString LJ)
    {
      Rows.LiabilityBorCobJointRow rowLiabilityBorCobJointRow = ((VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow)(this.NewRow()));
      // The null in the key slot keeps the auto-increment value from NewRow, so on a fresh table
      // the first call gives ID -1 and the next -2. This overload adds without the duplicate-ID
      // check.
      rowLiabilityBorCobJointRow.ItemArray = new object[] {
                null,
                NullableTypes.HelperFunctions.DBNullConvert.From(LiabilityBorCobJoint),
                NullableTypes.HelperFunctions.DBNullConvert.From(LJ)};
      this.Rows.Add(rowLiabilityBorCobJointRow);
      return rowLiabilityBorCobJointRow;
    }

    /// <summary>
    /// Find searches the primary key and returns null when no row has this ID.
    /// </summary>
    public Rows.LiabilityBorCobJointRow GetRowByID(int ID) {
      return ((Rows.LiabilityBorCobJointRow)(this.Rows.Find(new object[] {
            ID})));
    }
    public virtual void MergeTable(DataTable dt)
    {
      // EndLoadData is in finally, so the table leaves loading mode even if parsing or adding
      // throws.
      BeginLoadData();
      try
      {
      VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow nr;
      // Source values are read by this table's column names, so the source needs columns named ID,
      // LiabilityBorCobJoint and LJ.
      foreach (DataRow dr in dt.Rows)
      {
                nr = (VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow)(this.NewRow());        
        
            // A non-null ID is parsed from its text, so "12" becomes 12 and non-integer text
            // throws. A null ID leaves the negative value from NewRow.
            if (dr[ID.ColumnName] != DBNull.Value)
                nr.ID = Int32.Parse(dr["ID"].ToString());
            if (dr[LiabilityBorCobJoint.ColumnName] == DBNull.Value)
                nr[LiabilityBorCobJoint.ColumnName] = DBNull.Value;
            else
                nr.LiabilityBorCobJoint = (NullableTypes.NullableString)dr[LiabilityBorCobJoint.ColumnName].ToString();
            if (dr[LJ.ColumnName] == DBNull.Value)
                nr[LJ.ColumnName] = DBNull.Value;
            else
                nr.LJ = (NullableTypes.NullableString)dr[LJ.ColumnName].ToString();
        
                // Column errors and the row error are copied, so validation messages survive the
                // merge.
                if (dr.HasErrors)
        {
          foreach(DataColumn c in dr.GetColumnsInError())
          {
            nr.SetColumnError(c.ColumnName, dr.GetColumnError(c));
          }
          nr.RowError = dr.RowError;
        }
        // Goes through the duplicate check, so source rows whose ID is already present are dropped
        // and new rows arrive as Added.
        this.AddRow(nr);
      }
      }
      finally
      {
      EndLoadData();
      }
    }

    public override DataTable Clone()
    {
      Tables.LiabilityBorCobJointTable cln = ((Tables.LiabilityBorCobJointTable)(base.Clone()));
      // Points the column fields at the clone's own columns; without this its properties would
      // return this table's columns.
      cln.InitVars();
      return cln;   
    }

    protected override DataTable CreateInstance()
    {
      return new LiabilityBorCobJointTable_Base();
    }

    internal void InitVars() {
      this.colID = base.Columns["ID"];
      this.colLiabilityBorCobJoint = base.Columns["LiabilityBorCobJoint"];
      this.colLJ = base.Columns["LJ"];
    }
    
    public System.Collections.IEnumerator GetEnumerator() {
      return this.Rows.GetEnumerator();
    }

    private void InitClass() {
      this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
      base.Columns.Add(this.colID);
      this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                  this.colID}, true));
      this.colID.AutoIncrement = true;
      // A seed and step of -1 number new rows -1, -2, -3, and so on, away from any non-negative
      // IDs already loaded.
      this.colID.AutoIncrementSeed = -1;
      this.colID.AutoIncrementStep = -1;
      this.colID.AllowDBNull = false;
      this.colID.ReadOnly = true;
      this.colID.Unique = true;
      this.colLiabilityBorCobJoint = new DataColumn("LiabilityBorCobJoint", typeof(string), null, MappingType.Element);
      base.Columns.Add(this.colLiabilityBorCobJoint);
      this.colLiabilityBorCobJoint.AllowDBNull = true;
      this.colLiabilityBorCobJoint.MaxLength = 50;
      this.colLJ = new DataColumn("LJ", typeof(string), null, MappingType.Element);
      base.Columns.Add(this.colLJ);
      this.colLJ.AllowDBNull = true;
      // A longer string than the limit is rejected on assignment; LJ holds at most one character.
      this.colLJ.MaxLength = 1;
      this.PrimaryKey = new DataColumn[] {
                  this.colID};
    }
    public virtual Rows.LiabilityBorCobJointRow NewLiabilityBorCobJointRow() {
      return ((Rows.LiabilityBorCobJointRow)(this.NewRow()));
    }

    /// <summary>
    /// Makes NewRow return the typed row, which the casts in the indexer, AddRow and GetRowByID
    /// rely on.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
              return new VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow(builder);
    }

    protected override Type GetRowType() {
      return typeof(Rows.LiabilityBorCobJointRow);
    }

    public event LiabilityBorCobJointRowChangeEventHandler LiabilityBorCobJointRowChanged;

    public event LiabilityBorCobJointRowChangeEventHandler LiabilityBorCobJointRowChanging;

    public event LiabilityBorCobJointRowChangeEventHandler LiabilityBorCobJointRowDeleted;

    public event LiabilityBorCobJointRowChangeEventHandler LiabilityBorCobJointRowDeleting;

    public delegate void LiabilityBorCobJointRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRowChangeEvent e);

    /// <summary>
    /// Called when a row is changed.
    /// </summary>
    protected override void OnRowChanged(DataRowChangeEventArgs e)
    {
      // The standard handlers run first; the typed event then follows with the same row and
      // action.
      base.OnRowChanged(e);

      if (LiabilityBorCobJointRowChanged != null)
      {
        LiabilityBorCobJointRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow)(e.Row)), e.Action));;
      }

    }

    /// <summary>
    /// Called when a row is changing.
    /// </summary>
    protected override void OnRowChanging(DataRowChangeEventArgs e)
    {
      base.OnRowChanging(e);

      if (LiabilityBorCobJointRowChanging != null)
      {
        LiabilityBorCobJointRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow)(e.Row)), e.Action));
      }

    }

    /// <summary>
    /// Called when a row is deleted.
    /// </summary>
    protected override void OnRowDeleted(DataRowChangeEventArgs e)
    {
      base.OnRowDeleted(e);

      if (LiabilityBorCobJointRowDeleted != null)
      {
        LiabilityBorCobJointRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow)(e.Row)), e.Action));
      }

    }

    /// <summary>
    /// Called when a row is deleting.
    /// </summary>
    protected override void OnRowDeleting(DataRowChangeEventArgs e)
    {
      base.OnRowDeleting(e);

      if (LiabilityBorCobJointRowDeleting != null)
      {
        LiabilityBorCobJointRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow)(e.Row)), e.Action));
      }
    }

  }
}
