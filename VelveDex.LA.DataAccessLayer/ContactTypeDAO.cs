/*
 * ContactTypeDAO has an empty body, so ContactTypeDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class ContactTypeDAO : ContactTypeDAO_Base {}
}
