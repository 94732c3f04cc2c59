namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from PreApprovalDAO_Base, and this type adds nothing.
	/// </summary>
	public class PreApprovalDAO : PreApprovalDAO_Base
	{
	}
}
