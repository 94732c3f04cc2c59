/*
 * Holds records of 30 typed fields in a DataTable whose rows are LwOptionRow objects, keyed by an
 * auto-numbered ID column. The parameterless constructor builds the schema through InitClass, and
 * InitVars later binds the column fields again by name, which Clone relies on. Rows enter through
 * the AddRow overloads. The overloads that take a row skip it when its ID is already present; the
 * one that takes values packs them into a new row. MergeTable copies a loose DataTable into new
 * rows cell by cell and passes each one to AddRow. The base table's row events are passed on as
 * typed events that carry the row cast to LwOptionRow.
 */
namespace VelveDex.LA.Common.Base.DataSets.Tables
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;
    using VelveDex.LA.Common.Base.DataSets;
    using VelveDex.LA.Common.DataSets.Rows;
    using VelveDex.LA.Common.DataSets.Tables;

    /// <summary>
    /// Besides being a DataTable, the class implements IEnumerable over Rows, so a foreach over the
    /// table itself walks the Rows entries.
    /// </summary>
    public class LwOptionTable_Base : DataTable, IEnumerable
    {
        private const string _TableName = "LwOption";

        /// <summary>
        /// These fields are set by InitClass when the schema is built, or by InitVars through a
        /// lookup by name. The public column properties return them as they are, so each field must
        /// point at a column in this table's own Columns collection.
        /// </summary>
        private DataColumn colID;
        private DataColumn colContact_ID;
        private DataColumn colOptionNum;
        private DataColumn colProgramLoan;
        private DataColumn colPaymentMethod_ID;
        private DataColumn colLTV;
        private DataColumn colLoanAmount;
        private DataColumn colSettlementCharges;
        private DataColumn colInterestRate;
        private DataColumn colLoanTerm;
        private DataColumn colMonthPayment;
        private DataColumn colHazardInsurance;
        private DataColumn colPropertyTaxes;
        private DataColumn colMortgageInsurance;
        private DataColumn colOrigination;
        private DataColumn colDiscount;
        private DataColumn colRebate;
        private DataColumn colProposedLender;
        private DataColumn colHasIOPayment;
        private DataColumn colMargin;
        private DataColumn colIndexRate;
        private DataColumn colMinPayRate;
        private DataColumn colHasSecond;
        private DataColumn colLoanAmount2nd;
        private DataColumn colCombinedLTV;
        private DataColumn colInterestRate2nd;
        private DataColumn colHasIOPayment2nd;
        private DataColumn colMonthPayment2nd;
        private DataColumn colChosen;
        private DataColumn colStamp;
        /// <summary>
        /// These are the backing delegates of the four typed events. Each stays null while it has
        /// no subscribers, and the On... overrides check for that before invoking it.
        /// </summary>
        private LwOptionRowChangeEventHandler rowChangedHandler;
        private LwOptionRowChangeEventHandler rowChangingHandler;
        private LwOptionRowChangeEventHandler rowDeletedHandler;
        private LwOptionRowChangeEventHandler rowDeletingHandler;

        /// <summary>
        /// Builds the whole schema at once, so a table made this way has its columns, unique
        /// constraint and primary key before any row is added.
        /// </summary>
        internal LwOptionTable_Base()
            : base("LwOption")
        {
            InitClass();
        }

        /// <summary>
        /// Takes only the name of the given table. No columns are built and no key is set, so the
        /// column fields stay null until InitVars finds columns by name. GetRowByID cannot run on
        /// such a table until a primary key exists, because Rows.Find needs one.
        /// </summary>
        internal LwOptionTable_Base(DataTable table) : base(table.TableName)
        {

        }

        /// <summary>
        /// Equals Rows.Count, so rows marked Deleted but not yet accepted are still counted.
        /// </summary>
        public int Count
        {
            get
            {
                return Rows.Count;
            }
        }

        /// <summary>
        /// Indexes Rows by position, not by ID. An index outside 0 to Count-1 throws from Rows. The
        /// cast holds because NewRowFromBuilder makes every row this table creates an LwOptionRow.
        /// </summary>
        public LwOptionRow this[int index]
        {
            get
            {
                return (LwOptionRow)Rows[index];
            }
        }

        /// <summary>
        /// Each column property returns the field that InitClass or InitVars bound, without a
        /// lookup. Use them with APIs that take a DataColumn, such as DataRow indexers or
        /// SetColumnError.
        /// </summary>
        public DataColumn ID
        {
            get
            {
                return this.colID;
            }
        }

        public DataColumn Contact_ID
        {
            get
            {
                return this.colContact_ID;
            }
        }

        public DataColumn OptionNum
        {
            get
            {
                return this.colOptionNum;
            }
        }

        public DataColumn ProgramLoan
        {
            get
            {
                return this.colProgramLoan;
            }
        }

        public DataColumn PaymentMethod_ID
        {
            get
            {
                return this.colPaymentMethod_ID;
            }
        }

        public DataColumn LTV
        {
            get
            {
                return this.colLTV;
            }
        }

        public DataColumn LoanAmount
        {
            get
            {
                return this.colLoanAmount;
            }
        }

        public DataColumn SettlementCharges
        {
            get
            {
                return this.colSettlementCharges;
            }
        }

        public DataColumn InterestRate
        {
            get
            {
                return this.colInterestRate;
            }
        }

        public DataColumn LoanTerm
        {
            get
            {
                return this.colLoanTerm;
            }
        }

        public DataColumn MonthPayment
        {
            get
            {
                return this.colMonthPayment;
            }
        }

        public DataColumn HazardInsurance
        {
            get
            {
                return this.colHazardInsurance;
            }
        }

        public DataColumn PropertyTaxes
        {
            get
            {
                return this.colPropertyTaxes;
            }
        }

        public DataColumn MortgageInsurance
        {
            get
            {
                return this.colMortgageInsurance;
            }
        }

        public DataColumn Origination
        {
            get
            {
                return this.colOrigination;
            }
        }

        public DataColumn Discount
        {
            get
            {
                return this.colDiscount;
            }
        }

        public DataColumn Rebate
        {
            get
            {
                return this.colRebate;
            }
        }

        public DataColumn ProposedLender
        {
            get
            {
                return this.colProposedLender;
            }
        }

        public DataColumn HasIOPayment
        {
            get
            {
                return this.colHasIOPayment;
            }
        }

        public DataColumn Margin
        {
            get
            {
                return this.colMargin;
            }
        }

        public DataColumn IndexRate
        {
            get
            {
                return this.colIndexRate;
            }
        }

        public DataColumn MinPayRate
        {
            get
            {
                return this.colMinPayRate;
            }
        }

        public DataColumn HasSecond
        {
            get
            {
                return this.colHasSecond;
            }
        }

        public DataColumn LoanAmount2nd
        {
            get
            {
                return this.colLoanAmount2nd;
            }
        }

        public DataColumn CombinedLTV
        {
            get
            {
                return this.colCombinedLTV;
            }
        }

        public DataColumn InterestRate2nd
        {
            get
            {
                return this.colInterestRate2nd;
            }
        }

        public DataColumn HasIOPayment2nd
        {
            get
            {
                return this.colHasIOPayment2nd;
            }
        }

        public DataColumn MonthPayment2nd
        {
            get
            {
                return this.colMonthPayment2nd;
            }
        }

        public DataColumn Chosen
        {
            get
            {
                return this.colChosen;
            }
        }

        public DataColumn Stamp
        {
            get
            {
                return this.colStamp;
            }
        }
        public virtual void AddRow(LwOptionRow row)
        {
            // Passing true keeps the row's RowState at Added until something accepts changes.
            this.AddRow(row, true);
        }

        /// <summary>
        /// Adds the row only when no row with the same ID is in the table. A duplicate is dropped
        /// silently, and the row already there keeps its values. Example: with a row of ID 7
        /// present, passing another row with ID 7 changes nothing and throws nothing.
        /// </summary>
        public virtual void AddRow(LwOptionRow row, bool preserveChanges)
        {
            if (GetRowByID(row.ID) == null)
            {
                this.Rows.Add(row);
                // With preserveChanges false, the row is accepted right after it is added, and its
                // RowState turns Unchanged instead of Added.
                if (!preserveChanges)
                {
                    row.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Builds a row from single values and adds it without the ID check that the row-taking
        /// overloads make. Its ID always comes from the auto-increment column, never from the
        /// caller.
        /// </summary>
        public virtual LwOptionRow AddRow(
            int Contact_ID
            , int OptionNum
            , NullableTypes.NullableString ProgramLoan
            , int PaymentMethod_ID
            , NullableTypes.NullableSingle LTV
            , NullableTypes.NullableDouble LoanAmount
            , NullableTypes.NullableDouble SettlementCharges
            , NullableTypes.NullableDouble InterestRate
            , NullableTypes.NullableInt16 LoanTerm
            , NullableTypes.NullableDouble MonthPayment
            , NullableTypes.NullableSingle HazardInsurance
            , NullableTypes.NullableSingle PropertyTaxes
            , NullableTypes.NullableSingle MortgageInsurance
            , NullableTypes.NullableSingle Origination
            , NullableTypes.NullableSingle Discount
            , NullableTypes.NullableSingle Rebate
            , NullableTypes.NullableInt32 ProposedLender
            , NullableTypes.NullableBoolean HasIOPayment
            , NullableTypes.NullableSingle Margin
            , NullableTypes.NullableSingle IndexRate
            , NullableTypes.NullableSingle MinPayRate
            , NullableTypes.NullableBoolean HasSecond
            , NullableTypes.NullableDouble LoanAmount2nd
            , NullableTypes.NullableSingle CombinedLTV
            , NullableTypes.NullableDouble InterestRate2nd
            , NullableTypes.NullableBoolean HasIOPayment2nd
            , NullableTypes.NullableDouble MonthPayment2nd
            , NullableTypes.NullableBoolean Chosen
            , NullableTypes.NullableDateTime Stamp)
        {
            // NewRow goes through NewRowFromBuilder, so the cast holds, and the row already has
            // its next negative ID.
            LwOptionRow rowLwOptionRow = ((LwOptionRow)(this.NewRow()));
            // Entries follow the column order laid down in InitClass, so adding, removing or
            // moving a column there means changing this array as well. The null first entry leaves
            // ID as it is, so it keeps the key NewRow drew. Contact_ID, OptionNum and
            // PaymentMethod_ID go in as plain ints, and DBNullConvert.From turns each
            // NullableTypes value into the object the cell holds.
            rowLwOptionRow.ItemArray =
                new object[] {
                    null,
                    Contact_ID,
                    OptionNum,
                    NullableTypes.HelperFunctions.DBNullConvert.From(ProgramLoan),
                    PaymentMethod_ID,
                    NullableTypes.HelperFunctions.DBNullConvert.From(LTV),
                    NullableTypes.HelperFunctions.DBNullConvert.From(LoanAmount),
                    NullableTypes.HelperFunctions.DBNullConvert.From(SettlementCharges),
                    NullableTypes.HelperFunctions.DBNullConvert.From(InterestRate),
                    NullableTypes.HelperFunctions.DBNullConvert.From(LoanTerm),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MonthPayment),
                    NullableTypes.HelperFunctions.DBNullConvert.From(HazardInsurance),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PropertyTaxes),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MortgageInsurance),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Origination),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Discount),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Rebate),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ProposedLender),
                    NullableTypes.HelperFunctions.DBNullConvert.From(HasIOPayment),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Margin),
                    NullableTypes.HelperFunctions.DBNullConvert.From(IndexRate),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MinPayRate),
                    NullableTypes.HelperFunctions.DBNullConvert.From(HasSecond),
                    NullableTypes.HelperFunctions.DBNullConvert.From(LoanAmount2nd),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CombinedLTV),
                    NullableTypes.HelperFunctions.DBNullConvert.From(InterestRate2nd),
                    NullableTypes.HelperFunctions.DBNullConvert.From(HasIOPayment2nd),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MonthPayment2nd),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Chosen),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
            this.Rows.Add(rowLwOptionRow);
            // The row is returned after adding so the caller can read the ID it was given: -1 for
            // the first row a fresh table makes, -2 for the next, and so on.
            return rowLwOptionRow;
        }

        public LwOptionRow GetRowByID(int ID)
        {
            // Looks up the primary key value through Rows.Find and returns null when no row has
            // that ID. Find depends on the PrimaryKey that InitClass sets on ID.
            return (LwOptionRow)Rows.Find(new object[] { ID });
        }

        /// <summary>
        /// Copies each row of dt into a new LwOptionRow, matching source columns by name. dt must
        /// have all 30 column names, or the string indexer throws. Its column types may differ from
        /// these, because most values are parsed again from their text form. Each copy goes through
        /// AddRow with preserveChanges on, so it stays Added, and a copy whose ID already exists is
        /// skipped.
        /// </summary>
        public virtual void MergeTable(DataTable dt)
        {
            // BeginLoadData holds back notifications, index upkeep and constraint checks for the
            // loop. The finally block makes sure EndLoadData turns them back on even when a parse
            // throws, and rows copied before such a failure stay in the table.
            this.BeginLoadData();
            try
            {
            foreach (DataRow sourceRow in dt.Rows)
            {
                // NewRow draws the next auto-increment ID even when the source ID then replaces
                // it, so those negative numbers are used up either way.
                LwOptionRow rowNew = (LwOptionRow)NewRow();
                // A DBNull in a source cell other than ID stays DBNull here; any other value goes
                // through its text form.
                if (sourceRow["ID"] == DBNull.Value)
                {
                    // A null ID keeps the negative key that NewRow drew from the auto-increment column.
                }
                else
                {
                    // int.Parse on the text form accepts an int, or any value whose text is a
                    // whole number. Text such as 3.5 throws FormatException and ends the merge at
                    // this row.
                    rowNew.ID = int.Parse(sourceRow["ID"].ToString());
                }
                if (sourceRow["Contact_ID"] == DBNull.Value)
                {
                    rowNew["Contact_ID"] = DBNull.Value;
                }
                else
                {
                    rowNew.Contact_ID = int.Parse(sourceRow["Contact_ID"].ToString());
                }
                if (sourceRow["OptionNum"] == DBNull.Value)
                {
                    rowNew["OptionNum"] = DBNull.Value;
                }
                else
                {
                    rowNew.OptionNum = int.Parse(sourceRow["OptionNum"].ToString());
                }
                if (sourceRow["ProgramLoan"] == DBNull.Value)
                {
                    rowNew["ProgramLoan"] = DBNull.Value;
                }
                else
                {
                    // ToString keeps text of any length, so a value longer than the 50-character
                    // MaxLength of ProgramLoan throws when it is set.
                    rowNew.ProgramLoan = ((NullableTypes.NullableString)(sourceRow["ProgramLoan"].ToString()));
                }
                if (sourceRow["PaymentMethod_ID"] == DBNull.Value)
                {
                    rowNew["PaymentMethod_ID"] = DBNull.Value;
                }
                else
                {
                    rowNew.PaymentMethod_ID = int.Parse(sourceRow["PaymentMethod_ID"].ToString());
                }
                if (sourceRow["LTV"] == DBNull.Value)
                {
                    rowNew["LTV"] = DBNull.Value;
                }
                else
                {
                    // float.Parse narrows a double source value to float precision; for example,
                    // 0.123456789 comes back as about 0.1234568. ToString and Parse both use the
                    // current culture, so the decimal separator matches on both sides. The same
                    // holds for every float and double column below.
                    rowNew.LTV = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["LTV"].ToString())));
                }
                if (sourceRow["LoanAmount"] == DBNull.Value)
                {
                    rowNew["LoanAmount"] = DBNull.Value;
                }
                else
                {
                    rowNew.LoanAmount = ((NullableTypes.NullableDouble)(double.Parse(sourceRow["LoanAmount"].ToString())));
                }
                if (sourceRow["SettlementCharges"] == DBNull.Value)
                {
                    rowNew["SettlementCharges"] = DBNull.Value;
                }
                else
                {
                    rowNew.SettlementCharges = ((NullableTypes.NullableDouble)(double.Parse(sourceRow["SettlementCharges"].ToString())));
                }
                if (sourceRow["InterestRate"] == DBNull.Value)
                {
                    rowNew["InterestRate"] = DBNull.Value;
                }
                else
                {
                    rowNew.InterestRate = ((NullableTypes.NullableDouble)(double.Parse(sourceRow["InterestRate"].ToString())));
                }
                if (sourceRow["LoanTerm"] == DBNull.Value)
                {
                    rowNew["LoanTerm"] = DBNull.Value;
                }
                else
                {
                    // short.Parse throws OverflowException for values outside -32768 to 32767, the
                    // range of the short LoanTerm column.
                    rowNew.LoanTerm = ((NullableTypes.NullableInt16)(short.Parse(sourceRow["LoanTerm"].ToString())));
                }
                if (sourceRow["MonthPayment"] == DBNull.Value)
                {
                    rowNew["MonthPayment"] = DBNull.Value;
                }
                else
                {
                    rowNew.MonthPayment = ((NullableTypes.NullableDouble)(double.Parse(sourceRow["MonthPayment"].ToString())));
                }
                if (sourceRow["HazardInsurance"] == DBNull.Value)
                {
                    rowNew["HazardInsurance"] = DBNull.Value;
                }
                else
                {
                    rowNew.HazardInsurance = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["HazardInsurance"].ToString())));
                }
                if (sourceRow["PropertyTaxes"] == DBNull.Value)
                {
                    rowNew["PropertyTaxes"] = DBNull.Value;
                }
                else
                {
                    rowNew.PropertyTaxes = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["PropertyTaxes"].ToString())));
                }
                if (sourceRow["MortgageInsurance"] == DBNull.Value)
                {
                    rowNew["MortgageInsurance"] = DBNull.Value;
                }
                else
                {
                    rowNew.MortgageInsurance = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["MortgageInsurance"].ToString())));
                }
                if (sourceRow["Origination"] == DBNull.Value)
                {
                    rowNew["Origination"] = DBNull.Value;
                }
                else
                {
                    rowNew.Origination = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["Origination"].ToString())));
                }
                if (sourceRow["Discount"] == DBNull.Value)
                {
                    rowNew["Discount"] = DBNull.Value;
                }
                else
                {
                    rowNew.Discount = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["Discount"].ToString())));
                }
                if (sourceRow["Rebate"] == DBNull.Value)
                {
                    rowNew["Rebate"] = DBNull.Value;
                }
                else
                {
                    rowNew.Rebate = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["Rebate"].ToString())));
                }
                if (sourceRow["ProposedLender"] == DBNull.Value)
                {
                    rowNew["ProposedLender"] = DBNull.Value;
                }
                else
                {
                    // The source value must print as a whole number within the int range, or the
                    // parse throws and the merge stops here.
                    rowNew.ProposedLender = ((NullableTypes.NullableInt32)(int.Parse(sourceRow["ProposedLender"].ToString())));
                }
                if (sourceRow["HasIOPayment"] == DBNull.Value)
                {
                    rowNew["HasIOPayment"] = DBNull.Value;
                }
                else
                {
                    // bool.Parse takes True or False in any letter case, which is what
                    // bool.ToString produces. A numeric 1 or 0 from the source throws
                    // FormatException. The same holds for HasSecond, HasIOPayment2nd and Chosen.
                    rowNew.HasIOPayment = ((NullableTypes.NullableBoolean)(bool.Parse(sourceRow["HasIOPayment"].ToString())));
                }
                if (sourceRow["Margin"] == DBNull.Value)
                {
                    rowNew["Margin"] = DBNull.Value;
                }
                else
                {
                    rowNew.Margin = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["Margin"].ToString())));
                }
                if (sourceRow["IndexRate"] == DBNull.Value)
                {
                    rowNew["IndexRate"] = DBNull.Value;
                }
                else
                {
                    rowNew.IndexRate = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["IndexRate"].ToString())));
                }
                if (sourceRow["MinPayRate"] == DBNull.Value)
                {
                    rowNew["MinPayRate"] = DBNull.Value;
                }
                else
                {
                    rowNew.MinPayRate = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["MinPayRate"].ToString())));
                }
                if (sourceRow["HasSecond"] == DBNull.Value)
                {
                    rowNew["HasSecond"] = DBNull.Value;
                }
                else
                {
                    rowNew.HasSecond = ((NullableTypes.NullableBoolean)(bool.Parse(sourceRow["HasSecond"].ToString())));
                }
                if (sourceRow["LoanAmount2nd"] == DBNull.Value)
                {
                    rowNew["LoanAmount2nd"] = DBNull.Value;
                }
                else
                {
                    rowNew.LoanAmount2nd = ((NullableTypes.NullableDouble)(double.Parse(sourceRow["LoanAmount2nd"].ToString())));
                }
                if (sourceRow["CombinedLTV"] == DBNull.Value)
                {
                    rowNew["CombinedLTV"] = DBNull.Value;
                }
                else
                {
                    rowNew.CombinedLTV = ((NullableTypes.NullableSingle)(float.Parse(sourceRow["CombinedLTV"].ToString())));
                }
                if (sourceRow["InterestRate2nd"] == DBNull.Value)
                {
                    rowNew["InterestRate2nd"] = DBNull.Value;
                }
                else
                {
                    rowNew.InterestRate2nd = ((NullableTypes.NullableDouble)(double.Parse(sourceRow["InterestRate2nd"].ToString())));
                }
                if (sourceRow["HasIOPayment2nd"] == DBNull.Value)
                {
                    rowNew["HasIOPayment2nd"] = DBNull.Value;
                }
                else
                {
                    rowNew.HasIOPayment2nd = ((NullableTypes.NullableBoolean)(bool.Parse(sourceRow["HasIOPayment2nd"].ToString())));
                }
                if (sourceRow["MonthPayment2nd"] == DBNull.Value)
                {
                    rowNew["MonthPayment2nd"] = DBNull.Value;
                }
                else
                {
                    rowNew.MonthPayment2nd = ((NullableTypes.NullableDouble)(double.Parse(sourceRow["MonthPayment2nd"].ToString())));
                }
                if (sourceRow["Chosen"] == DBNull.Value)
                {
                    rowNew["Chosen"] = DBNull.Value;
                }
                else
                {
                    rowNew.Chosen = ((NullableTypes.NullableBoolean)(bool.Parse(sourceRow["Chosen"].ToString())));
                }
                if (sourceRow["Stamp"] == DBNull.Value)
                {
                    rowNew["Stamp"] = DBNull.Value;
                }
                else
                {
                    // Convert.ToDateTime copies a source DateTime as it is, fractions of a second
                    // included, with no round trip through ToString.
                    rowNew.Stamp = ((NullableTypes.NullableDateTime)(Convert.ToDateTime(sourceRow["Stamp"])));
                }
                // Validation marks on the source row are carried over, with column errors matched
                // by column name. Every source column in error must therefore also exist here
                // under the same name, or SetColumnError throws.
                if (sourceRow.HasErrors)
                {
                    foreach (DataColumn dc in sourceRow.GetColumnsInError())
                        rowNew.SetColumnError(dc.ColumnName, sourceRow.GetColumnError(dc));

                    rowNew.RowError = sourceRow.RowError;

                }
                // A copy whose ID is already in the table is dropped here without error, so a
                // merge never overwrites a row that exists.
                AddRow(rowNew);
            }
            }
            finally
            {
            this.EndLoadData();
            }
        }

        public override DataTable Clone()
        {
            // base.Clone copies the schema into the object that CreateInstance returns.
            LwOptionTable cln = ((LwOptionTable)(base.Clone()));
            // InitVars binds the column fields by name, so the typed column properties of the
            // clone return the clone's own columns.
            cln.InitVars();
            return cln;
        }

        protected override DataTable CreateInstance()
        {
            // Gives base methods such as Clone a table of this type. That table builds its own
            // schema through InitClass.
            return new LwOptionTable_Base();
        }

        /// <summary>
        /// Rebinds each column field by name. A name not found in Columns leaves its field null,
        /// because the string indexer returns null for an unknown name.
        /// </summary>
        internal void InitVars()
        {
            this.colID = base.Columns["ID"];
            this.colContact_ID = base.Columns["Contact_ID"];
            this.colOptionNum = base.Columns["OptionNum"];
            this.colProgramLoan = base.Columns["ProgramLoan"];
            this.colPaymentMethod_ID = base.Columns["PaymentMethod_ID"];
            this.colLTV = base.Columns["LTV"];
            this.colLoanAmount = base.Columns["LoanAmount"];
            this.colSettlementCharges = base.Columns["SettlementCharges"];
            this.colInterestRate = base.Columns["InterestRate"];
            this.colLoanTerm = base.Columns["LoanTerm"];
            this.colMonthPayment = base.Columns["MonthPayment"];
            this.colHazardInsurance = base.Columns["HazardInsurance"];
            this.colPropertyTaxes = base.Columns["PropertyTaxes"];
            this.colMortgageInsurance = base.Columns["MortgageInsurance"];
            this.colOrigination = base.Columns["Origination"];
            this.colDiscount = base.Columns["Discount"];
            this.colRebate = base.Columns["Rebate"];
            this.colProposedLender = base.Columns["ProposedLender"];
            this.colHasIOPayment = base.Columns["HasIOPayment"];
            this.colMargin = base.Columns["Margin"];
            this.colIndexRate = base.Columns["IndexRate"];
            this.colMinPayRate = base.Columns["MinPayRate"];
            this.colHasSecond = base.Columns["HasSecond"];
            this.colLoanAmount2nd = base.Columns["LoanAmount2nd"];
            this.colCombinedLTV = base.Columns["CombinedLTV"];
            this.colInterestRate2nd = base.Columns["InterestRate2nd"];
            this.colHasIOPayment2nd = base.Columns["HasIOPayment2nd"];
            this.colMonthPayment2nd = base.Columns["MonthPayment2nd"];
            this.colChosen = base.Columns["Chosen"];
            this.colStamp = base.Columns["Stamp"];
        }

        public IEnumerator GetEnumerator()
        {
            // Hands out the Rows enumerator, so adding or removing rows during a foreach over the
            // table throws InvalidOperationException.
            return this.Rows.GetEnumerator();
        }

        /// <summary>
        /// Builds the columns in the order that the ItemArray in the value-taking AddRow must
        /// follow, then sets ID as the primary key.
        /// </summary>
        private void InitClass()
        {
            this.colID = new DataColumn("ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colID);
            // The constraint is made as a primary key on ID, so Rows.Add throws
            // ConstraintException on a second row with the same ID. The row-taking AddRow
            // overloads check first to avoid that.
            this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                            this.colID}, true));
            // A seed and step of -1 number new rows -1, -2, -3 and so on, below any zero or
            // positive ID that is set explicitly.
            this.colID.AutoIncrement = true;
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            // ReadOnly blocks writes to ID once the row is in the table. A detached row from
            // NewRow can still take a value, and MergeTable relies on that when it sets the source
            // ID.
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colContact_ID = new DataColumn("Contact_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colContact_ID);
            this.colContact_ID.AllowDBNull = false;
            this.colOptionNum = new DataColumn("OptionNum", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colOptionNum);
            this.colOptionNum.AllowDBNull = false;
            this.colProgramLoan = new DataColumn("ProgramLoan", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.colProgramLoan);
            this.colProgramLoan.AllowDBNull = true;
            // A longer string throws ArgumentException at the moment it is set, not when the row
            // is added.
            this.colProgramLoan.MaxLength = 50;
            this.colPaymentMethod_ID = new DataColumn("PaymentMethod_ID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colPaymentMethod_ID);
            this.colPaymentMethod_ID.AllowDBNull = false;
            this.colLTV = new DataColumn("LTV", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colLTV);
            this.colLTV.AllowDBNull = true;
            this.colLoanAmount = new DataColumn("LoanAmount", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colLoanAmount);
            this.colLoanAmount.AllowDBNull = true;
            this.colSettlementCharges = new DataColumn("SettlementCharges", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colSettlementCharges);
            this.colSettlementCharges.AllowDBNull = true;
            this.colInterestRate = new DataColumn("InterestRate", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colInterestRate);
            this.colInterestRate.AllowDBNull = true;
            // A short column holds -32768 to 32767; anything outside that range fails on
            // assignment or on parse in MergeTable.
            this.colLoanTerm = new DataColumn("LoanTerm", typeof(short), null, MappingType.Element);
            base.Columns.Add(this.colLoanTerm);
            this.colLoanTerm.AllowDBNull = true;
            this.colMonthPayment = new DataColumn("MonthPayment", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colMonthPayment);
            this.colMonthPayment.AllowDBNull = true;
            this.colHazardInsurance = new DataColumn("HazardInsurance", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colHazardInsurance);
            this.colHazardInsurance.AllowDBNull = true;
            this.colPropertyTaxes = new DataColumn("PropertyTaxes", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colPropertyTaxes);
            this.colPropertyTaxes.AllowDBNull = true;
            this.colMortgageInsurance = new DataColumn("MortgageInsurance", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colMortgageInsurance);
            this.colMortgageInsurance.AllowDBNull = true;
            this.colOrigination = new DataColumn("Origination", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colOrigination);
            this.colOrigination.AllowDBNull = true;
            this.colDiscount = new DataColumn("Discount", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colDiscount);
            this.colDiscount.AllowDBNull = true;
            this.colRebate = new DataColumn("Rebate", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colRebate);
            this.colRebate.AllowDBNull = true;
            this.colProposedLender = new DataColumn("ProposedLender", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.colProposedLender);
            this.colProposedLender.AllowDBNull = true;
            this.colHasIOPayment = new DataColumn("HasIOPayment", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colHasIOPayment);
            this.colHasIOPayment.AllowDBNull = true;
            this.colMargin = new DataColumn("Margin", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colMargin);
            this.colMargin.AllowDBNull = true;
            this.colIndexRate = new DataColumn("IndexRate", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colIndexRate);
            this.colIndexRate.AllowDBNull = true;
            this.colMinPayRate = new DataColumn("MinPayRate", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colMinPayRate);
            this.colMinPayRate.AllowDBNull = true;
            this.colHasSecond = new DataColumn("HasSecond", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colHasSecond);
            this.colHasSecond.AllowDBNull = true;
            this.colLoanAmount2nd = new DataColumn("LoanAmount2nd", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colLoanAmount2nd);
            this.colLoanAmount2nd.AllowDBNull = true;
            this.colCombinedLTV = new DataColumn("CombinedLTV", typeof(float), null, MappingType.Element);
            base.Columns.Add(this.colCombinedLTV);
            this.colCombinedLTV.AllowDBNull = true;
            this.colInterestRate2nd = new DataColumn("InterestRate2nd", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colInterestRate2nd);
            this.colInterestRate2nd.AllowDBNull = true;
            this.colHasIOPayment2nd = new DataColumn("HasIOPayment2nd", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colHasIOPayment2nd);
            this.colHasIOPayment2nd.AllowDBNull = true;
            this.colMonthPayment2nd = new DataColumn("MonthPayment2nd", typeof(double), null, MappingType.Element);
            base.Columns.Add(this.colMonthPayment2nd);
            this.colMonthPayment2nd.AllowDBNull = true;
            this.colChosen = new DataColumn("Chosen", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this.colChosen);
            this.colChosen.AllowDBNull = true;
            this.colStamp = new DataColumn("Stamp", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(this.colStamp);
            this.colStamp.AllowDBNull = true;
            // Like ID, Stamp refuses writes once its row is in the table. Both AddRow with values
            // and MergeTable set it before the row is added.
            this.colStamp.ReadOnly = true;
            // Setting PrimaryKey gives Rows.Find the key that GetRowByID looks up.
            this.PrimaryKey = new DataColumn[] {
                        this.colID};
        }

        public virtual LwOptionRow NewLwOptionRow()
        {
            // Returns a detached row that already holds the next negative ID. It joins the table
            // only through AddRow or Rows.Add.
            return (LwOptionRow)(this.NewRow());
        }
    
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // NewRow, and the other row-making paths of DataTable, create rows through this
            // method. That is what makes the casts to LwOptionRow elsewhere in the class hold.
            return new LwOptionRow(builder);
        }

        protected override System.Type GetRowType()
        {
            // DataTable uses this type when it builds arrays of rows, such as the result of
            // Select.
            return typeof(LwOptionRow);
        }

        public event LwOptionRowChangeEventHandler LwOptionRowChanged
        {
            // Synchronized accessors lock on the table instance, so handlers added or removed on
            // several threads are combined one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.rowChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.rowChangedHandler -= value;
            }
        }

        public event LwOptionRowChangeEventHandler LwOptionRowChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.rowChangingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.rowChangingHandler -= value;
            }
        }

        public event LwOptionRowChangeEventHandler LwOptionRowDeleted
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.rowDeletedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.rowDeletedHandler -= value;
            }
        }

        public event LwOptionRowChangeEventHandler LwOptionRowDeleting
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.rowDeletingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.rowDeletingHandler -= value;
            }
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            // The base RowChanged event is raised first. The typed handler then gets the same row,
            // cast to LwOptionRow, with the same action.
            base.OnRowChanged(e);
            if ((this.rowChangedHandler != null))
            {
                this.rowChangedHandler(this, new LwOptionRowChangeEvent(((LwOptionRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            // Follows the same order as OnRowChanged: the base RowChanging event first, then the
            // typed handler with the cast row.
            base.OnRowChanging(e);
            if ((this.rowChangingHandler != null))
            {
                this.rowChangingHandler(this, new LwOptionRowChangeEvent(((LwOptionRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            // Runs after a row is marked Deleted. The row is still reachable through e.Row for the
            // typed handler.
            base.OnRowDeleted(e);
            if ((this.rowDeletedHandler != null))
            {
                this.rowDeletedHandler(this, new LwOptionRowChangeEvent(((LwOptionRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            // Raised before the delete takes effect: the base RowDeleting event first, then the
            // typed handler.
            base.OnRowDeleting(e);
            if ((this.rowDeletingHandler != null))
            {
                this.rowDeletingHandler(this, new LwOptionRowChangeEvent(((LwOptionRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The shared signature of the four typed events. The event argument carries the row
        /// already cast to LwOptionRow, together with the action.
        /// </summary>
        public delegate void LwOptionRowChangeEventHandler(object sender, LwOptionRowChangeEvent e);
    }
}
