namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from LiabilityTypeDAO_Base, and this type adds nothing.
	/// </summary>
	public class LiabilityTypeDAO : LiabilityTypeDAO_Base
	{
	}
}
