/*
 * Defines a typed DataTable for zip-code records. InitClass builds ten columns, with an
 * auto-decrementing integer ID as the primary key, and the col* fields cache those columns for the
 * public column properties. Rows come in three ways: through the value-based AddRow, through
 * AddRow(row), which skips IDs already present, or through MergeTable. MergeTable copies each
 * source row field by field into a new typed row and then adds it through that same skip.
 * GetRowByID backs the duplicate check via the primary key, and the four row events are overridden
 * to raise typed ZipCodeRow events after the base handler.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
    using System;
    using System.Data;
    using VelveDex.LA.Common.DataSets.Rows;
    using VelveDex.LA.Common.DataSets.Tables;
    using NullableTypes;
    using NullableTypes.HelperFunctions;


    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class ZipCodeTable_Base : DataTable, System.Collections.IEnumerable {
        
        #region Delegates
        
        public delegate void ZipCodeRowChangeEventHandler(object sender, ZipCodeRowChangeEvent e);
        
        #endregion

        #region Properties
        
        private const string _TableName = "ZipCode";
        
        /// <summary>
        /// Each col* field is set by InitClass or InitVars and read by the matching public
        /// property; until one of those runs, the field and its property are null.
        /// </summary>
        private DataColumn colID;
        
        private DataColumn colState_ID;
        
        private DataColumn colCity;
        
        private DataColumn colZip;
        
        private DataColumn colAreaCode;
        
        private DataColumn colFIPS;
        
        private DataColumn colCounty;
        
        private DataColumn colPref;
        
        private DataColumn colLatitude;
        
        private DataColumn colLongitude;

        #region Construction / Destruction
        
        /// <summary>
        /// Building the schema here gives every table made this way its primary key at once, so
        /// GetRowByID and the AddRow duplicate check work immediately.
        /// </summary>
        internal ZipCodeTable_Base() : 
                base(_TableName) {
            this.InitClass();
        }
        
        /// <summary>
        /// Like the Title table, this constructor creates no columns and leaves the column fields
        /// unset until InitVars() runs.
        /// </summary>
        internal ZipCodeTable_Base(DataTable table) : 
                base(table.TableName) {}

        #endregion

        #region Public Properties

        /// <summary>
        /// Rows.Count also counts rows marked Deleted, since they stay in the collection until
        /// changes are accepted.
        /// </summary>
        public int Count => this.Rows.Count;

        /// <summary>
        /// The cast holds because NewRowFromBuilder makes every row a ZipCodeRow; an index outside
        /// 0 to Count-1 throws IndexOutOfRangeException.
        /// </summary>
        public ZipCodeRow this[int index] => ((ZipCodeRow)(this.Rows[index]));

        public DataColumn ID => this.colID;

        public DataColumn State_ID => this.colState_ID;

        public DataColumn City => this.colCity;

        public DataColumn Zip => this.colZip;

        public DataColumn AreaCode => this.colAreaCode;

        public DataColumn FIPS => this.colFIPS;

        public DataColumn County => this.colCounty;

        public DataColumn Pref => this.colPref;

        public DataColumn Latitude => this.colLatitude;

        public DataColumn Longitude => this.colLongitude;

        #endregion

        #endregion

        #region Public Methods

        /// <summary>
        /// Passing true keeps an added row in the Added state, so GetChanges still reports it.
        /// </summary>
        public virtual void AddRow(ZipCodeRow row) {
            this.AddRow(row, true);
        }

        public event ZipCodeRowChangeEventHandler ZipCodeRowChanged;

        public event ZipCodeRowChangeEventHandler ZipCodeRowChanging;

        public event ZipCodeRowChangeEventHandler ZipCodeRowDeleted;

        public event ZipCodeRowChangeEventHandler ZipCodeRowDeleting;
        
        /// <summary>
        /// Duplicate IDs are ignored rather than raising a constraint error, so the first row
        /// stored for an ID wins.
        /// </summary>
        public virtual void AddRow(ZipCodeRow row, bool preserveChanges) {
            // row.ID already holds a value because NewRow assigns the generated ID when the row is
            // created; a row with ID 7 is added only if Find returns no row keyed 7.
            if (this.GetRowByID(row.ID) is null) {
                this.Rows.Add(row);
                // AcceptChanges on the just-added row commits only that row, leaving other pending
                // changes in the table as they are.
                if (!preserveChanges) row.AcceptChanges();
            }
        }
        
        public virtual ZipCodeRow AddRow(int State_ID, 
                                 NullableString City, 
                                 NullableString Zip, 
                                 NullableString AreaCode, 
                                 NullableString FIPS, 
                                 NullableString County, 
                                 NullableString Pref, 
                                 NullableDouble Latitude, 
                                 NullableDouble Longitude) {
            // NewRow takes the next generated ID here, for example -1 on a fresh empty table, then
            // -2 on the next call.
            ZipCodeRow rowZipCodeRow = ((ZipCodeRow) (this.NewRow()));
            ZipCodeRow tempZipCodeRow = rowZipCodeRow;
            // There are ten slots in column order: 0 is the auto ID, left null to be generated;
            // slots 1 to 9 run from State_ID to Longitude. Reordering the columns in InitClass()
            // shifts this mapping.
            var ItemArray = new object[10];
            // State_ID is a plain int with no null form, as the column disallows DBNull.
            ItemArray[1] = State_ID;
            ItemArray[2] = DBNullConvert.From(City);
            ItemArray[3] = DBNullConvert.From(Zip);
            ItemArray[4] = DBNullConvert.From(AreaCode);
            ItemArray[5] = DBNullConvert.From(FIPS);
            ItemArray[6] = DBNullConvert.From(County);
            ItemArray[7] = DBNullConvert.From(Pref);
            ItemArray[8] = DBNullConvert.From(Latitude);
            ItemArray[9] = DBNullConvert.From(Longitude);
            // A City longer than 50 characters, or any other value over its column's MaxLength, is
            // rejected, so the row never reaches the table.
            tempZipCodeRow.ItemArray = ItemArray;
            // Unlike AddRow(row), this path runs no duplicate check; the generated negative ID is
            // what keeps the row unique.
            this.Rows.Add(rowZipCodeRow);
            return rowZipCodeRow;
        }

        /// <summary>
        /// Rows.Find searches the primary key set in InitClass and returns null when no row has
        /// that ID, which AddRow treats as free to add.
        /// </summary>
        public ZipCodeRow GetRowByID(int ID) => (ZipCodeRow)this.Rows.Find(new object[] { ID });

        /// <summary>
        /// Source columns are read by name, so dt must contain all ten named columns or the DataRow
        /// indexer throws ArgumentException.
        /// </summary>
        public virtual void MergeTable(DataTable dt) {
            // copy over all rows
            this.BeginLoadData();
            try {
            ZipCodeRow tRow;
            foreach (DataRow drow in dt.Rows) {
                // The new row already carries a generated negative ID. It keeps that ID when the
                // source ID is null; otherwise the parsed source ID replaces it.
                tRow = (ZipCodeRow)this.NewRow();

                #region Set data on new row

                #region Set ID
                // Numbers are parsed from ToString() under the current culture. A Latitude such as
                // 40.5 may fail to parse or scale wrongly where the decimal separator is a comma.
                if (drow["ID"] != DBNull.Value) tRow.ID = Int32.Parse(drow["ID"].ToString());
                #endregion
                #region Set State_ID
                // A null State_ID is copied as null here, though the column forbids it, so a bad
                // source row surfaces at EndLoadData.
                if (drow["State_ID"] == DBNull.Value) tRow["State_ID"] = DBNull.Value;
                else tRow.State_ID = Int32.Parse(drow["State_ID"].ToString());
                #endregion
                #region Set City
                // Each text column is copied through ToString(), so a non-string source value such
                // as a number becomes its text form and is then held to this table's MaxLength.
                if (drow["City"] == DBNull.Value) tRow["City"] = DBNull.Value;
                else tRow.City = drow["City"].ToString();
                #endregion
                #region Set Zip
                if (drow["Zip"] == DBNull.Value) tRow["Zip"] = DBNull.Value;
                else tRow.Zip = drow["Zip"].ToString();
                #endregion
                #region Set AreaCode
                if (drow["AreaCode"] == DBNull.Value) tRow["AreaCode"] = DBNull.Value;
                else tRow.AreaCode = drow["AreaCode"].ToString();
                #endregion
                #region Set FIPS
                if (drow["FIPS"] == DBNull.Value) tRow["FIPS"] = DBNull.Value;
                else tRow.FIPS = drow["FIPS"].ToString();
                #endregion
                #region Set County
                if (drow["County"] == DBNull.Value) tRow["County"] = DBNull.Value;
                else tRow.County = drow["County"].ToString();
                #endregion
                #region Set Pref
                if (drow["Pref"] == DBNull.Value) tRow["Pref"] = DBNull.Value;
                else tRow.Pref = drow["Pref"].ToString();
                #endregion
                #region Set Latitude
                // Latitude and Longitude round-trip through text, and Double.Parse throws
                // FormatException on a non-numeric value; the finally block still ends the load.
                if (drow["Latitude"] == DBNull.Value) tRow["Latitude"] = DBNull.Value;
                else tRow.Latitude = Double.Parse(drow["Latitude"].ToString());
                #endregion
                #region Set Longitude
                if (drow["Longitude"] == DBNull.Value) tRow["Longitude"] = DBNull.Value;
                else tRow.Longitude = Double.Parse(drow["Longitude"].ToString());
                #endregion

                #endregion

                // Row and column errors from the source are copied so callers can still see which
                // merged rows were flagged.
                if (drow.HasErrors) {
                    // GetColumnsInError returns columns of the source table, so only the column
                    // name carries over, and SetColumnError looks that name up in this table.
                    foreach (DataColumn dc in drow.GetColumnsInError()) {
                        tRow.SetColumnError(dc.ColumnName, drow.GetColumnError(dc));
                    }
                    tRow.RowError = drow.RowError;
                }
                // Skipped when a row with the same ID already exists, so merging keeps the
                // existing row unchanged.
                this.AddRow(tRow);
            }
            }
            finally {
            // EndLoadData runs even when parsing throws and turns constraint checking back on;
            // rows added before the failure remain in the table.
            this.EndLoadData();
            }
        }

        public override DataTable Clone() {
            // The cast needs the runtime type to be ZipCodeTable; InitVars() then re-points the
            // column fields at the clone's own columns.
            ZipCodeTable cln = ((ZipCodeTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// DataTable.Clone calls this to create the empty copy before copying the schema into it.
        /// </summary>
        protected override DataTable CreateInstance() => new ZipCodeTable_Base();

        /// <summary>
        /// Columns are looked up by name, so an absent column leaves its field null rather than
        /// throwing.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colState_ID = base.Columns["State_ID"];
            this.colCity = base.Columns["City"];
            this.colZip = base.Columns["Zip"];
            this.colAreaCode = base.Columns["AreaCode"];
            this.colFIPS = base.Columns["FIPS"];
            this.colCounty = base.Columns["County"];
            this.colPref = base.Columns["Pref"];
            this.colLatitude = base.Columns["Latitude"];
            this.colLongitude = base.Columns["Longitude"];
        }

        public System.Collections.IEnumerator GetEnumerator() => this.Rows.GetEnumerator();

        #endregion

        #region Private Methods

        private void InitClass() {
            this.colID =
                    new DataColumn("ID", typeof(int), null, MappingType.Element);
            // The UniqueConstraint added next needs the ID column to be in Columns already.
            base.Columns.Add(this.colID);

            // The last argument makes this constraint the primary key, which the PrimaryKey
            // assignment at the end of this method names again.
            this.Constraints.Add(
                    new UniqueConstraint("UserKey1", 
                                         new DataColumn[] {this.colID},
                                         true));
            // IDs for new rows count down from -1, so locally created rows never collide with
            // positive stored IDs.
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            this.colID.ReadOnly = true;
            this.colID.Unique = true;

            this.colState_ID =
                    new DataColumn("State_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colState_ID);
            // State_ID has no generated value, so a row built without one fails the AllowDBNull
            // check when it is added.
            this.colState_ID.AllowDBNull = false;

            this.colCity =
                    new DataColumn("City", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colCity);
            this.colCity.AllowDBNull = true;
            this.colCity.MaxLength = 50;

            this.colZip =
                    new DataColumn("Zip", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colZip);
            this.colZip.AllowDBNull = true;
            // Length caps are checked on assignment: 10 fits a ZIP+4 such as "12345-6789",
            // AreaCode allows 3 characters, FIPS 5, and Pref 1.
            this.colZip.MaxLength = 10;

            this.colAreaCode =
                    new DataColumn("AreaCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colAreaCode);
            this.colAreaCode.AllowDBNull = true;
            this.colAreaCode.MaxLength = 3;

            this.colFIPS =
                    new DataColumn("FIPS", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colFIPS);
            this.colFIPS.AllowDBNull = true;
            this.colFIPS.MaxLength = 5;

            this.colCounty =
                    new DataColumn("County", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colCounty);
            this.colCounty.AllowDBNull = true;
            this.colCounty.MaxLength = 50;

            this.colPref =
                    new DataColumn("Pref", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colPref);
            this.colPref.AllowDBNull = true;
            this.colPref.MaxLength = 1;

            this.colLatitude =
                    new DataColumn("Latitude", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colLatitude);
            this.colLatitude.AllowDBNull = true;
            // No length cap is set on the two double columns.
            this.colLongitude =
                    new DataColumn("Longitude", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colLongitude);
            this.colLongitude.AllowDBNull = true;

            // The ID primary key is what Rows.Find in GetRowByID searches; without it Find throws
            // MissingPrimaryKeyException.
            this.PrimaryKey = new DataColumn[] {this.colID};
        }

        public virtual ZipCodeRow NewZipCodeRow() => (ZipCodeRow)NewRow();

        /// <summary>
        /// NewRow calls this, which is why the casts to ZipCodeRow throughout the class hold.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ZipCodeRow(builder);

        /// <summary>
        /// DataTable uses this type when it creates row arrays, so arrays such as those from Select
        /// hold ZipCodeRow elements.
        /// </summary>
        protected override Type GetRowType() => typeof(ZipCodeRow);

        /// <summary>
        /// The base call raises the plain RowChanged event first. The typed event follows with the
        /// same row and action, for example Add when a row joins through AddRow.
        /// </summary>
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            this.ZipCodeRowChanged?.Invoke(this, 
                                           new ZipCodeRowChangeEvent(((ZipCodeRow)e.Row), 
                                                                     e.Action));
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            this.ZipCodeRowChanging?.Invoke(this, 
                                            new ZipCodeRowChangeEvent(((ZipCodeRow)e.Row), 
                                                                      e.Action));
        }

        /// <summary>
        /// The typed event still receives the row here, but reading its current field values after
        /// deletion throws DeletedRowInaccessibleException.
        /// </summary>
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            this.ZipCodeRowDeleted?.Invoke(this, 
                                           new ZipCodeRowChangeEvent(((ZipCodeRow)e.Row), 
                                                                     e.Action));
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            this.ZipCodeRowDeleting?.Invoke(this, 
                                            new ZipCodeRowChangeEvent(((ZipCodeRow)e.Row), 
                                                                      e.Action));
        }

        #endregion
    }
}
