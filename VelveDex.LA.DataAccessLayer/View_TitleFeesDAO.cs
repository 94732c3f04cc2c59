namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from View_TitleFeesDAO_Base, and this type adds nothing.
	/// </summary>
	public class View_TitleFeesDAO : View_TitleFeesDAO_Base
	{
	}
}
