/*
 * Wraps a LiabilityBorCobJointTable row: a required integer ID and two optional strings,
 * LiabilityBorCobJoint and LJ. Each string is read and written through DBNullConvert, so DBNull
 * and Null map onto each other. The paired EventArgs class reports a LiabilityBorCobJointRow and
 * its DataRowAction.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class LiabilityBorCobJointRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable table;
		
		internal LiabilityBorCobJointRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			table = (VelveDex.LA.Common.DataSets.Tables.LiabilityBorCobJointTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: LiabilityBorCobJoint
		
		public NullableString LiabilityBorCobJoint {
			get { return DBNullConvert.ToNullableString(this[table.LiabilityBorCobJoint]); }
			set { this[table.LiabilityBorCobJoint] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: LJ
		
		public NullableString LJ {
			// LJ follows the same Null mapping as the column above, so assigning a Null
			// NullableString stores DBNull in the row rather than leaving the old value.
			get { return DBNullConvert.ToNullableString(this[table.LJ]); }
			set { this[table.LJ] = DBNullConvert.From(value);}
		}
	
	}
	
	public class LiabilityBorCobJointRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow eventRow;
		
		private DataRowAction eventAction;
		
		
		/// <summary>
		/// The constructor is the only place either field is assigned.
		/// </summary>
		public LiabilityBorCobJointRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.LiabilityBorCobJointRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
