namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from PropTypeDAO_Base, and this type adds nothing.
	/// </summary>
	public class PropTypeDAO : PropTypeDAO_Base
	{
	}
}
