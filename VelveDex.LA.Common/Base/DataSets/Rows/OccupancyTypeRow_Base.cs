/*
 * Gives typed access to the two columns of an OccupancyTypeTable row, and defines the arguments
 * for change events on such a row. ID is unboxed as a plain int, and OccType passes through
 * DBNullConvert as a NullableString.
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
	public class OccupancyTypeRow_Base: DataRow
	{
		
		protected OccupancyTypeTable table;
		
		internal OccupancyTypeRow_Base(DataRowBuilder rb) : base(rb) 
		{
			// Throws InvalidCastException unless the builder's table is an OccupancyTypeTable.
			this.table = ((OccupancyTypeTable)(this.Table));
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
		
		public NullableString OccType
		{
			get
			{
				// OccType may be null, while the ID getter above throws on a DBNull cell.
				return DBNullConvert.ToNullableString(this[this.table.OccType]);
			}
			set
			{
				this[this.table.OccType] = DBNullConvert.From(value);
			}
		}
	}

	/// <summary>
	///Represents strongly named row change event arguments.
	///</summary>
	public class OccupancyTypeRowChangeEvent_Base: EventArgs
	{
		
		private OccupancyTypeRow eventRow;
		
		private DataRowAction eventAction;
		
		public OccupancyTypeRowChangeEvent_Base(OccupancyTypeRow row, DataRowAction action)
		{
			this.eventRow = row;
			this.eventAction = action;
		}
		
		public OccupancyTypeRow Row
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
