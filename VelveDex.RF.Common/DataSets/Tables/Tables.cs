/*
 * Three typed tables each sit on a base table class and override CreateInstance, so that cloning
 * one through DataTable gives back the same derived type.
 */
using System.Data;
using VelveDex.RF.Common.Base.DataSets.Tables;
namespace VelveDex.RF.Common.DataSets.Tables {
    #region FilesTable
    
    /// <summary>
    /// DataTable
    /// </summary>
    public class FilesTable : FilesTable_Base {
        /// <summary>
        /// Internal, so only code in this assembly can construct the table.
        /// </summary>
        internal FilesTable() {
        }
        internal FilesTable(DataTable table) : base(table) {
        }
        /// <summary>
        /// DataTable.Clone calls this to make the empty copy, so returning FilesTable keeps the
        /// clone castable to FilesTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new FilesTable();
        }
    }
    #endregion
    
    #region PredefinedTypeTable
    
    /// <summary>
    /// DataTable
    /// </summary>
    public class PredefinedTypeTable : PredefinedTypeTable_Base {
        internal PredefinedTypeTable() {
        }
        internal PredefinedTypeTable(DataTable table) : base(table) {
        }
        protected override DataTable CreateInstance() {
            return new PredefinedTypeTable();
        }
    }
    #endregion
    
    #region SynchronizeCalyxTable
    
    /// <summary>
    /// DataTable
    /// </summary>
    public class SynchronizeCalyxTable : SynchronizeCalyxTable_Base {
        internal SynchronizeCalyxTable() {
        }
        internal SynchronizeCalyxTable(DataTable table) : base(table) {
        }
        /// <summary>
        /// Same rule here: a clone stays a SynchronizeCalyxTable.
        /// </summary>
        protected override DataTable CreateInstance() {
            return new SynchronizeCalyxTable();
        }
    }
    #endregion
}
