/*
 * Exposes each cell of an LwOptionTable row as a typed property, and defines the event arguments
 * for changes to such a row. The constructor caches the owning table, and each property reads or
 * writes its column through it. ID, Contact_ID, OptionNum and PaymentMethod_ID are plain int
 * columns unboxed directly, so they must hold a value. Every other column goes through
 * DBNullConvert as a NullableTypes value, so it may be null. The first-loan columns and the
 * columns suffixed 2nd are plain independent cells, and no property reads, computes or clears any
 * other.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows
{
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using NullableTypes.HelperFunctions;
    using NullableTypes;
    

	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class LwOptionRow_Base: DataRow
	{
		
		/// <summary>
		/// Set in the constructor and used by every accessor here and in derived classes.
		/// </summary>
		protected LwOptionTable table;
		
		internal LwOptionRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// Any table type other than LwOptionTable makes this cast throw InvalidCastException.
			this.table = ((LwOptionTable)(this.Table));
		}
		
		public int ID
		{
			get
			{
				return (int)this[this.table.ID];
			}
			set
			{
				this[this.table.ID] = value;
			}
		}
		
		public int Contact_ID
		{
			get
			{
				return (int)this[this.table.Contact_ID];
			}
			set
			{
				this[this.table.Contact_ID] = value;
			}
		}
		
		public int OptionNum
		{
			get
			{
				// A new row whose OptionNum column has no default holds DBNull, so this cast
				// throws until a value is assigned.
				return (int)this[this.table.OptionNum];
			}
			set
			{
				this[this.table.OptionNum] = value;
			}
		}
		
		public NullableString ProgramLoan
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.ProgramLoan]);
			}
			set
			{
				this[this.table.ProgramLoan] = DBNullConvert.From(value);
			}
		}
		
		public int PaymentMethod_ID
		{
			get
			{
				// Only the number is stored; this row does not look up or check a matching payment
				// method.
				return (int)this[this.table.PaymentMethod_ID];
			}
			set
			{
				this[this.table.PaymentMethod_ID] = value;
			}
		}
		
		public NullableSingle LTV
		{
			get
			{
				// LTV is a NullableSingle while LoanAmount is a NullableDouble, so the ratio is
				// kept at lower precision than the amounts.
				return DBNullConvert.ToNullableSingle(this[this.table.LTV]);
			}
			set
			{
				this[this.table.LTV] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble LoanAmount
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.LoanAmount]);
			}
			set
			{
				this[this.table.LoanAmount] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble SettlementCharges
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.SettlementCharges]);
			}
			set
			{
				this[this.table.SettlementCharges] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble InterestRate
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.InterestRate]);
			}
			set
			{
				this[this.table.InterestRate] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt16 LoanTerm
		{
			get
			{
				// LoanTerm is a NullableInt16, so the stored term is limited to the Int16 range,
				// at most 32767.
				return DBNullConvert.ToNullableInt16(this[this.table.LoanTerm]);
			}
			set
			{
				this[this.table.LoanTerm] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble MonthPayment
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.MonthPayment]);
			}
			set
			{
				this[this.table.MonthPayment] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle HazardInsurance
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.HazardInsurance]);
			}
			set
			{
				this[this.table.HazardInsurance] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle PropertyTaxes
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.PropertyTaxes]);
			}
			set
			{
				this[this.table.PropertyTaxes] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle MortgageInsurance
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.MortgageInsurance]);
			}
			set
			{
				this[this.table.MortgageInsurance] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle Origination
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.Origination]);
			}
			set
			{
				this[this.table.Origination] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle Discount
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.Discount]);
			}
			set
			{
				this[this.table.Discount] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle Rebate
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.Rebate]);
			}
			set
			{
				this[this.table.Rebate] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 ProposedLender
		{
			get
			{
				// ProposedLender is the only NullableInt32 here, so unlike the four plain int
				// columns it may be left null.
				return DBNullConvert.ToNullableInt32(this[this.table.ProposedLender]);
			}
			set
			{
				this[this.table.ProposedLender] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean HasIOPayment
		{
			get
			{
				return DBNullConvert.ToNullableBoolean(this[this.table.HasIOPayment]);
			}
			set
			{
				this[this.table.HasIOPayment] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle Margin
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.Margin]);
			}
			set
			{
				this[this.table.Margin] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle IndexRate
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.IndexRate]);
			}
			set
			{
				this[this.table.IndexRate] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle MinPayRate
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.MinPayRate]);
			}
			set
			{
				this[this.table.MinPayRate] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean HasSecond
		{
			get
			{
				// HasSecond does not govern the columns suffixed 2nd. Setting it to false leaves
				// LoanAmount2nd, InterestRate2nd, HasIOPayment2nd and MonthPayment2nd as they
				// were.
				return DBNullConvert.ToNullableBoolean(this[this.table.HasSecond]);
			}
			set
			{
				this[this.table.HasSecond] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble LoanAmount2nd
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.LoanAmount2nd]);
			}
			set
			{
				this[this.table.LoanAmount2nd] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle CombinedLTV
		{
			get
			{
				// CombinedLTV is stored, not derived. Changing LoanAmount or LoanAmount2nd does
				// not update it.
				return DBNullConvert.ToNullableSingle(this[this.table.CombinedLTV]);
			}
			set
			{
				this[this.table.CombinedLTV] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble InterestRate2nd
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.InterestRate2nd]);
			}
			set
			{
				this[this.table.InterestRate2nd] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean HasIOPayment2nd
		{
			get
			{
				return DBNullConvert.ToNullableBoolean(this[this.table.HasIOPayment2nd]);
			}
			set
			{
				this[this.table.HasIOPayment2nd] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble MonthPayment2nd
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.MonthPayment2nd]);
			}
			set
			{
				this[this.table.MonthPayment2nd] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean Chosen
		{
			get
			{
				// A per-row flag. Setting it here does not touch Chosen on any other option row.
				return DBNullConvert.ToNullableBoolean(this[this.table.Chosen]);
			}
			set
			{
				this[this.table.Chosen] = DBNullConvert.From(value);
			}
		}
		
		public NullableDateTime Stamp
		{
			get
			{
				return DBNullConvert.ToNullableDateTime(this[this.table.Stamp]);
			}
			set
			{
				this[this.table.Stamp] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///Represents strongly named row change event arguments.
	///</summary>
	public class LwOptionRowChangeEvent_Base: EventArgs
	{
		
		private LwOptionRow eventRow;
		
		private DataRowAction eventAction;
		
		/// <summary>
		/// Stores the row and action without checks; they cannot be changed after construction.
		/// </summary>
		public LwOptionRowChangeEvent_Base(LwOptionRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public LwOptionRow Row
		{
			get
			{
				return this.eventRow;
			}
		}
		
		public DataRowAction Action
		{
			get
			{
				return this.eventAction;
			}
		}
	}
}
