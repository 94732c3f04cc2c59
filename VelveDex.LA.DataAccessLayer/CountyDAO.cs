/*
 * CountyDAO adds no members and inherits everything from CountyDAO_Base.
 */
namespace VelveDex.LA.DataAccessLayer
{

	using Base.DAO;

	public class CountyDAO : CountyDAO_Base {}
}
