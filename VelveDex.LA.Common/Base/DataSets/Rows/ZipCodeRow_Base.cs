/*
 * Typed wrapper over one ZipCodeTable row. Each property indexes the row by the column object
 * cached from the table, casting the required ID and State_ID straight to int and passing the
 * optional text and coordinate columns through DBNullConvert, so DBNull becomes a null
 * NullableTypes value and back. ZipCodeRowChangeEvent_Base carries such a row and its
 * DataRowAction to typed event handlers.
 */
using System.Data;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using NullableTypes;
using NullableTypes.HelperFunctions;
using System;

namespace VelveDex.LA.Common.Base.DataSets.Rows
{

    public class ZipCodeRow_Base : DataRow
    {
        
        /// <summary>
        /// The table supplies the DataColumn keys that every property passes to the row indexer.
        /// </summary>
        protected ZipCodeTable table;

        internal ZipCodeRow_Base(DataRowBuilder rb) : 
                base(rb)
        {
            // Fails with InvalidCastException unless the row was built for a ZipCodeTable.
            this.table = ((ZipCodeTable)(this.Table));
        }
        
        /// <summary>
        /// ID and State_ID are read with a plain int cast, which throws InvalidCastException when
        /// the cell holds DBNull.
        /// </summary>
        public int ID {
            get {
                    return ((int)(this[this.table.ID]));
            }
            set {
                    this[this.table.ID] = value;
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
        /// City, Zip, AreaCode, FIPS, County and Pref are all nullable strings: a DBNull cell reads
        /// as null and a null value is stored as DBNull, never as an empty string.
        /// </summary>
        public NullableTypes.NullableString City {
            get {
                    return DBNullConvert.ToNullableString(this[this.table.City]);
            }
            set {
                    this[this.table.City] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableString Zip {
            get {
                    return DBNullConvert.ToNullableString(this[this.table.Zip]);
            }
            set {
                    this[this.table.Zip] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableString AreaCode {
            get {
                    return DBNullConvert.ToNullableString(this[this.table.AreaCode]);
            }
            set {
                    this[this.table.AreaCode] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableString FIPS {
            get {
                    return DBNullConvert.ToNullableString(this[this.table.FIPS]);
            }
            set {
                    this[this.table.FIPS] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableString County {
            get {
                    return DBNullConvert.ToNullableString(this[this.table.County]);
            }
            set {
                    this[this.table.County] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableString Pref {
            get {
                    return DBNullConvert.ToNullableString(this[this.table.Pref]);
            }
            set {
                    this[this.table.Pref] = DBNullConvert.From(value);
            }
        }
        
        /// <summary>
        /// Coordinates use double precision with the same DBNull mapping, so a missing location
        /// reads as null rather than 0.0.
        /// </summary>
        public NullableTypes.NullableDouble Latitude {
            get {
                    return DBNullConvert.ToNullableDouble(this[this.table.Latitude]);
            }
            set {
                    this[this.table.Latitude] = DBNullConvert.From(value);
            }
        }
        
        public NullableTypes.NullableDouble Longitude {
            get {
                    return DBNullConvert.ToNullableDouble(this[this.table.Longitude]);
            }
            set {
                    this[this.table.Longitude] = DBNullConvert.From(value);
            }
        }
    }
    

    /// <summary>
    /// Event arguments fixed at construction: Row is the affected row and Action the DataRowAction
    /// the table reported for it.
    /// </summary>
    public class ZipCodeRowChangeEvent_Base : EventArgs
    {
        
        private ZipCodeRow eventRow;

        private DataRowAction eventAction;
        
        public ZipCodeRowChangeEvent_Base(ZipCodeRow row, DataRowAction action)
        {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public ZipCodeRow Row {
            get {
                return this.eventRow;
            }
        }
        
        public DataRowAction Action {
            get {
                return this.eventAction;
            }
        }
    }
}
