/*
 * AreaCodeDAO adds no members and inherits everything from AreaCodeDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	public class AreaCodeDAO : AreaCodeDAO_Base
	{
	}
}
