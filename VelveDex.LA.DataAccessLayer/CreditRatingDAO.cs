/*
 * CreditRatingDAO has an empty body, so CreditRatingDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class CreditRatingDAO : CreditRatingDAO_Base {}
}
