namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from TitleFeeDAO_Base, and this type adds nothing.
	/// </summary>
	public class TitleFeeDAO : TitleFeeDAO_Base
	{
	}
}
