namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from LoanWkshtDAO_Base, and this type adds nothing.
	/// </summary>
	public class LoanWkshtDAO : LoanWkshtDAO_Base
	{
	}
}
