namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from ZipCodeDAO_Base, and this type adds nothing.
	/// </summary>
	public class ZipCodeDAO : ZipCodeDAO_Base
	{
	}
}
