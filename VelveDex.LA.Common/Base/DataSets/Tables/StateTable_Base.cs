/*
 * Defines a typed System.Data table for state records: InitClass builds fourteen columns with a
 * negative auto-increment integer ID as primary key, and caches each column in a field that the
 * public column properties return. Rows arrive three ways: AddRow with a StateRow skips an ID
 * already present, AddRow with field values fills a new row by column position, and MergeTable
 * parses each row of another DataTable column by column and passes it to AddRow. NewRowFromBuilder
 * makes NewRow produce StateRow objects, which the casts in the indexer, the add methods and the
 * event overrides depend on. The four row events re-raise DataTable's own notifications with a
 * typed StateRowChangeEvent argument.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
    #pragma warning disable 1591
    
    public class StateTable_Base : System.Data.DataTable, System.Collections.IEnumerable {
        
        /// <summary>
        /// Passed to the base constructor, so a table built by the parameterless constructor is
        /// named State.
        /// </summary>
        private const string _TableName = "State";
                    
        /// <summary>
        /// Cached column references, set by InitClass on construction and by InitVars after Clone;
        /// the public column properties return these fields directly.
        /// </summary>
        private System.Data.DataColumn colID;
        private System.Data.DataColumn colTimeZone_ID;
        private System.Data.DataColumn colState;
        private System.Data.DataColumn colFullName;
        private System.Data.DataColumn colWet;
        private System.Data.DataColumn colAttorney;
        private System.Data.DataColumn colPPPAvailable;
        private System.Data.DataColumn colCapital;
        private System.Data.DataColumn colAdmittedOrder;
        private System.Data.DataColumn colAreaSqMiLand;
        private System.Data.DataColumn colAreaSqMiLandWater;
        private System.Data.DataColumn colAreaSqMiWat;
        private System.Data.DataColumn colRankArea;
        private System.Data.DataColumn colYearAdmitted;

        /// <summary>
        /// Raised by the OnRow* overrides below, each after the matching base DataTable event has
        /// fired.
        /// </summary>
        public event StateRowChangeEventHandler StateRowChanged;
        public event StateRowChangeEventHandler StateRowChanging;
        public event StateRowChangeEventHandler StateRowDeleted;
        public event StateRowChangeEventHandler StateRowDeleting;

        /// <summary>
        /// InitClass must run here so the columns, key and constraint exist before any row is
        /// created or added.
        /// </summary>
        internal StateTable_Base() : base(_TableName) {
            this.InitClass();
        }
        
        /// <summary>
        /// This needs to be here, probably just because the class builder needs a full base to build it's own instance.
        /// </summary>
        internal StateTable_Base(System.Data.DataTable table) : 
                base(table.TableName) {
        }        
        
        /// <summary>
        /// Rows.Count includes rows marked Deleted but not yet removed by AcceptChanges.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// The cast succeeds because NewRowFromBuilder makes NewRow create StateRow objects; an
        /// out-of-range index throws from Rows.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.StateRow this[int index] {
            get {
                return ((VelveDex.LA.Common.DataSets.Rows.StateRow)(this.Rows[index]));
            }
        }
        
        public System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        public System.Data.DataColumn TimeZone_ID {
            get {
                return this.colTimeZone_ID;
            }
        }
        
        public System.Data.DataColumn State {
            get {
                return this.colState;
            }
        }
        
        public System.Data.DataColumn FullName {
            get {
                return this.colFullName;
            }
        }
        
        public System.Data.DataColumn Wet {
            get {
                return this.colWet;
            }
        }
        
        public System.Data.DataColumn Attorney {
            get {
                return this.colAttorney;
            }
        }
        
        public System.Data.DataColumn PPPAvailable {
            get {
                return this.colPPPAvailable;
            }
        }
        
        public System.Data.DataColumn Capital {
            get {
                return this.colCapital;
            }
        }
        
        public System.Data.DataColumn AdmittedOrder {
            get {
                return this.colAdmittedOrder;
            }
        }
        
        public System.Data.DataColumn AreaSqMiLand {
            get {
                return this.colAreaSqMiLand;
            }
        }
        
        public System.Data.DataColumn AreaSqMiLandWater {
            get {
                return this.colAreaSqMiLandWater;
            }
        }
        
        public System.Data.DataColumn AreaSqMiWat {
            get {
                return this.colAreaSqMiWat;
            }
        }
        
        public System.Data.DataColumn RankArea {
            get {
                return this.colRankArea;
            }
        }
        
        public System.Data.DataColumn YearAdmitted {
            get {
                return this.colYearAdmitted;
            }
        }

        /// <summary>
        /// Passing true keeps the added row in the Added state, so a later update still sees it as
        /// new.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.StateRow row) {
            this.AddRow(row, true);
        }
        
        /// <summary>
        /// A row whose ID is already present is dropped without an error, so adding the same row
        /// twice leaves one copy. With preserveChanges false, AcceptChanges marks the row
        /// Unchanged. For example, if the table holds ID 5 and a row with ID 5 comes in, GetRowByID
        /// returns the existing row and nothing is added.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.StateRow row, bool preserveChanges) {
            if(this.GetRowByID(row.ID) == null) {
                this.Rows.Add(row);
                if(!preserveChanges) {
                    row.AcceptChanges();
                }
            }
        }
        
        /// <summary>
        /// Unlike the StateRow overload this one does no duplicate check, since the ID comes from
        /// the auto-increment column rather than from the caller.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.StateRow AddRow(
                        int TimeZone_ID, 
                        NullableTypes.NullableString State, 
                        NullableTypes.NullableString FullName, 
                        NullableTypes.NullableBoolean Wet, 
                        NullableTypes.NullableBoolean Attorney, 
                        NullableTypes.NullableBoolean PPPAvailable, 
                        NullableTypes.NullableString Capital, 
                        NullableTypes.NullableInt32 AdmittedOrder, 
                        NullableTypes.NullableInt32 AreaSqMiLand, 
                        NullableTypes.NullableInt32 AreaSqMiLandWater, 
                        NullableTypes.NullableInt32 AreaSqMiWat, 
                        NullableTypes.NullableInt32 RankArea, 
                        NullableTypes.NullableString YearAdmitted) {
            VelveDex.LA.Common.DataSets.Rows.StateRow row = ((VelveDex.LA.Common.DataSets.Rows.StateRow)(this.NewRow()));
            // The array order must match the column order set in InitClass, fourteen entries from
            // ID to YearAdmitted. The leading null leaves ID at the auto-increment value NewRow
            // assigned, such as -1 for the first row, then -2. Each nullable argument is passed
            // through DBNullConvert.From before it is stored.
            row.ItemArray = new object[] {
                    null,
                    TimeZone_ID,
                    NullableTypes.HelperFunctions.DBNullConvert.From(State),
                    NullableTypes.HelperFunctions.DBNullConvert.From(FullName),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Wet),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Attorney),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PPPAvailable),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Capital),
                    NullableTypes.HelperFunctions.DBNullConvert.From(AdmittedOrder),
                    NullableTypes.HelperFunctions.DBNullConvert.From(AreaSqMiLand),
                    NullableTypes.HelperFunctions.DBNullConvert.From(AreaSqMiLandWater),
                    NullableTypes.HelperFunctions.DBNullConvert.From(AreaSqMiWat),
                    NullableTypes.HelperFunctions.DBNullConvert.From(RankArea),
                    NullableTypes.HelperFunctions.DBNullConvert.From(YearAdmitted)};
            this.Rows.Add(row);
            return row;
        }
        
        /// <summary>
        /// Rows.Find searches on the primary key that InitClass sets to ID, and returns null when
        /// no row matches.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.StateRow GetRowByID(int ID) {
            return ((VelveDex.LA.Common.DataSets.Rows.StateRow)(this.Rows.Find(new object[] {
                        ID})));
        }
        
        /// <summary>
        /// A base function for merging records, consider a semi-static table.
        /// </summary>
        /// <param name="dt"></param>
        public virtual void MergeTable(System.Data.DataTable dt) {
          // BeginLoadData turns off notifications, index upkeep and constraint checks for the
          // loop. EndLoadData turns them back on and can throw ConstraintException then. If a
          // parse below throws, the finally block still calls EndLoadData.
          this.BeginLoadData();
          try {
          foreach(System.Data.DataRow row in dt.Rows) {
            VelveDex.LA.Common.DataSets.Rows.StateRow newRow = ((VelveDex.LA.Common.DataSets.Rows.StateRow)(this.NewRow()));
            if (row["ID"] == System.DBNull.Value) {
              // A null ID keeps the negative key that NewRow drew from the auto-increment column.
            }
            else {
              // The value goes through ToString and int.Parse, so a source value such as "12"
              // parses, while "12.5" throws FormatException and stops the merge at this row.
              newRow.ID = int.Parse(row["ID"].ToString());
            }
            // The same pattern repeats for each column: a DBNull source value is stored as DBNull,
            // and any other value is converted to the column's type. Strings longer than the
            // MaxLength set in InitClass, for example three characters for State, are rejected by
            // the column.
            if (row["TimeZone_ID"] == System.DBNull.Value) {
              newRow["TimeZone_ID"] = System.DBNull.Value;
            }
            else {
              newRow.TimeZone_ID = int.Parse(row["TimeZone_ID"].ToString());
            }
            if (row["State"] == System.DBNull.Value) {
              newRow["State"] = System.DBNull.Value;
            }
            else {
              newRow.State = ((NullableTypes.NullableString)(row["State"].ToString()));
            }
            if (row["FullName"] == System.DBNull.Value) {
              newRow["FullName"] = System.DBNull.Value;
            }
            else {
              newRow.FullName = ((NullableTypes.NullableString)(row["FullName"].ToString()));
            }
            if (row["Wet"] == System.DBNull.Value) {
              newRow["Wet"] = System.DBNull.Value;
            }
            else {
              // bool.Parse takes only True or False text, in any case, so a source boolean's
              // ToString round-trips while a value such as 1 throws FormatException.
              newRow.Wet = ((NullableTypes.NullableBoolean)(bool.Parse(row["Wet"].ToString())));
            }
            if (row["Attorney"] == System.DBNull.Value) {
              newRow["Attorney"] = System.DBNull.Value;
            }
            else {
              newRow.Attorney = ((NullableTypes.NullableBoolean)(bool.Parse(row["Attorney"].ToString())));
            }
            if (row["PPPAvailable"] == System.DBNull.Value) {
              newRow["PPPAvailable"] = System.DBNull.Value;
            }
            else {
              newRow.PPPAvailable = ((NullableTypes.NullableBoolean)(bool.Parse(row["PPPAvailable"].ToString())));
            }
            if (row["Capital"] == System.DBNull.Value) {
              newRow["Capital"] = System.DBNull.Value;
            }
            else {
              newRow.Capital = ((NullableTypes.NullableString)(row["Capital"].ToString()));
            }
            if (row["AdmittedOrder"] == System.DBNull.Value) {
              newRow["AdmittedOrder"] = System.DBNull.Value;
            }
            else {
              newRow.AdmittedOrder = ((NullableTypes.NullableInt32)(int.Parse(row["AdmittedOrder"].ToString())));
            }
            if (row["AreaSqMiLand"] == System.DBNull.Value) {
              newRow["AreaSqMiLand"] = System.DBNull.Value;
            }
            else {
              newRow.AreaSqMiLand = ((NullableTypes.NullableInt32)(int.Parse(row["AreaSqMiLand"].ToString())));
            }
            if (row["AreaSqMiLandWater"] == System.DBNull.Value) {
              newRow["AreaSqMiLandWater"] = System.DBNull.Value;
            }
            else {
              newRow.AreaSqMiLandWater = ((NullableTypes.NullableInt32)(int.Parse(row["AreaSqMiLandWater"].ToString())));
            }
            if (row["AreaSqMiWat"] == System.DBNull.Value) {
              newRow["AreaSqMiWat"] = System.DBNull.Value;
            }
            else {
              newRow.AreaSqMiWat = ((NullableTypes.NullableInt32)(int.Parse(row["AreaSqMiWat"].ToString())));
            }
            if (row["RankArea"] == System.DBNull.Value) {
              newRow["RankArea"] = System.DBNull.Value;
            }
            else {
              newRow.RankArea = ((NullableTypes.NullableInt32)(int.Parse(row["RankArea"].ToString())));
            }
            if (row["YearAdmitted"] == System.DBNull.Value) {
              newRow["YearAdmitted"] = System.DBNull.Value;
            }
            else {
              newRow.YearAdmitted = ((NullableTypes.NullableString)(row["YearAdmitted"].ToString()));
            }
            // Row and column error text is copied by column name, which works because both tables
            // use the same column names, so errors on the source row stay visible on the merged
            // row.
            if (row.HasErrors) {
              foreach(System.Data.DataColumn column in row.GetColumnsInError()) {
                newRow.SetColumnError(column.ColumnName, row.GetColumnError(column));
              }
              newRow.RowError = row.RowError;
            }
            // The one-argument AddRow keeps the row in the Added state and skips it when its ID is
            // already in this table, so merging the same source twice adds each ID only once.
            this.AddRow(newRow);
          }
          }
          finally {
          this.EndLoadData();
          }
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new table, and InitVars then points that table's
        /// column fields at its own columns by name.
        /// </summary>
        public override System.Data.DataTable Clone() {
            VelveDex.LA.Common.DataSets.Tables.StateTable sTable = 
                    ((VelveDex.LA.Common.DataSets.Tables.StateTable)(base.Clone()));
            sTable.InitVars();
            return sTable;
        }
        
        protected override System.Data.DataTable CreateInstance() {
            return new StateTable_Base();
        }
        
        /// <summary>
        /// Each lookup is by name, so a column missing from the table leaves its field and its
        /// property null.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colTimeZone_ID = base.Columns["TimeZone_ID"];
            this.colState = base.Columns["State"];
            this.colFullName = base.Columns["FullName"];
            this.colWet = base.Columns["Wet"];
            this.colAttorney = base.Columns["Attorney"];
            this.colPPPAvailable = base.Columns["PPPAvailable"];
            this.colCapital = base.Columns["Capital"];
            this.colAdmittedOrder = base.Columns["AdmittedOrder"];
            this.colAreaSqMiLand = base.Columns["AreaSqMiLand"];
            this.colAreaSqMiLandWater = base.Columns["AreaSqMiLandWater"];
            this.colAreaSqMiWat = base.Columns["AreaSqMiWat"];
            this.colRankArea = base.Columns["RankArea"];
            this.colYearAdmitted = base.Columns["YearAdmitted"];
        }
        
        /// <summary>
        /// Gives the table the non-generic IEnumerable implementation it declares, so a foreach
        /// over the table walks its Rows, including rows marked Deleted.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
        
        private void InitClass() {
            this.colID = new System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            // The final true marks this unique constraint as the primary-key constraint, and the
            // PrimaryKey assignment at the end of InitClass uses the same column.
            this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {
                                this.colID}, true));
            this.colID.AutoIncrement = true;
            // A seed of -1 with a step of -1 numbers new rows -1, -2, -3 and so on. MergeTable
            // overwrites this value whenever the source row has an ID.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            // ReadOnly stops the ID from being changed once a row is in the table.
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colTimeZone_ID = new System.Data.DataColumn("TimeZone_ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colTimeZone_ID);
            // TimeZone_ID is the only column besides ID set to reject DBNull; every other column
            // below allows it.
            this.colTimeZone_ID.AllowDBNull = false;
            this.colState = new System.Data.DataColumn("State", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colState);
            this.colState.AllowDBNull = true;
            // MaxLength caps the stored string length: 2 here, 50 for FullName and YearAdmitted,
            // and 100 for Capital.
            this.colState.MaxLength = 2;
            this.colFullName = new System.Data.DataColumn("FullName", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colFullName);
            this.colFullName.AllowDBNull = true;
            this.colFullName.MaxLength = 50;
            this.colWet = new System.Data.DataColumn("Wet", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colWet);
            this.colWet.AllowDBNull = true;
            this.colAttorney = new System.Data.DataColumn("Attorney", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colAttorney);
            this.colAttorney.AllowDBNull = true;
            this.colPPPAvailable = new System.Data.DataColumn("PPPAvailable", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colPPPAvailable);
            this.colPPPAvailable.AllowDBNull = true;
            this.colCapital = new System.Data.DataColumn("Capital", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colCapital);
            this.colCapital.AllowDBNull = true;
            this.colCapital.MaxLength = 100;
            this.colAdmittedOrder = new System.Data.DataColumn("AdmittedOrder", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colAdmittedOrder);
            this.colAdmittedOrder.AllowDBNull = true;
            this.colAreaSqMiLand = new System.Data.DataColumn("AreaSqMiLand", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colAreaSqMiLand);
            this.colAreaSqMiLand.AllowDBNull = true;
            this.colAreaSqMiLandWater = new System.Data.DataColumn("AreaSqMiLandWater", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colAreaSqMiLandWater);
            this.colAreaSqMiLandWater.AllowDBNull = true;
            this.colAreaSqMiWat = new System.Data.DataColumn("AreaSqMiWat", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colAreaSqMiWat);
            this.colAreaSqMiWat.AllowDBNull = true;
            this.colRankArea = new System.Data.DataColumn("RankArea", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colRankArea);
            this.colRankArea.AllowDBNull = true;
            this.colYearAdmitted = new System.Data.DataColumn("YearAdmitted", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colYearAdmitted);
            this.colYearAdmitted.AllowDBNull = true;
            this.colYearAdmitted.MaxLength = 50;
            // Setting the primary key is what lets Rows.Find in GetRowByID search by ID.
            this.PrimaryKey = new System.Data.DataColumn[] {
                    this.colID};
        }
        
        /// <summary>
        /// A row made here is detached until it is passed to one of the AddRow methods.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.StateRow NewStateRow() {
            return ((VelveDex.LA.Common.DataSets.Rows.StateRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this when it creates a row, so NewRow, NewStateRow and the add methods
        /// get StateRow objects.
        /// </summary>
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            return new VelveDex.LA.Common.DataSets.Rows.StateRow(builder);
        }
        
        /// <summary>
        /// Tells DataTable the row type to use when it creates arrays of rows.
        /// </summary>
        protected override System.Type GetRowType() {
            return typeof(VelveDex.LA.Common.DataSets.Rows.StateRow);
        }
        
        /// <summary>
        /// The base call runs first, so handlers of the plain RowChanged event see the change
        /// before StateRowChanged handlers.
        /// </summary>
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.StateRowChanged != null)) {
                this.StateRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.StateRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.StateRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.StateRowChanging != null)) {
                this.StateRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.StateRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.StateRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.StateRowDeleted != null)) {
                this.StateRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.StateRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.StateRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Like the other three overrides, this wraps the row and action in a StateRowChangeEvent
        /// and raises the typed event only when a handler is attached.
        /// </summary>
        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.StateRowDeleting != null)) {
                this.StateRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.StateRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.StateRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Handler type shared by all four typed row events; the argument carries the StateRow and
        /// the DataRowAction taken from the base event.
        /// </summary>
        public delegate void StateRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.StateRowChangeEvent e);
    }
    #pragma warning restore 1591
}
