namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from RefiPurposeDAO_Base, and this type adds nothing.
	/// </summary>
	public class RefiPurposeDAO : RefiPurposeDAO_Base
	{
	}
}
