namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from LoanPurposeDAO_Base, and this type adds nothing.
	/// </summary>
	public class LoanPurposeDAO : LoanPurposeDAO_Base
	{
	}
}
