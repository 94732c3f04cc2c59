/*
 * EscrowFeeDAO has an empty body, so EscrowFeeDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class EscrowFeeDAO : EscrowFeeDAO_Base {}
}
