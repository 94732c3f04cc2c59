/*
 * Defines a typed ADO.NET table of escrow fee rows with an auto-numbered integer ID key, two
 * required integer ID columns, a set of nullable float amounts, a text column of up to 50
 * characters and a read-only timestamp. The default constructor builds the columns and primary key
 * in InitClass. NewRowFromBuilder makes every NewRow call produce an EscrowFeeRow, which the
 * indexer, AddRow and MergeTable then cast to. Rows enter singly through AddRow, which skips any
 * row whose ID is already present, through the value-list AddRow, or in bulk through MergeTable,
 * which reparses each named column of another DataTable. Clone relies on InitVars to point the
 * cached column fields at the copy's columns, and row change and delete notifications are raised
 * again as typed events.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using NullableTypes;
using NullableTypes.HelperFunctions;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;

namespace VelveDex.LA.Common.Base.DataSets.Tables
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public class EscrowFeeTable_Base : DataTable, System.Collections.IEnumerable
	{
    
		/// <summary>
		/// Cached column references let the typed properties avoid name lookups. InitClass fills
		/// them when it creates the columns, and InitVars fills them by name on an existing schema;
		/// until one of those runs they stay null.
		/// </summary>
		private DataColumn colID;
		private DataColumn colEscrow_ID;
		private DataColumn colState_ID;
		private DataColumn colEscrowFee;
		private DataColumn colDocumentPrepFee;
		private DataColumn colNotaryFee;
		private DataColumn colAttorneyFee;
		private DataColumn colEndorsements;
		private DataColumn colEndorsementRate;
		private DataColumn colSearchExamFee;
		private DataColumn colCourierFee;
		private DataColumn colTitleWireFee;
		private DataColumn colSurveyFee;
		private DataColumn colRecordingFee;
		private DataColumn colIntangibleTax;
		private DataColumn colTaxStamps;
		private DataColumn colOtherRow;
		private DataColumn colOtherAmount;
		private DataColumn colStamp;
		/// <summary>
		/// Used by the default constructor; the copy constructor takes its name from the supplied
		/// table instead.
		/// </summary>
		private const string _TableName = "EscrowFee";

		#region Base logic

		/// <summary>
		/// Constructs a new EscrowFeeTable.
		/// </summary>
		internal EscrowFeeTable_Base() : 
				 base(_TableName)
		{

			// InitClass must run here, because GetRowByID, AddRow and MergeTable all depend on the
			// columns and the primary key it creates.
			this.InitClass();
		}

		/// <summary>
		/// Constructs a new EscrowFeeTable.
		/// </summary>
		internal EscrowFeeTable_Base(System.Data.DataTable table) : base(table.TableName)
		{
		}

		/// <summary>
		/// Gets the count.
		/// </summary>
		public int Count 
		{
			// Rows.Count includes rows marked Deleted until AcceptChanges removes them, so this
			// can be larger than the number of live rows.
			get
			{
				return this.Rows.Count;
			}
		}

		/// <summary>
		///Gets an EscrowFeeRow by index.
		///</summary>
		public EscrowFeeRow this[int index] {
			get {
				// The cast holds because NewRowFromBuilder makes this table create EscrowFeeRow
				// instances; an index outside 0..Count-1 throws from Rows.
				return ((EscrowFeeRow)(this.Rows[index]));
			}
		}

		/// <summary>
		///Gets the ID column. 
		///</summary>
		public DataColumn ID {
			// Returns whatever InitClass or InitVars stored; the other column properties below
			// follow the same pattern.
			get {
				return this.colID;
			}
		}

		/// <summary>
		///Gets the Escrow_ID column. 
		///</summary>
		public DataColumn Escrow_ID {
			get {
				return this.colEscrow_ID;
			}
		}

		/// <summary>
		///Gets the State_ID column. 
		///</summary>
		public DataColumn State_ID {
			get {
				return this.colState_ID;
			}
		}

		/// <summary>
		///Gets the EscrowFee column. 
		///</summary>
		public DataColumn EscrowFee {
			get {
				return this.colEscrowFee;
			}
		}

		/// <summary>
		///Gets the DocumentPrepFee column. 
		///</summary>
		public DataColumn DocumentPrepFee {
			get {
				return this.colDocumentPrepFee;
			}
		}

		/// <summary>
		///Gets the NotaryFee column. 
		///</summary>
		public DataColumn NotaryFee {
			get {
				return this.colNotaryFee;
			}
		}

		/// <summary>
		///Gets the AttorneyFee column. 
		///</summary>
		public DataColumn AttorneyFee {
			get {
				return this.colAttorneyFee;
			}
		}

		/// <summary>
		///Gets the Endorsements column. 
		///</summary>
		public DataColumn Endorsements {
			get {
				return this.colEndorsements;
			}
		}

		/// <summary>
		///Gets the EndorsementRate column. 
		///</summary>
		public DataColumn EndorsementRate {
			get {
				return this.colEndorsementRate;
			}
		}

		/// <summary>
		///Gets the SearchExamFee column. 
		///</summary>
		public DataColumn SearchExamFee {
			get {
				return this.colSearchExamFee;
			}
		}

		/// <summary>
		///Gets the CourierFee column. 
		///</summary>
		public DataColumn CourierFee {
			get {
				return this.colCourierFee;
			}
		}

		/// <summary>
		///Gets the TitleWireFee column. 
		///</summary>
		public DataColumn TitleWireFee {
			get {
				return this.colTitleWireFee;
			}
		}

		/// <summary>
		///Gets the SurveyFee column. 
		///</summary>
		public DataColumn SurveyFee {
			get {
				return this.colSurveyFee;
			}
		}

		/// <summary>
		///Gets the RecordingFee column. 
		///</summary>
		public DataColumn RecordingFee {
			get {
				return this.colRecordingFee;
			}
		}

		/// <summary>
		///Gets the IntangibleTax column. 
		///</summary>
		public DataColumn IntangibleTax {
			get {
				return this.colIntangibleTax;
			}
		}

		/// <summary>
		///Gets the TaxStamps column. 
		///</summary>
		public DataColumn TaxStamps {
			get {
				return this.colTaxStamps;
			}
		}

		/// <summary>
		///Gets the OtherRow column. 
		///</summary>
		public DataColumn OtherRow {
			get {
				return this.colOtherRow;
			}
		}

		/// <summary>
		///Gets the OtherAmount column. 
		///</summary>
		public DataColumn OtherAmount {
			get {
				return this.colOtherAmount;
			}
		}

		/// <summary>
		///Gets the Stamp column. 
		///</summary>
		public DataColumn Stamp {
			get {
				return this.colStamp;
			}
		}

		/// <summary>
		/// Adds a EscrowFeeRow to this table. 
		/// </summary>
		public virtual void AddRow(EscrowFeeRow row) 
		{
			// Passing true keeps the row in the Added state, so it is still seen as new when
			// changes are later collected.
			this.AddRow(row, true);
		}

		/// <summary>
		/// Adds a EscrowFeeRow to this table. 
		/// </summary>
		public virtual void AddRow(EscrowFeeRow row, bool preserveChanges) 
		{
			// Duplicates are dropped silently: if a row with the same ID already exists, nothing
			// is added and no error is raised. For example, adding a row with ID -1 when row -1 is
			// present leaves the table unchanged.
			if(this.GetRowByID(row.ID) == null)
			{
				this.Rows.Add(row);
				if(!preserveChanges)
				{
				  // AcceptChanges moves the row from Added to Unchanged, so it no longer counts as
				  // a pending insert.
				  row.AcceptChanges();
				}
			}
		}

 		public virtual EscrowFeeRow AddRow(int Escrow_ID, int State_ID, NullableTypes.NullableSingle EscrowFee, NullableTypes.NullableSingle DocumentPrepFee, NullableTypes.NullableSingle NotaryFee, NullableTypes.NullableSingle AttorneyFee, NullableTypes.NullableSingle Endorsements, NullableTypes.NullableSingle EndorsementRate, NullableTypes.NullableSingle SearchExamFee, NullableTypes.NullableSingle CourierFee, NullableTypes.NullableSingle TitleWireFee, NullableTypes.NullableSingle SurveyFee, NullableTypes.NullableSingle RecordingFee, NullableTypes.NullableSingle IntangibleTax, NullableTypes.NullableSingle TaxStamps, NullableTypes.NullableString OtherRow, NullableTypes.NullableSingle OtherAmount, NullableTypes.NullableDateTime Stamp) 
		{
			// NewRow has already given the ID column its next auto-increment value (-1, -2, ...)
			// before the values below are applied.
			EscrowFeeRow rowEscrowFeeRow = ((EscrowFeeRow)(this.NewRow()));
			// Order must match the column order built in InitClass. The leading null leaves ID at
			// the value NewRow assigned, and DBNullConvert.From turns each null nullable argument
			// into DBNull.Value so the column holds no value.
			rowEscrowFeeRow.ItemArray = new object[] {
				null,
				Escrow_ID,
				State_ID,
				NullableTypes.HelperFunctions.DBNullConvert.From(EscrowFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(DocumentPrepFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(NotaryFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(AttorneyFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(Endorsements),
				NullableTypes.HelperFunctions.DBNullConvert.From(EndorsementRate),
				NullableTypes.HelperFunctions.DBNullConvert.From(SearchExamFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(CourierFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(TitleWireFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(SurveyFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(RecordingFee),
				NullableTypes.HelperFunctions.DBNullConvert.From(IntangibleTax),
				NullableTypes.HelperFunctions.DBNullConvert.From(TaxStamps),
				NullableTypes.HelperFunctions.DBNullConvert.From(OtherRow),
				NullableTypes.HelperFunctions.DBNullConvert.From(OtherAmount),
				NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
			// Unlike AddRow(EscrowFeeRow), this overload makes no duplicate-ID check, although the
			// unique primary key constraint still applies.
			this.Rows.Add(rowEscrowFeeRow);
			return rowEscrowFeeRow;
		}
		
		public EscrowFeeRow GetRowByID(int ID)
		{
			// Rows.Find searches by the PrimaryKey set in InitClass and returns null when no row
			// has this ID, which is what AddRow tests for.
			return ((EscrowFeeRow)(this.Rows.Find(new object[] {
				ID})));
		}

		/// <summary>
		/// Merges data from all rows of the supplied table into this table. 
		/// </summary>
		public virtual void MergeTable(System.Data.DataTable dt) 
		{   
            // BeginLoadData suspends notifications, index upkeep and constraint checks while rows
            // are copied; EndLoadData in the finally block restores them even if a parse throws
            // partway through.
            this.BeginLoadData();
            try
            {
            // Every source row must have all nineteen column names used below, or its indexer
            // throws; the source's own column types do not matter because each value goes through
            // ToString and is parsed again.
            foreach (DataRow origRow in dt.Rows)
            {
                EscrowFeeRow newRow = (EscrowFeeRow)NewRow();

                // Integers are reparsed from their text, e.g. a source value 42 becomes "42" and
                // then 42.
                if (origRow["ID"] != DBNull.Value) { newRow.ID = Int32.Parse(origRow["ID"].ToString()); }
                // Missing source values are carried over as DBNull rather than defaulted to zero.
                if (origRow["Escrow_ID"] == DBNull.Value) { newRow["Escrow_ID"] = DBNull.Value; }
                else { newRow.Escrow_ID = Int32.Parse(origRow["Escrow_ID"].ToString()); }
                if (origRow["State_ID"] == DBNull.Value) { newRow["State_ID"] = DBNull.Value; }
                else { newRow.State_ID = Int32.Parse(origRow["State_ID"].ToString()); }
                if (origRow["EscrowFee"] == DBNull.Value) { newRow["EscrowFee"] = DBNull.Value; }
                else { newRow.EscrowFee = (NullableTypes.NullableSingle)Single.Parse(origRow["EscrowFee"].ToString()); }
                if (origRow["DocumentPrepFee"] == DBNull.Value) { newRow["DocumentPrepFee"] = DBNull.Value; }
                else { newRow.DocumentPrepFee = (NullableTypes.NullableSingle)Single.Parse(origRow["DocumentPrepFee"].ToString()); }
                if (origRow["NotaryFee"] == DBNull.Value) { newRow["NotaryFee"] = DBNull.Value; }
                else { newRow.NotaryFee = (NullableTypes.NullableSingle)Single.Parse(origRow["NotaryFee"].ToString()); }
                if (origRow["AttorneyFee"] == DBNull.Value) { newRow["AttorneyFee"] = DBNull.Value; }
                else { newRow.AttorneyFee = (NullableTypes.NullableSingle)Single.Parse(origRow["AttorneyFee"].ToString()); }
                if (origRow["Endorsements"] == DBNull.Value) { newRow["Endorsements"] = DBNull.Value; }
                else { newRow.Endorsements = (NullableTypes.NullableSingle)Single.Parse(origRow["Endorsements"].ToString()); }
                if (origRow["EndorsementRate"] == DBNull.Value) { newRow["EndorsementRate"] = DBNull.Value; }
                else { newRow.EndorsementRate = (NullableTypes.NullableSingle)Single.Parse(origRow["EndorsementRate"].ToString()); }
                if (origRow["SearchExamFee"] == DBNull.Value) { newRow["SearchExamFee"] = DBNull.Value; }
                else { newRow.SearchExamFee = (NullableTypes.NullableSingle)Single.Parse(origRow["SearchExamFee"].ToString()); }
                if (origRow["CourierFee"] == DBNull.Value) { newRow["CourierFee"] = DBNull.Value; }
                else { newRow.CourierFee = (NullableTypes.NullableSingle)Single.Parse(origRow["CourierFee"].ToString()); }
                if (origRow["TitleWireFee"] == DBNull.Value) { newRow["TitleWireFee"] = DBNull.Value; }
                else { newRow.TitleWireFee = (NullableTypes.NullableSingle)Single.Parse(origRow["TitleWireFee"].ToString()); }
                if (origRow["SurveyFee"] == DBNull.Value) { newRow["SurveyFee"] = DBNull.Value; }
                else { newRow.SurveyFee = (NullableTypes.NullableSingle)Single.Parse(origRow["SurveyFee"].ToString()); }
                if (origRow["RecordingFee"] == DBNull.Value) { newRow["RecordingFee"] = DBNull.Value; }
                else { newRow.RecordingFee = (NullableTypes.NullableSingle)Single.Parse(origRow["RecordingFee"].ToString()); }
                if (origRow["IntangibleTax"] == DBNull.Value) { newRow["IntangibleTax"] = DBNull.Value; }
                else { newRow.IntangibleTax = (NullableTypes.NullableSingle)Single.Parse(origRow["IntangibleTax"].ToString()); }
                if (origRow["TaxStamps"] == DBNull.Value) { newRow["TaxStamps"] = DBNull.Value; }
                else { newRow.TaxStamps = (NullableTypes.NullableSingle)Single.Parse(origRow["TaxStamps"].ToString()); }
                // Text is copied as is; a value over 50 characters is rejected by the MaxLength
                // set in InitClass.
                if (origRow["OtherRow"] == DBNull.Value) { newRow["OtherRow"] = DBNull.Value; }
                else { newRow.OtherRow = origRow["OtherRow"].ToString(); }
                if (origRow["OtherAmount"] == DBNull.Value) { newRow["OtherAmount"] = DBNull.Value; }
                else { newRow.OtherAmount = (NullableTypes.NullableSingle)Single.Parse(origRow["OtherAmount"].ToString()); }
                if (origRow["Stamp"] == DBNull.Value) { newRow["Stamp"] = DBNull.Value; }
                else { newRow.Stamp = Convert.ToDateTime(origRow["Stamp"]); }

                // Row and column error messages are copied so validation results on the source
                // rows stay visible on the merged rows.
                if (origRow.HasErrors)
                {
                    foreach (DataColumn col in origRow.GetColumnsInError())
                    {
                        newRow.SetColumnError(col.ColumnName, origRow.GetColumnError(col));
                    }
                    newRow.RowError = origRow.RowError;
                }

                // Goes through the duplicate check, so a source row whose ID already exists here
                // is skipped, and merged rows stay in the Added state.
                this.AddRow(newRow);
            }
            }
            finally
            {
                // Re-enabling constraints here can throw a ConstraintException if the merged data
                // breaks them.
                this.EndLoadData();
            }
		}

		/// <summary>
		/// Creates a copy of this table.
		/// </summary>
		public override System.Data.DataTable Clone() 
		{
			// base.Clone builds the new instance through CreateInstance and copies the schema
			// without rows; the result is cast to the derived EscrowFeeTable type.
			EscrowFeeTable cln = ((EscrowFeeTable)(base.Clone()));
			// Rebinds the cached column fields to the copy's own columns, so the typed properties
			// on the clone do not return columns owned by this table.
			cln.InitVars();
			return cln;
		}

		/// <summary>
		/// Creates a new instance of the table class.
		/// </summary>
		protected override DataTable CreateInstance() 
		{
			// Uses the default constructor, so the new instance runs InitClass and has the full
			// column set and key.
			return new EscrowFeeTable_Base();
		}

		/// <summary>
		/// initializes member variables.
		/// </summary>
		internal void InitVars() 
		{
            // Looks each column up by name; a name missing from Columns leaves its field null.
            this.colID = base.Columns["ID"];
            this.colEscrow_ID = base.Columns["Escrow_ID"];
            this.colState_ID = base.Columns["State_ID"];
            this.colEscrowFee = base.Columns["EscrowFee"];
            this.colDocumentPrepFee = base.Columns["DocumentPrepFee"];
            this.colNotaryFee = base.Columns["NotaryFee"];
            this.colAttorneyFee = base.Columns["AttorneyFee"];
            this.colEndorsements = base.Columns["Endorsements"];
            this.colEndorsementRate = base.Columns["EndorsementRate"];
            this.colSearchExamFee = base.Columns["SearchExamFee"];
            this.colCourierFee = base.Columns["CourierFee"];
            this.colTitleWireFee = base.Columns["TitleWireFee"];
            this.colSurveyFee = base.Columns["SurveyFee"];
            this.colRecordingFee = base.Columns["RecordingFee"];
            this.colIntangibleTax = base.Columns["IntangibleTax"];
            this.colTaxStamps = base.Columns["TaxStamps"];
            this.colOtherRow = base.Columns["OtherRow"];
            this.colOtherAmount = base.Columns["OtherAmount"];
            this.colStamp = base.Columns["Stamp"];
		}

		/// <summary>
		/// Gets an enumerator for this class.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator() 
		{
			// Enumerates the underlying DataRow objects, including rows marked Deleted, so foreach
			// over the table visits each of them.
			return this.Rows.GetEnumerator();
		}

        /// <summary>
        /// Typed counterpart of DataRowChangeEventHandler, carrying the row as an EscrowFeeRow
        /// together with the action.
        /// </summary>
        public delegate void EscrowFeeRowChangeEventHandler(object sender, EscrowFeeRowChangeEvent e);

		/// <summary>
		/// Initializes the class.
		/// </summary>
		private void InitClass() 
		{
			// ID is created first so it is column 0, matching the leading null in the value-list
			// AddRow.
			this.colID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);
			// The final true marks this unique constraint as the primary key, backing both the
			// PrimaryKey set at the end and the lookups in GetRowByID.
			this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
																									   this.colID}, true));
			this.colID.ReadOnly = true;
			this.colID.AllowDBNull = false;
			this.colID.Unique = true;
			this.colID.AutoIncrement = true;
			// Seed and step of -1 number new rows -1, -2, -3, ..., keeping locally created IDs
			// apart from any positive IDs loaded into the table.
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			this.colEscrow_ID = new DataColumn("Escrow_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colEscrow_ID);
			// Escrow_ID and State_ID are the only value columns that require a value; every fee
			// column below accepts DBNull.
			this.colEscrow_ID.AllowDBNull = false;
			this.colState_ID = new DataColumn("State_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colState_ID);
			this.colState_ID.AllowDBNull = false;
			this.colEscrowFee = new DataColumn("EscrowFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colEscrowFee);
			this.colEscrowFee.AllowDBNull = true;
			this.colDocumentPrepFee = new DataColumn("DocumentPrepFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDocumentPrepFee);
			this.colDocumentPrepFee.AllowDBNull = true;
			this.colNotaryFee = new DataColumn("NotaryFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colNotaryFee);
			this.colNotaryFee.AllowDBNull = true;
			this.colAttorneyFee = new DataColumn("AttorneyFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colAttorneyFee);
			this.colAttorneyFee.AllowDBNull = true;
			this.colEndorsements = new DataColumn("Endorsements", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colEndorsements);
			this.colEndorsements.AllowDBNull = true;
			this.colEndorsementRate = new DataColumn("EndorsementRate", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colEndorsementRate);
			this.colEndorsementRate.AllowDBNull = true;
			this.colSearchExamFee = new DataColumn("SearchExamFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colSearchExamFee);
			this.colSearchExamFee.AllowDBNull = true;
			this.colCourierFee = new DataColumn("CourierFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colCourierFee);
			this.colCourierFee.AllowDBNull = true;
			this.colTitleWireFee = new DataColumn("TitleWireFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colTitleWireFee);
			this.colTitleWireFee.AllowDBNull = true;
			this.colSurveyFee = new DataColumn("SurveyFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colSurveyFee);
			this.colSurveyFee.AllowDBNull = true;
			this.colRecordingFee = new DataColumn("RecordingFee", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colRecordingFee);
			this.colRecordingFee.AllowDBNull = true;
			this.colIntangibleTax = new DataColumn("IntangibleTax", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colIntangibleTax);
			this.colIntangibleTax.AllowDBNull = true;
			this.colTaxStamps = new DataColumn("TaxStamps", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colTaxStamps);
			this.colTaxStamps.AllowDBNull = true;
			this.colOtherRow = new DataColumn("OtherRow", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colOtherRow);
			this.colOtherRow.AllowDBNull = true;
			// Setting a longer string on this column throws an ArgumentException.
			this.colOtherRow.MaxLength = 50;
			this.colOtherAmount = new DataColumn("OtherAmount", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colOtherAmount);
			this.colOtherAmount.AllowDBNull = true;
			this.colStamp = new DataColumn("Stamp", typeof(DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colStamp);
			this.colStamp.AllowDBNull = true;
			// Read-only once the row belongs to a table, so the timestamp can be set only before
			// the row is added.
			this.colStamp.ReadOnly = true;
			// Rows.Find in GetRowByID needs this primary key to be set.
			this.PrimaryKey = new DataColumn[] {
					this.colID};
		}


		/// <summary>
		/// Creates a new EscrowFeeRow for this table.
		/// </summary>
		public virtual EscrowFeeRow NewEscrowFeeRow() 
		{
			// Typed wrapper over NewRow; the row is detached until passed to AddRow.
			return ((EscrowFeeRow)(this.NewRow()));
		}

		/// <summary>
		/// Creates a new row from a DataRowBuilder.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
		{
			// This override is why every NewRow call on this table returns an EscrowFeeRow and the
			// casts elsewhere succeed.
			return new EscrowFeeRow(builder);
		}

		/// <summary>
		/// Gets the type for this row
		/// </summary>
		protected override Type GetRowType() 
		{
			// Tells DataTable which row class it holds, in step with NewRowFromBuilder.
			return typeof(VelveDex.LA.Common.DataSets.Rows.EscrowFeeRow);
		}

		#region events
        /// <summary>
        /// Raised after a row has changed, following the base RowChanged event.
        /// </summary>
        public event EscrowFeeRowChangeEventHandler EscrowFeeRowChanged;

        /// <summary>
        /// Raised before a row changes, following the base RowChanging event.
        /// </summary>
        public event EscrowFeeRowChangeEventHandler EscrowFeeRowChanging;

        /// <summary>
        /// Raised after a row is deleted, following the base RowDeleted event.
        /// </summary>
        public event EscrowFeeRowChangeEventHandler EscrowFeeRowDeleted;

        /// <summary>
        /// Raised before a row is deleted, following the base RowDeleting event.
        /// </summary>
        public event EscrowFeeRowChangeEventHandler EscrowFeeRowDeleting;
		
		/// <summary>
		/// Raises the RowChanged event.
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) 
		{
			// The base call raises the untyped RowChanged event first; the typed event fires only
			// when it has subscribers.
			base.OnRowChanged(e);
			if ((EscrowFeeRowChanged != null)) 
			{
				EscrowFeeRowChanged(this, new EscrowFeeRowChangeEvent(((EscrowFeeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the RowChanging event.
		/// </summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) 
		{
			// Fires before the change is committed, after the untyped RowChanging event.
			base.OnRowChanging(e);
			if ((EscrowFeeRowChanging != null)) 
			{
				EscrowFeeRowChanging(this, new EscrowFeeRowChangeEvent(((EscrowFeeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the RowDeleted event.
		/// </summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) 
		{
			// After deletion the row is in the Deleted state, so handlers reading its current
			// column values will get an error.
			base.OnRowDeleted(e);
			if ((EscrowFeeRowDeleted != null)) 
			{
				EscrowFeeRowDeleted(this, new EscrowFeeRowChangeEvent(((EscrowFeeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Raises the RowDeleting event.
		/// </summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) 
		{
			// Raised before the row is marked Deleted, so its values can still be read here.
			base.OnRowDeleting(e);
			if ((EscrowFeeRowDeleting != null)) 
			{
				EscrowFeeRowDeleting(this, new EscrowFeeRowChangeEvent(((EscrowFeeRow)(e.Row)), e.Action));
			}
		}
		#endregion

		#endregion

	}

}
