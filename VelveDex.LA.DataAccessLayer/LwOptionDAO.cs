namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from LwOptionDAO_Base, and this type adds nothing.
	/// </summary>
	public class LwOptionDAO : LwOptionDAO_Base
	{
	}
}
