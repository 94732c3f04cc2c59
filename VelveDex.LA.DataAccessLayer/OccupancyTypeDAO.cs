namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from OccupancyTypeDAO_Base, and this type adds nothing.
	/// </summary>
	public class OccupancyTypeDAO : OccupancyTypeDAO_Base
	{
	}
}
