/*
 * Wraps a CCScenarioTable row with an integer ID and a nullable CCScenario text column, and
 * defines the event argument that reports a CCScenarioRow with its DataRowAction.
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
	public class CCScenarioRow_Base : DataRow
	{
		/// <summary>
		/// Holds the owning table already cast to CCScenarioTable, which gives the accessors its
		/// typed column fields.
		/// </summary>
		protected CCScenarioTable table;
		
		internal CCScenarioRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (CCScenarioTable)this.Table;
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
		
		public NullableString CCScenario
		{
			get
			{
				// The CCScenario property shares its name with a column on the table; DBNull in
				// that cell is returned as a null NullableString.
				return DBNullConvert.ToNullableString(this[this.table.CCScenario]);
			}
			
			set
			{
				this[this.table.CCScenario] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class CCScenarioRowChangeEvent_Base : EventArgs
	{
		private CCScenarioRow eventRow;
		private DataRowAction eventAction;
		
		public CCScenarioRowChangeEvent_Base(CCScenarioRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public CCScenarioRow Row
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
