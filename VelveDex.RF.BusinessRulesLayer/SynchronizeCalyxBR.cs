/*
 * Adds nothing to SynchronizeCalyxBR_Base; all of its operations are inherited from the base
 * class.
 */
using VelveDex.RF.DataAccessLayer;
using VelveDex.RF.DataAccessLayer.Base.DAO;
using VelveDex.RF.Common.DataSets;
using VelveDex.RF.BusinessRulesLayer.Base;

namespace VelveDex.RF.BusinessRulesLayer
{
    public class SynchronizeCalyxBR : VelveDex.RF.BusinessRulesLayer.Base.SynchronizeCalyxBR_Base
    {

    }
}
