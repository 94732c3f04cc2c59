/*
 * Exposes a BenefitListTable row as three integer properties, each read by unboxing the cell and
 * written by boxing the value into it. An event-argument type carries a BenefitListRow and its
 * DataRowAction.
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
	public class BenefitListRow_Base : DataRow
	{
		protected BenefitListTable table;
		
		internal BenefitListRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (BenefitListTable)this.Table;
		}
		
		public Int32 ID
		{
			get
			{
				// None of these three accessors handle DBNull; reading a column that holds DBNull
				// throws InvalidCastException.
				return ((Int32)(this[this.table.ID]));
			}
			set
			{
				this[this.table.ID] = value;
			}
		}
		
		public Int32 QuickApp_ID
		{
			get
			{
				return ((Int32)(this[this.table.QuickApp_ID]));
			}
			set
			{
				this[this.table.QuickApp_ID] = value;
			}
		}
		
		public Int32 BenefitType_ID
		{
			get
			{
				return ((Int32)(this[this.table.BenefitType_ID]));
			}
			set
			{
				this[this.table.BenefitType_ID] = value;
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class BenefitListRowChangeEvent_Base : EventArgs
	{
		private BenefitListRow eventRow;
		private DataRowAction eventAction;
		
		/// <summary>
		/// Both fields are set only here and exposed read-only, so an instance always reports the
		/// row and action it was created with.
		/// </summary>
		public BenefitListRowChangeEvent_Base(BenefitListRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public BenefitListRow Row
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
