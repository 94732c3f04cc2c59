/*
 * Holds rows of a typed DataTable with an integer ID key and two optional strings of at most 50
 * and 1 characters, built by InitClass when the parameterless constructor runs. NewRow yields
 * typed rows through NewRowFromBuilder. AddRow(row) and MergeTable both check GetRowByID on the ID
 * primary key first, so they skip a row whose ID is already present. MergeTable copies rows by
 * column name from any DataTable that has ID, LiabilityType and LT columns. The four row-event
 * overrides raise the base DataTable event first and then a typed event.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables
{
    using VelveDex.LA.Common;
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    ///Represents the strongly named table LiabilityType.
    ///</summary>
    public class LiabilityTypeTable_Base : DataTable, IEnumerable
    {
        /// <summary>
        /// Set by InitClass on construction and read again by name in InitVars after cloning; the
        /// ID, LiabilityType and LT properties return these fields.
        /// </summary>
        private DataColumn colID;
        private DataColumn colLiabilityType;
        private DataColumn colLT;
        /// <summary>
        /// Backing delegates for the four typed events; each stays null until a handler is added,
        /// and the On... overrides test for null before invoking.
        /// </summary>
        private LiabilityTypeRowChangeEventHandler liabilityTypeRowChanging;
        private LiabilityTypeRowChangeEventHandler liabilityTypeRowChanged;
        private LiabilityTypeRowChangeEventHandler liabilityTypeRowDeleting;
        private LiabilityTypeRowChangeEventHandler liabilityTypeRowDeleted;
        private const string _TableName = "LiabilityType";

        /// <summary>
        /// Builds the full schema here, so a table made this way has the ID primary key that
        /// GetRowByID and AddRow depend on.
        /// </summary>
        internal LiabilityTypeTable_Base() : base("LiabilityType")
        {
            this.InitClass();
        }

        /// <summary>
        /// Only the other table's name is taken; no columns, constraints or primary key are
        /// created, and the column fields stay null.
        /// </summary>
        internal LiabilityTypeTable_Base(DataTable table) : base(table.TableName)
        {
        }

        /// <summary>
        /// Passes preserveChanges as true, so the row stays in the Added state for a later update.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow row)
        {
            this.AddRow(row, true);
        }

        /// <summary>
        /// Looks up the row's ID first; if that key is already present the call returns without
        /// adding and without an error. When preserveChanges is false, AcceptChanges marks the new
        /// row Unchanged, so it no longer counts as a pending insert.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow row, bool preserveChanges)
        {
            if (this.GetRowByID(row.ID) == null)
            {
                base.Rows.Add(row);
                if (!preserveChanges)
                {
                    row.AcceptChanges();
                }
            }
        }

        public virtual VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow AddRow(NullableTypes.NullableString LiabilityType, NullableTypes.NullableString LT)
        {
            VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow row = (VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) this.NewRow();
            // The null first element leaves ID to the auto-increment column, so in a fresh table
            // the first row made here gets -1 and the next -2. A LiabilityType over 50 characters
            // or an LT over 1 character throws when the array is assigned.
            row.ItemArray = new object[] { null, NullableTypes.HelperFunctions.DBNullConvert.From(LiabilityType), NullableTypes.HelperFunctions.DBNullConvert.From(LT) };
            // Rows.Add is called directly here, without the GetRowByID check the other overloads
            // make.
            base.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Find searches the primary key index and returns null when no row has that ID; the
        /// duplicate check in AddRow relies on that null.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow GetRowByID(int ID)
        {
            return (VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) base.Rows.Find(new object[] { ID });
        }

        public virtual void MergeTable(DataTable dt)
        {
            // BeginLoadData suspends notifications, index upkeep and constraint checks while rows
            // are copied; the finally block runs EndLoadData, which restores them and checks
            // constraints, even if a row fails to convert.
            base.BeginLoadData();
            try
            {
            foreach (DataRow row in dt.Rows)
            {
                // Each source row is copied column by column into a fresh typed row, so the source
                // can be an untyped table with matching column names.
                VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow dr = (VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) this.NewRow();
                if (row["ID"] == DBNull.Value)
                {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else
                {
                    // The value passes through its string form, so any integer-like type converts:
                    // a long 42 becomes "42" and then 42. Text that is not an integer, such as
                    // "4.5", throws FormatException and ends the merge.
                    dr.ID = int.Parse(row["ID"].ToString());
                }
                if (row["LiabilityType"] == DBNull.Value)
                {
                    dr["LiabilityType"] = DBNull.Value;
                }
                else
                {
                    // Non-null values are copied by their string form, so the 50-character limit
                    // still applies to them.
                    dr.LiabilityType = (NullableTypes.NullableString) row["LiabilityType"].ToString();
                }
                if (row["LT"] == DBNull.Value)
                {
                    dr["LT"] = DBNull.Value;
                }
                else
                {
                    dr.LT = (NullableTypes.NullableString) row["LT"].ToString();
                }
                // Column and row error messages are carried over so validation results from the
                // source survive the merge.
                if (row.HasErrors)
                {
                    foreach (DataColumn column in row.GetColumnsInError())
                    {
                        dr.SetColumnError(column.ColumnName, row.GetColumnError(column));
                    }
                    dr.RowError = row.RowError;
                }
                // Goes through AddRow with preserveChanges true: merged rows stay Added, and a row
                // whose ID already exists is dropped, leaving the existing row untouched.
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
            // base.Clone copies the schema but no rows into a table obtained from CreateInstance.
            VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable cln = (VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable) base.Clone();
            // The clone has its own DataColumn objects, so InitVars looks them up by name; this
            // keeps its ID, LiabilityType and LT properties pointing at its own columns.
            cln.InitVars();
            return cln;
        }

        protected override DataTable CreateInstance()
        {
            return new LiabilityTypeTable_Base();
        }

        /// <summary>
        /// Columns[name] returns null for a missing name, so a table without these columns leaves
        /// the fields null.
        /// </summary>
        internal void InitVars()
        {
            this.colID = base.Columns["ID"];
            this.colLiabilityType = base.Columns["LiabilityType"];
            this.colLT = base.Columns["LT"];
        }

        /// <summary>
        /// Enumerates the live row collection, so foreach over the table yields DataRow objects in
        /// collection order, including rows marked Deleted.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return base.Rows.GetEnumerator();
        }

        private void InitClass()
        {
            this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);
            // The true argument makes this unique constraint on ID the primary key constraint.
            base.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] { this.colID }, true));
            this.colID.AutoIncrement = true;
            // Seed -1 and step -1 give new rows keys -1, -2, -3 and so on, so locally created rows
            // never share a key with a non-negative ID loaded from elsewhere.
            this.colID.AutoIncrementSeed = -1L;
            this.colID.AutoIncrementStep = -1L;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colLiabilityType = new DataColumn("LiabilityType", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colLiabilityType);
            this.colLiabilityType.AllowDBNull = true;
            this.colLiabilityType.MaxLength = 50;
            this.colLT = new DataColumn("LT", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colLT);
            this.colLT.AllowDBNull = true;
            // LT holds one character at most: "A" is accepted, "AB" throws when assigned.
            this.colLT.MaxLength = 1;
            // The primary key is what Rows.Find in GetRowByID searches.
            base.PrimaryKey = new DataColumn[] { this.colID };
        }

        public virtual VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow NewLiabilityTypeRow()
        {
            return (VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) this.NewRow();
        }

        /// <summary>
        /// Makes every row this table creates an instance of the typed row class, which the casts
        /// throughout this class depend on.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow(builder);
        }

        /// <summary>
        /// The base call raises the untyped RowChanged event first; the typed event then gets the
        /// same row and action.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (this.liabilityTypeRowChanged != null)
            {
                this.liabilityTypeRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// An exception thrown by a handler here propagates out of the change being attempted.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (this.liabilityTypeRowChanging != null)
            {
                this.liabilityTypeRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// Runs after the row has been marked Deleted; OnRowDeleting below runs before.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this.liabilityTypeRowDeleted != null)
            {
                this.liabilityTypeRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) e.Row, e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this.liabilityTypeRowDeleting != null)
            {
                this.liabilityTypeRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRowChangeEvent((VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) e.Row, e.Action));
            }
        }

        /// <summary>
        /// Tells DataTable which row type to use when it builds arrays of rows.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow);
        }

        /// <summary>
        /// Counts every row in the collection, including rows marked Deleted.
        /// </summary>
        public int Count
        {
            get
            {
                return base.Rows.Count;
            }
        }

        /// <summary>
        /// Index is the position in Rows; an index out of range throws from the row collection.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow this[int index]
        {
            get
            {
                return (VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow) base.Rows[index];
            }
        }

        public DataColumn ID
        {
            get
            {
                return this.colID;
            }
        }

        public DataColumn LiabilityType
        {
            get
            {
                return this.colLiabilityType;
            }
        }

        public DataColumn LT
        {
            get
            {
                return this.colLT;
            }
        }

        public event LiabilityTypeRowChangeEventHandler LiabilityTypeRowChanged
        {
            // Synchronized add and remove lock on the table instance, so concurrent subscribers do
            // not overwrite each other's Combine or Remove.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.liabilityTypeRowChanged = (LiabilityTypeRowChangeEventHandler) Delegate.Combine(this.liabilityTypeRowChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.liabilityTypeRowChanged = (LiabilityTypeRowChangeEventHandler) Delegate.Remove(this.liabilityTypeRowChanged, value);
            }
        }

        public event LiabilityTypeRowChangeEventHandler LiabilityTypeRowChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.liabilityTypeRowChanging = (LiabilityTypeRowChangeEventHandler) Delegate.Combine(this.liabilityTypeRowChanging, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.liabilityTypeRowChanging = (LiabilityTypeRowChangeEventHandler) Delegate.Remove(this.liabilityTypeRowChanging, value);
            }
        }

        public event LiabilityTypeRowChangeEventHandler LiabilityTypeRowDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.liabilityTypeRowDeleted = (LiabilityTypeRowChangeEventHandler) Delegate.Combine(this.liabilityTypeRowDeleted, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.liabilityTypeRowDeleted = (LiabilityTypeRowChangeEventHandler) Delegate.Remove(this.liabilityTypeRowDeleted, value);
            }
        }

        public event LiabilityTypeRowChangeEventHandler LiabilityTypeRowDeleting
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.liabilityTypeRowDeleting = (LiabilityTypeRowChangeEventHandler) Delegate.Combine(this.liabilityTypeRowDeleting, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.liabilityTypeRowDeleting = (LiabilityTypeRowChangeEventHandler) Delegate.Remove(this.liabilityTypeRowDeleting, value);
            }
        }

        /// <summary>
        /// Shared signature of the four typed events; the sender passed is this table.
        /// </summary>
        public delegate void LiabilityTypeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRowChangeEvent e);
    }
}
