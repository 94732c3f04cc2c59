namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from NumContactsDAO_Base, and this type adds nothing.
	/// </summary>
	public class NumContactsDAO : NumContactsDAO_Base
	{
	}
}
