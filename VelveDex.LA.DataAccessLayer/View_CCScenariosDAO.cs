namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from View_CCScenariosDAO_Base, and this type adds nothing.
	/// </summary>
	public class View_CCScenariosDAO : View_CCScenariosDAO_Base
	{
	}
}
