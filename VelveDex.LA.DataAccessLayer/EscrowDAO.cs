/*
 * EscrowDAO adds no members and inherits everything from EscrowDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class EscrowDAO : EscrowDAO_Base {}
}
