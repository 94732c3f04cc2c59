/*
 * CCScenarioItemDAO has an empty body, so CCScenarioItemDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	public class CCScenarioItemDAO : CCScenarioItemDAO_Base {}
}
