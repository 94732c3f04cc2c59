/*
 * Typed in-memory table of an integer key and one string of up to 50 characters. The constructor
 * builds the schema and primary key. Rows come in from a value, as typed rows, or copied from
 * another DataTable by MergeTable. GetRowByID looks them up by key. The column fields back the ID
 * and LiabilityLoanType properties; InitVars rebinds them for a clone. Each standard row event is
 * raised again as a typed event after base handling.
 */
using System;
using System.Data;

namespace VelveDex.LA.Common.Base.DataSets.Tables
{
  using Rows = VelveDex.LA.Common.DataSets.Rows;
  using Tables = VelveDex.LA.Common.DataSets.Tables;

  public class LiabilityLoanTypeTable_Base : DataTable, System.Collections.IEnumerable {
    private const string _TableName = "LiabilityLoanType";
    
    private DataColumn colID;

    private DataColumn colLiabilityLoanType;

    internal LiabilityLoanTypeTable_Base() : 
        base(_TableName) {
      // Sets up the columns, unique key and primary key; CreateInstance uses this constructor too.
      InitClass();
    }

    /// <summary>
    /// Only the name of the given table is used; no schema or column fields are built.
    /// </summary>
    internal LiabilityLoanTypeTable_Base(DataTable table) : 
        base(table.TableName) {
    }

    /// <summary>
    /// Rows marked Deleted but not yet accepted are still counted.
    /// </summary>
    public int Count {
      get {
        return this.Rows.Count;
      }
    }

    public Rows.LiabilityLoanTypeRow this[int index] {
      get {
        return ((Rows.LiabilityLoanTypeRow)(Rows[index]));
      }
    }

    public DataColumn ID {
      get {
        return this.colID;
      }
    }

    public DataColumn LiabilityLoanType {
      get {
        return this.colLiabilityLoanType;
      }
    }

    public virtual void AddRow(Rows.LiabilityLoanTypeRow row)
    {
      this.AddRow(row, true); 
    }

    public virtual void AddRow(Rows.LiabilityLoanTypeRow row, bool preserveChanges)
    {
      // Rows with an ID already present are ignored without error, so earlier rows are never
      // replaced.
      if(this.GetRowByID(row.ID) == null)
      {
        this.Rows.Add(row);
        // Passing false accepts the row, so it is Unchanged instead of Added.
        if(!preserveChanges)
        {
          row.AcceptChanges();
        }
      }
    }

    public virtual Rows.LiabilityLoanTypeRow AddRow(NullableTypes.NullableString LiabilityLoanType)
    {
      Rows.LiabilityLoanTypeRow rowLiabilityLoanTypeRow = ((VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow)(this.NewRow()));
      // The null keeps the auto-increment ID from NewRow, such as -1 and then -2 on a fresh table.
      // No duplicate check is made here.
      rowLiabilityLoanTypeRow.ItemArray = new object[] {
                null,
                NullableTypes.HelperFunctions.DBNullConvert.From(LiabilityLoanType)};
      this.Rows.Add(rowLiabilityLoanTypeRow);
      return rowLiabilityLoanTypeRow;
    }

    /// <summary>
    /// Returns null when no row holds this key.
    /// </summary>
    public Rows.LiabilityLoanTypeRow GetRowByID(int ID) {
      return ((Rows.LiabilityLoanTypeRow)(this.Rows.Find(new object[] {
            ID})));
    }
    public virtual void MergeTable(DataTable dt)
    {
      // Loading mode covers the whole copy, and the finally block ends it even when a row fails.
      BeginLoadData();
      try
      {
      VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow nr;
      // Each source row is read by this table's column names, so the source must have ID and
      // LiabilityLoanType columns.
      foreach (DataRow dr in dt.Rows)
      {
                nr = (VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow)(this.NewRow());        
        
            // An ID such as "7" is parsed to 7 and non-integer text throws; a null ID keeps the
            // generated negative one.
            if (dr[ID.ColumnName] != DBNull.Value)
                nr.ID = Int32.Parse(dr["ID"].ToString());
            // DBNull is kept, and other values are stored as their string form.
            if (dr[LiabilityLoanType.ColumnName] == DBNull.Value)
                nr[LiabilityLoanType.ColumnName] = DBNull.Value;
            else
                nr.LiabilityLoanType = (NullableTypes.NullableString)dr[LiabilityLoanType.ColumnName].ToString();
        
                // Error texts on the source row are carried over to the copy.
                if (dr.HasErrors)
        {
          foreach(DataColumn c in dr.GetColumnsInError())
          {
            nr.SetColumnError(c.ColumnName, dr.GetColumnError(c));
          }
          nr.RowError = dr.RowError;
        }
        // Rows whose ID is already present are dropped; the rest are added as Added.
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
      Tables.LiabilityLoanTypeTable cln = ((Tables.LiabilityLoanTypeTable)(base.Clone()));
      // Rebinds the column fields to the clone's columns so its properties do not point back here.
      cln.InitVars();
      return cln;   
    }

    protected override DataTable CreateInstance()
    {
      return new LiabilityLoanTypeTable_Base();
    }

    internal void InitVars() {
      this.colID = base.Columns["ID"];
      this.colLiabilityLoanType = base.Columns["LiabilityLoanType"];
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
      // New rows count down from -1 in steps of -1, away from non-negative loaded IDs.
      this.colID.AutoIncrementSeed = -1;
      this.colID.AutoIncrementStep = -1;
      this.colID.AllowDBNull = false;
      this.colID.ReadOnly = true;
      this.colID.Unique = true;
      this.colLiabilityLoanType = new DataColumn("LiabilityLoanType", typeof(string), null, MappingType.Element);
      base.Columns.Add(this.colLiabilityLoanType);
      this.colLiabilityLoanType.AllowDBNull = true;
      // Assigning a string longer than 50 characters is rejected.
      this.colLiabilityLoanType.MaxLength = 50;
      this.PrimaryKey = new DataColumn[] {
                  this.colID};
    }
    public virtual Rows.LiabilityLoanTypeRow NewLiabilityLoanTypeRow() {
      return ((Rows.LiabilityLoanTypeRow)(this.NewRow()));
    }

    /// <summary>
    /// NewRow yields the typed row class because of this override, and the casts elsewhere need it.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
              return new VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow(builder);
    }

    protected override Type GetRowType() {
      return typeof(Rows.LiabilityLoanTypeRow);
    }

    public event LiabilityLoanTypeRowChangeEventHandler LiabilityLoanTypeRowChanged;

    public event LiabilityLoanTypeRowChangeEventHandler LiabilityLoanTypeRowChanging;

    public event LiabilityLoanTypeRowChangeEventHandler LiabilityLoanTypeRowDeleted;

    public event LiabilityLoanTypeRowChangeEventHandler LiabilityLoanTypeRowDeleting;

    public delegate void LiabilityLoanTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRowChangeEvent e);

    /// <summary>
    /// Called when a row is changed.
    /// </summary>
    protected override void OnRowChanged(DataRowChangeEventArgs e)
    {
      // Base handlers run before the typed event, which carries the same row and action.
      base.OnRowChanged(e);

      if (LiabilityLoanTypeRowChanged != null)
      {
        LiabilityLoanTypeRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow)(e.Row)), e.Action));;
      }

    }

    /// <summary>
    /// Called when a row is changing.
    /// </summary>
    protected override void OnRowChanging(DataRowChangeEventArgs e)
    {
      base.OnRowChanging(e);

      if (LiabilityLoanTypeRowChanging != null)
      {
        LiabilityLoanTypeRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow)(e.Row)), e.Action));
      }

    }

    /// <summary>
    /// Called when a row is deleted.
    /// </summary>
    protected override void OnRowDeleted(DataRowChangeEventArgs e)
    {
      base.OnRowDeleted(e);

      if (LiabilityLoanTypeRowDeleted != null)
      {
        LiabilityLoanTypeRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow)(e.Row)), e.Action));
      }

    }

    /// <summary>
    /// Called when a row is deleting.
    /// </summary>
    protected override void OnRowDeleting(DataRowChangeEventArgs e)
    {
      base.OnRowDeleting(e);

      if (LiabilityLoanTypeRowDeleting != null)
      {
        LiabilityLoanTypeRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow)(e.Row)), e.Action));
      }
    }

  }
}
