/*
 * Gives typed access to a CCScenarioItemTable row. Three required integer columns are read by
 * direct cast, and the line number, point, balance and description columns pass through
 * DBNullConvert, so DBNull and null NullableTypes values map to each other. The accompanying
 * event-argument class pairs a CCScenarioItemRow with the DataRowAction applied to it.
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
	public class CCScenarioItemRow_Base : DataRow
	{
		protected CCScenarioItemTable table;
		
		internal CCScenarioItemRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (CCScenarioItemTable)this.Table;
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
		
		public Int32 GfeType_ID
		{
			get
			{
				// GfeType_ID and CCScenario_ID are plain Int32, so a DBNull in either cell throws
				// InvalidCastException on read instead of returning null.
				return ((Int32)(this[this.table.GfeType_ID]));
			}
			set
			{
				this[this.table.GfeType_ID] = value;
			}
		}
		
		public Int32 CCScenario_ID
		{
			get
			{
				return ((Int32)(this[this.table.CCScenario_ID]));
			}
			set
			{
				this[this.table.CCScenario_ID] = value;
			}
		}
		
		public NullableInt32 LineNumber
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.LineNumber]);
			}
			
			set
			{
				// Writing a null NullableInt32 clears the line number to DBNull rather than
				// storing 0.
				this[this.table.LineNumber] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle Point
		{
			get
			{
				// Point and Balance come back as NullableSingle; a DBNull cell gives a null value
				// rather than 0.
				return DBNullConvert.ToNullableSingle(this[this.table.Point]);
			}
			
			set
			{
				this[this.table.Point] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle Balance
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.Balance]);
			}
			
			set
			{
				this[this.table.Balance] = DBNullConvert.From(value);
			}
		}
		
		public NullableString Description
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.Description]);
			}
			
			set
			{
				this[this.table.Description] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class CCScenarioItemRowChangeEvent_Base : EventArgs
	{
		private CCScenarioItemRow eventRow;
		private DataRowAction eventAction;
		
		public CCScenarioItemRowChangeEvent_Base(CCScenarioItemRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public CCScenarioItemRow Row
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
