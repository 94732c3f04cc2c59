/*
 * Adds nothing to View_SyncCalyxBR_Base; all of its operations are inherited from the base class.
 */
using VelveDex.RF.DataAccessLayer;
using VelveDex.RF.DataAccessLayer.Base.DAO;
using VelveDex.RF.Common.DataSets;
using VelveDex.RF.BusinessRulesLayer.Base;

namespace VelveDex.RF.BusinessRulesLayer
{
    public class View_SyncCalyxBR : VelveDex.RF.BusinessRulesLayer.Base.View_SyncCalyxBR_Base
    {

    }
}
