/*
 * Typed row over the LoanPurposeTable, giving an integer ID and a LoanPurpose string that may be
 * Null. LoanPurposeRowChangeEvent_Base carries a LoanPurposeRow and its DataRowAction to event
 * handlers.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class LoanPurposeRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable table;
		
		internal LoanPurposeRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			table = (VelveDex.LA.Common.DataSets.Tables.LoanPurposeTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: LoanPurpose
		
		public NullableString LoanPurpose {
			// Reading a DBNull LoanPurpose gives a Null NullableString instead of throwing.
			// Writing Null stores DBNull, so a caller can clear the column by assigning Null.
			get { return DBNullConvert.ToNullableString(this[table.LoanPurpose]); }
			set { this[table.LoanPurpose] = DBNullConvert.From(value);}
		}
	
	}
	
	public class LoanPurposeRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public LoanPurposeRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.LoanPurposeRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
