/*
 * Exposes PredefinedTypeDAO_Base under its own public name, adding no members of its own.
 */
using VelveDex.RF.DataAccessLayer.Base.DAO;

namespace VelveDex.RF.DataAccessLayer
{
	/// Summary description for PredefinedTypeDAO.
	public class PredefinedTypeDAO : PredefinedTypeDAO_Base
	{
		public PredefinedTypeDAO()
		{
		}
    }
}
