/*
 * Typed wrapper over one TitleTable row: ID is a required int read by direct cast, Company a
 * nullable string mapped to and from DBNull by DBNullConvert, and TitleRowChangeEvent_Base pairs
 * such a row with its DataRowAction for table events.
 */
using System.Data;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using NullableTypes;
using NullableTypes.HelperFunctions;
using System;

namespace VelveDex.LA.Common.Base.DataSets.Rows
{
    

    public class TitleRow_Base : DataRow
    {
        
        protected TitleTable table;

        internal TitleRow_Base(DataRowBuilder rb) : 
                base(rb)
        {
            // Throws InvalidCastException unless the row is created for a TitleTable, whose column
            // fields the properties use as keys.
            this.table = ((TitleTable)(this.Table));
        }
        
        public int ID {
            get {
                    return ((int)(this[this.table.ID]));
            }
            set {
                    this[this.table.ID] = value;
            }
        }
        
        /// <summary>
        /// A DBNull cell reads as a null NullableString; assigning null writes DBNull back.
        /// </summary>
        public NullableTypes.NullableString Company {
            get {
                    return DBNullConvert.ToNullableString(this[this.table.Company]);
            }
            set {
                    this[this.table.Company] = DBNullConvert.From(value);
            }
        }
    }
    
    public class TitleRowChangeEvent_Base : EventArgs
    {
        
        private TitleRow eventRow;

        private DataRowAction eventAction;
        
        public TitleRowChangeEvent_Base(TitleRow row, DataRowAction action)
        {
            this.eventRow = row;
            this.eventAction = action;
        }
        
        public TitleRow Row {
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
