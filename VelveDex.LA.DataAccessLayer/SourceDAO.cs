namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from SourceDAO_Base, and this type adds nothing.
	/// </summary>
	public class SourceDAO : SourceDAO_Base
	{
	}
}
