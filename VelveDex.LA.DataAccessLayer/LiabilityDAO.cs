/*
 * LiabilityDAO has an empty body, so LiabilityDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class LiabilityDAO : LiabilityDAO_Base {}
}
