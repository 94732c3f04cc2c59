/*
 * Presents a LenderNameTable row as an integer ID plus a LenderName string that may be Null. It
 * also supplies event arguments that carry a LenderNameRow with the DataRowAction behind the
 * change.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class LenderNameRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.LenderNameTable table;
		
		internal LenderNameRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			// The table is cast and stored once, and every property accessor indexes the row by
			// this table's columns, so a builder from another table type fails here with
			// InvalidCastException.
			table = (VelveDex.LA.Common.DataSets.Tables.LenderNameTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: LenderName
		
		public NullableString LenderName {
			get { return DBNullConvert.ToNullableString(this[table.LenderName]); }
			set { this[table.LenderName] = DBNullConvert.From(value);}
		}
	
	}
	
	public class LenderNameRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.LenderNameRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public LenderNameRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.LenderNameRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.LenderNameRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
