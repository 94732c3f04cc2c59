/*
 * Wraps a row of an LwGfeTable with typed properties, and defines the event arguments for changes
 * to such a row. The owning table is cast once in the constructor, and each property uses it to
 * find its column. The three int keys are unboxed directly and must be non-null. All other
 * columns, including Point, Balance and the flags, are converted by DBNullConvert to and from
 * NullableTypes values.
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
	public class LwGfeRow_Base: DataRow
	{
		
		/// <summary>
		/// Cached by the constructor for every column lookup in this class and its subclasses.
		/// </summary>
		protected LwGfeTable table;
		
		internal LwGfeRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// The cast fails with InvalidCastException for a builder from any other table type.
			this.table = ((LwGfeTable)(this.Table));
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
				// A DBNull cell or a non-int value makes this unboxing cast throw.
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
				return DBNullConvert.ToNullableInt16(this[this.table.LineNumber]);
			}
			set
			{
				this[this.table.LineNumber] = DBNullConvert.From(value);
			}
		}

		public NullableSingle Point
		{
			get
			{
				// Point is kept as a single-precision NullableSingle, while Balance beside it is a
				// NullableDouble.
				return DBNullConvert.ToNullableSingle(this[this.table.Point]);
			}
			set
			{
				this[this.table.Point] = DBNullConvert.From(value);
			}
		}

		public NullableDouble Balance
		{
			get
			{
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

		public NullableBoolean IsPFC
		{
			get
			{
				// Each flag is its own nullable cell. Setting one to true does not change IsSPC,
				// IsFHA or IsPOC.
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
	public class LwGfeRowChangeEvent_Base: EventArgs
	{
		
		private LwGfeRow eventRow;

		private DataRowAction eventAction;
		
		/// <summary>
		/// Fields are assigned only here, so the event arguments stay fixed once built.
		/// </summary>
		public LwGfeRowChangeEvent_Base(LwGfeRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public LwGfeRow Row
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
