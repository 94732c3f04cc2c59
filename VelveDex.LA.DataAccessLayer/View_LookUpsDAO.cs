namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from View_LookUpsDAO_Base, and this type adds nothing.
	/// </summary>
	public class View_LookUpsDAO : View_LookUpsDAO_Base
	{
	}
}
