/*
 * Wraps a DocumentTypeTable row with an integer ID and a nullable DocumentType text column, and
 * defines the event argument for DocumentTypeRow changes.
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
	public class DocumentTypeRow_Base : DataRow
	{
		/// <summary>
		/// Cast once by the constructor, so the accessors can reach the ID and DocumentType columns
		/// without casting again.
		/// </summary>
		protected DocumentTypeTable table;
		
		internal DocumentTypeRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (DocumentTypeTable)this.Table;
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
		
		public NullableString DocumentType
		{
			get
			{
				// A DBNull cell reads as a null NullableString, and writing a null value stores
				// DBNull again, so a null round-trips.
				return DBNullConvert.ToNullableString(this[this.table.DocumentType]);
			}
			
			set
			{
				this[this.table.DocumentType] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class DocumentTypeRowChangeEvent_Base : EventArgs
	{
		private DocumentTypeRow eventRow;
		private DataRowAction eventAction;
		
		/// <summary>
		/// Stores the row and action exactly as passed, with no checks.
		/// </summary>
		public DocumentTypeRowChangeEvent_Base(DocumentTypeRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public DocumentTypeRow Row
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
