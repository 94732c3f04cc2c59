namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from QuickAppDAO_Base, and this type adds nothing.
	/// </summary>
	public class QuickAppDAO : QuickAppDAO_Base
	{
	}
}
