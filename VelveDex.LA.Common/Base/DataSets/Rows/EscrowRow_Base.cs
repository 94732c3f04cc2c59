/*
 * Typed wrapper for an EscrowTable row with an integer ID and a nullable Company name, plus an
 * EventArgs class that hands an EscrowRow and its DataRowAction to change handlers.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class EscrowRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.EscrowTable table;
		
		internal EscrowRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			table = (VelveDex.LA.Common.DataSets.Tables.EscrowTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			// There is no DBNull guard here: reading ID when the column holds DBNull throws
			// InvalidCastException from the unboxing cast, while Company below maps DBNull to a
			// Null NullableString.
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: Company
		
		public NullableString Company {
			get { return DBNullConvert.ToNullableString(this[table.Company]); }
			set { this[table.Company] = DBNullConvert.From(value);}
		}
	
	}
	
	public class EscrowRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.EscrowRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public EscrowRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.EscrowRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.EscrowRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
