/*
 * LiabilityBorCobJointDAO adds no members and inherits everything from
 * LiabilityBorCobJointDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class LiabilityBorCobJointDAO : LiabilityBorCobJointDAO_Base {}
}
