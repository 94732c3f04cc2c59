/*
 * Exposes SynchronizeCalyxDAO_Base under its own public name, adding no members of its own.
 */
using VelveDex.RF.DataAccessLayer.Base.DAO;

namespace VelveDex.RF.DataAccessLayer
{
	/// Summary description for SynchronizeCalyxDAO.
	public class SynchronizeCalyxDAO : SynchronizeCalyxDAO_Base
	{
		public SynchronizeCalyxDAO()
		{
		}
    }
}
