/*
 * DocumentTypeDAO has an empty body, so DocumentTypeDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class DocumentTypeDAO : DocumentTypeDAO_Base {}
}
