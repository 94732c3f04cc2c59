using System.Data;
using VelveDex.RF.Common.Base.DataSets.Rows;
namespace VelveDex.RF.Common.DataSets.Rows {
    #region FilesRow
    
    /// <summary>
    /// DataRow
    /// </summary>
    public class FilesRow : FilesRow_Base {
        /// <summary>
        /// Internal so that only the owning table creates rows, passing the builder that ties the
        /// new row to that table's schema.
        /// </summary>
        internal FilesRow(DataRowBuilder rb) : base(rb) {
        }
    }
    #endregion
    
    #region FilesRowChangeEvent class
    
    /// <summary>
    /// This class handles the events for the row level FilesRow events.  Data specific for this row is passed
    /// in Data Record.
    /// </summary>
    public class FilesRowChangeEvent : FilesRowChangeEvent_Base{
        /// <summary>
        /// The event carries the typed row, so handlers get a FilesRow without casting the untyped
        /// DataRow.
        /// </summary>
        public FilesRowChangeEvent(FilesRow row, DataRowAction action) : base(row, action) {
        }
    }
    #endregion
    
    #region PredefinedTypeRow
    
    /// <summary>
    /// DataRow
    /// </summary>
    public class PredefinedTypeRow : PredefinedTypeRow_Base {
        /// <summary>
        /// Internal so that only the owning table creates rows, passing the builder that ties the
        /// new row to that table's schema.
        /// </summary>
        internal PredefinedTypeRow(DataRowBuilder rb) : base(rb) {
        }
    }
    #endregion
    
    #region PredefinedTypeRowChangeEvent class
    
    /// <summary>
    /// This class handles the events for the row level PredefinedTypeRow events.  Data specific for this row is passed
    /// in Data Record.
    /// </summary>
    public class PredefinedTypeRowChangeEvent : PredefinedTypeRowChangeEvent_Base{
        /// <summary>
        /// Wraps a typed PredefinedTypeRow and the action that changed it for row-level change
        /// handlers.
        /// </summary>
        public PredefinedTypeRowChangeEvent(PredefinedTypeRow row, DataRowAction action) : base(row, action) {
        }
    }
    #endregion
    
    #region SynchronizeCalyxRow
    
    /// <summary>
    /// DataRow
    /// </summary>
    public class SynchronizeCalyxRow : SynchronizeCalyxRow_Base {
        /// <summary>
        /// Internal so that only the owning table creates rows, passing the builder that ties the
        /// new row to that table's schema.
        /// </summary>
        internal SynchronizeCalyxRow(DataRowBuilder rb) : base(rb) {
        }
    }
    #endregion
    
    #region SynchronizeCalyxRowChangeEvent class
    
    /// <summary>
    /// This class handles the events for the row level SynchronizeCalyxRow events.  Data specific for this row is passed
    /// in Data Record.
    /// </summary>
    public class SynchronizeCalyxRowChangeEvent : SynchronizeCalyxRowChangeEvent_Base{
        /// <summary>
        /// Wraps a typed SynchronizeCalyxRow and the action that changed it for row-level change
        /// handlers.
        /// </summary>
        public SynchronizeCalyxRowChangeEvent(SynchronizeCalyxRow row, DataRowAction action) : base(row, action) {
        }
    }
    #endregion
}
