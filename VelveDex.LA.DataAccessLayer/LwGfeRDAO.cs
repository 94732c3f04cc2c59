namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from LwGfeRDAO_Base, and this type adds nothing.
	/// </summary>
	public class LwGfeRDAO : LwGfeRDAO_Base
	{
	}
}
