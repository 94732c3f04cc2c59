/*
 * Builds and manages a typed DataTable of area-code rows keyed by an auto-numbered ID. InitClass
 * defines the columns and primary key and caches each column in a field that the public column
 * properties return, and Clone rebinds those fields through InitVars. Rows enter through AddRow
 * overloads or through MergeTable, which copies each row of any DataTable with matching column
 * names into a new typed row under BeginLoadData. DataTable row events are re-raised as typed
 * AreaCodeRowChangeEvent events after the base handling.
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
    /// IEnumerable lets callers foreach over the table directly, yielding the rows of Rows.
    /// </summary>
    public class AreaCodeTable_Base : DataTable, System.Collections.IEnumerable
    {
        
        private DataColumn colID;
        
        private DataColumn colState_ID;
        
        private DataColumn colAreaCode;
        
        private DataColumn colEffective;
        
        private DataColumn colAreasCovered;
        
        /// <summary>
        /// Used both as the table name and as the name of the area-code column, so renaming it
        /// changes both, including the source column MergeTable reads.
        /// </summary>
        private const string _TableName = "AreaCode";
        
        internal AreaCodeTable_Base() : 
                base(_TableName)
        {
            this.InitClass();
        }
        
        /// <summary>
        /// Takes only the name of the given table; no columns are created and the column fields
        /// stay null until InitVars is called.
        /// </summary>
        internal AreaCodeTable_Base(DataTable table) : 
                base(table.TableName)
        {
        }

        public int Count {
            get {
                    return this.Rows.Count;
            }
        }
        
        public AreaCodeRow this[int index] {
            get {
                    return ((AreaCodeRow)(this.Rows[index]));
            }
        }
        
        public DataColumn ID {
            get {
                    return this.colID;
            }
        }
        
        public DataColumn State_ID {
            get {
                    return this.colState_ID;
            }
        }
        
        public DataColumn AreaCode {
            get {
                    return this.colAreaCode;
            }
        }
        
        public DataColumn Effective {
            get {
                    return this.colEffective;
            }
        }
        
        public DataColumn AreasCovered {
            get {
                    return this.colAreasCovered;
            }
        }

        /// <summary>
        /// Adds with preserveChanges true, so the row stays in the Added state.
        /// </summary>
        public virtual void AddRow(AreaCodeRow row)
        {
            this.AddRow(row, true);
        }
        
        /// <summary>
        /// A row whose ID already exists is silently ignored, so duplicates never reach the primary
        /// key check. With preserveChanges false the row is accepted at once and becomes Unchanged.
        /// </summary>
        public virtual void AddRow(AreaCodeRow row, bool preserveChanges)
        {
            if ((this.GetRowByID(row.ID) == null))
            {
                this.Rows.Add(row);
                if ((preserveChanges == false))
                {
                    row.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// The null ID slot leaves in place the negative key the auto-increment column gave the new
        /// row; nullable arguments become DBNull. There is no duplicate check here, since the ID is
        /// generated.
        /// </summary>
        public virtual AreaCodeRow AddRow(int State_ID, NullableString AreaCode, NullableDateTime Effective, NullableString AreasCovered)
        {
            AreaCodeRow newRow = ((AreaCodeRow)(this.NewRow()));
            newRow.ItemArray = new object[] {
                    null,
                    State_ID,
                    DBNullConvert.From(AreaCode),
                    DBNullConvert.From(Effective),
                    DBNullConvert.From(AreasCovered)};
            this.Rows.Add(newRow);
            return newRow;
        }
        
        /// <summary>
        /// Finds by primary key through Rows.Find and returns null when no row has that ID.
        /// </summary>
        public AreaCodeRow GetRowByID(int ID)
        {
            return ((AreaCodeRow)(this.Rows.Find(new object[] {
                        ID})));
        }
        
        /// <summary>
        /// Reads source columns by name, so dt needs columns named ID, State_ID, AreaCode,
        /// Effective and AreasCovered. BeginLoadData suspends notifications, index upkeep and
        /// constraints during the copy, and the finally block ends load mode even if a parse
        /// throws. Rows go through AddRow, so existing IDs are skipped and the rest stay Added.
        /// </summary>
        public virtual void MergeTable(DataTable dt)
        {
            this.BeginLoadData();
            try
            {
            AreaCodeRow newRow;

            foreach (DataRow row in dt.Rows)
            {
                newRow = (AreaCodeRow)this.NewRow();
                if ((row["ID"] == DBNull.Value))
                {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else
                {
                    // Values pass through their string form, so a long 42 and the text "42" both
                    // become int 42; non-numeric text throws FormatException.
                    newRow.ID = int.Parse(row["ID"].ToString());
                }
                if ((row["State_ID"] == DBNull.Value))
                {
                    newRow["State_ID"] = DBNull.Value;
                }
                else
                {
                    newRow.State_ID = int.Parse(row["State_ID"].ToString());
                }
                if ((row[_TableName] == DBNull.Value))
                {
                    newRow[_TableName] = DBNull.Value;
                }
                else
                {
                    newRow.AreaCode = ((NullableString)(row[_TableName].ToString()));
                }
                if ((row["Effective"] == DBNull.Value))
                {
                    newRow["Effective"] = DBNull.Value;
                }
                else
                {
                    newRow.Effective = ((NullableDateTime)(Convert.ToDateTime(row["Effective"])));
                }
                if ((row["AreasCovered"] == DBNull.Value))
                {
                    newRow["AreasCovered"] = DBNull.Value;
                }
                else
                {
                    newRow.AreasCovered = ((NullableString)(row["AreasCovered"].ToString()));
                }
                // Column and row error texts are carried over so validation messages on the source
                // survive the merge.
                if (row.HasErrors)
                {
                    foreach (DataColumn column in row.GetColumnsInError())
                    {
                        newRow.SetColumnError(column.ColumnName, row.GetColumnError(column));
                    }
                    newRow.RowError = row.RowError;
                }
                this.AddRow(newRow);
            }
            }
            finally
            {
            this.EndLoadData();
            }
        }
        
        /// <summary>
        /// After base.Clone copies the schema, InitVars points the cached column fields at the
        /// clone's own columns, so the typed properties do not refer to this table's columns.
        /// </summary>
        public override DataTable Clone()
        {
            AreaCodeTable cln = ((AreaCodeTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override DataTable CreateInstance()
        {
            return new AreaCodeTable_Base();
        }
        
        /// <summary>
        /// Looks columns up by name; a column that is absent leaves its field null.
        /// </summary>
        internal void InitVars()
        {
            this.colID = base.Columns["ID"];
            this.colState_ID = base.Columns["State_ID"];
            this.colAreaCode = base.Columns[_TableName];
            this.colEffective = base.Columns["Effective"];
            this.colAreasCovered = base.Columns["AreasCovered"];
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// The ID seed and step of -1 make locally generated keys count down -1, -2, -3. MaxLength
        /// makes assigning an AreaCode longer than 6 characters, or AreasCovered longer than 250,
        /// throw.
        /// </summary>
        private void InitClass()
        {
            this.colID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                            this.colID}, true));
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colState_ID = new DataColumn("State_ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colState_ID);
            this.colState_ID.AllowDBNull = false;
            this.colAreaCode = new DataColumn(_TableName, typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colAreaCode);
            this.colAreaCode.AllowDBNull = true;
            this.colAreaCode.MaxLength = 6;
            this.colEffective = new DataColumn("Effective", typeof(DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colEffective);
            this.colEffective.AllowDBNull = true;
            this.colAreasCovered = new DataColumn("AreasCovered", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colAreasCovered);
            this.colAreasCovered.AllowDBNull = true;
            this.colAreasCovered.MaxLength = 250;
            this.PrimaryKey = new DataColumn[] {
                    this.colID};
        }
        
        /// <summary>
        /// Returns a detached row; it joins the table only through an AddRow call.
        /// </summary>
        public virtual AreaCodeRow NewAreaCodeRow()
        {
            return ((AreaCodeRow)(this.NewRow()));
        }
        
        /// <summary>
        /// Makes NewRow produce AreaCodeRow instances, which the casts in AddRow, MergeTable and
        /// NewAreaCodeRow depend on.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new AreaCodeRow(builder);
        }
        
        protected override Type GetRowType()
        {
            return typeof(AreaCodeRow);
        }

        public event AreaCodeRowChangeEventHandler AreaCodeRowChanged;
        
        public event AreaCodeRowChangeEventHandler AreaCodeRowChanging;
        
        public event AreaCodeRowChangeEventHandler AreaCodeRowDeleted;
        
        public event AreaCodeRowChangeEventHandler AreaCodeRowDeleting;

        /// <summary>
        /// Base handling runs first, then the typed event fires with the row cast to AreaCodeRow;
        /// the null check skips the allocation when nobody subscribes.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.AreaCodeRowChanged != null))
            {
                this.AreaCodeRowChanged(this, new AreaCodeRowChangeEvent(((AreaCodeRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.AreaCodeRowChanging != null))
            {
                this.AreaCodeRowChanging(this, new AreaCodeRowChangeEvent(((AreaCodeRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.AreaCodeRowDeleted != null))
            {
                this.AreaCodeRowDeleted(this, new AreaCodeRowChangeEvent(((AreaCodeRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.AreaCodeRowDeleting != null))
            {
                this.AreaCodeRowDeleting(this, new AreaCodeRowChangeEvent(((AreaCodeRow)(e.Row)), e.Action));
            }
        }
        
        public delegate void AreaCodeRowChangeEventHandler(object sender, AreaCodeRowChangeEvent e);
    }
}
