/*
 * Defines a typed ADO.NET table of twelve columns whose rows are LwGfeRow objects. InitClass
 * builds the schema with an auto-decrementing integer key, and each column is exposed through a
 * property. Rows enter through AddRow, which skips a row whose ID is already present, or through
 * MergeTable, which copies an untyped table field by field by parsing each value's text and passes
 * every copy to AddRow inside a BeginLoadData/EndLoadData pair. Row creation goes through
 * NewRowFromBuilder so every row is a LwGfeRow, and the four row-event overrides re-raise the base
 * DataTable events as typed events.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables
{
    #region Using Directives
    using VelveDex.LA.Common.Base.DataSets.Rows;
    using NullableTypes;
    using NullableTypes.HelperFunctions;
    using System;
    using System.Collections;
    using System.Data;

    #endregion Using Directives

    public class LwGfeTable_Base : System.Data.DataTable, System.Collections.IEnumerable
    {
        #region Class Members

        /// <summary>
        /// Passed to the base constructor, so every table built with the parameterless constructor
        /// is named LwGfe.
        /// </summary>
        private const string _TableName = "LwGfe";
        /// <summary>
        /// The column fields are filled by InitClass for a new table or by InitVars after Clone;
        /// until one of them runs, the column properties below return null.
        /// </summary>
        private DataColumn colID;
        private DataColumn colContact_ID;
        private DataColumn colGfeType_ID;
        private DataColumn colLineNumber;
        private DataColumn colPoint;
        private DataColumn colBalance;
        private DataColumn colDescription;
        private DataColumn colIsPFC;
        private DataColumn colIsSPC;
        private DataColumn colIsFHA;
        private DataColumn colIsPOC;
        private DataColumn colStamp;

        #endregion Class Members

        #region Events
        /// <summary>
        /// Handler type shared by all four typed events, carrying the row cast to LwGfeRow together
        /// with the base DataRowAction.
        /// </summary>
        public delegate void LwGfeRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LwGfeRowChangeEvent e);

        public event LwGfeRowChangeEventHandler LwGfeRowChanged;

        public event LwGfeRowChangeEventHandler LwGfeRowChanging;

        public event LwGfeRowChangeEventHandler LwGfeRowDeleted;

        public event LwGfeRowChangeEventHandler LwGfeRowDeleting;

        #endregion Events

        #region Constructors

        /// <summary>
        /// InitClass must run here, because the column fields, key and constraints exist only after
        /// it has built the schema.
        /// </summary>
        internal LwGfeTable_Base() : base(_TableName)
        {
            InitClass();
        }

        /// <summary>
        /// Takes only the name of the given table; no columns are added and the column fields stay
        /// null unless InitVars is called once matching columns exist.
        /// </summary>
        internal LwGfeTable_Base(System.Data.DataTable table) : base(table.TableName)
        {
        }

        #endregion Constructors

        #region Indexers

        /// <summary>
        /// Counts every row in Rows, including rows marked deleted, since Rows still holds them
        /// until changes are accepted.
        /// </summary>
        public int Count
        {
            get { return this.Rows.Count; }
        }

        /// <summary>
        /// The cast holds because NewRowFromBuilder makes every row of this table a LwGfeRow; an
        /// index outside 0 to Count-1 throws.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.LwGfeRow this[int index]
        {
            get { return (VelveDex.LA.Common.DataSets.Rows.LwGfeRow)this.Rows[index]; }
        }
        #endregion

        #region Properties

        public System.Data.DataColumn ID
        {
            get { return this.colID; }
        }

        public System.Data.DataColumn Contact_ID
        {
            get { return this.colContact_ID; }
        }

        public System.Data.DataColumn GfeType_ID
        {
            get { return this.colGfeType_ID; }
        }

        public System.Data.DataColumn LineNumber
        {
            get { return this.colLineNumber; }
        }

        public System.Data.DataColumn Point
        {
            get { return this.colPoint; }
        }

        public System.Data.DataColumn Balance
        {
            get { return this.colBalance; }
        }

        public System.Data.DataColumn Description
        {
            get { return this.colDescription; }
        }

        public System.Data.DataColumn IsPFC
        {
            get { return this.colIsPFC; }
        }

        public System.Data.DataColumn IsSPC
        {
            get { return this.colIsSPC; }
        }

        public System.Data.DataColumn IsFHA
        {
            get { return this.colIsFHA; }
        }

        public System.Data.DataColumn IsPOC
        {
            get { return this.colIsPOC; }
        }

        public System.Data.DataColumn Stamp
        {
            get { return this.colStamp; }
        }

        #endregion Properties

        #region Methods

        #region AddRow Methods

        /// <summary>
        /// Uses preserveChanges true, so the added row keeps the RowState Added.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LwGfeRow row)
        {
            AddRow(row, true);
        }

        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LwGfeRow row, bool preserveChanges)
        {
            // Check for dupicate.
            if (GetRowByID(row.ID) == null)
            {
                this.Rows.Add(row);

                if (!preserveChanges)
                {
                    // AcceptChanges turns the Added state into Unchanged, so the row looks as if
                    // it had been loaded rather than inserted.
                    row.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Builds and adds a row from plain values; unlike the row overload it does no duplicate
        /// check, as the ID comes from the table's own auto-increment counter.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.LwGfeRow AddRow(
            int Contact_ID,
            int GfeType_ID,
            NullableTypes.NullableInt16 LineNumber,
            NullableTypes.NullableSingle Point,
            NullableTypes.NullableDouble Balance,
            NullableTypes.NullableString Description,
            NullableTypes.NullableBoolean IsPFC,
            NullableTypes.NullableBoolean IsSPC,
            NullableTypes.NullableBoolean IsFHA,
            NullableTypes.NullableBoolean IsPOC,
            NullableTypes.NullableDateTime Stamp)
        {
            VelveDex.LA.Common.DataSets.Rows.LwGfeRow newRow = ((VelveDex.LA.Common.DataSets.Rows.LwGfeRow)(this.NewRow()));
            // The array order must match the column order in InitClass; null in the ID slot leaves
            // the auto-increment value in place, and DBNullConvert.From turns each null nullable
            // value into DBNull.
            newRow.ItemArray = new object[]
            {
                null,
                Contact_ID,
                GfeType_ID,
                DBNullConvert.From(LineNumber),
                DBNullConvert.From(Point),
                DBNullConvert.From(Balance),
                DBNullConvert.From(Description),
                DBNullConvert.From(IsPFC),
                DBNullConvert.From(IsSPC),
                DBNullConvert.From(IsFHA),
                DBNullConvert.From(IsPOC),
                DBNullConvert.From(Stamp)};
            // No AcceptChanges follows, so the new row stays Added.
            this.Rows.Add(newRow);

            return newRow;
        }

        #endregion AddRow Methods

        #region GetRow Methods

        /// <summary>
        /// Rows.Find searches the primary key set at the end of InitClass and returns null when no
        /// row matches, which is the test AddRow depends on.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.LwGfeRow GetRowByID(int ID)
        {
            return (VelveDex.LA.Common.DataSets.Rows.LwGfeRow)this.Rows.Find(new object[] { ID });
        }

        #endregion GetRow Methods

        #region Misc Methods

        /// <summary>
        /// Copies each row of an untyped table into a new typed row by reading every column by
        /// name, so the source must have columns named like this table's; values are re-parsed from
        /// their text rather than assigned directly.
        /// </summary>
        public virtual void MergeTable(System.Data.DataTable dt)
        {
            // BeginLoadData suspends notifications, index maintenance and constraints until
            // EndLoadData. The finally makes sure they come back even when a Parse throws partway,
            // leaving the rows already copied in the table.
            this.BeginLoadData();
            try
            {

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // Each NewRow call draws the next auto-increment key (-1, then -2, and so on) even
                // when the ID is overwritten below.
                VelveDex.LA.Common.DataSets.Rows.LwGfeRow row = ((VelveDex.LA.Common.DataSets.Rows.LwGfeRow)(this.NewRow()));

                if ((dr["ID"] == System.DBNull.Value))
                {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else
                {
                    // Text such as "12" becomes 12; a non-numeric value throws FormatException and
                    // ends the merge.
                    row.ID = (System.Int32.Parse(dr["ID"].ToString()));
                }

                if ((dr["Contact_ID"] == System.DBNull.Value))
                {
                    row["Contact_ID"] = System.DBNull.Value;
                }
                else
                {
                    row.Contact_ID = (System.Int32.Parse(dr["Contact_ID"].ToString()));
                }

                if ((dr["GfeType_ID"] == System.DBNull.Value))
                {
                    row["GfeType_ID"] = System.DBNull.Value;
                }
                else
                {
                    row.GfeType_ID = (System.Int32.Parse(dr["GfeType_ID"].ToString()));
                }

                if ((dr["LineNumber"] == System.DBNull.Value))
                {
                    row["LineNumber"] = System.DBNull.Value;
                }
                else
                {
                    // Int16.Parse accepts only -32768 to 32767, so a source value such as 40000
                    // throws OverflowException.
                    row.LineNumber = (NullableTypes.NullableInt16)(System.Int16.Parse(dr["LineNumber"].ToString()));
                }

                if ((dr["Point"] == System.DBNull.Value))
                {
                    row["Point"] = System.DBNull.Value;
                }
                else
                {
                    // ToString and float.Parse both use the current culture, so the text round
                    // trip reads back what it wrote within one culture.
                    row.Point = (NullableTypes.NullableSingle)(float.Parse(dr["Point"].ToString()));
                }

                if ((dr["Balance"] == System.DBNull.Value))
                {
                    row["Balance"] = System.DBNull.Value;
                }
                else
                {
                    row.Balance = (NullableTypes.NullableDouble)(double.Parse(dr["Balance"].ToString()));
                }

                if ((dr["Description"] == System.DBNull.Value))
                {
                    row["Description"] = System.DBNull.Value;
                }
                else
                {
                    // Description has MaxLength 50, so a longer string is rejected when assigned.
                    row.Description = (NullableTypes.NullableString)(dr["Description"].ToString());
                }

                if ((dr["IsPFC"] == System.DBNull.Value))
                {
                    row["IsPFC"] = System.DBNull.Value;
                }
                else
                {
                    // Boolean.Parse accepts "True" or "False" in any case, which is what a boolean
                    // source value's ToString gives; a numeric source such as 1 gives "1" and
                    // throws FormatException.
                    row.IsPFC = (NullableTypes.NullableBoolean)(System.Boolean.Parse(dr["IsPFC"].ToString()));
                }

                if ((dr["IsSPC"] == System.DBNull.Value))
                {
                    row["IsSPC"] = System.DBNull.Value;
                }
                else
                {
                    row.IsSPC = (NullableTypes.NullableBoolean)(System.Boolean.Parse(dr["IsSPC"].ToString()));
                }

                if ((dr["IsFHA"] == System.DBNull.Value))
                {
                    row["IsFHA"] = System.DBNull.Value;
                }
                else
                {
                    row.IsFHA = (NullableTypes.NullableBoolean)(System.Boolean.Parse(dr["IsFHA"].ToString()));
                }

                if ((dr["IsPOC"] == System.DBNull.Value))
                {
                    row["IsPOC"] = System.DBNull.Value;
                }
                else
                {
                    row.IsPOC = (NullableTypes.NullableBoolean)(System.Boolean.Parse(dr["IsPOC"].ToString()));
                }

                if ((dr["Stamp"] == System.DBNull.Value))
                {
                    row["Stamp"] = System.DBNull.Value;
                }
                else
                {
                    // Unlike the other columns, the raw value goes to Convert.ToDateTime without a
                    // ToString round trip, so a DateTime source value passes through unchanged.
                    row.Stamp = (NullableTypes.NullableDateTime)(System.Convert.ToDateTime(dr["Stamp"]));
                }

                // Row and column error texts are copied so that validation messages on the source
                // survive the merge.
                if (dr.HasErrors)
                {
                    foreach (System.Data.DataColumn dc in dr.GetColumnsInError())
                    {
                        row.SetColumnError(dc.ColumnName, dr.GetColumnError(dc));
                    }

                    row.RowError = dr.RowError;
                }

                // Goes through the duplicate check, so a source row whose ID is already in this
                // table is skipped, while a row with a null ID always gets in under its fresh
                // negative key.
                this.AddRow(row);
            }

            }
            finally
            {
                this.EndLoadData();
            }
        }

        #endregion Misc Methods

        #region Overrides

        public override DataTable Clone()
        {
            // base.Clone copies the schema but not these private fields, so InitVars must rebind
            // them to the copy's columns before the copy's column properties are usable.
            VelveDex.LA.Common.DataSets.Tables.LwGfeTable cln = (VelveDex.LA.Common.DataSets.Tables.LwGfeTable)(base.Clone());
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// The DataTable base calls this whenever it needs an empty instance of this type, as it
        /// does for Clone.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new LwGfeTable_Base();
        }

        #endregion Overrides

        #region Init Methods

        internal void InitVars()
        {
            // Columns are looked up by name, so a column missing from the table leaves its field
            // null rather than throwing.
            this.colID = base.Columns["ID"];
            this.colContact_ID = base.Columns["Contact_ID"];
            this.colGfeType_ID = base.Columns["GfeType_ID"];
            this.colLineNumber = base.Columns["LineNumber"];
            this.colPoint = base.Columns["Point"];
            this.colBalance = base.Columns["Balance"];
            this.colDescription = base.Columns["Description"];
            this.colIsPFC = base.Columns["IsPFC"];
            this.colIsSPC = base.Columns["IsSPC"];
            this.colIsFHA = base.Columns["IsFHA"];
            this.colIsPOC = base.Columns["IsPOC"];
            this.colStamp = base.Columns["Stamp"];
        }

        /// <summary>
        /// Yields the rows as DataRow objects in Rows order; callers that need the typed members
        /// cast each one to LwGfeRow.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        private void InitClass()
        {
            this.colID = new System.Data.DataColumn("ID", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // The last argument marks this constraint as the primary key constraint on ID.
            this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] { this.colID }, true));
            this.colID.AutoIncrement = true;
            // With seed -1 and step -1, rows created here get IDs -1, -2, -3 and so on, which
            // keeps them apart from any non-negative IDs merged in.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            // ReadOnly stops ID from being changed once a row is in the table.
            this.colID.ReadOnly = true;
            this.colID.Unique = true;

            this.colContact_ID = new System.Data.DataColumn("Contact_ID", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colContact_ID);
            this.colContact_ID.AllowDBNull = false;

            this.colGfeType_ID = new System.Data.DataColumn("GfeType_ID", typeof(System.Int32), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colGfeType_ID);
            this.colGfeType_ID.AllowDBNull = false;

            this.colLineNumber = new System.Data.DataColumn("LineNumber", typeof(System.Int16), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colLineNumber);
            this.colLineNumber.AllowDBNull = true;

            this.colPoint = new System.Data.DataColumn("Point", typeof(System.Single), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colPoint);
            this.colPoint.AllowDBNull = true;

            this.colBalance = new System.Data.DataColumn("Balance", typeof(System.Double), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colBalance);
            this.colBalance.AllowDBNull = true;

            this.colDescription = new System.Data.DataColumn("Description", typeof(System.String), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colDescription);
            this.colDescription.AllowDBNull = true;
            // Rejects any Description longer than 50 characters.
            this.colDescription.MaxLength = 50;

            this.colIsPFC = new System.Data.DataColumn("IsPFC", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colIsPFC);
            this.colIsPFC.AllowDBNull = true;

            this.colIsSPC = new System.Data.DataColumn("IsSPC", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colIsSPC);
            this.colIsSPC.AllowDBNull = true;

            this.colIsFHA = new System.Data.DataColumn("IsFHA", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colIsFHA);
            this.colIsFHA.AllowDBNull = true;

            this.colIsPOC = new System.Data.DataColumn("IsPOC", typeof(System.Boolean), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colIsPOC);
            this.colIsPOC.AllowDBNull = true;

            this.colStamp = new System.Data.DataColumn("Stamp", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colStamp);
            this.colStamp.AllowDBNull = true;
            // ReadOnly stops Stamp from being edited once a row is in the table.
            this.colStamp.ReadOnly = true;

            // The primary key is what lets Rows.Find in GetRowByID search by ID.
            this.PrimaryKey = new DataColumn[] { this.colID };
        }

        #endregion Init Methods

        #region New Row Methods

        /// <summary>
        /// Returns a detached row with its auto-increment ID already drawn; it joins the table only
        /// when passed to AddRow.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.LwGfeRow NewLwGfeRow()
        {
            return ((VelveDex.LA.Common.DataSets.Rows.LwGfeRow)(base.NewRow()));
        }

        /// <summary>
        /// The base calls this for every new row, which is why every row of this table can be cast
        /// to LwGfeRow.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new VelveDex.LA.Common.DataSets.Rows.LwGfeRow(builder);
        }

        protected override System.Type GetRowType()
        {
            return typeof(VelveDex.LA.Common.DataSets.Rows.LwGfeRow);
        }

        #endregion New Row Methods

        #region OnRowChanged Methods

        /// <summary>
        /// The base event is raised first, then the typed event with the same row and action; the
        /// null check skips the typed event when nothing has subscribed.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.LwGfeRowChanged != null))
            {
                this.LwGfeRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.LwGfeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LwGfeRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Changing fires before the change is applied, so an exception thrown by a handler stops
        /// the edit from taking effect.
        /// </summary>
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.LwGfeRowChanging != null))
            {
                this.LwGfeRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.LwGfeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LwGfeRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Raised after a row has been marked deleted; its current values can no longer be read,
        /// only its original ones.
        /// </summary>
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.LwGfeRowDeleted != null))
            {
                this.LwGfeRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.LwGfeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LwGfeRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// Deleting fires before the row is marked deleted, so a handler can still read its current
        /// values.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.LwGfeRowDeleting != null))
            {
                this.LwGfeRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.LwGfeRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LwGfeRow)(e.Row)), e.Action));
            }
        }

        #endregion OnRowChanged Methods

        #endregion Methods
    }
}
