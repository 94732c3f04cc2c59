/*
 * Gives typed, named access to one row of a TitleFeeTable: each property reads or writes its cell
 * through the column object the owning table exposes, so no column names appear here. ID, Title_ID
 * and State_ID are cast straight to int, while every other column goes through DBNullConvert,
 * which maps DBNull to a null NullableTypes value on read and back to DBNull on write.
 * TitleFeeRowChangeEvent_Base carries one such row together with the DataRowAction that a table
 * event reports for it.
 */
using System.Data;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using NullableTypes;
using NullableTypes.HelperFunctions;
using System;

namespace VelveDex.LA.Common.Base.DataSets.Rows
{
    
    /// <summary>
    /// Instances come only from a DataRowBuilder handed over by the owning table, so a row always
    /// has a Table to read its columns from.
    /// </summary>
    public class TitleFeeRow_Base : DataRow
    {
        
        /// <summary>
        /// Set once in the constructor and used by every property as the key into the row's
        /// indexer.
        /// </summary>
        protected TitleFeeTable table;

        internal TitleFeeRow_Base(DataRowBuilder rb) : 
                base(rb)
        {
            // The cast throws InvalidCastException if the builder's table is not a TitleFeeTable,
            // so this base works only for rows of that table.
            this.table = ((TitleFeeTable)(this.Table));
        }
        
        /// <summary>
        /// Required key column: the plain int cast throws InvalidCastException if the cell holds
        /// DBNull, so read it only after a value was set or loaded.
        /// </summary>
        public int ID {
            get {
                    return ((int)(this[this.table.ID]));
            }
            set {
                    this[this.table.ID] = value;
            }
        }
        
        public int Title_ID {
            get {
                    return ((int)(this[this.table.Title_ID]));
            }
            set {
                    this[this.table.Title_ID] = value;
            }
        }
        
        public int State_ID {
            get {
                    return ((int)(this[this.table.State_ID]));
            }
            set {
                    this[this.table.State_ID] = value;
            }
        }
        
        /// <summary>
        /// A DBNull cell reads back as a null NullableInt32, and assigning a null value stores
        /// DBNull, so an absent value survives a round trip instead of becoming zero.
        /// </summary>
        public NullableTypes.NullableInt32 MinLA {
            get {
                    return DBNullConvert.ToNullableInt32(this[this.table.MinLA]);
            }
            set {
                    this[this.table.MinLA] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableInt32 MaxLA {
            get {
                    return DBNullConvert.ToNullableInt32(this[this.table.MaxLA]);
            }
            set {
                    this[this.table.MaxLA] = DBNullConvert.From(value);
            }
        }
        
        /// <summary>
        /// The premium bounds and the percent columns below are single-precision floats with the
        /// same DBNull mapping, so an unset value reads as null rather than 0.
        /// </summary>
        public NullableTypes.NullableSingle MinPrem {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.MinPrem]);
            }
            set {
                    this[this.table.MinPrem] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle MaxPrem {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.MaxPrem]);
            }
            set {
                    this[this.table.MaxPrem] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle ShortTermPercent {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.ShortTermPercent]);
            }
            set {
                    this[this.table.ShortTermPercent] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle RefinancePercent {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.RefinancePercent]);
            }
            set {
                    this[this.table.RefinancePercent] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle ConcurrentPercent {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.ConcurrentPercent]);
            }
            set {
                    this[this.table.ConcurrentPercent] = DBNullConvert.From(value);
            }
        }
        
        /// <summary>
        /// la100 through la1mil follow one pattern, each a nullable single bound to the table's
        /// column of the same name.
        /// </summary>
        public NullableTypes.NullableSingle la100 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la100]);
            }
            set {
                    this[this.table.la100] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la200 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la200]);
            }
            set {
                    this[this.table.la200] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la300 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la300]);
            }
            set {
                    this[this.table.la300] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la400 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la400]);
            }
            set {
                    this[this.table.la400] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la500 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la500]);
            }
            set {
                    this[this.table.la500] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la600 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la600]);
            }
            set {
                    this[this.table.la600] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la700 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la700]);
            }
            set {
                    this[this.table.la700] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la800 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la800]);
            }
            set {
                    this[this.table.la800] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la900 {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la900]);
            }
            set {
                    this[this.table.la900] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableSingle la1mil {
            get {
                    return DBNullConvert.ToNullableSingle(this[this.table.la1mil]);
            }
            set {
                    this[this.table.la1mil] = DBNullConvert.From(value);
            }
        }
        
        /// <summary>
        /// Date-time counterpart of the same mapping: DBNull reads as a null NullableDateTime.
        /// </summary>
        public NullableTypes.NullableDateTime Stamp {
            get {
                    return DBNullConvert.ToNullableDateTime(this[this.table.Stamp]);
            }
            set {
                    this[this.table.Stamp] = DBNullConvert.From(value);
            }
        }
    }

    /// <summary>
    /// Payload for typed row events: both values are fixed at construction and exposed read-only.
    /// </summary>
    public class TitleFeeRowChangeEvent_Base : EventArgs
    {
        
        private TitleFeeRow eventRow;

        private DataRowAction eventAction;
        
        /// <summary>
        /// Neither argument is checked, so a null row is stored and handed back as is.
        /// </summary>
        public TitleFeeRowChangeEvent_Base(TitleFeeRow row, DataRowAction action)
        {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public TitleFeeRow Row {
            get {
                return this.eventRow;
            }
        }
        
        /// <summary>
        /// Tells a handler whether the row was added, changed, deleted, committed or rolled back,
        /// as DataRowAction reports it.
        /// </summary>
        public DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
}
