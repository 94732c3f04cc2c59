/*
 * Maps one AssetTable row onto typed properties. Two integer columns are read by direct cast, and
 * four optional columns are converted between DBNull and the NullableTypes wrappers. The companion
 * event-argument class carries an AssetRow and the DataRowAction reported for it.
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
	public class AssetRow_Base : DataRow
	{
		/// <summary>
		/// Set once by the constructor and used by every accessor to find its DataColumn, so each
		/// accessor indexes the row by column object rather than by column name.
		/// </summary>
		protected AssetTable table;
		
		internal AssetRow_Base(DataRowBuilder rb) : base(rb) 
		{
			this.table = (AssetTable)this.Table;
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
				return ((Int32)(this[this.table.QuickApp_ID]));
			}
			set
			{
				this[this.table.QuickApp_ID] = value;
			}
		}
		
		public NullableString Name
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.Name]);
			}
			
			set
			{
				this[this.table.Name] = DBNullConvert.From(value);
			}
		}
		
		public NullableString Type
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.Type]);
			}
			
			set
			{
				this[this.table.Type] = DBNullConvert.From(value);
			}
		}
		
		public NullableDecimal Amount
		{
			get
			{
				// A DBNull cell yields a null NullableDecimal here, so callers check IsNull before
				// reading Value instead of meeting a cast error.
				return DBNullConvert.ToNullableDecimal(this[this.table.Amount]);
			}
			
			set
			{
				// DBNullConvert.From maps a null NullableDecimal back to DBNull, so the cell stays
				// null in the table rather than holding zero.
				this[this.table.Amount] = DBNullConvert.From(value);
			}
		}
		
		public NullableDateTime Stamp
		{
			get
			{
				return DBNullConvert.ToNullableDateTime(this[this.table.Stamp]);
			}
			
			set
			{
				this[this.table.Stamp] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class AssetRowChangeEvent_Base : EventArgs
	{
		private AssetRow eventRow;
		private DataRowAction eventAction;
		
		public AssetRowChangeEvent_Base(AssetRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public AssetRow Row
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
