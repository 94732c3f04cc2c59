namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from View_LoanWkshtsDAO_Base, and this type adds nothing.
	/// </summary>
	public class View_LoanWkshtsDAO : View_LoanWkshtsDAO_Base
	{
	}
}
