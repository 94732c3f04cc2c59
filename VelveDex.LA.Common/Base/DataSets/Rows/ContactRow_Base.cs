/*
 * Exposes one ContactTable row as typed properties covering names, address, phones, e-mail,
 * property and loan figures, several lookup IDs, an application date and a stamp. ID is the only
 * required Int32 read by direct cast. Every other column is nullable and goes through
 * DBNullConvert, which returns a null NullableTypes value for a DBNull cell and writes DBNull when
 * given a null value. All accessors find their columns through the table cached in the
 * constructor. The companion event-argument class pairs a ContactRow with the DataRowAction
 * reported for it.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using NullableTypes;
using NullableTypes.HelperFunctions;

using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;

namespace VelveDex.LA.Common.Base.DataSets.Rows
{
	/// <summary>
	///		Represents strongly named DataRow class.
	///	</summary>
	public class ContactRow_Base : DataRow
	{
		/// <summary>
		/// Typed reference to the owning ContactTable, used by each accessor to get its DataColumn;
		/// it is assigned once in the constructor and never replaced here.
		/// </summary>
		protected ContactTable table;
		
		internal ContactRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// If the builder belongs to a table that is not a ContactTable, this cast throws and
			// the row is never created.
			this.table = (ContactTable)this.Table;
		}
		
		public Int32 ID
		{
			get
			{
				// ID is the only column here read without DBNullConvert, so a DBNull ID throws
				// InvalidCastException on read.
				return ((Int32)(this[this.table.ID]));
			}
			set
			{
				this[this.table.ID] = value;
			}
		}
		
		public NullableString FirstName
		{
			get
			{
				// Each name, address and phone accessor follows the same pattern: DBNull in the
				// cell reads as a null NullableString.
				return DBNullConvert.ToNullableString(this[this.table.FirstName]);
			}
			
			set
			{
				this[this.table.FirstName] = DBNullConvert.From(value);
			}
		}
		
		public NullableString LastName
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.LastName]);
			}
			
			set
			{
				this[this.table.LastName] = DBNullConvert.From(value);
			}
		}
		
		public NullableString CoFirstName
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.CoFirstName]);
			}
			
			set
			{
				this[this.table.CoFirstName] = DBNullConvert.From(value);
			}
		}
		
		public NullableString Address
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.Address]);
			}
			
			set
			{
				this[this.table.Address] = DBNullConvert.From(value);
			}
		}
		
		public NullableString City
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.City]);
			}
			
			set
			{
				this[this.table.City] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 State_ID
		{
			get
			{
				// State_ID is nullable on this row, unlike the Int32 State_ID of AreaCodeRow_Base
				// and CountyRow_Base, so a missing state reads as a null NullableInt32.
				return DBNullConvert.ToNullableInt32(this[this.table.State_ID]);
			}
			
			set
			{
				this[this.table.State_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableString Zip
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.Zip]);
			}
			
			set
			{
				this[this.table.Zip] = DBNullConvert.From(value);
			}
		}
		
		public NullableString HomePhone
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.HomePhone]);
			}
			
			set
			{
				this[this.table.HomePhone] = DBNullConvert.From(value);
			}
		}
		
		public NullableString WorkPhone
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.WorkPhone]);
			}
			
			set
			{
				this[this.table.WorkPhone] = DBNullConvert.From(value);
			}
		}
		
		public NullableString CellPhone
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.CellPhone]);
			}
			
			set
			{
				this[this.table.CellPhone] = DBNullConvert.From(value);
			}
		}
		
		public NullableString FaxPhone
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.FaxPhone]);
			}
			
			set
			{
				this[this.table.FaxPhone] = DBNullConvert.From(value);
			}
		}
		
		public NullableString Email
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.Email]);
			}
			
			set
			{
				this[this.table.Email] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 ReqLA
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.ReqLA]);
			}
			
			set
			{
				this[this.table.ReqLA] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 PropValue
		{
			get
			{
				// PropValue is held as a whole-number NullableInt32, so fractional amounts cannot
				// be kept in this column.
				return DBNullConvert.ToNullableInt32(this[this.table.PropValue]);
			}
			
			set
			{
				this[this.table.PropValue] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt16 PropYrPur
		{
			get
			{
				// Read as NullableInt16, so the column holds a 16-bit value; a DBNull cell reads
				// as null.
				return DBNullConvert.ToNullableInt16(this[this.table.PropYrPur]);
			}
			
			set
			{
				this[this.table.PropYrPur] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 TD1_Bal
		{
			get
			{
				// TD1_Bal is a whole-number NullableInt32, while TD1_IR below is a NullableSingle,
				// so the balance and its paired rate use different types.
				return DBNullConvert.ToNullableInt32(this[this.table.TD1_Bal]);
			}
			
			set
			{
				this[this.table.TD1_Bal] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle TD1_IR
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.TD1_IR]);
			}
			
			set
			{
				this[this.table.TD1_IR] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 TD2_Bal
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.TD2_Bal]);
			}
			
			set
			{
				this[this.table.TD2_Bal] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle TD2_IR
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.TD2_IR]);
			}
			
			set
			{
				this[this.table.TD2_IR] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean DeclaredBK
		{
			get
			{
				// DeclaredBK has three states: true, false, or null when the cell holds DBNull.
				return DBNullConvert.ToNullableBoolean(this[this.table.DeclaredBK]);
			}
			
			set
			{
				this[this.table.DeclaredBK] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle MoIncome
		{
			get
			{
				// MoIncome and MoDebt are single-precision NullableSingle values, so amounts keep
				// only about seven significant digits.
				return DBNullConvert.ToNullableSingle(this[this.table.MoIncome]);
			}
			
			set
			{
				this[this.table.MoIncome] = DBNullConvert.From(value);
			}
		}
		
		public NullableSingle MoDebt
		{
			get
			{
				return DBNullConvert.ToNullableSingle(this[this.table.MoDebt]);
			}
			
			set
			{
				this[this.table.MoDebt] = DBNullConvert.From(value);
			}
		}
		
		public NullableDateTime DateApplied
		{
			get
			{
				return DBNullConvert.ToNullableDateTime(this[this.table.DateApplied]);
			}
			
			set
			{
				// Writing a null NullableDateTime clears DateApplied to DBNull instead of storing
				// a default date.
				this[this.table.DateApplied] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 Source_ID
		{
			get
			{
				// Source_ID and the other ID properties below are nullable integers, so a contact
				// with no value for one reads null rather than 0.
				return DBNullConvert.ToNullableInt32(this[this.table.Source_ID]);
			}
			
			set
			{
				this[this.table.Source_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 ContactType_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.ContactType_ID]);
			}
			
			set
			{
				this[this.table.ContactType_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 CreditRating_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.CreditRating_ID]);
			}
			
			set
			{
				this[this.table.CreditRating_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 TD1_Name_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.TD1_Name_ID]);
			}
			
			set
			{
				this[this.table.TD1_Name_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 TD2_Name_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.TD2_Name_ID]);
			}
			
			set
			{
				this[this.table.TD2_Name_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 EmpStatus_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.EmpStatus_ID]);
			}
			
			set
			{
				this[this.table.EmpStatus_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 PropType_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.PropType_ID]);
			}
			
			set
			{
				this[this.table.PropType_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 PropState_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.PropState_ID]);
			}
			
			set
			{
				this[this.table.PropState_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 RefiPurpose_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.RefiPurpose_ID]);
			}
			
			set
			{
				this[this.table.RefiPurpose_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt32 LoanType_ID
		{
			get
			{
				return DBNullConvert.ToNullableInt32(this[this.table.LoanType_ID]);
			}
			
			set
			{
				this[this.table.LoanType_ID] = DBNullConvert.From(value);
			}
		}
		
		public NullableString LeadID
		{
			get
			{
				// LeadID is text, not an integer, so it is read through ToNullableString like the
				// name and phone columns.
				return DBNullConvert.ToNullableString(this[this.table.LeadID]);
			}
			
			set
			{
				// Assigning a null NullableString here stores DBNull, which clears the lead
				// identifier in the row.
				this[this.table.LeadID] = DBNullConvert.From(value);
			}
		}
		
		public NullableDateTime Stamp
		{
			get
			{
				// Stamp is read and written like any other nullable column; nothing in this class
				// fills it in automatically.
				return DBNullConvert.ToNullableDateTime(this[this.table.Stamp]);
			}
			
			set
			{
				this[this.table.Stamp] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///		RowChanging event argument.
	/// </summary>
	public class ContactRowChangeEvent_Base : EventArgs
	{
		private ContactRow eventRow;
		private DataRowAction eventAction;
		
		/// <summary>
		/// Captures the row and action at construction; the two properties below only read them
		/// back.
		/// </summary>
		public ContactRowChangeEvent_Base(ContactRow row, DataRowAction action) 
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public ContactRow Row
		{
			get
			{
				return this.eventRow;
			}
		}
		
		/// <summary>
		/// Reports which DataRowAction, for example Add, Change or Delete, accompanied the event
		/// for Row.
		/// </summary>
		public DataRowAction Action
		{
			get
			{
				return this.eventAction;
			}
		}
	}
}
