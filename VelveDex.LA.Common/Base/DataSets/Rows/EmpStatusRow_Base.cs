/*
 * Wraps a DataRow of the EmpStatusTable so callers can read and write its ID and EmpStatus columns
 * as typed values. It also defines the event arguments that pair such a row with the DataRowAction
 * that changed it. The row caches its owning table once in the constructor, and every property
 * uses that cached reference to find its column.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class EmpStatusRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.EmpStatusTable table;
		
		internal EmpStatusRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			table = (VelveDex.LA.Common.DataSets.Tables.EmpStatusTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			// Unboxes straight to int, so a DBNull in this column throws InvalidCastException
			// instead of giving a null.
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: EmpStatus
		
		public NullableString EmpStatus {
			get { return DBNullConvert.ToNullableString(this[table.EmpStatus]); }
			set { this[table.EmpStatus] = DBNullConvert.From(value);}
		}
	
	}
	
	public class EmpStatusRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.EmpStatusRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public EmpStatusRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.EmpStatusRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.EmpStatusRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
