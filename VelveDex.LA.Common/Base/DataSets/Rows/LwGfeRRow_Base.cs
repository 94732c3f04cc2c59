/*
 * Provides typed properties over the cells of an LwGfeRTable row, plus event arguments that name
 * such a row and the action taken on it. The constructor keeps the owning table, and every
 * property reads or writes a single cell through that table's member for the column. ID,
 * Contact_ID and GfeType_ID are unboxed straight to int, so a value must be present. The remaining
 * columns go through DBNullConvert and a NullableTypes type, so nulls pass in both directions.
 * Each setter writes into the DataRow indexer, which raises the table's usual column and row
 * change events.
 */
namespace VelveDex.LA.Common.Base.DataSets.Rows
{
	using System;
	using System.Data;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using NullableTypes.HelperFunctions;
    using NullableTypes;
    

	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class LwGfeRRow_Base: DataRow
	{
		
		/// <summary>
		/// Shared with subclasses; every accessor below resolves its column through this field
		/// rather than through Table.
		/// </summary>
		protected LwGfeRTable table;
		
		internal LwGfeRRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// Throws InvalidCastException if the row is being built for a table that is not an
			// LwGfeRTable.
			this.table = ((LwGfeRTable)(this.Table));
		}
		
		public int ID
		{
			get
			{
				return (int)this[this.table.ID];
			}
			set
			{
				this[this.table.ID] = value;
			}
		}
		
		public int Contact_ID
		{
			get
			{
				return (int)this[this.table.Contact_ID];
			}
			set
			{
				this[this.table.Contact_ID] = value;
			}
		}
		
		public int GfeType_ID
		{
			get
			{
				// GfeType_ID is read with a direct int cast, like the two keys above, so a DBNull
				// cell makes this getter throw instead of returning a null value.
				return (int)this[this.table.GfeType_ID];
			}
			set
			{
				this[this.table.GfeType_ID] = value;
			}
		}
		
		public NullableInt16 LineNumber
		{
			get
			{
				// LineNumber is a NullableInt16, so a row with no line number reads back as a null
				// value, not as zero and not as an exception.
				return DBNullConvert.ToNullableInt16(this[this.table.LineNumber]);
			}
			set
			{
				this[this.table.LineNumber] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble Balance
		{
			get
			{
				// Balance and Payment are NullableDouble, while Period and PerPeriod stay
				// NullableString; no text is parsed or checked against the amounts here.
				return DBNullConvert.ToNullableDouble(this[this.table.Balance]);
			}
			set
			{
				this[this.table.Balance] = DBNullConvert.From(value);
			}
		}
		
		public NullableString Description
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.Description]);
			}
			set
			{
				this[this.table.Description] = DBNullConvert.From(value);
			}
		}
		
		public NullableInt16 NumMonths
		{
			get
			{
				return DBNullConvert.ToNullableInt16(this[this.table.NumMonths]);
			}
			set
			{
				this[this.table.NumMonths] = DBNullConvert.From(value);
			}
		}
		
		public NullableDouble Payment
		{
			get
			{
				return DBNullConvert.ToNullableDouble(this[this.table.Payment]);
			}
			set
			{
				this[this.table.Payment] = DBNullConvert.From(value);
			}
		}
		
		public NullableString Period
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.Period]);
			}
			set
			{
				this[this.table.Period] = DBNullConvert.From(value);
			}
		}
		
		public NullableString PerPeriod
		{
			get
			{
				return DBNullConvert.ToNullableString(this[this.table.PerPeriod]);
			}
			set
			{
				this[this.table.PerPeriod] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean IsPFC
		{
			get
			{
				// IsPFC, IsSPC, IsFHA and IsPOC are four independent cells. Nothing here keeps
				// them mutually exclusive, and each one can also be null.
				return DBNullConvert.ToNullableBoolean(this[this.table.IsPFC]);
			}
			set
			{
				this[this.table.IsPFC] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean IsSPC
		{
			get
			{
				return DBNullConvert.ToNullableBoolean(this[this.table.IsSPC]);
			}
			set
			{
				this[this.table.IsSPC] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean IsFHA
		{
			get
			{
				return DBNullConvert.ToNullableBoolean(this[this.table.IsFHA]);
			}
			set
			{
				this[this.table.IsFHA] = DBNullConvert.From(value);
			}
		}
		
		public NullableBoolean IsPOC
		{
			get
			{
				return DBNullConvert.ToNullableBoolean(this[this.table.IsPOC]);
			}
			set
			{
				this[this.table.IsPOC] = DBNullConvert.From(value);
			}
		}
		
		public NullableDateTime Stamp
		{
			get
			{
				return DBNullConvert.ToNullableDateTime(this[this.table.Stamp]);
			}
			set
			{
				this[this.table.Stamp] = DBNullConvert.From(value);
			}
		}
	}
	
	/// <summary>
	///Represents strongly named row change event arguments.
	///</summary>
	public class LwGfeRRowChangeEvent_Base: EventArgs
	{
		
		private LwGfeRRow eventRow;
		
		private DataRowAction eventAction;
		
		/// <summary>
		/// Keeps the row and action exactly as passed; both are read-only afterwards.
		/// </summary>
		public LwGfeRRowChangeEvent_Base(LwGfeRRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public LwGfeRRow Row
		{
			get
			{
				return this.eventRow;
			}
		}
		
		public DataRowAction Action
		{
			get
			{
				return this.eventAction;
			}
		}
	}
}
