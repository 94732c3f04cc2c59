/*
 * Holds a typed table of occupancy types with two columns: an integer ID that the table numbers
 * itself and an optional OccType text of at most 50 characters. InitClass, run by the
 * parameterless constructor, builds both columns and makes ID the primary key. GetRowByID and the
 * duplicate check in AddRow both rely on that key. MergeTable copies rows from an untyped table
 * into typed rows inside a BeginLoadData/EndLoadData block and adds each one through AddRow. Row
 * events from the base table are raised again as typed OccupancyTypeRow events.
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
public class OccupancyTypeTable_Base : System.Data.DataTable, IEnumerable {
    
    const string _TableName = "OccupancyType";
    
	/// <summary>
	/// InitClass assigns these column fields and InitVars assigns them again after a clone; the ID
	/// and OccType accessors return them.
	/// </summary>
	private DataColumn colID;
	private DataColumn colOccType;

    #region Constructors
    
    internal OccupancyTypeTable_Base() : 
            base("OccupancyType") {
                this.InitClass();
    }
    
    /// <summary>
    /// This constructor only takes the table name; it builds no columns and sets no key.
    /// </summary>
    internal OccupancyTypeTable_Base(DataTable table) : 
            base(table.TableName) {
			// no-code
    }
	#endregion 
    
    #region Public Properties
    
    /// <summary>
    /// Gets the number of OccupancyTypeRows  in the collection.
    /// </summary>
	public int Count {
		get {
			return this.Rows.Count;
		}
	}
	
	/// <summary>
	/// Temporarily named this for convience
	/// </summary>
	public OccupancyTypeRow this[int index] {
			// Every row is an OccupancyTypeRow because of NewRowFromBuilder, so the cast succeeds.
			// Indexes outside 0..Count-1 throw.
			get { return (OccupancyTypeRow)Rows[index]; }
		}
    #endregion
    
    #region Column Accessors

	/// <summary>
	/// Provides access to the ID column.
	/// </summary>
	public DataColumn ID {
	    get {
	        return this.colID;
	    }
	}

	/// <summary>
	/// Provides access to the OccType column.
	/// </summary>
	public DataColumn OccType {
	    get {
	        return this.colOccType;
	    }
	}
    #endregion

    #region Public Functions
    
    public virtual void AddRow(OccupancyTypeRow row) {
        this.AddRow(row, true);
    }
    
    /// <summary>
    /// If a row with the same ID already exists, the new row is ignored without any error. When
    /// preserveChanges is false, the row is marked Unchanged instead of Added.
    /// </summary>
    public virtual void AddRow(OccupancyTypeRow row, bool preserveChanges) {
        // Verify that the Primary Key is unique
        if ((this.GetRowByID(row.ID) == null))
        {
	        this.Rows.Add(row);
	        if (preserveChanges == false) {
	            row.AcceptChanges();
	       }
        }
    }

    /// <summary>
    /// The null in the first slot leaves ID at the value NewRow already assigned, such as -1 for
    /// the first key. The helper turns the nullable wrapper into a value the row can store. A
    /// string longer than 50 characters throws ArgumentException when the array is assigned, before
    /// the row is added.
    /// </summary>
    public virtual OccupancyTypeRow AddRow(NullableString OccType) {
		
		// A row is initialized from an array. The ID value is NULL which will 
		// be autocalculated.
		object[] o = new object[] {null, NullableTypes.HelperFunctions.DBNullConvert.From(OccType)};
		
		// Create a new OccupancyTypeRow (newRow)
		OccupancyTypeRow newRow = (OccupancyTypeRow)this.NewRow();
		// Initialize with the array
		newRow.ItemArray = o;
        this.Rows.Add(newRow);
        return newRow;
    }
    
	// Returns a specific OccupancyTypeRow based on it's primary key or null.
	public OccupancyTypeRow GetRowByID(int ID) {
		// Looks the row up by the ID primary key and returns null if no row matches.
		return (OccupancyTypeRow)this.Rows.Find(new object[] {ID});
	}    
	#endregion

    #region House Keeping
    public virtual void MergeTable(DataTable dt) {
	    // Constraint checks and index upkeep are paused until EndLoadData in the finally block,
	    // which runs even if a parse fails.
	    BeginLoadData();
	    try {
	    foreach (DataRow row in dt.Rows)
	    {
	    	OccupancyTypeRow localrow = (OccupancyTypeRow)this.NewRow();
	    	// When the source ID is DBNull, the copy keeps the key NewRow gave it, which is the
	    	// next value in the -1, -2, ... sequence.
	    	if (row["ID"] != DBNull.Value) 
	    		localrow.ID = Int32.Parse(row["ID"].ToString());
	    	// OccType allows nulls, so a DBNull source value is copied as DBNull; any other value
	    	// is converted to text first.
	    	if (row["OccType"] != DBNull.Value) 
	    		localrow.OccType = (NullableString)(row["OccType"].ToString()); else localrow["OccType"] = DBNull.Value;
	    	// The source row's column errors and row error are copied onto the typed row.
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
	    	// A copy whose ID already exists is dropped by AddRow, and new copies stay in the
	    	// Added state.
	    	this.AddRow(localrow);
	    }
	    }
	    finally {
        EndLoadData();
	    }
    }

    public override DataTable Clone() {
        // InitVars must run on the clone so the column fields point at its own columns, not this
        // table's.
        VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable cln=((VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable)(base.Clone()));
        cln.InitVars();
        return cln;
    }
    
    // Create a new instance of the table (pseudo-clone).
    protected override DataTable CreateInstance() {
        return new OccupancyTypeTable_Base();
    }
    
    internal void InitVars() {
        this.colID = base.Columns["ID"];
        this.colOccType = base.Columns["OccType"];
    }
	#endregion    

#region IEnumerable Members
	public IEnumerator GetEnumerator() {
		return this.Rows.GetEnumerator();
	}
#endregion

#region Private Functions
    private void InitClass() {
        this.colID = new DataColumn("ID", typeof(System.Int32), null, System.Data.MappingType.Element);
        base.Columns.Add(this.colID);
        this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                        this.colID}, true));
        this.colID.AutoIncrement = true;
        // Seed and step of -1 keep generated IDs negative, so they cannot match a non-negative ID
        // already present.
        this.colID.AutoIncrementSeed = -1;
        this.colID.AutoIncrementStep = -1;
        this.colID.AllowDBNull = false;
        this.colID.ReadOnly = true;
        this.colID.Unique = true;
        this.colOccType = new DataColumn("OccType", typeof(System.String), null, System.Data.MappingType.Element);
        base.Columns.Add(this.colOccType);
        this.colOccType.AllowDBNull = true;
        // Assigning a longer string to OccType throws ArgumentException.
        this.colOccType.MaxLength = 50;

		this.PrimaryKey = new DataColumn[] {this.colID};				
    }
#endregion

    #region Events
    public delegate void OccupancyTypeRowChangeEventHandler(object sender, OccupancyTypeRowChangeEvent e);
	
	public event OccupancyTypeRowChangeEventHandler OccupancyTypeRowChanged;
	public event OccupancyTypeRowChangeEventHandler OccupancyTypeRowChanging;
	public event OccupancyTypeRowChangeEventHandler OccupancyTypeRowDeleted;
	public event OccupancyTypeRowChangeEventHandler OccupancyTypeRowDeleting;
	
    /// <summary>
    /// The base table raises its standard event first; the typed event follows only when it has
    /// subscribers, with e.Row cast to OccupancyTypeRow.
    /// </summary>
    protected override void OnRowChanged(DataRowChangeEventArgs e) {
		base.OnRowChanged(e);
		if ((this.OccupancyTypeRowChanged != null)) {
			this.OccupancyTypeRowChanged(this, new OccupancyTypeRowChangeEvent(((OccupancyTypeRow)(e.Row)), e.Action));
		}
	}
    
    protected override void OnRowChanging(DataRowChangeEventArgs e) {
        base.OnRowChanging(e);
        if ((this.OccupancyTypeRowChanging != null)) {
            this.OccupancyTypeRowChanging(this, new OccupancyTypeRowChangeEvent(((OccupancyTypeRow)(e.Row)), e.Action));
        }
       
    }
    
    protected override void OnRowDeleted(DataRowChangeEventArgs e) {
        base.OnRowDeleted(e);
        if ((this.OccupancyTypeRowDeleted != null)) {
            this.OccupancyTypeRowDeleted(this, new OccupancyTypeRowChangeEvent(((OccupancyTypeRow)(e.Row)), e.Action));
        }
    }

    protected override void OnRowDeleting(DataRowChangeEventArgs e) {
        base.OnRowDeleting(e);
        if ((this.OccupancyTypeRowDeleting != null)) {
            this.OccupancyTypeRowDeleting(this, new OccupancyTypeRowChangeEvent(((OccupancyTypeRow)(e.Row)), e.Action));
        }
    }
	#endregion

    #region NewRowXXX methods

	/// <summary>
	/// Creates a new OccupancyTypeRow with all defaults (not all NOT NULL items may have values)
	/// </summary>
    public virtual OccupancyTypeRow NewOccupancyTypeRow() {
        return (OccupancyTypeRow)this.NewRow();
    }

    /// <summary>
    /// NewRow uses this to create typed rows, which the casts in this class rely on.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
        return new OccupancyTypeRow(builder);
    }

    /// <summary>
    /// Tells DataTable which row type it holds, matching NewRowFromBuilder.
    /// </summary>
    protected override System.Type GetRowType() {
        return typeof(OccupancyTypeRow);
    }
	#endregion
}
}
