namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from View_SyncCalyxDAO_Base, and this type adds nothing.
	/// </summary>
	public class View_SyncCalyxDAO : View_SyncCalyxDAO_Base
	{
	}
}
