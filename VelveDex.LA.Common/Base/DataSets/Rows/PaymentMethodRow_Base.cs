/*
 * Gives typed access to the ID and PaymentMethod cells of a PaymentMethodTable row, and defines
 * event arguments for changes to such a row. Both columns use direct casts, with no NullableTypes
 * conversion, so a null in either cell makes the getter throw.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows
{
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class PaymentMethodRow_Base: DataRow
	{
		
		protected PaymentMethodTable table;
		
		internal PaymentMethodRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// The cast fails for a builder belonging to any other table type.
			this.table = ((PaymentMethodTable)(this.Table));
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
		
		public string PaymentMethod
		{
			get
			{
				// Cast rather than converted, so a DBNull cell throws InvalidCastException instead
				// of returning null or an empty string.
				return (string)this[this.table.PaymentMethod];
			}
			set
			{
				this[this.table.PaymentMethod] = value;
			}
		}
	}
	
	/// <summary>
	///Represents strongly named row change event arguments.
	///</summary>
	public class PaymentMethodRowChangeEvent_Base: EventArgs
	{
		
		private PaymentMethodRow eventRow;
		
		private DataRowAction eventAction;
		
		public PaymentMethodRowChangeEvent_Base(PaymentMethodRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public PaymentMethodRow Row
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
