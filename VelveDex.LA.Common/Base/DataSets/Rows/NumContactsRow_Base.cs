/*
 * Exposes the single LastNumber cell of a NumContactsTable row as an int, and defines event
 * arguments that carry such a row with its DataRowAction. Unlike most of the sibling row classes,
 * it uses no NullableTypes conversion.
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
	public class NumContactsRow_Base: DataRow
	{
		
		protected NumContactsTable table;
		
		internal NumContactsRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = ((NumContactsTable)(this.Table));
		}
		
		public int LastNumber
		{
			get
			{
				// A direct unboxing cast, so a DBNull cell throws InvalidCastException rather than
				// reading as zero.
				return (int)this[this.table.LastNumber];
			}
			set
			{
				this[this.table.LastNumber] = value;
			}
		}
	}
	
	/// <summary>
	///Represents strongly named row change event arguments.
	///</summary>
	public class NumContactsRowChangeEvent_Base: EventArgs
	{
		
		private NumContactsRow eventRow;
		
		private DataRowAction eventAction;
		
		public NumContactsRowChangeEvent_Base(NumContactsRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public NumContactsRow Row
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
