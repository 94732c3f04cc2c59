namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from TitleDAO_Base, and this type adds nothing.
	/// </summary>
	public class TitleDAO : TitleDAO_Base
	{
	}
}
