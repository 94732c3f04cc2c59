/*
 * Typed access to a LiabilityLoanTypeTable row, which holds an integer ID and a LiabilityLoanType
 * string that may be Null. Its EventArgs pair a LiabilityLoanTypeRow with the DataRowAction that
 * touched it.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class LiabilityLoanTypeRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.LiabilityLoanTypeTable table;
		
		internal LiabilityLoanTypeRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			table = (VelveDex.LA.Common.DataSets.Tables.LiabilityLoanTypeTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			// This is an unboxing cast with no DBNull check. The getter throws
			// InvalidCastException if ID holds DBNull, and the setter always stores a non-null
			// int.
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: LiabilityLoanType
		
		public NullableString LiabilityLoanType {
			get { return DBNullConvert.ToNullableString(this[table.LiabilityLoanType]); }
			set { this[table.LiabilityLoanType] = DBNullConvert.From(value);}
		}
	
	}
	
	public class LiabilityLoanTypeRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public LiabilityLoanTypeRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.LiabilityLoanTypeRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
