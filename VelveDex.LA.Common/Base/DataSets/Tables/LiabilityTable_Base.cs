namespace VelveDex.LA.Common.Base.DataSets.Tables
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using NullableTypes;
	
	
	/// <summary>
	/// Implements IEnumerable so a foreach over the table walks its Rows collection directly; the
	/// strongly typed views come from the indexer and the column properties.
	/// </summary>
	public class LiabilityTable_Base : System.Data.DataTable, System.Collections.IEnumerable
	{
		private const string _TableName = "Liability";
		
		/// <summary>
		/// Cached references into base.Columns, one per column. InitClass creates them and InitVars
		/// re-reads them by name, so each column property returns a field without a name lookup.
		/// </summary>
		private System.Data.DataColumn colID;
		
		private System.Data.DataColumn colContact_ID;
		
		private System.Data.DataColumn colLiabilityType_ID;
		
		private System.Data.DataColumn colLiabilityLoanType_ID;
		
		private System.Data.DataColumn colLiabilityBorCobJoint_ID;
		
		private System.Data.DataColumn colLiabilityPosition;
		
		private System.Data.DataColumn colToBePaid;
		
		private System.Data.DataColumn colName;
		
		private System.Data.DataColumn colAddr1;
		
		private System.Data.DataColumn colAddr2;
		
		private System.Data.DataColumn colAddr3;
		
		private System.Data.DataColumn colAccountNumber;
		
		private System.Data.DataColumn colPayment;
		
		private System.Data.DataColumn colMonthsLeft;
		
		private System.Data.DataColumn colBalance;
		
		private System.Data.DataColumn colOriginalBalance;
		
		private System.Data.DataColumn colInterestRate;
		
		private System.Data.DataColumn colDateOpened;
		
		private System.Data.DataColumn colDateReported;
		
		private System.Data.DataColumn colDateClosed;
		
		private System.Data.DataColumn colPaymentHistory;
		
		private System.Data.DataColumn colNotes;
		
		private System.Data.DataColumn colStamp;
		
		/// <summary>
		/// Typed versions of the DataTable row events, raised by the OnRow* overrides below after
		/// the base events fire.
		/// </summary>
		public event LiabilityRowChangeEventHandler LiabilityRowChanged;
		
		public event LiabilityRowChangeEventHandler LiabilityRowChanging;
		
		public event LiabilityRowChangeEventHandler LiabilityRowDeleted;
		
		public event LiabilityRowChangeEventHandler LiabilityRowDeleting;
		
		/// <summary>
		/// Builds the full schema through InitClass; CreateInstance also calls this constructor.
		/// </summary>
		internal LiabilityTable_Base() : 
				base("Liability")
		{
			this.InitClass();
		}
		
		/// <summary>
		/// Takes only the name of the given table; no columns are created here, so the column
		/// fields stay null until InitVars runs against columns added some other way.
		/// </summary>
		internal LiabilityTable_Base(System.Data.DataTable table) : 
				base(table.TableName)
		{
		}
		
		/// <summary>
		/// Same value as Rows.Count, exposed on the table itself.
		/// </summary>
		public int Count
		{
			get
			{
				return this.Rows.Count;
			}
		}
		
		/// <summary>
		/// Casts the DataRow at the given position to LiabilityRow. Rows created through NewRow
		/// pass the cast because NewRowFromBuilder builds LiabilityRow instances; an out-of-range
		/// index throws from the Rows collection.
		/// </summary>
		public VelveDex.LA.Common.DataSets.Rows.LiabilityRow this[int index]
		{
			get
			{
				return ((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(this.Rows[index]));
			}
		}
		
		/// <summary>
		/// Each column property returns the cached DataColumn, so callers can index rows or build
		/// expressions without repeating column-name strings.
		/// </summary>
		public System.Data.DataColumn ID
		{
			get
			{
				return this.colID;
			}
		}
		
		public System.Data.DataColumn Contact_ID
		{
			get
			{
				return this.colContact_ID;
			}
		}
		
		public System.Data.DataColumn LiabilityType_ID
		{
			get
			{
				return this.colLiabilityType_ID;
			}
		}
		
		public System.Data.DataColumn LiabilityLoanType_ID
		{
			get
			{
				return this.colLiabilityLoanType_ID;
			}
		}
		
		public System.Data.DataColumn LiabilityBorCobJoint_ID
		{
			get
			{
				return this.colLiabilityBorCobJoint_ID;
			}
		}
		
		public System.Data.DataColumn LiabilityPosition
		{
			get
			{
				return this.colLiabilityPosition;
			}
		}
		
		public System.Data.DataColumn ToBePaid
		{
			get
			{
				return this.colToBePaid;
			}
		}
		
		public System.Data.DataColumn Name
		{
			get
			{
				return this.colName;
			}
		}
		
		public System.Data.DataColumn Addr1
		{
			get
			{
				return this.colAddr1;
			}
		}
		
		public System.Data.DataColumn Addr2
		{
			get
			{
				return this.colAddr2;
			}
		}
		
		public System.Data.DataColumn Addr3
		{
			get
			{
				return this.colAddr3;
			}
		}
		
		public System.Data.DataColumn AccountNumber
		{
			get
			{
				return this.colAccountNumber;
			}
		}
		
		public System.Data.DataColumn Payment
		{
			get
			{
				return this.colPayment;
			}
		}
		
		public System.Data.DataColumn MonthsLeft
		{
			get
			{
				return this.colMonthsLeft;
			}
		}
		
		public System.Data.DataColumn Balance
		{
			get
			{
				return this.colBalance;
			}
		}
		
		public System.Data.DataColumn OriginalBalance
		{
			get
			{
				return this.colOriginalBalance;
			}
		}
		
		public System.Data.DataColumn InterestRate
		{
			get
			{
				return this.colInterestRate;
			}
		}
		
		public System.Data.DataColumn DateOpened
		{
			get
			{
				return this.colDateOpened;
			}
		}
		
		public System.Data.DataColumn DateReported
		{
			get
			{
				return this.colDateReported;
			}
		}
		
		public System.Data.DataColumn DateClosed
		{
			get
			{
				return this.colDateClosed;
			}
		}
		
		public System.Data.DataColumn PaymentHistory
		{
			get
			{
				return this.colPaymentHistory;
			}
		}
		
		public System.Data.DataColumn Notes
		{
			get
			{
				return this.colNotes;
			}
		}
		
		public System.Data.DataColumn Stamp
		{
			get
			{
				return this.colStamp;
			}
		}

		/// <summary>
		/// Adds the row in its current state (normally Added), so a later update to a data source
		/// treats it as a new record.
		/// </summary>
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LiabilityRow row)
		{
			this.AddRow(row, true);
		}
		
		/// <summary>
		/// Adds the row only if no existing row has the same primary key; a duplicate is dropped
		/// silently, with no exception and no change to the table. With preserveChanges false, the
		/// row is accepted at once and becomes Unchanged.
		/// </summary>
		public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.LiabilityRow row, bool preserveChanges)
		{
			// Find on the ID primary key set in InitClass returns null when the key is absent,
			// which is the only case that adds the row.
			if (this.GetRowByID(row.ID) == null)
			{
				this.Rows.Add(row);
				// AcceptChanges must run after Rows.Add; on a detached row it would not give the
				// Unchanged state that this branch is meant to produce.
				if (!preserveChanges)
				{
					row.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// Builds a row from typed field values and adds it without the duplicate-ID check that
		/// AddRow(row) performs. The ID comes from the column's auto-increment sequence, so the
		/// first call on a fresh table yields -1 and the next yields -2.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Rows.LiabilityRow AddRow(int Contact_ID, NullableInt32 LiabilityType_ID, NullableInt32 LiabilityLoanType_ID, NullableInt32 LiabilityBorCobJoint_ID, NullableInt32 LiabilityPosition, NullableBoolean ToBePaid, NullableString Name, NullableString Addr1, NullableString Addr2, NullableString Addr3, NullableString AccountNumber, NullableDouble Payment, NullableInt32 MonthsLeft, NullableDouble Balance, NullableDouble OriginalBalance, NullableSingle InterestRate, NullableDateTime DateOpened, NullableDateTime DateReported, NullableDateTime DateClosed, NullableString PaymentHistory, NullableString Notes, NullableDateTime Stamp)
		{
			VelveDex.LA.Common.DataSets.Rows.LiabilityRow rowLiabilityRow = ((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(this.NewRow()));
			// Array order must match the column order created in InitClass, because ItemArray
			// assigns by position. The leading null leaves ID to the auto-increment.
			// DBNullConvert.From turns each nullable wrapper into a value the DataColumn can
			// store.
			object[] columnValuesArray = new object[] {
					null,
					Contact_ID,
					NullableTypes.HelperFunctions.DBNullConvert.From(LiabilityType_ID),
					NullableTypes.HelperFunctions.DBNullConvert.From(LiabilityLoanType_ID),
					NullableTypes.HelperFunctions.DBNullConvert.From(LiabilityBorCobJoint_ID),
					NullableTypes.HelperFunctions.DBNullConvert.From(LiabilityPosition),
					NullableTypes.HelperFunctions.DBNullConvert.From(ToBePaid),
					NullableTypes.HelperFunctions.DBNullConvert.From(Name),
					NullableTypes.HelperFunctions.DBNullConvert.From(Addr1),
					NullableTypes.HelperFunctions.DBNullConvert.From(Addr2),
					NullableTypes.HelperFunctions.DBNullConvert.From(Addr3),
					NullableTypes.HelperFunctions.DBNullConvert.From(AccountNumber),
					NullableTypes.HelperFunctions.DBNullConvert.From(Payment),
					NullableTypes.HelperFunctions.DBNullConvert.From(MonthsLeft),
					NullableTypes.HelperFunctions.DBNullConvert.From(Balance),
					NullableTypes.HelperFunctions.DBNullConvert.From(OriginalBalance),
					NullableTypes.HelperFunctions.DBNullConvert.From(InterestRate),
					NullableTypes.HelperFunctions.DBNullConvert.From(DateOpened),
					NullableTypes.HelperFunctions.DBNullConvert.From(DateReported),
					NullableTypes.HelperFunctions.DBNullConvert.From(DateClosed),
					NullableTypes.HelperFunctions.DBNullConvert.From(PaymentHistory),
					NullableTypes.HelperFunctions.DBNullConvert.From(Notes),
					NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
			// ItemArray writes every column in one pass; a string longer than its column's
			// MaxLength, or a type mismatch, throws here before the row reaches the table.
			rowLiabilityRow.ItemArray = columnValuesArray;
			// Adding the row raises RowChanging and RowChanged, so the typed Liability events fire
			// for it as well.
			this.Rows.Add(rowLiabilityRow);
			return rowLiabilityRow;
		}
		
		/// <summary>
		/// Primary-key lookup on ID; returns null when no row has that key.
		/// </summary>
		public VelveDex.LA.Common.DataSets.Rows.LiabilityRow GetRowByID(int ID)
		{
			return ((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(this.Rows.Find(new object[] {
						ID})));
		}
		
		/// <summary>
		/// Copies every row of an untyped table into new typed rows. The source must contain a
		/// column for each name read below, or the string indexer throws. Rows whose ID already
		/// exists here are skipped by AddRow, and merged rows keep the Added state.
		/// </summary>
		public virtual void MergeTable(System.Data.DataTable dt)
		{
			// BeginLoadData turns off notifications, index maintenance and constraint checks for
			// the batch; the matching EndLoadData sits in the finally block so that a parse
			// failure partway through cannot leave the table in load mode.
			this.BeginLoadData();
			try
			{
			// Source rows are read in their collection order. A failure on any row stops the loop,
			// and rows added before it stay in the table.
			foreach (DataRow thisRow in dt.Rows)
			{
			  // NewRow already assigns the next negative auto-increment ID; the copy below
			  // replaces it only when the source ID is not DBNull.
			  VelveDex.LA.Common.DataSets.Rows.LiabilityRow rowLiability = ((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(this.NewRow()));

				// The source ID is parsed through its string form, so a stored 42 (or the string
				// "42") becomes 42. A null ID keeps the generated negative key, so the row is
				// added instead of being matched as a duplicate.
				if (thisRow["ID"] != System.DBNull.Value)
					rowLiability.ID = (int)(int.Parse(thisRow["ID"].ToString()));
				
				// Each field follows the same pattern: DBNull is written straight to the column,
				// and any other value is converted through a string parse into the typed property
				// of the row. The raw indexer is needed for DBNull because the typed setters take
				// the Nullable wrappers.
				if (thisRow["Contact_ID"] == System.DBNull.Value)
				  rowLiability["Contact_ID"] = System.DBNull.Value;
				else
					rowLiability.Contact_ID = (int)(int.Parse(thisRow["Contact_ID"].ToString()));
				
				// Integer fields go through int.Parse of ToString(), so a non-integral source
				// value such as 3.5 throws FormatException rather than being truncated.
				if (thisRow["LiabilityType_ID"] == System.DBNull.Value)
				  rowLiability["LiabilityType_ID"] = System.DBNull.Value;
				else
					rowLiability.LiabilityType_ID = (NullableInt32)(int.Parse(thisRow["LiabilityType_ID"].ToString()));
				
				if (thisRow["LiabilityLoanType_ID"] == System.DBNull.Value)
				  rowLiability["LiabilityLoanType_ID"] = System.DBNull.Value;
				else
					rowLiability.LiabilityLoanType_ID = (NullableInt32)(int.Parse(thisRow["LiabilityLoanType_ID"].ToString()));
				
				if (thisRow["LiabilityBorCobJoint_ID"] == System.DBNull.Value)
				  rowLiability["LiabilityBorCobJoint_ID"] = System.DBNull.Value;
				else
					rowLiability.LiabilityBorCobJoint_ID = (NullableInt32)(int.Parse(thisRow["LiabilityBorCobJoint_ID"].ToString()));
				
				if (thisRow["LiabilityPosition"] == System.DBNull.Value)
				  rowLiability["LiabilityPosition"] = System.DBNull.Value;
				else
					rowLiability.LiabilityPosition = (NullableInt32)(int.Parse(thisRow["LiabilityPosition"].ToString()));
				
				// bool.Parse accepts only the text "True" or "False" (in any case), which is what
				// ToString() produces for a bool source column.
				if (thisRow["ToBePaid"] == System.DBNull.Value)
				  rowLiability["ToBePaid"] = System.DBNull.Value;
				else
					rowLiability.ToBePaid = (NullableBoolean)(bool.Parse(thisRow["ToBePaid"].ToString()));
				
				if (thisRow["Name"] == System.DBNull.Value)
				  rowLiability["Name"] = System.DBNull.Value;
				else
					rowLiability.Name = (NullableString)(thisRow["Name"].ToString());
				
				if (thisRow["Addr1"] == System.DBNull.Value)
				  rowLiability["Addr1"] = System.DBNull.Value;
				else
					rowLiability.Addr1 = (NullableString)(thisRow["Addr1"].ToString());
				
				if (thisRow["Addr2"] == System.DBNull.Value)
				  rowLiability["Addr2"] = System.DBNull.Value;
				else
					rowLiability.Addr2 = (NullableString)(thisRow["Addr2"].ToString());
				
				if (thisRow["Addr3"] == System.DBNull.Value)
				  rowLiability["Addr3"] = System.DBNull.Value;
				else
					rowLiability.Addr3 = (NullableString)(thisRow["Addr3"].ToString());
				
				if (thisRow["AccountNumber"] == System.DBNull.Value)
				  rowLiability["AccountNumber"] = System.DBNull.Value;
				else
					rowLiability.AccountNumber = (NullableString)(thisRow["AccountNumber"].ToString());
				
				// Double fields use ToString() and then double.Parse, both under the current
				// culture, so a value such as 1234.56 is read back as 1234.56.
				if (thisRow["Payment"] == System.DBNull.Value)
				  rowLiability["Payment"] = System.DBNull.Value;
				else
					rowLiability.Payment = (NullableDouble)((double)(double.Parse(thisRow["Payment"].ToString())));
				
				if (thisRow["MonthsLeft"] == System.DBNull.Value)
				  rowLiability["MonthsLeft"] = System.DBNull.Value;
				else
					rowLiability.MonthsLeft = (NullableInt32)(int.Parse(thisRow["MonthsLeft"].ToString()));
				
				if (thisRow["Balance"] == System.DBNull.Value)
				  rowLiability["Balance"] = System.DBNull.Value;
				else
					rowLiability.Balance = (NullableDouble)((double)(double.Parse(thisRow["Balance"].ToString())));
				
				if (thisRow["OriginalBalance"] == System.DBNull.Value)
				  rowLiability["OriginalBalance"] = System.DBNull.Value;
				else
					rowLiability.OriginalBalance = (NullableDouble)((double)(double.Parse(thisRow["OriginalBalance"].ToString())));
				
				// InterestRate is stored as float, so double precision in the source is narrowed
				// to single precision here.
				if (thisRow["InterestRate"] == System.DBNull.Value)
				  rowLiability["InterestRate"] = System.DBNull.Value;
				else
					rowLiability.InterestRate = (NullableSingle)((float)(float.Parse(thisRow["InterestRate"].ToString())));
				
				// Date fields use Convert.ToDateTime on the raw object, which passes a DateTime
				// value through unchanged and parses a string value.
				if (thisRow["DateOpened"] == System.DBNull.Value)
				  rowLiability["DateOpened"] = System.DBNull.Value;
				else
					rowLiability.DateOpened = (NullableDateTime)(Convert.ToDateTime(thisRow["DateOpened"]));
				
				if (thisRow["DateReported"] == System.DBNull.Value)
				  rowLiability["DateReported"] = System.DBNull.Value;
				else
					rowLiability.DateReported = (NullableDateTime)(Convert.ToDateTime(thisRow["DateReported"]));
				
				if (thisRow["DateClosed"] == System.DBNull.Value)
				  rowLiability["DateClosed"] = System.DBNull.Value;
				else
					rowLiability.DateClosed = (NullableDateTime)(Convert.ToDateTime(thisRow["DateClosed"]));
				
				if (thisRow["PaymentHistory"] == System.DBNull.Value)
				  rowLiability["PaymentHistory"] = System.DBNull.Value;
				else
					rowLiability.PaymentHistory = (NullableString)(thisRow["PaymentHistory"].ToString());
				
				if (thisRow["Notes"] == System.DBNull.Value)
				  rowLiability["Notes"] = System.DBNull.Value;
				else
					rowLiability.Notes = (NullableString)(thisRow["Notes"].ToString());
				
				if (thisRow["Stamp"] == System.DBNull.Value)
				  rowLiability["Stamp"] = System.DBNull.Value;
				else
					rowLiability.Stamp = (NullableDateTime)(Convert.ToDateTime(thisRow["Stamp"]));
				
				// Per-column errors and the row error are copied so that validation messages
				// stored on the source survive the merge.
				if (thisRow.HasErrors)
				{
					foreach (DataColumn errorColumn in thisRow.GetColumnsInError())
					{
						((DataRow)rowLiability).SetColumnError(errorColumn.ColumnName, thisRow.GetColumnError(errorColumn));
					}
					rowLiability.RowError = thisRow.RowError;
				}
				
				// Goes through the duplicate check; a row whose ID already exists in this table is
				// discarded together with its copied errors.
				this.AddRow(rowLiability);
			}
			}
			finally
			{
			// EndLoadData rebuilds indexes and re-enables constraints, so a constraint violation
			// that built up during the batch surfaces here.
			this.EndLoadData();
			}
		}
		
		/// <summary>
		/// base.Clone copies the schema into a fresh instance, and InitVars then points the column
		/// fields at the clone's own columns so its properties do not return columns from this
		/// table.
		/// </summary>
		public override System.Data.DataTable Clone()
		{
			VelveDex.LA.Common.DataSets.Tables.LiabilityTable cln = ((VelveDex.LA.Common.DataSets.Tables.LiabilityTable)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// DataTable.Clone and related framework code call this to create the empty instance they
		/// populate.
		/// </summary>
		protected override System.Data.DataTable CreateInstance()
		{
			return new LiabilityTable_Base();
		}
		
		/// <summary>
		/// Looks each column up by name; an absent name leaves its field null rather than throwing.
		/// </summary>
		internal void InitVars()
		{
			this.colID = base.Columns["ID"];
			this.colContact_ID = base.Columns["Contact_ID"];
			this.colLiabilityType_ID = base.Columns["LiabilityType_ID"];
			this.colLiabilityLoanType_ID = base.Columns["LiabilityLoanType_ID"];
			this.colLiabilityBorCobJoint_ID = base.Columns["LiabilityBorCobJoint_ID"];
			this.colLiabilityPosition = base.Columns["LiabilityPosition"];
			this.colToBePaid = base.Columns["ToBePaid"];
			this.colName = base.Columns["Name"];
			this.colAddr1 = base.Columns["Addr1"];
			this.colAddr2 = base.Columns["Addr2"];
			this.colAddr3 = base.Columns["Addr3"];
			this.colAccountNumber = base.Columns["AccountNumber"];
			this.colPayment = base.Columns["Payment"];
			this.colMonthsLeft = base.Columns["MonthsLeft"];
			this.colBalance = base.Columns["Balance"];
			this.colOriginalBalance = base.Columns["OriginalBalance"];
			this.colInterestRate = base.Columns["InterestRate"];
			this.colDateOpened = base.Columns["DateOpened"];
			this.colDateReported = base.Columns["DateReported"];
			this.colDateClosed = base.Columns["DateClosed"];
			this.colPaymentHistory = base.Columns["PaymentHistory"];
			this.colNotes = base.Columns["Notes"];
			this.colStamp = base.Columns["Stamp"];
		}
		
		/// <summary>
		/// Defines the schema. The order of the Columns.Add calls fixes each column's ordinal and
		/// therefore the ItemArray order used by the field-list AddRow.
		/// </summary>
		private void InitClass()
		{
			this.colID = new System.Data.DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colID);
			// The true flag makes this unique constraint the primary key on ID, which matches the
			// PrimaryKey assignment at the end and supports Rows.Find.
			this.Constraints.Add(new System.Data.UniqueConstraint("UserKey1", new System.Data.DataColumn[] {
							this.colID}, true));
			// A seed and step of -1 give locally created rows IDs -1, -2, -3 and so on, which stay
			// apart from positive IDs loaded from another source.
			this.colID.AutoIncrement = true;
			this.colID.AutoIncrementSeed = -1;
			this.colID.AutoIncrementStep = -1;
			// ID may not be DBNull and is read-only once a row is in the table, so new rows rely
			// on the auto-increment or on a value set before Rows.Add.
			this.colID.AllowDBNull = false;
			this.colID.ReadOnly = true;
			this.colID.Unique = true;
			this.colContact_ID = new System.Data.DataColumn("Contact_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colContact_ID);
			this.colContact_ID.AllowDBNull = false;
			this.colLiabilityType_ID = new System.Data.DataColumn("LiabilityType_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colLiabilityType_ID);
			this.colLiabilityType_ID.AllowDBNull = true;
			this.colLiabilityLoanType_ID = new System.Data.DataColumn("LiabilityLoanType_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colLiabilityLoanType_ID);
			this.colLiabilityLoanType_ID.AllowDBNull = true;
			this.colLiabilityBorCobJoint_ID = new System.Data.DataColumn("LiabilityBorCobJoint_ID", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colLiabilityBorCobJoint_ID);
			this.colLiabilityBorCobJoint_ID.AllowDBNull = true;
			this.colLiabilityPosition = new System.Data.DataColumn("LiabilityPosition", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colLiabilityPosition);
			this.colLiabilityPosition.AllowDBNull = true;
			this.colToBePaid = new System.Data.DataColumn("ToBePaid", typeof(bool), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colToBePaid);
			this.colToBePaid.AllowDBNull = true;
			this.colName = new System.Data.DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colName);
			this.colName.AllowDBNull = true;
			// Assigning a string longer than 50 characters to a column with this limit throws
			// ArgumentException; the same limit applies to the address, account number and payment
			// history columns.
			this.colName.MaxLength = 50;
			this.colAddr1 = new System.Data.DataColumn("Addr1", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colAddr1);
			this.colAddr1.AllowDBNull = true;
			this.colAddr1.MaxLength = 50;
			this.colAddr2 = new System.Data.DataColumn("Addr2", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colAddr2);
			this.colAddr2.AllowDBNull = true;
			this.colAddr2.MaxLength = 50;
			this.colAddr3 = new System.Data.DataColumn("Addr3", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colAddr3);
			this.colAddr3.AllowDBNull = true;
			this.colAddr3.MaxLength = 50;
			this.colAccountNumber = new System.Data.DataColumn("AccountNumber", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colAccountNumber);
			this.colAccountNumber.AllowDBNull = true;
			this.colAccountNumber.MaxLength = 50;
			this.colPayment = new System.Data.DataColumn("Payment", typeof(double), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colPayment);
			this.colPayment.AllowDBNull = true;
			this.colMonthsLeft = new System.Data.DataColumn("MonthsLeft", typeof(int), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colMonthsLeft);
			this.colMonthsLeft.AllowDBNull = true;
			this.colBalance = new System.Data.DataColumn("Balance", typeof(double), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colBalance);
			this.colBalance.AllowDBNull = true;
			this.colOriginalBalance = new System.Data.DataColumn("OriginalBalance", typeof(double), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colOriginalBalance);
			this.colOriginalBalance.AllowDBNull = true;
			this.colInterestRate = new System.Data.DataColumn("InterestRate", typeof(float), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colInterestRate);
			this.colInterestRate.AllowDBNull = true;
			this.colDateOpened = new System.Data.DataColumn("DateOpened", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDateOpened);
			this.colDateOpened.AllowDBNull = true;
			this.colDateReported = new System.Data.DataColumn("DateReported", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDateReported);
			this.colDateReported.AllowDBNull = true;
			this.colDateClosed = new System.Data.DataColumn("DateClosed", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colDateClosed);
			this.colDateClosed.AllowDBNull = true;
			this.colPaymentHistory = new System.Data.DataColumn("PaymentHistory", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colPaymentHistory);
			this.colPaymentHistory.AllowDBNull = true;
			this.colPaymentHistory.MaxLength = 50;
			this.colNotes = new System.Data.DataColumn("Notes", typeof(string), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colNotes);
			this.colNotes.AllowDBNull = true;
			// Notes allows up to 8000 characters, far more than the other string columns.
			this.colNotes.MaxLength = 8000;
			this.colStamp = new System.Data.DataColumn("Stamp", typeof(System.DateTime), null, System.Data.MappingType.Element);
			base.Columns.Add(this.colStamp);
			this.colStamp.AllowDBNull = true;
			// Stamp is read-only, like ID, so code cannot change it on a row that is already in
			// the table.
			this.colStamp.ReadOnly = true;
			// PrimaryKey is what Rows.Find in GetRowByID searches, and it also makes ID reject
			// DBNull and duplicates.
			this.PrimaryKey = new System.Data.DataColumn[] {
					this.colID};
		}
		
		/// <summary>
		/// Returns a detached row with defaults and the next auto-increment ID; the caller fills it
		/// in and passes it to AddRow.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Rows.LiabilityRow NewLiabilityRow()
		{
			return ((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(this.NewRow()));
		}
		
		/// <summary>
		/// Makes every NewRow call, including those inside Clone and MergeTable, produce a
		/// LiabilityRow, which the casts throughout this class depend on.
		/// </summary>
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			return new VelveDex.LA.Common.DataSets.Rows.LiabilityRow(builder);
		}
		
		/// <summary>
		/// Tells the DataTable infrastructure which row type this table holds.
		/// </summary>
		protected override System.Type GetRowType()
		{
			return typeof(VelveDex.LA.Common.DataSets.Rows.LiabilityRow);
		}
		
		/// <summary>
		/// Each override calls the base method first, so untyped RowChanged handlers run before the
		/// typed one.
		/// </summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			// The null check skips creating the event argument when no typed handler is attached.
			if ((this.LiabilityRowChanged != null))
			{
				this.LiabilityRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.LiabilityRowChanging != null))
			{
				this.LiabilityRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.LiabilityRowDeleted != null))
			{
				this.LiabilityRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.LiabilityRowDeleting != null))
			{
				this.LiabilityRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.LiabilityRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.LiabilityRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Enumerates the raw DataRow objects of Rows; callers cast each item to LiabilityRow
		/// themselves.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.Rows.GetEnumerator();
		}
		/// <summary>
		/// Handler signature for the four typed events; the argument carries the affected
		/// LiabilityRow and the DataRowAction.
		/// </summary>
		public delegate void LiabilityRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.LiabilityRowChangeEvent e);
	}
}
