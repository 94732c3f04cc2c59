namespace VelveDex.LA.Common.DataSets.Rows
{
	using System.Data;
    using VelveDex.LA.Common.Base.DataSets.Rows;
	
	
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	public class BenefitTypeRow : BenefitTypeRow_Base  {
		/// <summary>
		/// Created only by the table through DataRowBuilder, never by callers.
		/// </summary>
		internal BenefitTypeRow(DataRowBuilder rb) : 
                base(rb) {
        }
	}
}
