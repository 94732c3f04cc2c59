/*
 * Holds rows of a typed DataTable with an integer ID key and one optional string of at most 50
 * characters. The parameterless constructor builds the schema in InitClass, and NewRowFromBuilder
 * makes NewRow return typed rows. AddRow(row) and MergeTable check GetRowByID on the ID key before
 * adding, so a row whose ID is already present is skipped. MergeTable copies from any table with
 * ID and LoanPurpose columns. The row-event overrides forward each base DataTable event to a typed
 * event.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables
{
    using VelveDex.LA.Common;
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    ///Represents the strongly named table LoanPurpose.
    ///</summary>
    public class LoanPurposeTable_Base : DataTable, IEnumerable
    {
        /// <summary>
        /// Assigned by InitClass, reassigned by name in InitVars for a clone, and returned by the
        /// ID and LoanPurpose properties.
        /// </summary>
        private DataColumn colID;
        private DataColumn colLoanPurpose;
        /// <summary>
        /// Stay null until a handler subscribes; the On... overrides invoke a delegate only when it
        /// is not null.
        /// </summary>
        private LoanPurposeRowChangeEventHandler loanPurposeRowChanging;
        private LoanPurposeRowChangeEventHandler loanPurposeRowChanged;
        private LoanPurposeRowChangeEventHandler loanPurposeRowDeleting;
        private LoanPurposeRowChangeEventHandler loanPurposeRowDeleted;
        private const string _TableName = "LoanPurpose";

        /// <summary>
        /// InitClass runs here, so only tables built through this constructor have columns and a
        /// primary key.
        /// </summary>
        internal LoanPurposeTable_Base() : base("LoanPurpose")
        {
            this.InitClass();
        }

        /// <summary>
        /// Copies just the table name from the argument; no schema is built, so the column fields
        /// remain null.
        /// </summary>
        internal LoanPurposeTable_Base(DataTable table) : base(table.TableName)
        {
        }

        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow row)
        {
            // preserveChanges true leaves the added row in the Added state.
            this.AddRow(row, true);
        }

        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow row, bool preserveChanges)
        {
            // A row whose ID is already in the table is ignored without an error. With
            // preserveChanges false, AcceptChanges turns the new row Unchanged, so it is not seen
            // as a pending insert.
            if (this.GetRowByID(row.ID) == null)
            {
                base.Rows.Add(row);
                if (!preserveChanges)
                {
                    row.AcceptChanges();
                }
            }
        }

        public virtual VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow AddRow(NullableTypes.NullableString LoanPurpose)
        {
            VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow row = (VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) this.NewRow();
            // ID is left null so the auto-increment column supplies it, -1 for the first such row
            // in a fresh table, then -2. A LoanPurpose longer than 50 characters throws when the
            // array is assigned.
            row.ItemArray = new object[] { null, NullableTypes.HelperFunctions.DBNullConvert.From(LoanPurpose) };
            // No GetRowByID check is made before this Add.
            base.Rows.Add(row);
            return row;
        }

        public VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow GetRowByID(int ID)
        {
            // Returns null when no row carries that key, which the duplicate test in AddRow relies
            // on.
            return (VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) base.Rows.Find(new object[] { ID });
        }

        public virtual void MergeTable(DataTable dt)
        {
            // Notifications, index upkeep and constraint checks are suspended during the copy;
            // EndLoadData in the finally block restores them and validates constraints even if a
            // row throws.
            base.BeginLoadData();
            try
            {
            foreach (DataRow row in dt.Rows)
            {
                // Values are copied by column name into a fresh typed row, so the source table
                // does not need to be typed.
                VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow dr = (VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) this.NewRow();
                if (row["ID"] == DBNull.Value)
                {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else
                {
                    // Goes through the string form: an ID stored as a long 7 becomes "7" and then
                    // 7, while text such as "abc" throws FormatException and stops the merge.
                    dr.ID = int.Parse(row["ID"].ToString());
                }
                if (row["LoanPurpose"] == DBNull.Value)
                {
                    dr["LoanPurpose"] = DBNull.Value;
                }
                else
                {
                    // The string copy is still subject to the 50-character limit.
                    dr.LoanPurpose = (NullableTypes.NullableString) row["LoanPurpose"].ToString();
                }
                // Per-column and row errors are copied so validation messages are kept.
                if (row.HasErrors)
                {
                    foreach (DataColumn column in row.GetColumnsInError())
                    {
                        dr.SetColumnError(column.ColumnName, row.GetColumnError(column));
                    }
                    dr.RowError = row.RowError;
                }
                // Uses AddRow with preserveChanges true, so merged rows stay Added and a source
                // row whose ID already exists here is dropped.
                this.AddRow(dr);
            }
            }
            finally
            {
            base.EndLoadData();
            }
        }

        public override DataTable Clone()
        {
            // base.Clone yields an empty table with the same schema, made by CreateInstance.
            VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable cln = (VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable) base.Clone();
            // Rebinds the column fields to the clone's own columns by name, so its column
            // properties refer to its columns.
            cln.InitVars();
            return cln;
        }

        protected override DataTable CreateInstance()
        {
            // DataTable calls this when it needs a new empty instance, for example during Clone.
            return new LoanPurposeTable_Base();
        }

        internal void InitVars()
        {
            this.colID = base.Columns["ID"];
            // A missing column name gives null here.
            this.colLoanPurpose = base.Columns["LoanPurpose"];
        }

        public IEnumerator GetEnumerator()
        {
            // Yields every DataRow in the collection, including rows marked Deleted.
            return base.Rows.GetEnumerator();
        }

        private void InitClass()
        {
            this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);
            // The true argument marks this as the primary key constraint on ID.
            base.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] { this.colID }, true));
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1L;
            // New rows get -1, -2, -3 and so on, keeping local keys apart from any non-negative ID
            // loaded from elsewhere.
            this.colID.AutoIncrementStep = -1L;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colLoanPurpose = new DataColumn("LoanPurpose", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colLoanPurpose);
            this.colLoanPurpose.AllowDBNull = true;
            // A 51-character value is rejected when assigned.
            this.colLoanPurpose.MaxLength = 50;
            // GetRowByID searches through this key.
            base.PrimaryKey = new DataColumn[] { this.colID };
        }

        public virtual VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow NewLoanPurposeRow()
        {
            return (VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) this.NewRow();
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Every row this table creates is the typed row class, which the casts elsewhere in
            // this class require.
            return new VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow(builder);
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            // The base untyped event is raised before the typed one, which gets the same row and
            // action.
            base.OnRowChanged(e);
            if (this.loanPurposeRowChanged != null)
            {
                this.loanPurposeRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.LoanPurposeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) e.Row, e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            // An exception from a handler here propagates out of the change being attempted.
            base.OnRowChanging(e);
            if (this.loanPurposeRowChanging != null)
            {
                this.loanPurposeRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.LoanPurposeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) e.Row, e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this.loanPurposeRowDeleted != null)
            {
                this.loanPurposeRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.LoanPurposeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// Raised before the row is marked Deleted; OnRowDeleted runs after.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this.loanPurposeRowDeleting != null)
            {
                this.loanPurposeRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.LoanPurposeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// Tells DataTable which row type to use for arrays of rows.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow);
        }

        /// <summary>
        /// Includes rows marked Deleted.
        /// </summary>
        public int Count
        {
            get
            {
                return base.Rows.Count;
            }
        }

        public VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow this[int index]
        {
            get
            {
                // An index outside 0 to Count - 1 throws from the row collection.
                return (VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow) base.Rows[index];
            }
        }

        public DataColumn ID
        {
            get
            {
                return this.colID;
            }
        }

        public DataColumn LoanPurpose
        {
            get
            {
                return this.colLoanPurpose;
            }
        }

        public event LoanPurposeRowChangeEventHandler LoanPurposeRowChanged
        {
            // Synchronized accessors lock the table instance while the delegate list is replaced,
            // so concurrent add and remove calls keep every handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.loanPurposeRowChanged = (LoanPurposeRowChangeEventHandler) Delegate.Combine(this.loanPurposeRowChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.loanPurposeRowChanged = (LoanPurposeRowChangeEventHandler) Delegate.Remove(this.loanPurposeRowChanged, value);
            }
        }

        public event LoanPurposeRowChangeEventHandler LoanPurposeRowChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.loanPurposeRowChanging = (LoanPurposeRowChangeEventHandler) Delegate.Combine(this.loanPurposeRowChanging, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.loanPurposeRowChanging = (LoanPurposeRowChangeEventHandler) Delegate.Remove(this.loanPurposeRowChanging, value);
            }
        }

        public event LoanPurposeRowChangeEventHandler LoanPurposeRowDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.loanPurposeRowDeleted = (LoanPurposeRowChangeEventHandler) Delegate.Combine(this.loanPurposeRowDeleted, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.loanPurposeRowDeleted = (LoanPurposeRowChangeEventHandler) Delegate.Remove(this.loanPurposeRowDeleted, value);
            }
        }

        public event LoanPurposeRowChangeEventHandler LoanPurposeRowDeleting
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.loanPurposeRowDeleting = (LoanPurposeRowChangeEventHandler) Delegate.Combine(this.loanPurposeRowDeleting, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.loanPurposeRowDeleting = (LoanPurposeRowChangeEventHandler) Delegate.Remove(this.loanPurposeRowDeleting, value);
            }
        }

        /// <summary>
        /// Signature of the four typed events; the sender is this table.
        /// </summary>
        public delegate void LoanPurposeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LoanPurposeRowChangeEvent e);
    }
}
