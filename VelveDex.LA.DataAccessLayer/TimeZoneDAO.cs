namespace VelveDex.LA.DataAccessLayer
{
	using Base.DAO;

	/// <summary>
	/// All members come from TimeZoneDAO_Base, and this type adds nothing.
	/// </summary>
	public class TimeZoneDAO : TimeZoneDAO_Base
	{
	}
}
