/*
 * Gives typed access to one row of the EmployerTable: two required integer columns, six text
 * fields and a Stamp date. EmployerRowChangeEvent_Base reports an EmployerRow together with its
 * DataRowAction. Text and date columns go through DBNullConvert, so a database null comes out as a
 * Null NullableString or NullableDateTime rather than as DBNull.Value.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows{
	using System;
	using System.Data;
using NullableTypes.HelperFunctions;
	using NullableTypes;
	

	public class EmployerRow_Base: System.Data.DataRow {
		
		protected VelveDex.LA.Common.DataSets.Tables.EmployerTable table;
		
		internal EmployerRow_Base(System.Data.DataRowBuilder rb) : base(rb) 	{
			
			// The cast ties this row to an EmployerTable, and if the builder belongs to another
			// table type, construction fails with InvalidCastException. Every property below uses
			// the cached field to pick its column.
			table = (VelveDex.LA.Common.DataSets.Tables.EmployerTable)(this.Table);
		
		}

// Strong Typed Properties: ID
		
		public int ID {
			get { return (int)(this[table.ID]); }
			set { this[table.ID] = value; }
		}

// Strong Typed Properties: QuickApp_ID
		
		public int QuickApp_ID {
			get { return (int)(this[table.QuickApp_ID]); }
			set { this[table.QuickApp_ID] = value; }
		}

// Strong Typed Properties: JobTitle
		
		public NullableString JobTitle {
			// DBNullConvert maps DBNull to a Null NullableString on read, and From maps a Null
			// value back to DBNull on write, so a null survives a read followed by a write
			// unchanged.
			get { return DBNullConvert.ToNullableString(this[table.JobTitle]); }
			set { this[table.JobTitle] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: YrsJob
		
		public NullableString YrsJob {
			get { return DBNullConvert.ToNullableString(this[table.YrsJob]); }
			set { this[table.YrsJob] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: YrsInd
		
		public NullableString YrsInd {
			get { return DBNullConvert.ToNullableString(this[table.YrsInd]); }
			set { this[table.YrsInd] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: SE_W2
		
		public NullableString SE_W2 {
			get { return DBNullConvert.ToNullableString(this[table.SE_W2]); }
			set { this[table.SE_W2] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Income
		
		public NullableString Income {
			get { return DBNullConvert.ToNullableString(this[table.Income]); }
			set { this[table.Income] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Monthly_Annually
		
		public NullableString Monthly_Annually {
			get { return DBNullConvert.ToNullableString(this[table.Monthly_Annually]); }
			set { this[table.Monthly_Annually] = DBNullConvert.From(value);}
		}

// Strong Typed Properties: Stamp
		
		public NullableDateTime Stamp {
			get { return DBNullConvert.ToNullableDateTime(this[table.Stamp]); }
			set { this[table.Stamp] = DBNullConvert.From(value);}
		}
	
	}
	
	public class EmployerRowChangeEvent_Base: System.EventArgs {
		
		private VelveDex.LA.Common.DataSets.Rows.EmployerRow eventRow;
		
		private DataRowAction eventAction;
		
		
		public EmployerRowChangeEvent_Base(VelveDex.LA.Common.DataSets.Rows.EmployerRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public VelveDex.LA.Common.DataSets.Rows.EmployerRow Row {
			get { return this.eventRow; }
		}
		
		public DataRowAction Action {
			get { return this.eventAction; }
		}
	}
}
