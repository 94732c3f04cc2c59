/*
 * BenefitListDAO adds no members and inherits everything from BenefitListDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class BenefitListDAO : BenefitListDAO_Base {}
}
