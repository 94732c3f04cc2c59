namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
	
	
	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class AreaCodeRowChangeEvent : VelveDex.LA.Common.Base.DataSets.Rows.AreaCodeRowChangeEvent_Base {        
		/// <summary>
		/// Carries an AreaCode row and the action that changed it to row change handlers.
		/// </summary>
		public AreaCodeRowChangeEvent(AreaCodeRow row, DataRowAction action) : 
				base(row, action) {
		}
	}
}
