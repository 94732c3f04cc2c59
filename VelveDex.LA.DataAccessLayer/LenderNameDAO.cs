/*
 * LenderNameDAO has an empty body, so LenderNameDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class LenderNameDAO : LenderNameDAO_Base {}
}
