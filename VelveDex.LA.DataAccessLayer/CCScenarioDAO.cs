/*
 * CCScenarioDAO adds no members and inherits everything from CCScenarioDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class CCScenarioDAO : CCScenarioDAO_Base {}
}
