/*
 * Maps one LiabilityTable row to typed properties: two required integer columns, three optional
 * _ID integers, LiabilityPosition and MonthsLeft, a ToBePaid flag, a name and three address lines,
 * an account number, money amounts, a rate, dates, history, notes and a Stamp. Only ID and
 * Contact_ID are plain int. Every other column passes through DBNullConvert, so any of them may be
 * Null without throwing. LiabilityRowChangeEvent_Base carries a LiabilityRow and its DataRowAction
 * to whoever handles the row events.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class LiabilityRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.LiabilityTable table;
		
		internal LiabilityRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			// Casting fails with InvalidCastException if the row is built for a table other than
			// LiabilityTable. The cached field then supplies the column for every accessor below.
			table = (VelveDex.LA.Common.DataSets.Tables.LiabilityTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: Contact_ID
		
		public int Contact_ID {
			// Contact_ID is a plain int, so unlike the _ID columns that follow, it cannot express
			// a missing value, and a DBNull here throws on read.
			get { return (int)(this[table.Contact_ID]); }
			set { this[table.Contact_ID] = value; }
		}

// Strong Typed Properties: LiabilityType_ID
		
		public NullableInt32 LiabilityType_ID {
			// LiabilityType_ID, LiabilityLoanType_ID and LiabilityBorCobJoint_ID are
			// NullableInt32, so a row may leave any of them unset. These accessors do no lookup of
			// their own to match the value against another table.
			get { return DBNullConvert.ToNullableInt32(this[table.LiabilityType_ID]); }
			set { this[table.LiabilityType_ID] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: LiabilityLoanType_ID
		
		public NullableInt32 LiabilityLoanType_ID {
			get { return DBNullConvert.ToNullableInt32(this[table.LiabilityLoanType_ID]); }
			set { this[table.LiabilityLoanType_ID] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: LiabilityBorCobJoint_ID
		
		public NullableInt32 LiabilityBorCobJoint_ID {
			get { return DBNullConvert.ToNullableInt32(this[table.LiabilityBorCobJoint_ID]); }
			set { this[table.LiabilityBorCobJoint_ID] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: LiabilityPosition
		
		public NullableInt32 LiabilityPosition {
			get { return DBNullConvert.ToNullableInt32(this[table.LiabilityPosition]); }
			set { this[table.LiabilityPosition] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: ToBePaid
		
		public NullableBoolean ToBePaid {
			// ToBePaid has three states: true, false, or Null when the column holds DBNull.
			get { return DBNullConvert.ToNullableBoolean(this[table.ToBePaid]); }
			set { this[table.ToBePaid] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Name
		
		public NullableString Name {
			get { return DBNullConvert.ToNullableString(this[table.Name]); }
			set { this[table.Name] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Addr1
		
		public NullableString Addr1 {
			get { return DBNullConvert.ToNullableString(this[table.Addr1]); }
			set { this[table.Addr1] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Addr2
		
		public NullableString Addr2 {
			get { return DBNullConvert.ToNullableString(this[table.Addr2]); }
			set { this[table.Addr2] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Addr3
		
		public NullableString Addr3 {
			get { return DBNullConvert.ToNullableString(this[table.Addr3]); }
			set { this[table.Addr3] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: AccountNumber
		
		public NullableString AccountNumber {
			get { return DBNullConvert.ToNullableString(this[table.AccountNumber]); }
			set { this[table.AccountNumber] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Payment
		
		public NullableDouble Payment {
			// Payment, Balance and OriginalBalance use NullableDouble, while InterestRate below
			// uses NullableSingle, so the amounts keep about 15 to 16 significant digits and the
			// rate about 7.
			get { return DBNullConvert.ToNullableDouble(this[table.Payment]); }
			set { this[table.Payment] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: MonthsLeft
		
		public NullableInt32 MonthsLeft {
			get { return DBNullConvert.ToNullableInt32(this[table.MonthsLeft]); }
			set { this[table.MonthsLeft] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Balance
		
		public NullableDouble Balance {
			get { return DBNullConvert.ToNullableDouble(this[table.Balance]); }
			set { this[table.Balance] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: OriginalBalance
		
		public NullableDouble OriginalBalance {
			get { return DBNullConvert.ToNullableDouble(this[table.OriginalBalance]); }
			set { this[table.OriginalBalance] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: InterestRate
		
		public NullableSingle InterestRate {
			// A rate of 6.125 is exactly representable in single precision, but 6.1 is not and
			// comes back as about 6.0999999.
			get { return DBNullConvert.ToNullableSingle(this[table.InterestRate]); }
			set { this[table.InterestRate] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: DateOpened
		
		public NullableDateTime DateOpened {
			// DateOpened, DateReported and DateClosed are independent NullableDateTime columns.
			// Nothing here orders them, so DateClosed may be earlier than DateOpened, or Null
			// while the others are set.
			get { return DBNullConvert.ToNullableDateTime(this[table.DateOpened]); }
			set { this[table.DateOpened] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: DateReported
		
		public NullableDateTime DateReported {
			get { return DBNullConvert.ToNullableDateTime(this[table.DateReported]); }
			set { this[table.DateReported] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: DateClosed
		
		public NullableDateTime DateClosed {
			get { return DBNullConvert.ToNullableDateTime(this[table.DateClosed]); }
			set { this[table.DateClosed] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: PaymentHistory
		
		public NullableString PaymentHistory {
			get { return DBNullConvert.ToNullableString(this[table.PaymentHistory]); }
			set { this[table.PaymentHistory] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Notes
		
		public NullableString Notes {
			get { return DBNullConvert.ToNullableString(this[table.Notes]); }
			set { this[table.Notes] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Stamp
		
		public NullableDateTime Stamp {
			get { return DBNullConvert.ToNullableDateTime(this[table.Stamp]); }
			set { this[table.Stamp] = DBNullConvert.From(value);}
		}
	
	}
	
	public class LiabilityRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.LiabilityRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public LiabilityRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.LiabilityRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		/// <summary>
		/// Both accessors return the values captured by the constructor, and neither field is
		/// assigned anywhere else in this class.
		/// </summary>
		public VelveDex.LA.Common.DataSets.Rows.LiabilityRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
