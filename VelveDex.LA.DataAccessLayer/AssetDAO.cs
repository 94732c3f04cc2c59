/*
 * AssetDAO has an empty body, so AssetDAO_Base supplies all behavior.
 */
namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	public class AssetDAO : AssetDAO_Base {}
}
