namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
    /// <summary>
    ///Represents the change event arguments of a strongly named DataRow class.
    ///</summary>
	public class CCScenarioItemRowChangeEvent :
         CCScenarioItemRowChangeEvent_Base {
        
		/// <summary>
		/// Carries a CCScenarioItem row and the change action to handlers for that table.
		/// </summary>
		public CCScenarioItemRowChangeEvent(CCScenarioItemRow row, DataRowAction action) : 
                    base(row, action) {
		}
	}
}
