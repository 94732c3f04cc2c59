/*
 * Exposes a DocumentListTable row as three required integers, ID, QuickApp_ID and DocumentType_ID,
 * with an event-argument class for DocumentListRow changes.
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
	public class DocumentListRow_Base : DataRow
	{
		protected DocumentListTable table;
		
		internal DocumentListRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (DocumentListTable)this.Table;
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
		
		public Int32 QuickApp_ID
		{
			get
			{
				// Each integer getter unboxes the cell directly, so a DBNull value throws
				// InvalidCastException; these columns have no nullable form.
				return ((Int32)(this[this.table.QuickApp_ID]));
			}
			set
			{
				this[this.table.QuickApp_ID] = value;
			}
		}
		
		public Int32 DocumentType_ID
		{
			get
			{
				return ((Int32)(this[this.table.DocumentType_ID]));
			}
			set
			{
				// Assigning through the DataRow indexer boxes the integer and lets the table apply
				// its own column checks and change events.
				this[this.table.DocumentType_ID] = value;
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class DocumentListRowChangeEvent_Base : EventArgs
	{
		private DocumentListRow eventRow;
		private DataRowAction eventAction;
		
		/// <summary>
		/// Pairs a DocumentListRow with a DataRowAction; both are fixed once they are set here.
		/// </summary>
		public DocumentListRowChangeEvent_Base(DocumentListRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public DocumentListRow Row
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
