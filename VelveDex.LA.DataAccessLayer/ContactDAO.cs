/*
 * ContactDAO adds no members and inherits everything from ContactDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class ContactDAO : ContactDAO_Base {}
}
