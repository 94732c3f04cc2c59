/*
 * EmployerDAO has an empty body, so EmployerDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class EmployerDAO : EmployerDAO_Base {}
}
