/*
 * Derives from View_SyncCalyxDAO_Base and adds only an empty public constructor, so every
 * operation is inherited.
 */
using VelveDex.RF.DataAccessLayer;
using VelveDex.RF.DataAccessLayer.Base.DAO;
using VelveDex.RF.DataAccessLayer.Helpers;
namespace VelveDex.RF.DataAccessLayer
{
    /// Summary description for View_SyncCalyxDAO.
    public class View_SyncCalyxDAO : View_SyncCalyxDAO_Base
	{
		public View_SyncCalyxDAO()
		{
		}
    }
}
