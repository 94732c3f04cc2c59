/*
 * Defines a typed ADO.NET table with a single integer key column, LastNumber, whose values the
 * table generates itself. The parameterless constructor runs InitClass to build the column, its
 * primary-key constraint and the auto-increment settings. Lookups and the duplicate check in
 * AddRow both go through the Rows collection's primary-key index. MergeTable copies rows from an
 * untyped table into typed rows and passes each one to AddRow. Row events from the base table are
 * raised again as typed NumContactsRow events.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables{
using System;
using System.Data;
using System.Collections;
using NullableTypes;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;

/// <summary>
///Represents the strongly named DataTable class.
///</summary>
public class NumContactsTable_Base : System.Data.DataTable, IEnumerable {
    
    const string _TableName = "NumContacts";
    
	/// <summary>
	/// InitClass sets this on construction and InitVars sets it again after a clone; the LastNumber
	/// accessor returns it.
	/// </summary>
	private DataColumn colLastNumber;


    #region Constructors
    
    internal NumContactsTable_Base() : 
            base("NumContacts") {
                this.InitClass();
    }
    
    /// <summary>
    /// Only the given table's name is used. This constructor does not run InitClass or InitVars, so
    /// it builds no columns, key or constraints.
    /// </summary>
    internal NumContactsTable_Base(DataTable table) : 
            base(table.TableName) {
			// no-code
    }
	#endregion 
    
    #region Public Properties
    
    /// <summary>
    /// Gets the number of NumContactsRows  in the collection.
    /// </summary>
	public int Count {
		get {
			return this.Rows.Count;
		}
	}
	
	/// <summary>
	/// Temporarily named this for convience
	/// </summary>
	public NumContactsRow this[int index] {
			// The cast holds because NewRowFromBuilder makes every row this table creates a
			// NumContactsRow. An index outside 0..Count-1 throws from the Rows collection.
			get { return (NumContactsRow)Rows[index]; }
		}
    #endregion
    
    #region Column Accessors

	/// <summary>
	/// Provides access to the LastNumber column.
	/// </summary>
	public DataColumn LastNumber {
	    get {
	        return this.colLastNumber;
	    }
	}
    #endregion

    #region Public Functions
    
    /// <summary>
    /// Passes true, so the added row stays in the Added state.
    /// </summary>
    public virtual void AddRow(NumContactsRow row) {
        this.AddRow(row, true);
    }
    
    /// <summary>
    /// A row whose key already exists is skipped without an exception or any signal to the caller.
    /// When preserveChanges is false, AcceptChanges marks the added row Unchanged, as if it had
    /// been loaded.
    /// </summary>
    public virtual void AddRow(NumContactsRow row, bool preserveChanges) {
        // Verify that the Primary Key is unique
        if ((this.GetRowByID(row.LastNumber) == null))
        {
	        this.Rows.Add(row);
	        if (preserveChanges == false) {
	            row.AcceptChanges();
	       }
        }
    }

    /// <summary>
    /// NewRow already gives the row the next auto-increment key, and a null in ItemArray leaves
    /// that value in place. With seed -1 and step -1, the first row gets -1, the second -2, and so
    /// on.
    /// </summary>
    public virtual NumContactsRow AddRow() {
		
		// A row is initialized from an array. The key value is NULL which will 
		// be autocalculated.
		object[] o = new object[] {null};
		
		// Create a new NumContactsRow (newRow)
		NumContactsRow newRow = (NumContactsRow)this.NewRow();
		// Initialize with the array
		newRow.ItemArray = o;
        this.Rows.Add(newRow);
        return newRow;
    }
    
	// Returns a specific NumContactsRow based on it's primary key or null.
	public NumContactsRow GetRowByID(int LastNumber) {
		// Find searches the primary-key index on LastNumber and returns null when no row matches.
		return (NumContactsRow)this.Rows.Find(new object[] {LastNumber});
	}    
	#endregion

    #region House Keeping
    public virtual void MergeTable(DataTable dt) {
	    // BeginLoadData turns off notifications, index upkeep and constraint checks. EndLoadData
	    // in the finally block turns them back on and re-checks constraints, so it can throw if
	    // the copied rows break them.
	    BeginLoadData();
	    try {
	    foreach (DataRow row in dt.Rows)
	    {
	    	NumContactsRow localrow = (NumContactsRow)this.NewRow();
	    	// The source value goes through ToString and Int32.Parse, so a boxed 7 and the text
	    	// "7" both become 7. Text that is not an integer throws FormatException and stops the
	    	// merge, but EndLoadData still runs.
	    	if (row["LastNumber"] != DBNull.Value) 
	    		localrow.LastNumber = Int32.Parse(row["LastNumber"].ToString()); else localrow["LastNumber"] = DBNull.Value;
	    	// The column errors and the row error are copied, so the typed row reports the same
	    	// problems as its source.
	    	if (row.HasErrors)
	    	{
	    		// Cache the errors in TableAdapter's DataTable
	    		DataColumn[] rgc = row.GetColumnsInError();
	    		foreach (DataColumn c in rgc)
	    		{
		    		localrow.SetColumnError(c.ColumnName, row.GetColumnError(c));
	    		}
	    		localrow.RowError = row.RowError;
	    	}
	    	// Goes through the one-argument AddRow, so a copy whose key already exists is dropped
	    	// and new copies stay in the Added state.
	    	this.AddRow(localrow);
	    }
	    }
	    finally {
        EndLoadData();
	    }
    }

    public override DataTable Clone() {
        NumContactsTable cln=((NumContactsTable)(base.Clone()));
        // The clone's columns are new objects, so the field must be looked up again by name.
        cln.InitVars();
        return cln;
    }
    
    // Create a new instance of the table (pseudo-clone).
    protected override DataTable CreateInstance() {
        return new NumContactsTable_Base();
    }
    
    internal void InitVars() {
        this.colLastNumber = base.Columns["LastNumber"];
    }
	#endregion    

#region IEnumerable Members
	public IEnumerator GetEnumerator() {
		return this.Rows.GetEnumerator();
	}
#endregion

#region Private Functions
    private void InitClass() {
        this.colLastNumber = new DataColumn("LastNumber", typeof(System.Int32), null, System.Data.MappingType.Element);
        base.Columns.Add(this.colLastNumber);
        // The true argument makes this constraint the primary key. Rows.Find in GetRowByID needs a
        // primary key to be set.
        this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                        this.colLastNumber}, true));
        this.colLastNumber.AutoIncrement = true;
        // Counting down from -1 keeps generated keys below zero, so they never equal any
        // non-negative key already in the table.
        this.colLastNumber.AutoIncrementSeed = -1;
        this.colLastNumber.AutoIncrementStep = -1;
        this.colLastNumber.AllowDBNull = false;
        this.colLastNumber.ReadOnly = true;
        this.colLastNumber.Unique = true;

		this.PrimaryKey = new DataColumn[] {this.colLastNumber};				
    }
#endregion

    #region Events
    public delegate void NumContactsRowChangeEventHandler(object sender, NumContactsRowChangeEvent e);
	
	public event NumContactsRowChangeEventHandler NumContactsRowChanged;
	public event NumContactsRowChangeEventHandler NumContactsRowChanging;
	public event NumContactsRowChangeEventHandler NumContactsRowDeleted;
	public event NumContactsRowChangeEventHandler NumContactsRowDeleting;
	
    /// <summary>
    /// Each override lets the base table raise its standard event first. It then raises the typed
    /// event only when that event has subscribers, casting e.Row to NumContactsRow.
    /// </summary>
    protected override void OnRowChanged(DataRowChangeEventArgs e) {
		base.OnRowChanged(e);
		if ((this.NumContactsRowChanged != null)) {
			this.NumContactsRowChanged(this, new NumContactsRowChangeEvent(((NumContactsRow)(e.Row)), e.Action));
		}
	}
    
    protected override void OnRowChanging(DataRowChangeEventArgs e) {
        base.OnRowChanging(e);
        if ((this.NumContactsRowChanging != null)) {
            this.NumContactsRowChanging(this, new NumContactsRowChangeEvent(((NumContactsRow)(e.Row)), e.Action));
        }
       
    }
    
    protected override void OnRowDeleted(DataRowChangeEventArgs e) {
        base.OnRowDeleted(e);
        if ((this.NumContactsRowDeleted != null)) {
            this.NumContactsRowDeleted(this, new NumContactsRowChangeEvent(((NumContactsRow)(e.Row)), e.Action));
        }
    }

    protected override void OnRowDeleting(DataRowChangeEventArgs e) {
        base.OnRowDeleting(e);
        if ((this.NumContactsRowDeleting != null)) {
            this.NumContactsRowDeleting(this, new NumContactsRowChangeEvent(((NumContactsRow)(e.Row)), e.Action));
        }
    }
	#endregion

    #region NewRowXXX methods

	/// <summary>
	/// Creates a new NumContactsRow with all defaults (not all NOT NULL items may have values)
	/// </summary>
    public virtual NumContactsRow NewNumContactsRow() {
        return (NumContactsRow)this.NewRow();
    }

    /// <summary>
    /// NewRow calls this, and returning the typed row here is what makes the casts elsewhere in
    /// this class succeed.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
        return new NumContactsRow(builder);
    }

    protected override System.Type GetRowType() {
        return typeof(NumContactsRow);
    }
	#endregion
}
}
