/*
 * LiabilityLoanTypeDAO adds no members and inherits everything from LiabilityLoanTypeDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class LiabilityLoanTypeDAO : LiabilityLoanTypeDAO_Base {}
}
