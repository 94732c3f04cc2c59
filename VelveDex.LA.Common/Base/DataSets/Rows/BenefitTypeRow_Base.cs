/*
 * Wraps a BenefitTypeTable row with an integer ID property and a nullable BenefitType text
 * property, and defines the matching row-change event argument.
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
	public class BenefitTypeRow_Base : DataRow
	{
		protected BenefitTypeTable table;
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the row; base(rb)
		/// attaches the row to its table before the cast below reads Table.
		/// </summary>
		internal BenefitTypeRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (BenefitTypeTable)this.Table;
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
		
		public NullableString BenefitType
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.BenefitType]);
			}
			
			set
			{
				// A null NullableString is written as DBNull; otherwise its string value is
				// written.
				this[this.table.BenefitType] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class BenefitTypeRowChangeEvent_Base : EventArgs
	{
		private BenefitTypeRow eventRow;
		private DataRowAction eventAction;
		
		public BenefitTypeRowChangeEvent_Base(BenefitTypeRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public BenefitTypeRow Row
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
