namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
	using VelveDex.LA.Common.Base.DataSets.Rows;
	
	
	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class ContactRowChangeEvent : ContactRowChangeEvent_Base  {
        
		/// <summary>
		/// Carries a Contact row and its change action to row change handlers.
		/// </summary>
		public ContactRowChangeEvent(ContactRow row, DataRowAction action) : 
                        base(row, action) {
		}
	}
}
