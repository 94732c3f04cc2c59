/*
 * Gives typed access to one row of an AreaCodeTable, and supplies the event-argument type that
 * pairs such a row with the DataRowAction applied to it. Each property reads or writes its cell
 * through the column object kept on the owning table. Every accessor therefore relies on the table
 * cached by the constructor.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using NullableTypes;
using NullableTypes.HelperFunctions;

using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;

namespace VelveDex.LA.Common.Base.DataSets.Rows
{
	/// <summary>
	///		Represents strongly named DataRow class.
	///	</summary>
	public class AreaCodeRow_Base : DataRow
	{
		protected AreaCodeTable table;
		
		internal AreaCodeRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// Casting once here means a row built for any other table type fails at construction
			// with InvalidCastException, not on the first property access.
			this.table = (AreaCodeTable)this.Table;
		}
		
		public Int32 ID
		{
			get
			{
				// This is a plain unboxing cast, so if the cell holds DBNull it throws
				// InvalidCastException; ID and State_ID expect a value to be present.
				return ((Int32)(this[this.table.ID]));
			}
			set
			{
				this[this.table.ID] = value;
			}
		}
		
		public Int32 State_ID
		{
			get
			{
				return ((Int32)(this[this.table.State_ID]));
			}
			set
			{
				this[this.table.State_ID] = value;
			}
		}
		
		public NullableString AreaCode
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.AreaCode]);
			}
			
			set
			{
				this[this.table.AreaCode] = DBNullConvert.From(value);
			}
		}
		
		public NullableDateTime Effective
		{
			get
			{
				return DBNullConvert.ToNullableDateTime(this[this.table.Effective]);
			}
			
			set
			{
				this[this.table.Effective] = DBNullConvert.From(value);
			}
		}
		
		public NullableString AreasCovered
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.AreasCovered]);
			}
			
			set
			{
				this[this.table.AreasCovered] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class AreaCodeRowChangeEvent_Base : EventArgs
	{
		private AreaCodeRow eventRow;
		private DataRowAction eventAction;
		
		public AreaCodeRowChangeEvent_Base(AreaCodeRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public AreaCodeRow Row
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
