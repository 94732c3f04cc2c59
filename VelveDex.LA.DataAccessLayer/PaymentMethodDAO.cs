namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from PaymentMethodDAO_Base, and this type adds nothing.
	/// </summary>
	public class PaymentMethodDAO : PaymentMethodDAO_Base
	{
	}
}
