/*
 * Defines a typed DataTable named Contact that builds a fixed 36-column schema, keyed by an
 * auto-decrementing integer ID, and hands out its rows as ContactRow objects. The parameterless
 * constructor runs InitClass, which creates every column and stores it in a field that the
 * matching property returns; Clone goes through InitVars instead, which binds those fields to
 * columns that already exist. Rows come in three ways: through AddRow with a row, which skips a
 * row whose ID the primary key already finds; through AddRow with one argument per column; or
 * through MergeTable, which copies rows from another DataTable by column name, reading numbers and
 * flags back from their text. Row change and delete notifications from DataTable go first to the
 * base subscribers and then to four typed events.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables {
    
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class ContactTable_Base : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        /// <summary>
        /// The name given to every table built by the parameterless constructor, and so also to the
        /// instance CreateInstance returns.
        /// </summary>
        const string _TableName = "Contact";
        
        /// <summary>
        /// Each column field is set either by InitClass, when the table builds its own schema, or
        /// by InitVars, when the columns already exist. The public property of the same name
        /// returns it unchanged. A field stays null when neither method has run, as after the
        /// constructor that takes a DataTable.
        /// </summary>
        private global::System.Data.DataColumn columnID;
        
        private global::System.Data.DataColumn columnFirstName;
        
        private global::System.Data.DataColumn columnLastName;
        
        private global::System.Data.DataColumn columnCoFirstName;
        
        private global::System.Data.DataColumn columnAddress;
        
        private global::System.Data.DataColumn columnCity;
        
        private global::System.Data.DataColumn columnState_ID;

        private global::System.Data.DataColumn columnZip;

        private global::System.Data.DataColumn columnHomePhone;
        
        private global::System.Data.DataColumn columnWorkPhone;
        
        private global::System.Data.DataColumn columnCellPhone;
        
        private global::System.Data.DataColumn columnFaxPhone;
        
        private global::System.Data.DataColumn columnEmail;
        
        private global::System.Data.DataColumn columnReqLA;
        
        private global::System.Data.DataColumn columnPropValue;
        
        private global::System.Data.DataColumn columnPropYrPur;
        
        private global::System.Data.DataColumn columnTD1_Bal;
        
        private global::System.Data.DataColumn columnTD1_IR;
        
        private global::System.Data.DataColumn columnTD2_Bal;
        
        private global::System.Data.DataColumn columnTD2_IR;
        
        private global::System.Data.DataColumn columnDeclaredBK;
        
        private global::System.Data.DataColumn columnMoIncome;
        
        private global::System.Data.DataColumn columnMoDebt;
        
        private global::System.Data.DataColumn columnDateApplied;
        
        private global::System.Data.DataColumn columnSource_ID;
        
        private global::System.Data.DataColumn columnContactType_ID;
        
        private global::System.Data.DataColumn columnCreditRating_ID;

        private global::System.Data.DataColumn columnTD1_Name_ID;
        
        private global::System.Data.DataColumn columnTD2_Name_ID;
        
        private global::System.Data.DataColumn columnEmpStatus_ID;
        
        private global::System.Data.DataColumn columnPropType_ID;
        
        private global::System.Data.DataColumn columnPropState_ID;
        
        private global::System.Data.DataColumn columnRefiPurpose_ID;
        
        private global::System.Data.DataColumn columnLoanType_ID;
        
        private global::System.Data.DataColumn columnLeadID;
        
        private global::System.Data.DataColumn columnStamp;

        /// <summary>
        /// Backing delegates for the four typed events declared near the end of the class. Each
        /// stays null until a handler is added, which is why every On... override tests for null
        /// before invoking.
        /// </summary>
        private ContactRowChangeEventHandler contactRowChangingHandler;

        private ContactRowChangeEventHandler contactRowChangedHandler;

        private ContactRowChangeEventHandler contactRowDeletingHandler;

        private ContactRowChangeEventHandler contactRowDeletedHandler;
        
        /// <summary>
        /// Builds the full schema through InitClass. A table made here therefore has all 36
        /// columns, the unique primary key on ID and the auto-increment settings before any row is
        /// added.
        /// </summary>
        internal ContactTable_Base() : 
                base(ContactTable_Base._TableName) {
            this.InitClass();
        }
        
        /// <summary>
        /// Only the name is taken from the given table. No columns are added and no column field is
        /// set, so the column properties return null, and GetRowByID has no primary key to search,
        /// until InitVars runs.
        /// </summary>
        internal ContactTable_Base(global::System.Data.DataTable table) : 
                base(table.TableName) {
        }
        
        /// <summary>
        /// Counts every entry in Rows, including rows marked Deleted that AcceptChanges has not yet
        /// removed. The count can therefore be higher than the number of rows whose current values
        /// can be read.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }
        
        /// <summary>
        /// Returns the row at a position in Rows, cast to ContactRow. The cast holds for rows this
        /// table created, because NewRowFromBuilder makes each of them a ContactRow. An index below
        /// 0, or at or past Count, makes DataRowCollection throw. A Deleted row is still returned,
        /// but its current values cannot be read.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.ContactRow this[int index] {
            get {
                return ((VelveDex.LA.Common.DataSets.Rows.ContactRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        /// Returns the DataColumn object itself, not a value, so callers can index a row with it or
        /// read its settings. Every column property below works the same way.
        /// </summary>
        public global::System.Data.DataColumn ID {
            get {
                return this.columnID;
            }
        }
        
        public global::System.Data.DataColumn FirstName {
            get {
                return this.columnFirstName;
            }
        }
        
        public global::System.Data.DataColumn LastName {
            get {
                return this.columnLastName;
            }
        }
        
        public global::System.Data.DataColumn CoFirstName {
            get {
                return this.columnCoFirstName;
            }
        }
        
        public global::System.Data.DataColumn Address {
            get {
                return this.columnAddress;
            }
        }
        
        public global::System.Data.DataColumn City {
            get {
                return this.columnCity;
            }
        }
        
        /// <summary>
        /// State_ID, like the other columns ending in _ID, holds an int or DBNull. InitClass adds
        /// no relation or foreign-key constraint for any of them, so the table accepts any integer
        /// there.
        /// </summary>
        public global::System.Data.DataColumn State_ID {
            get {
                return this.columnState_ID;
            }
        }

        public global::System.Data.DataColumn Zip {
            get {
                return this.columnZip;
            }
        }
        
        public global::System.Data.DataColumn HomePhone {
            get {
                return this.columnHomePhone;
            }
        }
        
        public global::System.Data.DataColumn WorkPhone {
            get {
                return this.columnWorkPhone;
            }
        }
        
        public global::System.Data.DataColumn CellPhone {
            get {
                return this.columnCellPhone;
            }
        }
        
        public global::System.Data.DataColumn FaxPhone {
            get {
                return this.columnFaxPhone;
            }
        }
        
        public global::System.Data.DataColumn Email {
            get {
                return this.columnEmail;
            }
        }
        
        public global::System.Data.DataColumn ReqLA {
            get {
                return this.columnReqLA;
            }
        }
        
        public global::System.Data.DataColumn PropValue {
            get {
                return this.columnPropValue;
            }
        }
        
        /// <summary>
        /// PropYrPur is declared short in InitClass, the only column of that type, and MergeTable
        /// parses it with Int16.Parse instead of Int32.Parse.
        /// </summary>
        public global::System.Data.DataColumn PropYrPur {
            get {
                return this.columnPropYrPur;
            }
        }
        
        public global::System.Data.DataColumn TD1_Bal {
            get {
                return this.columnTD1_Bal;
            }
        }
        
        /// <summary>
        /// TD1_IR is a float column, as are TD2_IR, MoIncome and MoDebt, so values are kept in
        /// single precision. For example, 6.125 is stored exactly, but 6.1 becomes the nearest
        /// float to it.
        /// </summary>
        public global::System.Data.DataColumn TD1_IR {
            get {
                return this.columnTD1_IR;
            }
        }
        
        public global::System.Data.DataColumn TD2_Bal {
            get {
                return this.columnTD2_Bal;
            }
        }
        
        public global::System.Data.DataColumn TD2_IR {
            get {
                return this.columnTD2_IR;
            }
        }
        
        /// <summary>
        /// DeclaredBK is the only bool column. Because AllowDBNull is true, DBNull serves as a
        /// third state beside true and false.
        /// </summary>
        public global::System.Data.DataColumn DeclaredBK {
            get {
                return this.columnDeclaredBK;
            }
        }
        
        public global::System.Data.DataColumn MoIncome {
            get {
                return this.columnMoIncome;
            }
        }
        
        public global::System.Data.DataColumn MoDebt {
            get {
                return this.columnMoDebt;
            }
        }
        
        /// <summary>
        /// DateApplied and Stamp are the two DateTime columns. Only Stamp is also ReadOnly.
        /// </summary>
        public global::System.Data.DataColumn DateApplied {
            get {
                return this.columnDateApplied;
            }
        }
        
        public global::System.Data.DataColumn Source_ID {
            get {
                return this.columnSource_ID;
            }
        }
        
        public global::System.Data.DataColumn ContactType_ID {
            get {
                return this.columnContactType_ID;
            }
        }
        
        public global::System.Data.DataColumn CreditRating_ID {
            get {
                return this.columnCreditRating_ID;
            }
        }
        
        public global::System.Data.DataColumn TD1_Name_ID {
            get {
                return this.columnTD1_Name_ID;
            }
        }
        
        public global::System.Data.DataColumn TD2_Name_ID {
            get {
                return this.columnTD2_Name_ID;
            }
        }
        
        public global::System.Data.DataColumn EmpStatus_ID {
            get {
                return this.columnEmpStatus_ID;
            }
        }
        
        public global::System.Data.DataColumn PropType_ID {
            get {
                return this.columnPropType_ID;
            }
        }
        
        public global::System.Data.DataColumn PropState_ID {
            get {
                return this.columnPropState_ID;
            }
        }
        
        public global::System.Data.DataColumn RefiPurpose_ID {
            get {
                return this.columnRefiPurpose_ID;
            }
        }
        
        public global::System.Data.DataColumn LoanType_ID {
            get {
                return this.columnLoanType_ID;
            }
        }
        
        public global::System.Data.DataColumn LeadID {
            get {
                return this.columnLeadID;
            }
        }
        
        /// <summary>
        /// Stamp is ReadOnly. Its value can be set on a detached row, as MergeTable and the
        /// parameter-list AddRow do, but assigning it once the row is in Rows throws
        /// ReadOnlyException.
        /// </summary>
        public global::System.Data.DataColumn Stamp {
            get {
                return this.columnStamp;
            }
        }
        
        /// <summary>
        /// Adds with preserveChanges true, so the row keeps its Added state and GetChanges and
        /// HasChanges still report it. A row whose ID is already present is dropped without any
        /// error.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.ContactRow row) {
            this.AddRow(row, true);
        }
        
        /// <summary>
        /// Looks up the row's ID through the primary key first and adds the row only when no row
        /// with that ID exists, so a duplicate is ignored instead of raising ConstraintException.
        /// With preserveChanges false, the row is accepted at once and moves from Added to
        /// Unchanged.
        /// </summary>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.ContactRow row, bool preserveChanges) {
            // Example: if a row with ID 7 is already in Rows, passing another row with ID 7 leaves
            // Rows unchanged, and the passed row stays detached.
            if (GetRowByID(row.ID) == null)
            {
                this.Rows.Add(row);
                if (!preserveChanges)
                {
                    // AcceptChanges on the newly added row sets its state to Unchanged, so
                    // GetChanges no longer includes it.
                    row.AcceptChanges();
                }
            }
        }
                
        /// <summary>
        /// Builds a new row from one argument per column except ID, in the column order InitClass
        /// creates, and adds it directly, without the GetRowByID check the other overloads make. ID
        /// is left to the auto-increment counter. The row is returned already in Rows, in Added
        /// state.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.ContactRow AddRow(NullableTypes.NullableString FirstName, NullableTypes.NullableString LastName, NullableTypes.NullableString CoFirstName, NullableTypes.NullableString Address, NullableTypes.NullableString City, NullableTypes.NullableInt32 State_ID, NullableTypes.NullableString Zip, NullableTypes.NullableString HomePhone, NullableTypes.NullableString WorkPhone, NullableTypes.NullableString CellPhone, NullableTypes.NullableString FaxPhone, NullableTypes.NullableString Email, NullableTypes.NullableInt32 ReqLA, NullableTypes.NullableInt32 PropValue, NullableTypes.NullableInt16 PropYrPur, NullableTypes.NullableInt32 TD1_Bal, NullableTypes.NullableSingle TD1_IR, NullableTypes.NullableInt32 TD2_Bal, NullableTypes.NullableSingle TD2_IR, NullableTypes.NullableBoolean DeclaredBK, NullableTypes.NullableSingle MoIncome, NullableTypes.NullableSingle MoDebt, NullableTypes.NullableDateTime DateApplied, NullableTypes.NullableInt32 Source_ID, NullableTypes.NullableInt32 ContactType_ID, NullableTypes.NullableInt32 CreditRating_ID, NullableTypes.NullableInt32 TD1_Name_ID, NullableTypes.NullableInt32 TD2_Name_ID, NullableTypes.NullableInt32 EmpStatus_ID, NullableTypes.NullableInt32 PropType_ID, NullableTypes.NullableInt32 PropState_ID, NullableTypes.NullableInt32 RefiPurpose_ID, NullableTypes.NullableInt32 LoanType_ID, NullableTypes.NullableString LeadID, NullableTypes.NullableDateTime Stamp) {
            // NewRow draws the next value of the ID counter and returns a detached ContactRow. In
            // a new, empty table that value is -1, then -2 on the next call, and so on.
            VelveDex.LA.Common.DataSets.Rows.ContactRow rowContactRow = ((VelveDex.LA.Common.DataSets.Rows.ContactRow)(this.NewRow()));
            // The array needs one entry per column, 36 here, in the same order as Columns. A null
            // entry, as in the ID slot, leaves that column's value as it is, so ID keeps the
            // number NewRow drew. Every other argument passes through DBNullConvert.From before it
            // is stored.
            object[] columnValuesArray = new object[] {
                    null,
                    NullableTypes.HelperFunctions.DBNullConvert.From(FirstName),
                    NullableTypes.HelperFunctions.DBNullConvert.From(LastName),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CoFirstName),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Address),
                    NullableTypes.HelperFunctions.DBNullConvert.From(City),
                    NullableTypes.HelperFunctions.DBNullConvert.From(State_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Zip),
                    NullableTypes.HelperFunctions.DBNullConvert.From(HomePhone),
                    NullableTypes.HelperFunctions.DBNullConvert.From(WorkPhone),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CellPhone),
                    NullableTypes.HelperFunctions.DBNullConvert.From(FaxPhone),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Email),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ReqLA),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PropValue),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PropYrPur),
                    NullableTypes.HelperFunctions.DBNullConvert.From(TD1_Bal),
                    NullableTypes.HelperFunctions.DBNullConvert.From(TD1_IR),
                    NullableTypes.HelperFunctions.DBNullConvert.From(TD2_Bal),
                    NullableTypes.HelperFunctions.DBNullConvert.From(TD2_IR),
                    NullableTypes.HelperFunctions.DBNullConvert.From(DeclaredBK),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MoIncome),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MoDebt),
                    NullableTypes.HelperFunctions.DBNullConvert.From(DateApplied),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Source_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ContactType_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CreditRating_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(TD1_Name_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(TD2_Name_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(EmpStatus_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PropType_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PropState_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(RefiPurpose_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(LoanType_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(LeadID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
            // Assigning ItemArray converts each entry to its column's type. A value that cannot be
            // converted throws here, before the row reaches Rows, and the detached row is then
            // simply not added.
            rowContactRow.ItemArray = columnValuesArray;
            // Adding the row raises RowChanging and RowChanged with action Add. Through the
            // overrides below, the typed ContactRowChanging and ContactRowChanged events then fire
            // as well.
            this.Rows.Add(rowContactRow);
            return rowContactRow;
        }
        
        /// <summary>
        /// Searches on the primary key that InitClass sets to ID, and returns null when no row has
        /// that key. DataRowCollection.Find throws MissingPrimaryKeyException on a table without a
        /// primary key, such as one built by the constructor that takes a DataTable.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.ContactRow GetRowByID(int ID) {
            return ((VelveDex.LA.Common.DataSets.Rows.ContactRow)(this.Rows.Find(new object[] {
                        ID})));
        }
        
        /// <summary>
        /// Copies every row of dt into this table, reading each column by name. dt must therefore
        /// have all 36 column names, or the first missing one throws ArgumentException; extra
        /// columns in dt are ignored. Numbers, IDs and flags are read back from their text, dates
        /// are converted directly, and strings are copied as text. Each copy goes through the
        /// one-argument AddRow, and its ID check decides whether the copy is kept.
        /// </summary>
        public virtual void MergeTable(global::System.Data.DataTable dt) {
            // BeginLoadData turns off notifications, index maintenance and constraint checks until
            // EndLoadData, which restores them and checks constraints over the loaded rows. The
            // finally block makes EndLoadData run even when a parse throws partway through. Rows
            // already added before the failure stay in the table.
            this.BeginLoadData();
            try {
            // Within each pass, every value is set on the detached row before AddRow is called. ID
            // and Stamp are ReadOnly, so they could not be written once the row is in Rows.
            foreach (global::System.Data.DataRow dr in dt.Rows) {
                // Each source row gets its own new ContactRow from NewRow. That call uses up one
                // ID counter value even when the source ID then replaces it.
                VelveDex.LA.Common.DataSets.Rows.ContactRow row = ((VelveDex.LA.Common.DataSets.Rows.ContactRow)(this.NewRow()));
                // A DBNull source value other than ID is copied as DBNull instead of being parsed.
                // Parsing DBNull would fail, because its text form is empty.
                if (dr["ID"] == System.DBNull.Value) {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else {
                    // The value goes through its text form, so an int source of 42 becomes "42"
                    // and then 42 again. Text such as "4.0" makes Int32.Parse throw
                    // FormatException, which stops the merge.
                    row.ID = ((int)(global::System.Int32.Parse(dr["ID"].ToString())));
                }
                // The test compares references, which works because DBNull.Value is the single
                // DBNull instance. The same test, with the same DBNull copy, is repeated for every
                // column below.
                if (dr["FirstName"] == System.DBNull.Value) {
                    row["FirstName"] = System.DBNull.Value;
                }
                else {
                    // Any value other than DBNull is copied as its ToString text, whatever the
                    // source column's type, and stored through the typed FirstName property of
                    // ContactRow.
                    row.FirstName = ((NullableTypes.NullableString)(dr["FirstName"].ToString()));
                }
                if (dr["LastName"] == System.DBNull.Value) {
                    row["LastName"] = System.DBNull.Value;
                }
                else {
                    row.LastName = ((NullableTypes.NullableString)(dr["LastName"].ToString()));
                }
                if (dr["CoFirstName"] == System.DBNull.Value) {
                    row["CoFirstName"] = System.DBNull.Value;
                }
                else {
                    row.CoFirstName = ((NullableTypes.NullableString)(dr["CoFirstName"].ToString()));
                }
                if (dr["Address"] == System.DBNull.Value) {
                    row["Address"] = System.DBNull.Value;
                }
                else {
                    row.Address = ((NullableTypes.NullableString)(dr["Address"].ToString()));
                }
                if (dr["City"] == System.DBNull.Value) {
                    row["City"] = System.DBNull.Value;
                }
                else {
                    row.City = ((NullableTypes.NullableString)(dr["City"].ToString()));
                }
                if (dr["State_ID"] == System.DBNull.Value) {
                    row["State_ID"] = System.DBNull.Value;
                }
                else {
                    // State_ID and the other int columns are parsed from text in the current
                    // culture. Text with a group separator, such as "1,000", throws
                    // FormatException, because Int32.Parse by default allows only a leading sign
                    // and surrounding white space.
                    row.State_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["State_ID"].ToString())));
                }
                if (dr["Zip"] == System.DBNull.Value) {
                    row["Zip"] = System.DBNull.Value;
                }
                else {
                    // A numeric source value, such as 2134, arrives here as the text "2134".
                    row.Zip = ((NullableTypes.NullableString)(dr["Zip"].ToString()));
                }
                if (dr["HomePhone"] == System.DBNull.Value) {
                    row["HomePhone"] = System.DBNull.Value;
                }
                else {
                    row.HomePhone = ((NullableTypes.NullableString)(dr["HomePhone"].ToString()));
                }
                if (dr["WorkPhone"] == System.DBNull.Value) {
                    row["WorkPhone"] = System.DBNull.Value;
                }
                else {
                    row.WorkPhone = ((NullableTypes.NullableString)(dr["WorkPhone"].ToString()));
                }
                if (dr["CellPhone"] == System.DBNull.Value) {
                    row["CellPhone"] = System.DBNull.Value;
                }
                else {
                    row.CellPhone = ((NullableTypes.NullableString)(dr["CellPhone"].ToString()));
                }
                if (dr["FaxPhone"] == System.DBNull.Value) {
                    row["FaxPhone"] = System.DBNull.Value;
                }
                else {
                    row.FaxPhone = ((NullableTypes.NullableString)(dr["FaxPhone"].ToString()));
                }
                if (dr["Email"] == System.DBNull.Value) {
                    row["Email"] = System.DBNull.Value;
                }
                else {
                    row.Email = ((NullableTypes.NullableString)(dr["Email"].ToString()));
                }
                if (dr["ReqLA"] == System.DBNull.Value) {
                    row["ReqLA"] = System.DBNull.Value;
                }
                else {
                    // ReqLA, PropValue, TD1_Bal and TD2_Bal are parsed as whole numbers. Text
                    // above 2147483647 or below -2147483648 makes Int32.Parse throw
                    // OverflowException.
                    row.ReqLA = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["ReqLA"].ToString())));
                }
                if (dr["PropValue"] == System.DBNull.Value) {
                    row["PropValue"] = System.DBNull.Value;
                }
                else {
                    row.PropValue = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["PropValue"].ToString())));
                }
                if (dr["PropYrPur"] == System.DBNull.Value) {
                    row["PropYrPur"] = System.DBNull.Value;
                }
                else {
                    // Example: a source value of 1998 parses into the short column, while 40000
                    // throws OverflowException, because a short holds at most 32767.
                    row.PropYrPur = ((NullableTypes.NullableInt16)(global::System.Int16.Parse(dr["PropYrPur"].ToString())));
                }
                if (dr["TD1_Bal"] == System.DBNull.Value) {
                    row["TD1_Bal"] = System.DBNull.Value;
                }
                else {
                    row.TD1_Bal = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["TD1_Bal"].ToString())));
                }
                if (dr["TD1_IR"] == System.DBNull.Value) {
                    row["TD1_IR"] = System.DBNull.Value;
                }
                else {
                    // Single.Parse reads text that ToString produced in the same current culture,
                    // so a float 4.75 becomes "4.75" and comes back unchanged. A double source
                    // with more digits than a float can hold is rounded to the nearest float.
                    row.TD1_IR = ((NullableTypes.NullableSingle)(global::System.Single.Parse(dr["TD1_IR"].ToString())));
                }
                if (dr["TD2_Bal"] == System.DBNull.Value) {
                    row["TD2_Bal"] = System.DBNull.Value;
                }
                else {
                    row.TD2_Bal = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["TD2_Bal"].ToString())));
                }
                if (dr["TD2_IR"] == System.DBNull.Value) {
                    row["TD2_IR"] = System.DBNull.Value;
                }
                else {
                    row.TD2_IR = ((NullableTypes.NullableSingle)(global::System.Single.Parse(dr["TD2_IR"].ToString())));
                }
                if (dr["DeclaredBK"] == System.DBNull.Value) {
                    row["DeclaredBK"] = System.DBNull.Value;
                }
                else {
                    // Boolean.Parse accepts only "True" or "False", in any letter case and with
                    // optional surrounding white space, which is what a bool source gives through
                    // ToString. A source stored as 0 or 1 throws FormatException.
                    row.DeclaredBK = ((NullableTypes.NullableBoolean)(global::System.Boolean.Parse(dr["DeclaredBK"].ToString())));
                }
                if (dr["MoIncome"] == System.DBNull.Value) {
                    row["MoIncome"] = System.DBNull.Value;
                }
                else {
                    // MoIncome and MoDebt use the same float text round trip as TD1_IR and TD2_IR.
                    row.MoIncome = ((NullableTypes.NullableSingle)(global::System.Single.Parse(dr["MoIncome"].ToString())));
                }
                if (dr["MoDebt"] == System.DBNull.Value) {
                    row["MoDebt"] = System.DBNull.Value;
                }
                else {
                    row.MoDebt = ((NullableTypes.NullableSingle)(global::System.Single.Parse(dr["MoDebt"].ToString())));
                }
                if (dr["DateApplied"] == System.DBNull.Value) {
                    row["DateApplied"] = System.DBNull.Value;
                }
                else {
                    // Convert.ToDateTime takes a source DateTime as it is, fractions of a second
                    // included; only a text value is parsed, in the current culture.
                    row.DateApplied = ((NullableTypes.NullableDateTime)(global::System.Convert.ToDateTime(dr["DateApplied"])));
                }
                if (dr["Source_ID"] == System.DBNull.Value) {
                    row["Source_ID"] = System.DBNull.Value;
                }
                else {
                    // The remaining _ID columns follow the same Int32.Parse path as State_ID. No
                    // lookup checks that the parsed number refers to anything.
                    row.Source_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["Source_ID"].ToString())));
                }
                if (dr["ContactType_ID"] == System.DBNull.Value) {
                    row["ContactType_ID"] = System.DBNull.Value;
                }
                else {
                    row.ContactType_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["ContactType_ID"].ToString())));
                }
                if (dr["CreditRating_ID"] == System.DBNull.Value) {
                    row["CreditRating_ID"] = System.DBNull.Value;
                }
                else {
                    row.CreditRating_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["CreditRating_ID"].ToString())));
                }
                if (dr["TD1_Name_ID"] == System.DBNull.Value) {
                    row["TD1_Name_ID"] = System.DBNull.Value;
                }
                else {
                    row.TD1_Name_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["TD1_Name_ID"].ToString())));
                }
                if (dr["TD2_Name_ID"] == System.DBNull.Value) {
                    row["TD2_Name_ID"] = System.DBNull.Value;
                }
                else {
                    row.TD2_Name_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["TD2_Name_ID"].ToString())));
                }
                if (dr["EmpStatus_ID"] == System.DBNull.Value) {
                    row["EmpStatus_ID"] = System.DBNull.Value;
                }
                else {
                    row.EmpStatus_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["EmpStatus_ID"].ToString())));
                }
                if (dr["PropType_ID"] == System.DBNull.Value) {
                    row["PropType_ID"] = System.DBNull.Value;
                }
                else {
                    row.PropType_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["PropType_ID"].ToString())));
                }
                if (dr["PropState_ID"] == System.DBNull.Value) {
                    row["PropState_ID"] = System.DBNull.Value;
                }
                else {
                    row.PropState_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["PropState_ID"].ToString())));
                }
                if (dr["RefiPurpose_ID"] == System.DBNull.Value) {
                    row["RefiPurpose_ID"] = System.DBNull.Value;
                }
                else {
                    row.RefiPurpose_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["RefiPurpose_ID"].ToString())));
                }
                if (dr["LoanType_ID"] == System.DBNull.Value) {
                    row["LoanType_ID"] = System.DBNull.Value;
                }
                else {
                    row.LoanType_ID = ((NullableTypes.NullableInt32)(global::System.Int32.Parse(dr["LoanType_ID"].ToString())));
                }
                if (dr["LeadID"] == System.DBNull.Value) {
                    row["LeadID"] = System.DBNull.Value;
                }
                else {
                    // LeadID, a string column, is copied as text just like FirstName.
                    row.LeadID = ((NullableTypes.NullableString)(dr["LeadID"].ToString()));
                }
                if (dr["Stamp"] == System.DBNull.Value) {
                    row["Stamp"] = System.DBNull.Value;
                }
                else {
                    // Stamp uses the same conversion as DateApplied. Assigning it works here only
                    // because the row is still detached, since Stamp is ReadOnly.
                    row.Stamp = ((NullableTypes.NullableDateTime)(global::System.Convert.ToDateTime(dr["Stamp"])));
                }
                // Error text on the source row is copied as well: each column error by column
                // name, then the row error, so the copy carries the same errors. A column error on
                // a source column that this table lacks makes SetColumnError throw.
                if (dr.HasErrors)
                {
                    foreach (System.Data.DataColumn column in dr.GetColumnsInError())
                    {
                        row.SetColumnError(column.ColumnName, dr.GetColumnError(column));
                    }
                    row.RowError = dr.RowError;
                }
                // Using the one-argument AddRow keeps the copies in Added state. A copy whose ID
                // the primary key lookup finds is dropped, together with the errors just copied
                // onto it.
                this.AddRow(row);
            }
            }
            finally {
            this.EndLoadData();
            }
        }
        
        /// <summary>
        /// DataTable.Clone copies the schema, without rows, into the instance that CreateInstance
        /// returns, and the result is then cast to ContactTable. The cast succeeds only when that
        /// object is a ContactTable at run time. InitVars then points the column fields at the
        /// clone's own columns.
        /// </summary>
        public override global::System.Data.DataTable Clone() {
            VelveDex.LA.Common.DataSets.Tables.ContactTable cln = ((VelveDex.LA.Common.DataSets.Tables.ContactTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// DataTable calls this when it needs a new instance of the same class, as in Clone. The
        /// parameterless constructor used here already builds the full schema.
        /// </summary>
        protected override global::System.Data.DataTable CreateInstance() {
            return new ContactTable_Base();
        }
        
        /// <summary>
        /// Binds every column field by name to a column already in Columns, without creating any. A
        /// name that is not present leaves its field null, because DataColumnCollection returns
        /// null for an unknown name.
        /// </summary>
        internal void InitVars() {
            this.columnID = base.Columns["ID"];
            this.columnFirstName = base.Columns["FirstName"];
            this.columnLastName = base.Columns["LastName"];
            this.columnCoFirstName = base.Columns["CoFirstName"];
            this.columnAddress = base.Columns["Address"];
            this.columnCity = base.Columns["City"];
            this.columnState_ID = base.Columns["State_ID"];
            this.columnZip = base.Columns["Zip"];
            this.columnHomePhone = base.Columns["HomePhone"];
            this.columnWorkPhone = base.Columns["WorkPhone"];
            this.columnCellPhone = base.Columns["CellPhone"];
            this.columnFaxPhone = base.Columns["FaxPhone"];
            this.columnEmail = base.Columns["Email"];
            this.columnReqLA = base.Columns["ReqLA"];
            this.columnPropValue = base.Columns["PropValue"];
            this.columnPropYrPur = base.Columns["PropYrPur"];
            this.columnTD1_Bal = base.Columns["TD1_Bal"];
            this.columnTD1_IR = base.Columns["TD1_IR"];
            this.columnTD2_Bal = base.Columns["TD2_Bal"];
            this.columnTD2_IR = base.Columns["TD2_IR"];
            this.columnDeclaredBK = base.Columns["DeclaredBK"];
            this.columnMoIncome = base.Columns["MoIncome"];
            this.columnMoDebt = base.Columns["MoDebt"];
            this.columnDateApplied = base.Columns["DateApplied"];
            this.columnSource_ID = base.Columns["Source_ID"];
            this.columnContactType_ID = base.Columns["ContactType_ID"];
            this.columnCreditRating_ID = base.Columns["CreditRating_ID"];
            this.columnTD1_Name_ID = base.Columns["TD1_Name_ID"];
            this.columnTD2_Name_ID = base.Columns["TD2_Name_ID"];
            this.columnEmpStatus_ID = base.Columns["EmpStatus_ID"];
            this.columnPropType_ID = base.Columns["PropType_ID"];
            this.columnPropState_ID = base.Columns["PropState_ID"];
            this.columnRefiPurpose_ID = base.Columns["RefiPurpose_ID"];
            this.columnLoanType_ID = base.Columns["LoanType_ID"];
            this.columnLeadID = base.Columns["LeadID"];
            this.columnStamp = base.Columns["Stamp"];
        }
        
        /// <summary>
        /// Creates the 36 columns in the fixed order that the parameter-list AddRow and its
        /// ItemArray depend on, gives each string column a MaxLength of 50, and ends by making ID
        /// the primary key. Every column except ID allows DBNull.
        /// </summary>
        private void InitClass() {
            this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnID);
            // The unique constraint UserKey1 is created with isPrimaryKey true on ID. The
            // PrimaryKey assignment at the end of this method names the same column.
            this.Constraints.Add(new global::System.Data.UniqueConstraint("UserKey1", new global::System.Data.DataColumn[] {
                            this.columnID}, true));
            // A seed of -1 and a step of -1 make generated IDs count down: -1, -2, -3 and so on.
            // Generated keys are therefore negative and differ from any zero or positive ID that
            // MergeTable copies in.
            this.columnID.AutoIncrement = true;
            this.columnID.AutoIncrementSeed = -1;
            this.columnID.AutoIncrementStep = -1;
            // ID can never be DBNull. Because it is ReadOnly, it can only be written while a row
            // is detached, which is why MergeTable sets it before calling AddRow.
            this.columnID.AllowDBNull = false;
            this.columnID.ReadOnly = true;
            this.columnID.Unique = true;
            this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnFirstName);
            this.columnFirstName.AllowDBNull = true;
            this.columnFirstName.MaxLength = 50;
            this.columnLastName = new global::System.Data.DataColumn("LastName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnLastName);
            this.columnLastName.AllowDBNull = true;
            this.columnLastName.MaxLength = 50;
            this.columnCoFirstName = new global::System.Data.DataColumn("CoFirstName", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCoFirstName);
            this.columnCoFirstName.AllowDBNull = true;
            this.columnCoFirstName.MaxLength = 50;
            this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnAddress);
            this.columnAddress.AllowDBNull = true;
            this.columnAddress.MaxLength = 50;
            this.columnCity = new global::System.Data.DataColumn("City", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCity);
            this.columnCity.AllowDBNull = true;
            this.columnCity.MaxLength = 50;
            this.columnState_ID = new global::System.Data.DataColumn("State_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnState_ID);
            this.columnState_ID.AllowDBNull = true;
            this.columnZip = new global::System.Data.DataColumn("Zip", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnZip);
            this.columnZip.AllowDBNull = true;
            this.columnZip.MaxLength = 50;
            this.columnHomePhone = new global::System.Data.DataColumn("HomePhone", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnHomePhone);
            this.columnHomePhone.AllowDBNull = true;
            this.columnHomePhone.MaxLength = 50;
            this.columnWorkPhone = new global::System.Data.DataColumn("WorkPhone", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnWorkPhone);
            this.columnWorkPhone.AllowDBNull = true;
            this.columnWorkPhone.MaxLength = 50;
            this.columnCellPhone = new global::System.Data.DataColumn("CellPhone", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCellPhone);
            this.columnCellPhone.AllowDBNull = true;
            this.columnCellPhone.MaxLength = 50;
            this.columnFaxPhone = new global::System.Data.DataColumn("FaxPhone", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnFaxPhone);
            this.columnFaxPhone.AllowDBNull = true;
            this.columnFaxPhone.MaxLength = 50;
            this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnEmail);
            this.columnEmail.AllowDBNull = true;
            this.columnEmail.MaxLength = 50;
            this.columnReqLA = new global::System.Data.DataColumn("ReqLA", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnReqLA);
            this.columnReqLA.AllowDBNull = true;
            this.columnPropValue = new global::System.Data.DataColumn("PropValue", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPropValue);
            this.columnPropValue.AllowDBNull = true;
            this.columnPropYrPur = new global::System.Data.DataColumn("PropYrPur", typeof(short), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPropYrPur);
            this.columnPropYrPur.AllowDBNull = true;
            this.columnTD1_Bal = new global::System.Data.DataColumn("TD1_Bal", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTD1_Bal);
            this.columnTD1_Bal.AllowDBNull = true;
            this.columnTD1_IR = new global::System.Data.DataColumn("TD1_IR", typeof(float), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTD1_IR);
            this.columnTD1_IR.AllowDBNull = true;
            this.columnTD2_Bal = new global::System.Data.DataColumn("TD2_Bal", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTD2_Bal);
            this.columnTD2_Bal.AllowDBNull = true;
            this.columnTD2_IR = new global::System.Data.DataColumn("TD2_IR", typeof(float), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTD2_IR);
            this.columnTD2_IR.AllowDBNull = true;
            this.columnDeclaredBK = new global::System.Data.DataColumn("DeclaredBK", typeof(bool), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDeclaredBK);
            this.columnDeclaredBK.AllowDBNull = true;
            this.columnMoIncome = new global::System.Data.DataColumn("MoIncome", typeof(float), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnMoIncome);
            this.columnMoIncome.AllowDBNull = true;
            this.columnMoDebt = new global::System.Data.DataColumn("MoDebt", typeof(float), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnMoDebt);
            this.columnMoDebt.AllowDBNull = true;
            this.columnDateApplied = new global::System.Data.DataColumn("DateApplied", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnDateApplied);
            this.columnDateApplied.AllowDBNull = true;
            this.columnSource_ID = new global::System.Data.DataColumn("Source_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnSource_ID);
            this.columnSource_ID.AllowDBNull = true;
            this.columnContactType_ID = new global::System.Data.DataColumn("ContactType_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnContactType_ID);
            this.columnContactType_ID.AllowDBNull = true;
            this.columnCreditRating_ID = new global::System.Data.DataColumn("CreditRating_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnCreditRating_ID);
            this.columnCreditRating_ID.AllowDBNull = true;
            this.columnTD1_Name_ID = new global::System.Data.DataColumn("TD1_Name_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTD1_Name_ID);
            this.columnTD1_Name_ID.AllowDBNull = true;
            this.columnTD2_Name_ID = new global::System.Data.DataColumn("TD2_Name_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnTD2_Name_ID);
            this.columnTD2_Name_ID.AllowDBNull = true;
            this.columnEmpStatus_ID = new global::System.Data.DataColumn("EmpStatus_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnEmpStatus_ID);
            this.columnEmpStatus_ID.AllowDBNull = true;
            this.columnPropType_ID = new global::System.Data.DataColumn("PropType_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPropType_ID);
            this.columnPropType_ID.AllowDBNull = true;
            this.columnPropState_ID = new global::System.Data.DataColumn("PropState_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnPropState_ID);
            this.columnPropState_ID.AllowDBNull = true;
            this.columnRefiPurpose_ID = new global::System.Data.DataColumn("RefiPurpose_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnRefiPurpose_ID);
            this.columnRefiPurpose_ID.AllowDBNull = true;
            this.columnLoanType_ID = new global::System.Data.DataColumn("LoanType_ID", typeof(int), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnLoanType_ID);
            this.columnLoanType_ID.AllowDBNull = true;
            this.columnLeadID = new global::System.Data.DataColumn("LeadID", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnLeadID);
            this.columnLeadID.AllowDBNull = true;
            this.columnLeadID.MaxLength = 50;
            // Stamp is ReadOnly like ID but, unlike ID, may be DBNull. It has no generated or
            // default value in this schema.
            this.columnStamp = new global::System.Data.DataColumn("Stamp", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
            base.Columns.Add(this.columnStamp);
            this.columnStamp.AllowDBNull = true;
            this.columnStamp.ReadOnly = true;
            // PrimaryKey is what GetRowByID's Find searches on. It also keeps ID required and
            // unique for every row in Rows.
            this.PrimaryKey = new global::System.Data.DataColumn[] {
                    this.columnID};
        }
        
        /// <summary>
        /// Returns a detached row with the next negative ID. The row is not in Rows until it is
        /// passed to AddRow, and discarding it still uses up that ID value.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.ContactRow NewContactRow() {
            return ((VelveDex.LA.Common.DataSets.Rows.ContactRow)(this.NewRow()));
        }
        
        /// <summary>
        /// DataTable calls this whenever it creates a row, including through NewRow. Every row this
        /// table creates is therefore a ContactRow, and the casts elsewhere in the class hold for
        /// those rows.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new VelveDex.LA.Common.DataSets.Rows.ContactRow(builder);
        }
        
        /// <summary>
        /// Tells DataTable which row class this table uses. DataTable relies on it when it builds
        /// arrays of rows, so those arrays have ContactRow as their element type.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(VelveDex.LA.Common.DataSets.Rows.ContactRow);
        }
        
        /// <summary>
        /// Runs the base handler first, so plain RowChanged subscribers see the change before
        /// ContactRowChanged subscribers. The event argument wraps the same row, cast to
        /// ContactRow, together with the same action.
        /// </summary>
        protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanged(e);
            if ((this.contactRowChangedHandler != null)) {
                this.contactRowChangedHandler(this, new VelveDex.LA.Common.DataSets.Rows.ContactRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.ContactRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Follows the same order as OnRowChanged: RowChanging subscribers first, then
        /// ContactRowChanging. Both fire before the change is applied to the row.
        /// </summary>
        protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowChanging(e);
            if ((this.contactRowChangingHandler != null)) {
                this.contactRowChangingHandler(this, new VelveDex.LA.Common.DataSets.Rows.ContactRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.ContactRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// ContactRowDeleted fires after the row has been marked Deleted, so a handler that reads
        /// the row's current values gets DeletedRowInaccessibleException. Original values can still
        /// be read for a row that had been accepted before it was deleted.
        /// </summary>
        protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleted(e);
            if ((this.contactRowDeletedHandler != null)) {
                this.contactRowDeletedHandler(this, new VelveDex.LA.Common.DataSets.Rows.ContactRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.ContactRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// ContactRowDeleting fires before the row is marked Deleted, while its current values can
        /// still be read.
        /// </summary>
        protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
            base.OnRowDeleting(e);
            if ((this.contactRowDeletingHandler != null)) {
                this.contactRowDeletingHandler(this, new VelveDex.LA.Common.DataSets.Rows.ContactRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.ContactRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// The handler signature for all four typed events. The sender is this table, and the
        /// argument carries the ContactRow and its DataRowAction.
        /// </summary>
        public delegate void ContactRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.ContactRowChangeEvent e);

        
        /// <summary>
        /// Add and remove are marked Synchronized, so the runtime locks on this table instance
        /// around each call, and two subscribers cannot overwrite each other's Combine or Remove.
        /// Removing a handler that was never added leaves the list unchanged.
        /// </summary>
        public event ContactRowChangeEventHandler ContactRowChanged {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.contactRowChangedHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Combine(this.contactRowChangedHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.contactRowChangedHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Remove(this.contactRowChangedHandler, value)));
            }
        }
        
        /// <summary>
        /// Uses the same locked Combine and Remove pattern as ContactRowChanged, applied to the
        /// delegate that OnRowChanging invokes.
        /// </summary>
        public event ContactRowChangeEventHandler ContactRowChanging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.contactRowChangingHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Combine(this.contactRowChangingHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.contactRowChangingHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Remove(this.contactRowChangingHandler, value)));
            }
        }
        
        /// <summary>
        /// The same pattern again, here for the delegate that OnRowDeleted invokes after a row has
        /// been marked Deleted.
        /// </summary>
        public event ContactRowChangeEventHandler ContactRowDeleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.contactRowDeletedHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Combine(this.contactRowDeletedHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.contactRowDeletedHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Remove(this.contactRowDeletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The same pattern again, here for the delegate that OnRowDeleting invokes before a row is
        /// marked Deleted.
        /// </summary>
        public event ContactRowChangeEventHandler ContactRowDeleting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.contactRowDeletingHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Combine(this.contactRowDeletingHandler, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.contactRowDeletingHandler = ((ContactRowChangeEventHandler)(global::System.Delegate.Remove(this.contactRowDeletingHandler, value)));
            }
        }
        
        /// <summary>
        /// Enumerates Rows directly, so a foreach over the table yields DataRow objects that are
        /// ContactRow instances, with Deleted rows included, in the same order as the indexer.
        /// </summary>
        public global::System.Collections.IEnumerator GetEnumerator() {
            return this.Rows.GetEnumerator();
        }
    }
}
