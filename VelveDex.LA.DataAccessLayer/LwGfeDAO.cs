namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from LwGfeDAO_Base, and this type adds nothing.
	/// </summary>
	public class LwGfeDAO : LwGfeDAO_Base
	{
	}
}
