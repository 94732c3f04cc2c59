/*
 * Wraps a LoanTypeTable row with an integer ID and an optional LoanType string, and defines the
 * EventArgs that pass a LoanTypeRow and its DataRowAction to listeners.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class LoanTypeRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.LoanTypeTable table;
		
		internal LoanTypeRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			table = (VelveDex.LA.Common.DataSets.Tables.LoanTypeTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			// ID unboxes directly, so DBNull in this column throws InvalidCastException.
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: LoanType
		
		public NullableString LoanType {
			get { return DBNullConvert.ToNullableString(this[table.LoanType]); }
			set { this[table.LoanType] = DBNullConvert.From(value);}
		}
	
	}
	
	public class LoanTypeRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.LoanTypeRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public LoanTypeRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.LoanTypeRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.LoanTypeRow Row {
			get { return this.eventRow; }
		}
		
		/// <summary>
		/// Action tells a handler what happened to Row, as the DataRowAction value given at
		/// construction, for example Add, Change or Delete.
		/// </summary>
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
