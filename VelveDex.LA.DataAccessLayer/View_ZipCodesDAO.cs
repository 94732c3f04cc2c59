namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from View_ZipCodesDAO_Base, and this type adds nothing.
	/// </summary>
	public class View_ZipCodesDAO : View_ZipCodesDAO_Base
	{
	}
}
