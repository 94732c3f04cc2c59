/*
 * Wraps a ContactTypeTable row with an integer ID and a nullable ContactType text column, plus the
 * event-argument type that pairs a ContactTypeRow with its DataRowAction.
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
	public class ContactTypeRow_Base : DataRow
	{
		protected ContactTypeTable table;
		
		internal ContactTypeRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (ContactTypeTable)this.Table;
		}
		
		public Int32 ID
		{
			get
			{
				// A DBNull ID cannot be unboxed to Int32, so reading ID on such a row throws
				// InvalidCastException.
				return ((Int32)(this[this.table.ID]));
			}
			set
			{
				this[this.table.ID] = value;
			}
		}
		
		public NullableString ContactType
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.ContactType]);
			}
			
			set
			{
				// A null NullableString writes DBNull to the cell; any other value writes its
				// string.
				this[this.table.ContactType] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class ContactTypeRowChangeEvent_Base : EventArgs
	{
		private ContactTypeRow eventRow;
		private DataRowAction eventAction;
		
		/// <summary>
		/// No null check is made on row, so a null row is stored and returned as is.
		/// </summary>
		public ContactTypeRowChangeEvent_Base(ContactTypeRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public ContactTypeRow Row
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
