/*
 * Binds a DataRow to the GfeTypeTable and exposes its ID and GfeType columns through typed getters
 * and setters. GfeTypeRowChangeEvent_Base bundles a GfeTypeRow with the DataRowAction reported for
 * it.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class GfeTypeRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.GfeTypeTable table;
		
		internal GfeTypeRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			table = (VelveDex.LA.Common.DataSets.Tables.GfeTypeTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: GfeType
		
		public NullableString GfeType {
			// GfeType can be Null: DBNullConvert turns DBNull into a Null NullableString on read,
			// and From turns a Null value back into DBNull on write.
			get { return DBNullConvert.ToNullableString(this[table.GfeType]); }
			set { this[table.GfeType] = DBNullConvert.From(value);}
		}
	
	}
	
	public class GfeTypeRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.GfeTypeRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public GfeTypeRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.GfeTypeRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.GfeTypeRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
