/*
 * Gives typed access to the cells of a LoanWkshtTable row, and defines the arguments that travel
 * with a change to such a row. The constructor keeps the owning table, and each property reads or
 * writes one cell through that table's member for the column. ID, Contact_ID and NumberOfOptions
 * are unboxed directly, so those cells must already hold a value. The other columns pass through
 * DBNullConvert to and from NullableTypes values, so a database null can go both ways. The event
 * arguments only carry a row and its DataRowAction, and both are fixed when the arguments are
 * built.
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
	public class LoanWkshtRow_Base: DataRow
	{

		/// <summary>
		/// Set once in the constructor and shared with derived row classes, so no accessor has to
		/// repeat the cast from Table.
		/// </summary>
		protected LoanWkshtTable table;

		internal LoanWkshtRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// The cast throws InvalidCastException when the builder belongs to a table of any
			// other type, so a row of this class has to come from a LoanWkshtTable.
			this.table = ((LoanWkshtTable)(this.Table));
		}
		public int ID
		{
			get
			{
				// Unboxing DBNull, or a value of any type other than int, throws
				// InvalidCastException, so this getter needs the cell to hold an int.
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
		public NullableBoolean HasOptionARM
		{
			get
			{
				// DBNullConvert maps the cell to a NullableBoolean, so a database null reads here
				// as a null value instead of failing a cast.
				return DBNullConvert.ToNullableBoolean(this[this.table.HasOptionARM]);
			}
			set
			{
				// The setter converts back through DBNullConvert.From, so assigning a null
				// NullableBoolean stores a database null rather than a false.
				this[this.table.HasOptionARM] = DBNullConvert.From(value);
			}
		}
		public short NumberOfOptions
		{
			get
			{
				// Unboxing must match Int16 exactly: a cell holding a boxed int 3 throws here even
				// though 3 fits in a short.
				return (short)this[this.table.NumberOfOptions];
			}
			set
			{
				this[this.table.NumberOfOptions] = value;
			}
		}
		public NullableDateTime DateCreated
		{
			get
			{
				return DBNullConvert.ToNullableDateTime(this[this.table.DateCreated]);
			}
			set
			{
				this[this.table.DateCreated] = DBNullConvert.From(value);
			}
		}
		public NullableSingle PaymentCap
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.PaymentCap]);
			}
			set
			{
				this[this.table.PaymentCap] = DBNullConvert.From(value);
			}
		}
		public NullableInt16 ComparisonPaymentNumber
		{
			get
			{
				return DBNullConvert.ToNullableInt16(this[this.table.ComparisonPaymentNumber]);
			}
			set
			{
				this[this.table.ComparisonPaymentNumber] = DBNullConvert.From(value);
			}
		}
		public NullableInt16 ComparisonPaymentOption
		{
			get
			{
				return DBNullConvert.ToNullableInt16(this[this.table.ComparisonPaymentOption]);
			}
			set
			{
				this[this.table.ComparisonPaymentOption] = DBNullConvert.From(value);
			}
		}
		public NullableDouble RoiAnnualRate
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.RoiAnnualRate]);
			}
			set
			{
				this[this.table.RoiAnnualRate] = DBNullConvert.From(value);
			}
		}
		public NullableBoolean IsSynchronized
		{
			get
			{
				return DBNullConvert.ToNullableBoolean(this[this.table.IsSynchronized]);
			}
			set
			{
				this[this.table.IsSynchronized] = DBNullConvert.From(value);
			}
		}
		public NullableString SynchFileName
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.SynchFileName]);
			}
			set
			{
				this[this.table.SynchFileName] = DBNullConvert.From(value);
			}
		}
		public NullableInt16 ChosenOption
		{
			get
			{
				return DBNullConvert.ToNullableInt16(this[this.table.ChosenOption]);
			}
			set
			{
				this[this.table.ChosenOption] = DBNullConvert.From(value);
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
	public class LoanWkshtRowChangeEvent_Base: EventArgs
	{
		
		private LoanWkshtRow eventRow;

		private DataRowAction eventAction;
		
		/// <summary>
		/// Row and action are stored as given, with no null check, and there are no setters, so the
		/// arguments cannot change after they are raised.
		/// </summary>
		public LoanWkshtRowChangeEvent_Base(LoanWkshtRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public LoanWkshtRow Row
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
