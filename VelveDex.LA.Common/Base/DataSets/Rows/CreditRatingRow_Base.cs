/*
 * Wraps a CreditRatingTable row as an integer ID and a nullable CreditRating text property, and
 * defines the event argument that carries a CreditRatingRow with its DataRowAction.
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
	public class CreditRatingRow_Base : DataRow
	{
		protected CreditRatingTable table;
		
		internal CreditRatingRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// The cached table supplies the ID and CreditRating columns used by both accessors; a
			// row from another table type fails this cast.
			this.table = (CreditRatingTable)this.Table;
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
		
		public NullableString CreditRating
		{
			get
			{
				// DBNull in the CreditRating cell comes back as a null NullableString, which
				// callers test before reading its value.
				return DBNullConvert.ToNullableString(this[this.table.CreditRating]);
			}
			
			set
			{
				this[this.table.CreditRating] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class CreditRatingRowChangeEvent_Base : EventArgs
	{
		private CreditRatingRow eventRow;
		private DataRowAction eventAction;
		
		public CreditRatingRowChangeEvent_Base(CreditRatingRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public CreditRatingRow Row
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
