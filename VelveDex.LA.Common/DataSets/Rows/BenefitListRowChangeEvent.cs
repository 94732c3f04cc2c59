using VelveDex.LA.Common.Base.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
	
	/// <summary>
	///Represents the change event arguments of a strongly named DataRow class.
	///</summary>
	public class BenefitListRowChangeEvent : BenefitListRowChangeEvent_Base {
		
		/// <summary>
		/// Carries a BenefitList row and the change action to handlers for that table.
		/// </summary>
		public BenefitListRowChangeEvent(BenefitListRow row, DataRowAction action) : 
                    base(row, action) {
		}
	}
}
