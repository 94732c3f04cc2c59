namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
	
	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class BenefitTypeRowChangeEvent : BenefitTypeRowChangeEvent_Base {
		/// <summary>
		/// Carries a BenefitType row and its change action to row change handlers.
		/// </summary>
		public BenefitTypeRowChangeEvent(BenefitTypeRow row, DataRowAction action) : 
				base(row, action) {
		}
	}
}
