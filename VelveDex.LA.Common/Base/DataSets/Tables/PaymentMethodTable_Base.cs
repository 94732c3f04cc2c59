/*
 * Holds a typed table of payment methods with two columns: an integer ID that the table numbers
 * itself and a required PaymentMethod text of at most 10 characters. The parameterless constructor
 * calls InitClass to build the columns and set ID as the primary key. GetRowByID looks rows up
 * through that key, and AddRow uses it to skip duplicates. MergeTable converts the rows of an
 * untyped table into typed rows under BeginLoadData/EndLoadData and adds each one through AddRow.
 * Row events from the base table are passed on as typed PaymentMethodRow events.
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
public class PaymentMethodTable_Base : System.Data.DataTable, IEnumerable {
    
    const string _TableName = "PaymentMethod";
    
	/// <summary>
	/// InitClass assigns these column fields and InitVars assigns them again for a clone; the
	/// column accessors return them.
	/// </summary>
	private DataColumn colID;
	private DataColumn colPaymentMethod;

    #region Constructors
    
    internal PaymentMethodTable_Base() : 
            base("PaymentMethod") {
                this.InitClass();
    }
    
    /// <summary>
    /// Only the name is copied from the given table; this constructor builds no columns, key or
    /// constraints.
    /// </summary>
    internal PaymentMethodTable_Base(DataTable table) : 
            base(table.TableName) {
			// no-code
    }
	#endregion 
    
    #region Public Properties
    
    /// <summary>
    /// Gets the number of PaymentMethodRows  in the collection.
    /// </summary>
	public int Count {
		get {
			return this.Rows.Count;
		}
	}
	
	/// <summary>
	/// Temporarily named this for convience
	/// </summary>
	public PaymentMethodRow this[int index] {
			// The cast holds because NewRowFromBuilder makes every row a PaymentMethodRow. An
			// out-of-range index throws from the Rows collection.
			get { return (PaymentMethodRow)Rows[index]; }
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
	/// Provides access to the PaymentMethod column.
	/// </summary>
	public DataColumn PaymentMethod {
	    get {
	        return this.colPaymentMethod;
	    }
	}
    #endregion

    #region Public Functions
    
    /// <summary>
    /// Keeps the added row in the Added state by passing true.
    /// </summary>
    public virtual void AddRow(PaymentMethodRow row) {
        this.AddRow(row, true);
    }
    
    /// <summary>
    /// A row whose ID is already present is not added, and the caller is not told. Passing false
    /// for preserveChanges calls AcceptChanges, so the new row reads as Unchanged.
    /// </summary>
    public virtual void AddRow(PaymentMethodRow row, bool preserveChanges) {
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
    /// PaymentMethod does not allow nulls, so passing null leaves the column DBNull and Rows.Add
    /// throws NoNullAllowedException. A value longer than 10 characters throws ArgumentException
    /// when the array is assigned. Otherwise the row gets the next generated key, for example -1
    /// for the first and -2 for the second.
    /// </summary>
    public virtual PaymentMethodRow AddRow(string PaymentMethod) {
		
		// A row is initialized from an array. The ID value is NULL which will 
		// be autocalculated.
		object[] o = new object[] {null, PaymentMethod};
		
		// Create a new PaymentMethodRow (newRow)
		PaymentMethodRow newRow = (PaymentMethodRow)this.NewRow();
		// Initialize with the array
		newRow.ItemArray = o;
        this.Rows.Add(newRow);
        return newRow;
    }
    
	// Returns a specific PaymentMethodRow based on it's primary key or null.
	public PaymentMethodRow GetRowByID(int ID) {
		// Uses the primary-key index on ID and returns null when no row has that key.
		return (PaymentMethodRow)this.Rows.Find(new object[] {ID});
	}    
	#endregion

    #region House Keeping
    public virtual void MergeTable(DataTable dt) {
	    // Notifications, index upkeep and constraint checks stay off until EndLoadData in the
	    // finally block, which re-checks the constraints.
	    BeginLoadData();
	    try {
	    foreach (DataRow row in dt.Rows)
	    {
	    	PaymentMethodRow localrow = (PaymentMethodRow)this.NewRow();
	    	// If the source ID is DBNull, the copy keeps the negative key that NewRow assigned.
	    	if (row["ID"] != DBNull.Value) 
	    		localrow.ID = Int32.Parse(row["ID"].ToString());
	    	// A non-null value is converted with ToString, so the number 5 becomes "5". Text
	    	// longer than 10 characters throws ArgumentException.
	    	if (row["PaymentMethod"] != DBNull.Value) 
	    		localrow.PaymentMethod = (row["PaymentMethod"].ToString()); else localrow["PaymentMethod"] = DBNull.Value;
	    	// The source row's column errors and row error are copied so the typed row carries
	    	// them too.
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
	    	// AddRow drops copies whose ID already exists, and new copies stay in the Added state.
	    	this.AddRow(localrow);
	    }
	    }
	    finally {
        EndLoadData();
	    }
    }

    public override DataTable Clone() {
        // The clone's column fields must be bound again to the clone's own columns, which InitVars
        // does by name.
        VelveDex.LA.Common.DataSets.Tables.PaymentMethodTable cln=((VelveDex.LA.Common.DataSets.Tables.PaymentMethodTable)(base.Clone()));
        cln.InitVars();
        return cln;
    }
    
    // Create a new instance of the table (pseudo-clone).
    protected override DataTable CreateInstance() {
        return new PaymentMethodTable_Base();
    }
    
    /// <summary>
    /// Finds each column by name; this is needed whenever columns were not created by InitClass.
    /// </summary>
    internal void InitVars() {
        this.colID = base.Columns["ID"];
        this.colPaymentMethod = base.Columns["PaymentMethod"];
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
        // The true argument makes this the primary key, which Rows.Find in GetRowByID requires.
        this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                        this.colID}, true));
        this.colID.AutoIncrement = true;
        // Generated IDs run -1, -2, -3, ..., so they stay clear of any non-negative ID.
        this.colID.AutoIncrementSeed = -1;
        this.colID.AutoIncrementStep = -1;
        this.colID.AllowDBNull = false;
        this.colID.ReadOnly = true;
        this.colID.Unique = true;
        this.colPaymentMethod = new DataColumn("PaymentMethod", typeof(System.String), null, System.Data.MappingType.Element);
        base.Columns.Add(this.colPaymentMethod);
        // A row cannot be added while PaymentMethod is null, and values are limited to 10
        // characters.
        this.colPaymentMethod.AllowDBNull = false;
        this.colPaymentMethod.MaxLength = 10;

		this.PrimaryKey = new DataColumn[] {this.colID};				
    }
#endregion

    #region Events
    public delegate void PaymentMethodRowChangeEventHandler(object sender, PaymentMethodRowChangeEvent e);
	
	public event PaymentMethodRowChangeEventHandler PaymentMethodRowChanged;
	public event PaymentMethodRowChangeEventHandler PaymentMethodRowChanging;
	public event PaymentMethodRowChangeEventHandler PaymentMethodRowDeleted;
	public event PaymentMethodRowChangeEventHandler PaymentMethodRowDeleting;
	
    /// <summary>
    /// The base event is raised first; the typed event follows only when it has subscribers,
    /// casting e.Row to PaymentMethodRow.
    /// </summary>
    protected override void OnRowChanged(DataRowChangeEventArgs e) {
		base.OnRowChanged(e);
		if ((this.PaymentMethodRowChanged != null)) {
			this.PaymentMethodRowChanged(this, new PaymentMethodRowChangeEvent(((PaymentMethodRow)(e.Row)), e.Action));
		}
	}
    
    protected override void OnRowChanging(DataRowChangeEventArgs e) {
        base.OnRowChanging(e);
        if ((this.PaymentMethodRowChanging != null)) {
            this.PaymentMethodRowChanging(this, new PaymentMethodRowChangeEvent(((PaymentMethodRow)(e.Row)), e.Action));
        }
       
    }
    
    protected override void OnRowDeleted(DataRowChangeEventArgs e) {
        base.OnRowDeleted(e);
        if ((this.PaymentMethodRowDeleted != null)) {
            this.PaymentMethodRowDeleted(this, new PaymentMethodRowChangeEvent(((PaymentMethodRow)(e.Row)), e.Action));
        }
    }

    protected override void OnRowDeleting(DataRowChangeEventArgs e) {
        base.OnRowDeleting(e);
        if ((this.PaymentMethodRowDeleting != null)) {
            this.PaymentMethodRowDeleting(this, new PaymentMethodRowChangeEvent(((PaymentMethodRow)(e.Row)), e.Action));
        }
    }
	#endregion

    #region NewRowXXX methods

	/// <summary>
	/// Creates a new PaymentMethodRow with all defaults (not all NOT NULL items may have values)
	/// </summary>
    public virtual PaymentMethodRow NewPaymentMethodRow() {
        return (PaymentMethodRow)this.NewRow();
    }

    /// <summary>
    /// NewRow calls this, so every new row is a PaymentMethodRow and the casts in this class hold.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
        return new PaymentMethodRow(builder);
    }

    /// <summary>
    /// Tells DataTable which row type it holds, matching NewRowFromBuilder.
    /// </summary>
    protected override System.Type GetRowType() {
        return typeof(PaymentMethodRow);
    }
	#endregion
}
}
