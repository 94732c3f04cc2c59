namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from PredefinedTypeDAO_Base, and this type adds nothing.
	/// </summary>
	public class PredefinedTypeDAO : PredefinedTypeDAO_Base
	{
	}
}
