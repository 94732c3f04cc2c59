/*
 * BenefitTypeDAO has an empty body, so BenefitTypeDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer	
{

	using Base.DAO;

	public class BenefitTypeDAO : BenefitTypeDAO_Base {}
}
