namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from View_EscrowFeesDAO_Base, and this type adds nothing.
	/// </summary>
	public class View_EscrowFeesDAO : View_EscrowFeesDAO_Base
	{
	}
}
