/*
 * Exposes a CountyTable row through typed properties, with ID and State_ID as required integers
 * and County and FIPS as nullable strings. A companion event-argument class carries CountyRow
 * changes.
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
	public class CountyRow_Base : DataRow
	{
		protected CountyTable table;
		
		internal CountyRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (CountyTable)this.Table;
		}
		
		public Int32 ID
		{
			get
			{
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
				// State_ID is a plain Int32 cast here, so every county row is expected to carry a
				// state; DBNull in that cell throws InvalidCastException.
				return ((Int32)(this[this.table.State_ID]));
			}
			set
			{
				this[this.table.State_ID] = value;
			}
		}
		
		public NullableString County
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.County]);
			}
			
			set
			{
				this[this.table.County] = DBNullConvert.From(value);
			}
		}
		
		public NullableString FIPS
		{
			get
			{
				// FIPS is read as text, so any leading zeros in the stored code are kept.
				return DBNullConvert.ToNullableString(this[this.table.FIPS]);
			}
			
			set
			{
				// A null value writes DBNull to the FIPS cell.
				this[this.table.FIPS] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class CountyRowChangeEvent_Base : EventArgs
	{
		private CountyRow eventRow;
		private DataRowAction eventAction;
		
		public CountyRowChangeEvent_Base(CountyRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public CountyRow Row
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
