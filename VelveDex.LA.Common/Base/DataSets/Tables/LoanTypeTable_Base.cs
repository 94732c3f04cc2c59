/*
 * Holds rows of a typed DataTable with an integer ID primary key and a nullable string of up to 50
 * characters. InitClass, run by the parameterless constructor, builds the schema.
 * NewRowFromBuilder makes every new row the typed row class that the casts here expect.
 * AddRow(row) and MergeTable look up the ID with GetRowByID and skip a row whose key is already
 * present. The row-event overrides raise the base events and then the matching typed events.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables
{
    using VelveDex.LA.Common;
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    ///Represents the strongly named table LoanType.
    ///</summary>
    public class LoanTypeTable_Base : DataTable, IEnumerable
    {
        /// <summary>
        /// Set when InitClass builds the columns or when InitVars looks them up by name in a clone;
        /// the column properties return them.
        /// </summary>
        private DataColumn colID;
        private DataColumn colLoanType;
        /// <summary>
        /// Each typed event keeps its handlers here; the fields are null until something
        /// subscribes.
        /// </summary>
        private LoanTypeRowChangeEventHandler loanTypeRowChanging;
        private LoanTypeRowChangeEventHandler loanTypeRowChanged;
        private LoanTypeRowChangeEventHandler loanTypeRowDeleting;
        private LoanTypeRowChangeEventHandler loanTypeRowDeleted;
        private const string _TableName = "LoanType";

        /// <summary>
        /// The schema exists only for tables built through this constructor, since it alone calls
        /// InitClass.
        /// </summary>
        internal LoanTypeTable_Base() : base("LoanType")
        {
            this.InitClass();
        }

        /// <summary>
        /// Only the name of the argument table is used; the result has no columns.
        /// </summary>
        internal LoanTypeTable_Base(DataTable table) : base(table.TableName)
        {
        }

        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LoanTypeRow row)
        {
            // Calls the two-argument overload with true, so the row stays Added.
            this.AddRow(row, true);
        }

        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LoanTypeRow row, bool preserveChanges)
        {
            // An existing row with the same ID makes this a silent no-op. With preserveChanges
            // false the added row is accepted at once and shows as Unchanged.
            if (this.GetRowByID(row.ID) == null)
            {
                base.Rows.Add(row);
                if (!preserveChanges)
                {
                    row.AcceptChanges();
                }
            }
        }

        public virtual VelveDex.LA.Common.DataSets.Rows.LoanTypeRow AddRow(NullableTypes.NullableString LoanType)
        {
            VelveDex.LA.Common.DataSets.Rows.LoanTypeRow row = (VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) this.NewRow();
            // The null ID element lets the auto-increment column assign the key, -1 first in a
            // fresh table, then -2. LoanType text longer than 50 characters throws on assignment.
            row.ItemArray = new object[] { null, NullableTypes.HelperFunctions.DBNullConvert.From(LoanType) };
            // Added directly, with no GetRowByID lookup.
            base.Rows.Add(row);
            return row;
        }

        public VelveDex.LA.Common.DataSets.Rows.LoanTypeRow GetRowByID(int ID)
        {
            // Returns null if no row has the given key; AddRow's duplicate test depends on this.
            return (VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) base.Rows.Find(new object[] { ID });
        }

        public virtual void MergeTable(DataTable dt)
        {
            // Loading mode turns off notifications, index upkeep and constraint checks; the
            // finally block turns them back on, and checks constraints, whether or not a row
            // throws.
            base.BeginLoadData();
            try
            {
            foreach (DataRow row in dt.Rows)
            {
                // Each source row is copied field by field by column name, so an untyped table
                // with the same columns works as the source.
                VelveDex.LA.Common.DataSets.Rows.LoanTypeRow dr = (VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) this.NewRow();
                if (row["ID"] == DBNull.Value)
                {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else
                {
                    // Parsed from text: a decimal 12 prints as "12" and parses to 12, while "12.5"
                    // throws FormatException and halts the merge.
                    dr.ID = int.Parse(row["ID"].ToString());
                }
                if (row["LoanType"] == DBNull.Value)
                {
                    dr["LoanType"] = DBNull.Value;
                }
                else
                {
                    // The copied text must still fit the 50-character limit.
                    dr.LoanType = (NullableTypes.NullableString) row["LoanType"].ToString();
                }
                // Carries over any column and row error messages from the source row.
                if (row.HasErrors)
                {
                    foreach (DataColumn column in row.GetColumnsInError())
                    {
                        dr.SetColumnError(column.ColumnName, row.GetColumnError(column));
                    }
                    dr.RowError = row.RowError;
                }
                // preserveChanges true keeps merged rows Added; a source row whose ID already
                // exists is skipped and the existing row is left as is.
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
            // base.Clone gives an empty copy of the schema, created through CreateInstance.
            VelveDex.LA.Common.DataSets.Tables.LoanTypeTable cln = (VelveDex.LA.Common.DataSets.Tables.LoanTypeTable) base.Clone();
            // The clone's columns are separate objects, so its fields are looked up again by name.
            cln.InitVars();
            return cln;
        }

        protected override DataTable CreateInstance()
        {
            // DataTable uses this to make a new empty table, for example in Clone.
            return new LoanTypeTable_Base();
        }

        internal void InitVars()
        {
            // Yields null for a column that does not exist.
            this.colID = base.Columns["ID"];
            this.colLoanType = base.Columns["LoanType"];
        }

        public IEnumerator GetEnumerator()
        {
            // Enumeration covers every row in the collection, Deleted ones included.
            return base.Rows.GetEnumerator();
        }

        private void InitClass()
        {
            this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);
            // Declared as the primary key constraint through its true argument.
            base.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] { this.colID }, true));
            this.colID.AutoIncrement = true;
            // Keys for new rows run -1, -2, -3 and onward, so they cannot clash with any
            // non-negative ID loaded from elsewhere.
            this.colID.AutoIncrementSeed = -1L;
            this.colID.AutoIncrementStep = -1L;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colLoanType = new DataColumn("LoanType", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colLoanType);
            this.colLoanType.AllowDBNull = true;
            // Assigning a longer string throws an exception.
            this.colLoanType.MaxLength = 50;
            // Rows.Find in GetRowByID searches this key.
            base.PrimaryKey = new DataColumn[] { this.colID };
        }

        public virtual VelveDex.LA.Common.DataSets.Rows.LoanTypeRow NewLoanTypeRow()
        {
            return (VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) this.NewRow();
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Ensures NewRow produces the typed row class.
            return new VelveDex.LA.Common.DataSets.Rows.LoanTypeRow(builder);
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            // Untyped subscribers are notified before typed ones; both see the same row and
            // action.
            base.OnRowChanged(e);
            if (this.loanTypeRowChanged != null)
            {
                this.loanTypeRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.LoanTypeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) e.Row, e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            // A handler that throws here stops the change from completing and the exception
            // reaches the caller.
            base.OnRowChanging(e);
            if (this.loanTypeRowChanging != null)
            {
                this.loanTypeRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.LoanTypeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) e.Row, e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this.loanTypeRowDeleted != null)
            {
                this.loanTypeRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.LoanTypeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// Fires before the row is marked Deleted, whereas OnRowDeleted fires after.
        /// </summary>
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this.loanTypeRowDeleting != null)
            {
                this.loanTypeRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.LoanTypeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// Reports the typed row class for DataTable to use when it makes row arrays.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(VelveDex.LA.Common.DataSets.Rows.LoanTypeRow);
        }

        /// <summary>
        /// Counts all rows, including those marked Deleted.
        /// </summary>
        public int Count
        {
            get
            {
                return base.Rows.Count;
            }
        }

        public VelveDex.LA.Common.DataSets.Rows.LoanTypeRow this[int index]
        {
            get
            {
                // Positions run from 0 to Count - 1; any other index throws.
                return (VelveDex.LA.Common.DataSets.Rows.LoanTypeRow) base.Rows[index];
            }
        }

        public DataColumn ID
        {
            get
            {
                return this.colID;
            }
        }

        public DataColumn LoanType
        {
            get
            {
                return this.colLoanType;
            }
        }

        public event LoanTypeRowChangeEventHandler LoanTypeRowChanged
        {
            // Accessors lock the instance, so simultaneous subscribe and unsubscribe calls cannot
            // drop handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.loanTypeRowChanged = (LoanTypeRowChangeEventHandler) Delegate.Combine(this.loanTypeRowChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.loanTypeRowChanged = (LoanTypeRowChangeEventHandler) Delegate.Remove(this.loanTypeRowChanged, value);
            }
        }

        public event LoanTypeRowChangeEventHandler LoanTypeRowChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.loanTypeRowChanging = (LoanTypeRowChangeEventHandler) Delegate.Combine(this.loanTypeRowChanging, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.loanTypeRowChanging = (LoanTypeRowChangeEventHandler) Delegate.Remove(this.loanTypeRowChanging, value);
            }
        }

        public event LoanTypeRowChangeEventHandler LoanTypeRowDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.loanTypeRowDeleted = (LoanTypeRowChangeEventHandler) Delegate.Combine(this.loanTypeRowDeleted, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.loanTypeRowDeleted = (LoanTypeRowChangeEventHandler) Delegate.Remove(this.loanTypeRowDeleted, value);
            }
        }

        public event LoanTypeRowChangeEventHandler LoanTypeRowDeleting
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.loanTypeRowDeleting = (LoanTypeRowChangeEventHandler) Delegate.Combine(this.loanTypeRowDeleting, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.loanTypeRowDeleting = (LoanTypeRowChangeEventHandler) Delegate.Remove(this.loanTypeRowDeleting, value);
            }
        }

        /// <summary>
        /// Shared by all four typed events; the sender is this table.
        /// </summary>
        public delegate void LoanTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LoanTypeRowChangeEvent e);
    }
}
