namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from SynchronizeCalyxDAO_Base, and this type adds nothing.
	/// </summary>
	public class SynchronizeCalyxDAO : SynchronizeCalyxDAO_Base
	{
	}
}
