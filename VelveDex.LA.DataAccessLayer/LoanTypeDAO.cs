namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from LoanTypeDAO_Base, and this type adds nothing.
	/// </summary>
	public class LoanTypeDAO : LoanTypeDAO_Base
	{
	}
}
