/*
 * Defines an in-memory QuickApp table with 27 typed columns, a primary key on an ID that counts
 * down from -1, and access to rows as QuickAppRow. Rows enter through the AddRow overloads or
 * through MergeTable, which copies an untyped table's rows one column at a time and then hands
 * each copy to AddRow, so rows whose ID is already present are dropped. The column fields used by
 * every accessor are filled either by InitClass in the parameterless constructor or by InitVars
 * after Clone; the constructor that takes a table fills neither. Row change and delete
 * notifications from DataTable are passed on as typed events carrying the QuickAppRow.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using NullableTypes;

namespace VelveDex.LA.Common.Base.DataSets.Tables {
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    public class QuickAppTable_Base : System.Data.DataTable, System.Collections.IEnumerable {
		
		private const string _TableName = "QuickApp";

        /// <summary>
        /// Cached column references returned by the accessors below; each is filled by InitClass or
        /// InitVars and stays null until one of them runs.
        /// </summary>
        private System.Data.DataColumn colID;
		
        private System.Data.DataColumn colContact_ID;
		
        private System.Data.DataColumn colPropType_ID;
		
        private System.Data.DataColumn colPurchasePrice;
		
        private System.Data.DataColumn colPropYrPur;
		
        private System.Data.DataColumn colPropValue;
		
        private System.Data.DataColumn colUnits;
		
        private System.Data.DataColumn colImpounds;
		
        private System.Data.DataColumn colHOA;
		
        private System.Data.DataColumn colTaxAnn;
		
        private System.Data.DataColumn colHazInsAnn;
		
        private System.Data.DataColumn colPMI;
		
        private System.Data.DataColumn colCR;
		
        private System.Data.DataColumn colBK;
		
        private System.Data.DataColumn colBK_Seasoning;
		
        private System.Data.DataColumn colNOD;
		
        private System.Data.DataColumn colNOD_Seasoning;
		
        private System.Data.DataColumn colMTG_Lates;
		
        private System.Data.DataColumn colCons_Lates;
		
        private System.Data.DataColumn colCashOutSpecificAmt;
		
        private System.Data.DataColumn colLengthOfOwnership;
		
        private System.Data.DataColumn colTerm;
		
        private System.Data.DataColumn colGoals;
		
        private System.Data.DataColumn colNotes;
		
        private System.Data.DataColumn colRush;
		
        private System.Data.DataColumn colProgramType;
		
        private System.Data.DataColumn colStamp;
		
		
        /// <summary>
        /// These four events are raised only from the OnRow* overrides near the end, after the base
        /// DataTable handlers, with the row already cast to QuickAppRow.
        /// </summary>
        public event QuickAppRowChangeEventHandler QuickAppRowChanged;
		
        public event QuickAppRowChangeEventHandler QuickAppRowChanging;
		
        public event QuickAppRowChangeEventHandler QuickAppRowDeleted;
		
        public event QuickAppRowChangeEventHandler QuickAppRowDeleting;
		
	
        /// <summary>
        ///Internal constructor.
        ///</summary>
        internal QuickAppTable_Base() : 
				base("QuickApp") {
            // Builds every column, the unique constraint and the primary key, so the table is
            // ready for NewRow, Find and the AddRow overloads as soon as construction ends.
            this.InitClass();
        }

		/// <summary>
		///Internal constructor.
		///</summary>
		internal QuickAppTable_Base(System.Data.DataTable table) : 
				base(table.TableName) {
			// Takes only the name from the argument: no columns are built or copied and InitVars
			// is not called, so the column accessors return null and GetRowByID has no primary key
			// to search on until columns are set up by other code.
			return;
		}

        /// <summary>
        ///Return a count of the total number of rows in this DataTable.
        ///</summary>
        public int Count {
            get {
                // Counts every entry in Rows, which includes rows marked Deleted until their
                // changes are accepted, so this can be larger than the number of live rows.
                return this.Rows.Count;
            }
        }

        /// <summary>
        ///Access a particular row in the QuickApp
        ///</summary>
        public VelveDex.LA.Common.DataSets.Rows.QuickAppRow this[int index] {
            get {
                // The cast holds for rows this table created, because NewRowFromBuilder makes
                // every new row a QuickAppRow; an index outside 0 to Count-1 throws from the Rows
                // collection.
                return ((VelveDex.LA.Common.DataSets.Rows.QuickAppRow)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Each column accessor returns the cached field as it stands, so after the table-taking
        /// constructor they all return null.
        /// </summary>
        public System.Data.DataColumn ID {
            get {
                return this.colID;
            }
        }
        
        public System.Data.DataColumn Contact_ID {
            get {
                return this.colContact_ID;
            }
        }
        
        public System.Data.DataColumn PropType_ID {
            get {
                return this.colPropType_ID;
            }
        }
        
        public System.Data.DataColumn PurchasePrice {
            get {
                return this.colPurchasePrice;
            }
        }
        
        public System.Data.DataColumn PropYrPur {
            get {
                return this.colPropYrPur;
            }
        }
        
        public System.Data.DataColumn PropValue {
            get {
                return this.colPropValue;
            }
        }
        
        public System.Data.DataColumn Units {
            get {
                return this.colUnits;
            }
        }
        
        public System.Data.DataColumn Impounds {
            get {
                return this.colImpounds;
            }
        }
        
        public System.Data.DataColumn HOA {
            get {
                return this.colHOA;
            }
        }
        
        public System.Data.DataColumn TaxAnn {
            get {
                return this.colTaxAnn;
            }
        }
        
        public System.Data.DataColumn HazInsAnn {
            get {
                return this.colHazInsAnn;
            }
        }
        
        public System.Data.DataColumn PMI {
            get {
                return this.colPMI;
            }
        }
        
        public System.Data.DataColumn CR {
            get {
                return this.colCR;
            }
        }
        
        public System.Data.DataColumn BK {
            get {
                return this.colBK;
            }
        }
        
        public System.Data.DataColumn BK_Seasoning {
            get {
                return this.colBK_Seasoning;
            }
        }
        
        public System.Data.DataColumn NOD {
            get {
                return this.colNOD;
            }
        }
        
        public System.Data.DataColumn NOD_Seasoning {
            get {
                return this.colNOD_Seasoning;
            }
        }
        
        public System.Data.DataColumn MTG_Lates {
            get {
                return this.colMTG_Lates;
            }
        }
        
        public System.Data.DataColumn Cons_Lates {
            get {
                return this.colCons_Lates;
            }
        }
        
        public System.Data.DataColumn CashOutSpecificAmt {
            get {
                return this.colCashOutSpecificAmt;
            }
        }
        
        public System.Data.DataColumn LengthOfOwnership {
            get {
                return this.colLengthOfOwnership;
            }
        }
        
        public System.Data.DataColumn Term {
            get {
                return this.colTerm;
            }
        }
        
        public System.Data.DataColumn Goals {
            get {
                return this.colGoals;
            }
        }
        
        public System.Data.DataColumn Notes {
            get {
                return this.colNotes;
            }
        }
        
        public System.Data.DataColumn Rush {
            get {
                return this.colRush;
            }
        }
        
        public System.Data.DataColumn ProgramType {
            get {
                return this.colProgramType;
            }
        }
        
        public System.Data.DataColumn Stamp {
            get {
                return this.colStamp;
            }
        }
        
        /// <summary>
        ///Add a QuickAppRow to the QuickApp.
        ///</summary>
        /// <remarks>
        ///The row is only added when no row with the same PK exists.  Changes are preserved
        ///  unless preserveChanges is false, in which case the row is accepted.
        ///</remarks>
        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.QuickAppRow row) {
            // Keeps changes, so a newly attached row is left in the Added state and will be
            // treated as an insert by anything that reads row states.
            this.AddRow(row, true);
        }

        public virtual void AddRow(VelveDex.LA.Common.DataSets.Rows.QuickAppRow row, bool preserveChanges) {
            // Looks the ID up through the primary key; when a row with that ID is already present,
            // the new row is silently ignored and neither table nor row changes.
            if ((this.GetRowByID(row.ID) == null)) {
                this.Rows.Add(row);
                // With preserveChanges false, AcceptChanges moves the row from Added to Unchanged,
                // so it looks as if it had already been saved.
                if ((preserveChanges == false))
                    row.AcceptChanges();
            }
        }

        /// <summary>
        /// Unlike the other AddRow overloads, this one never checks for an existing ID, because the
        /// ID always comes from the auto-increment counter. Contact_ID is a plain int since its
        /// column rejects nulls.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.Rows.QuickAppRow AddRow(int Contact_ID, NullableInt32 PropType_ID, NullableDouble PurchasePrice, NullableInt16 PropYrPur, NullableInt32 PropValue, NullableInt16 Units, NullableBoolean Impounds, NullableSingle HOA, NullableSingle TaxAnn, NullableSingle HazInsAnn, NullableSingle PMI, NullableString CR, NullableBoolean BK, NullableString BK_Seasoning, NullableBoolean NOD, NullableString NOD_Seasoning, NullableString MTG_Lates, NullableString Cons_Lates, NullableString CashOutSpecificAmt, NullableString LengthOfOwnership, NullableString Term, NullableString Goals, NullableString Notes, NullableString Rush, NullableString ProgramType, NullableDateTime Stamp) {
            // NewRow gives the detached row its auto-increment ID right away, so the first row
            // made gets -1 and the next -2.
            VelveDex.LA.Common.DataSets.Rows.QuickAppRow rowQuickAppRow = ((VelveDex.LA.Common.DataSets.Rows.QuickAppRow)(this.NewRow()));
            // Values are matched by position to the column order set up in InitClass, so
            // reordering columns there requires reordering this array too. The leading null leaves
            // the ID that NewRow already assigned in place. Stamp is read-only but can still be
            // set here because the row has not yet been added.
            rowQuickAppRow.ItemArray = new object[] {
                    null,
                    Contact_ID,
                    NullableTypes.HelperFunctions.DBNullConvert.From(PropType_ID),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PurchasePrice),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PropYrPur),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PropValue),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Units),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Impounds),
                    NullableTypes.HelperFunctions.DBNullConvert.From(HOA),
                    NullableTypes.HelperFunctions.DBNullConvert.From(TaxAnn),
                    NullableTypes.HelperFunctions.DBNullConvert.From(HazInsAnn),
                    NullableTypes.HelperFunctions.DBNullConvert.From(PMI),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CR),
                    NullableTypes.HelperFunctions.DBNullConvert.From(BK),
                    NullableTypes.HelperFunctions.DBNullConvert.From(BK_Seasoning),
                    NullableTypes.HelperFunctions.DBNullConvert.From(NOD),
                    NullableTypes.HelperFunctions.DBNullConvert.From(NOD_Seasoning),
                    NullableTypes.HelperFunctions.DBNullConvert.From(MTG_Lates),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Cons_Lates),
                    NullableTypes.HelperFunctions.DBNullConvert.From(CashOutSpecificAmt),
                    NullableTypes.HelperFunctions.DBNullConvert.From(LengthOfOwnership),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Term),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Goals),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Notes),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Rush),
                    NullableTypes.HelperFunctions.DBNullConvert.From(ProgramType),
                    NullableTypes.HelperFunctions.DBNullConvert.From(Stamp)};
            // Adding the row makes the read-only ID and Stamp columns reject further assignments;
            // if Contact_ID or another value breaks a column rule, the add throws and the row
            // stays detached.
            this.Rows.Add(rowQuickAppRow);
            return rowQuickAppRow;
        }
        
        /// <summary>
        /// Searches with the primary key set in InitClass and returns null when no row has that ID;
        /// with no primary key, as after the table-taking constructor, Find throws instead.
        /// </summary>
        public VelveDex.LA.Common.DataSets.Rows.QuickAppRow GetRowByID(int ID) {
            return ((VelveDex.LA.Common.DataSets.Rows.QuickAppRow)(this.Rows.Find(new object[] {
                        ID})));
        }

        /// <summary>
        ///Merge Table effectively merges a table into the current table.
        ///</summary>
		public virtual void MergeTable(System.Data.DataTable dt) {
			// Load mode suspends notifications, index upkeep and constraint checks while rows are
			// copied; EndLoadData turns them back on and checks the constraints again.
			this.BeginLoadData();
			try {
			// The source table must have a column with each name read below; a missing name throws
			// ArgumentException and stops the merge, leaving rows added before it in place.
			foreach (DataRow dr in dt.Rows) {
				// Starting from NewRow means a source row with a null ID keeps the next negative
				// auto-increment value.
				VelveDex.LA.Common.DataSets.Rows.QuickAppRow newRow = (VelveDex.LA.Common.DataSets.Rows.QuickAppRow)this.NewRow();
				// ID is read-only, so writing newRow.ID works only because the row is detached and not
				// yet in the table; attaching first would make this assignment throw. Every
				// non-null source value is turned into text and parsed back, so a value whose text
				// form does not parse (for example a bool stored as "1") throws a FormatException
				// and stops the whole merge.
				if (dr["ID"] != DBNull.Value) newRow.ID = int.Parse(dr["ID"].ToString());
				// Each column follows the same rule: DBNull is copied as DBNull, anything else
				// goes through the typed property. Contact_ID rejects nulls, so a null here fails
				// once the row is added or the constraints are checked again.
				if (dr["Contact_ID"] == DBNull.Value) newRow["Contact_ID"] = DBNull.Value; else newRow.Contact_ID = int.Parse(dr["Contact_ID"].ToString());
				if (dr["PropType_ID"] == DBNull.Value) newRow["PropType_ID"] = DBNull.Value; else newRow.PropType_ID = int.Parse(dr["PropType_ID"].ToString());
				if (dr["PurchasePrice"] == DBNull.Value) newRow["PurchasePrice"] = DBNull.Value; else newRow.PurchasePrice = double.Parse(dr["PurchasePrice"].ToString());
				if (dr["PropYrPur"] == DBNull.Value) newRow["PropYrPur"] = DBNull.Value; else newRow.PropYrPur = short.Parse(dr["PropYrPur"].ToString());
				if (dr["PropValue"] == DBNull.Value) newRow["PropValue"] = DBNull.Value; else newRow.PropValue = int.Parse(dr["PropValue"].ToString());
				if (dr["Units"] == DBNull.Value) newRow["Units"] = DBNull.Value; else newRow.Units = short.Parse(dr["Units"].ToString());
				if (dr["Impounds"] == DBNull.Value) newRow["Impounds"] = DBNull.Value; else newRow.Impounds = bool.Parse(dr["Impounds"].ToString());
				if (dr["HOA"] == DBNull.Value) newRow["HOA"] = DBNull.Value; else newRow.HOA = float.Parse(dr["HOA"].ToString());
				if (dr["TaxAnn"] == DBNull.Value) newRow["TaxAnn"] = DBNull.Value; else newRow.TaxAnn = float.Parse(dr["TaxAnn"].ToString());
				if (dr["HazInsAnn"] == DBNull.Value) newRow["HazInsAnn"] = DBNull.Value; else newRow.HazInsAnn = float.Parse(dr["HazInsAnn"].ToString());
				if (dr["PMI"] == DBNull.Value) newRow["PMI"] = DBNull.Value; else newRow.PMI = float.Parse(dr["PMI"].ToString());
				// String columns take the source's text as it is; text longer than the column's
				// MaxLength (50 here) throws when assigned.
				if (dr["CR"] == DBNull.Value) newRow["CR"] = DBNull.Value; else newRow.CR = dr["CR"].ToString();
				if (dr["BK"] == DBNull.Value) newRow["BK"] = DBNull.Value; else newRow.BK = bool.Parse(dr["BK"].ToString());
				if (dr["BK_Seasoning"] == DBNull.Value) newRow["BK_Seasoning"] = DBNull.Value; else newRow.BK_Seasoning = dr["BK_Seasoning"].ToString();
				if (dr["NOD"] == DBNull.Value) newRow["NOD"] = DBNull.Value; else newRow.NOD = bool.Parse(dr["NOD"].ToString());
				if (dr["NOD_Seasoning"] == DBNull.Value) newRow["NOD_Seasoning"] = DBNull.Value; else newRow.NOD_Seasoning = dr["NOD_Seasoning"].ToString();
				if (dr["MTG_Lates"] == DBNull.Value) newRow["MTG_Lates"] = DBNull.Value; else newRow.MTG_Lates = dr["MTG_Lates"].ToString();
				if (dr["Cons_Lates"] == DBNull.Value) newRow["Cons_Lates"] = DBNull.Value; else newRow.Cons_Lates = dr["Cons_Lates"].ToString();
				if (dr["CashOutSpecificAmt"] == DBNull.Value) newRow["CashOutSpecificAmt"] = DBNull.Value; else newRow.CashOutSpecificAmt = dr["CashOutSpecificAmt"].ToString();
				if (dr["LengthOfOwnership"] == DBNull.Value) newRow["LengthOfOwnership"] = DBNull.Value; else newRow.LengthOfOwnership = dr["LengthOfOwnership"].ToString();
				if (dr["Term"] == DBNull.Value) newRow["Term"] = DBNull.Value; else newRow.Term = dr["Term"].ToString();
				if (dr["Goals"] == DBNull.Value) newRow["Goals"] = DBNull.Value; else newRow.Goals = dr["Goals"].ToString();
				if (dr["Notes"] == DBNull.Value) newRow["Notes"] = DBNull.Value; else newRow.Notes = dr["Notes"].ToString();
				if (dr["Rush"] == DBNull.Value) newRow["Rush"] = DBNull.Value; else newRow.Rush = dr["Rush"].ToString();
				if (dr["ProgramType"] == DBNull.Value) newRow["ProgramType"] = DBNull.Value; else newRow.ProgramType = dr["ProgramType"].ToString();
				// Stamp is the only column converted directly with Convert.ToDateTime rather than
				// by parsing text, so it takes any source value that Convert can turn into a
				// DateTime.
				if (dr["Stamp"] == DBNull.Value) newRow["Stamp"] = DBNull.Value; else newRow.Stamp = Convert.ToDateTime(dr["Stamp"]);
				// Copies row-level and column-level error text, so validation messages set on the
				// source row can still be seen on the merged row.
				if (dr.HasErrors) {
					foreach (DataColumn dc in dr.GetColumnsInError()) { newRow.SetColumnError(dc.ColumnName,dr.GetColumnError(dc)); }
					newRow.RowError = dr.RowError;
				}
				// Goes through the duplicate check with changes kept: a source row whose ID is
				// already in this table is dropped, and the rest stay in the Added state.
				this.AddRow(newRow);
			}
			}
			finally {
			// Runs in the finally block, so the table leaves load mode even if a parse above
			// throws.
			this.EndLoadData();
			}
		}
		
        /// <summary>
        /// base.Clone copies the schema into a new table from CreateInstance; InitVars then points
        /// the cached column fields at the clone's own columns, because otherwise they would not
        /// refer to the clone's columns.
        /// </summary>
        public override DataTable Clone() {
			VelveDex.LA.Common.DataSets.Tables.QuickAppTable cln = ((VelveDex.LA.Common.DataSets.Tables.QuickAppTable)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        protected override DataTable CreateInstance() {
            // DataTable calls this when it needs an empty table of the same type; the
            // parameterless constructor runs InitClass, so the new instance has the full schema.
            return new QuickAppTable_Base();
        }
        
        /// <summary>
        /// Looks each column up by name in the current Columns collection; a name that is not found
        /// leaves its field null, so the column names here must match those created in InitClass.
        /// </summary>
        internal void InitVars() {
            this.colID = base.Columns["ID"];
            this.colContact_ID = base.Columns["Contact_ID"];
            this.colPropType_ID = base.Columns["PropType_ID"];
            this.colPurchasePrice = base.Columns["PurchasePrice"];
            this.colPropYrPur = base.Columns["PropYrPur"];
            this.colPropValue = base.Columns["PropValue"];
            this.colUnits = base.Columns["Units"];
            this.colImpounds = base.Columns["Impounds"];
            this.colHOA = base.Columns["HOA"];
            this.colTaxAnn = base.Columns["TaxAnn"];
            this.colHazInsAnn = base.Columns["HazInsAnn"];
            this.colPMI = base.Columns["PMI"];
            this.colCR = base.Columns["CR"];
            this.colBK = base.Columns["BK"];
            this.colBK_Seasoning = base.Columns["BK_Seasoning"];
            this.colNOD = base.Columns["NOD"];
            this.colNOD_Seasoning = base.Columns["NOD_Seasoning"];
            this.colMTG_Lates = base.Columns["MTG_Lates"];
            this.colCons_Lates = base.Columns["Cons_Lates"];
            this.colCashOutSpecificAmt = base.Columns["CashOutSpecificAmt"];
            this.colLengthOfOwnership = base.Columns["LengthOfOwnership"];
            this.colTerm = base.Columns["Term"];
            this.colGoals = base.Columns["Goals"];
            this.colNotes = base.Columns["Notes"];
            this.colRush = base.Columns["Rush"];
            this.colProgramType = base.Columns["ProgramType"];
            this.colStamp = base.Columns["Stamp"];
        }

        public System.Collections.IEnumerator GetEnumerator() {
            // Walks Rows directly, so foreach over the table returns every row, deleted ones
            // included, as plain objects that must be cast to QuickAppRow.
            return this.Rows.GetEnumerator();
        }

        
        private void InitClass() {
            // ID is the only column that the unique constraint and the primary key cover; adding
            // the constraint before setting the column options is fine because they only affect
            // rows added later.
            this.colID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colID);
            this.Constraints.Add(new UniqueConstraint("UserKey1", new DataColumn[] {
                            this.colID}, true));
            this.colID.AutoIncrement = true;
            // With seed -1 and step -1, generated IDs run -1, -2, -3 and so on, so rows created
            // here never get a zero or positive ID from the counter.
            this.colID.AutoIncrementSeed = -1;
            this.colID.AutoIncrementStep = -1;
            this.colID.AllowDBNull = false;
            // Read-only applies once a row is attached: after that, assigning ID throws, which is
            // why MergeTable sets it on the detached row.
            this.colID.ReadOnly = true;
            this.colID.Unique = true;
            this.colContact_ID = new DataColumn("Contact_ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colContact_ID);
            // Contact_ID is the only column besides ID that rejects DBNull; all the others below
            // accept it.
            this.colContact_ID.AllowDBNull = false;
            this.colPropType_ID = new DataColumn("PropType_ID", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colPropType_ID);
            this.colPropType_ID.AllowDBNull = true;
            this.colPurchasePrice = new DataColumn("PurchasePrice", typeof(double), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colPurchasePrice);
            this.colPurchasePrice.AllowDBNull = true;
            this.colPropYrPur = new DataColumn("PropYrPur", typeof(short), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colPropYrPur);
            this.colPropYrPur.AllowDBNull = true;
            this.colPropValue = new DataColumn("PropValue", typeof(int), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colPropValue);
            this.colPropValue.AllowDBNull = true;
            this.colUnits = new DataColumn("Units", typeof(short), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colUnits);
            this.colUnits.AllowDBNull = true;
            this.colImpounds = new DataColumn("Impounds", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colImpounds);
            this.colImpounds.AllowDBNull = true;
            this.colHOA = new DataColumn("HOA", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colHOA);
            this.colHOA.AllowDBNull = true;
            this.colTaxAnn = new DataColumn("TaxAnn", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colTaxAnn);
            this.colTaxAnn.AllowDBNull = true;
            this.colHazInsAnn = new DataColumn("HazInsAnn", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colHazInsAnn);
            this.colHazInsAnn.AllowDBNull = true;
            this.colPMI = new DataColumn("PMI", typeof(float), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colPMI);
            this.colPMI.AllowDBNull = true;
            this.colCR = new DataColumn("CR", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colCR);
            this.colCR.AllowDBNull = true;
            // String columns are limited to 50 characters, except Goals and Notes, which allow
            // 255; longer values throw when assigned.
            this.colCR.MaxLength = 50;
            this.colBK = new DataColumn("BK", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colBK);
            this.colBK.AllowDBNull = true;
            this.colBK_Seasoning = new DataColumn("BK_Seasoning", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colBK_Seasoning);
            this.colBK_Seasoning.AllowDBNull = true;
            this.colBK_Seasoning.MaxLength = 50;
            this.colNOD = new DataColumn("NOD", typeof(bool), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colNOD);
            this.colNOD.AllowDBNull = true;
            this.colNOD_Seasoning = new DataColumn("NOD_Seasoning", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colNOD_Seasoning);
            this.colNOD_Seasoning.AllowDBNull = true;
            this.colNOD_Seasoning.MaxLength = 50;
            this.colMTG_Lates = new DataColumn("MTG_Lates", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colMTG_Lates);
            this.colMTG_Lates.AllowDBNull = true;
            this.colMTG_Lates.MaxLength = 50;
            this.colCons_Lates = new DataColumn("Cons_Lates", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colCons_Lates);
            this.colCons_Lates.AllowDBNull = true;
            this.colCons_Lates.MaxLength = 50;
            this.colCashOutSpecificAmt = new DataColumn("CashOutSpecificAmt", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colCashOutSpecificAmt);
            this.colCashOutSpecificAmt.AllowDBNull = true;
            this.colCashOutSpecificAmt.MaxLength = 50;
            this.colLengthOfOwnership = new DataColumn("LengthOfOwnership", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colLengthOfOwnership);
            this.colLengthOfOwnership.AllowDBNull = true;
            this.colLengthOfOwnership.MaxLength = 50;
            this.colTerm = new DataColumn("Term", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colTerm);
            this.colTerm.AllowDBNull = true;
            this.colTerm.MaxLength = 50;
            this.colGoals = new DataColumn("Goals", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colGoals);
            this.colGoals.AllowDBNull = true;
            this.colGoals.MaxLength = 255;
            this.colNotes = new DataColumn("Notes", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colNotes);
            this.colNotes.AllowDBNull = true;
            this.colNotes.MaxLength = 255;
            this.colRush = new DataColumn("Rush", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colRush);
            this.colRush.AllowDBNull = true;
            this.colRush.MaxLength = 50;
            this.colProgramType = new DataColumn("ProgramType", typeof(string), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colProgramType);
            this.colProgramType.AllowDBNull = true;
            this.colProgramType.MaxLength = 50;
            this.colStamp = new DataColumn("Stamp", typeof(System.DateTime), null, System.Data.MappingType.Element);
            base.Columns.Add(this.colStamp);
            this.colStamp.AllowDBNull = true;
            // Stamp is read-only like ID, so it can be set only while a row is detached, as in the
            // ItemArray assignment and in MergeTable.
            this.colStamp.ReadOnly = true;
            // Makes ID the key that Rows.Find, and therefore GetRowByID and the duplicate check in
            // AddRow, search on.
            this.PrimaryKey = new DataColumn[] {
                    this.colID};
        }

        public virtual VelveDex.LA.Common.DataSets.Rows.QuickAppRow NewQuickAppRow() {
            // Returns a detached row that already has its negative ID; it is not in the table
            // until it is passed to AddRow or Rows.Add.
            return ((VelveDex.LA.Common.DataSets.Rows.QuickAppRow)(this.NewRow()));
        }
        
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
            // Every row this table creates, through NewRow and the methods built on it, is a
            // QuickAppRow, which is what makes the casts in the indexer, AddRow, MergeTable and
            // the event overrides succeed.
            return new VelveDex.LA.Common.DataSets.Rows.QuickAppRow(builder);
        }
        
        protected override System.Type GetRowType() {
			// Tells DataTable which row type to use when it creates typed arrays of rows.
			return typeof(VelveDex.LA.Common.DataSets.Rows.QuickAppRow);
        }
        
        protected override void OnRowChanged(DataRowChangeEventArgs e) {
            // Base handlers run first, so listeners on the plain RowChanged event are notified
            // before QuickAppRowChanged.
            base.OnRowChanged(e);
            // Nothing is allocated when no handler is attached; otherwise the typed event gets the
            // same row and action as the base event.
            if ((this.QuickAppRowChanged != null)) {
                this.QuickAppRowChanged(this, new VelveDex.LA.Common.DataSets.Rows.QuickAppRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.QuickAppRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowChanging(DataRowChangeEventArgs e) {
            // Raised before the change is committed, so a handler that throws here stops the
            // change from being applied.
            base.OnRowChanging(e);
            if ((this.QuickAppRowChanging != null)) {
                this.QuickAppRowChanging(this, new VelveDex.LA.Common.DataSets.Rows.QuickAppRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.QuickAppRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e) {
            // The row passed on is in the Deleted state, so reading its current values throws;
            // original values can still be read.
            base.OnRowDeleted(e);
            if ((this.QuickAppRowDeleted != null)) {
                this.QuickAppRowDeleted(this, new VelveDex.LA.Common.DataSets.Rows.QuickAppRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.QuickAppRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e) {
            // Raised before the row is marked deleted, so its current values can still be read
            // here, and an exception thrown by a handler stops the delete.
            base.OnRowDeleting(e);
            if ((this.QuickAppRowDeleting != null)) {
                this.QuickAppRowDeleting(this, new VelveDex.LA.Common.DataSets.Rows.QuickAppRowChangeEvent(((VelveDex.LA.Common.DataSets.Rows.QuickAppRow)(e.Row)), e.Action));
            }
        }
        
        /// <summary>
        /// Signature shared by all four typed events: the sender is this table and the argument
        /// carries the QuickAppRow and the DataRowAction.
        /// </summary>
        public delegate void QuickAppRowChangeEventHandler(object sender, VelveDex.LA.Common.DataSets.Rows.QuickAppRowChangeEvent e);
    }
}
