/*
 * GfeTypeDAO adds no members and inherits everything from GfeTypeDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class GfeTypeDAO : GfeTypeDAO_Base {}
}
