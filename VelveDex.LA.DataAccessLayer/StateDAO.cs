namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from StateDAO_Base, and this type adds nothing.
	/// </summary>
	public class StateDAO : StateDAO_Base
	{
	}
}
