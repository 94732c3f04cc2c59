/*
 * EmpStatusDAO adds no members and inherits everything from EmpStatusDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class EmpStatusDAO : EmpStatusDAO_Base {}
}
