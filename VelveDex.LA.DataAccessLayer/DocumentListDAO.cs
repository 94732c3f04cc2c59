/*
 * DocumentListDAO adds no members and inherits everything from DocumentListDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class DocumentListDAO : DocumentListDAO_Base {}
}
