/*
 * Exposes a LiabilityTypeTable row as an integer ID and two optional strings, LiabilityType and
 * LT. It also provides the EventArgs used to report a LiabilityTypeRow with its DataRowAction.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class LiabilityTypeRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable table;
		
		internal LiabilityTypeRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			// The cast requires the builder's table to be a LiabilityTypeTable; otherwise
			// construction throws InvalidCastException.
			table = (VelveDex.LA.Common.DataSets.Tables.LiabilityTypeTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: LiabilityType
		
		public NullableString LiabilityType {
			get { return DBNullConvert.ToNullableString(this[table.LiabilityType]); }
			set { this[table.LiabilityType] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: LT
		
		public NullableString LT {
			// LT reads DBNull as a Null NullableString and writes Null back as DBNull,
			// independently of the LiabilityType value in the same row, so either column can be
			// Null while the other is set.
			get { return DBNullConvert.ToNullableString(this[table.LT]); }
			set { this[table.LT] = DBNullConvert.From(value);}
		}
	
	}
	
	public class LiabilityTypeRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public LiabilityTypeRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.LiabilityTypeRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
