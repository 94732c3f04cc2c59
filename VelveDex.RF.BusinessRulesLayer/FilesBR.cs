/*
 * Adds nothing to FilesBR_Base; every Files operation comes from the base class methods.
 */
using VelveDex.RF.DataAccessLayer;
using VelveDex.RF.DataAccessLayer.Base.DAO;
using VelveDex.RF.Common.DataSets;
using VelveDex.RF.BusinessRulesLayer.Base;

namespace VelveDex.RF.BusinessRulesLayer
{
    public class FilesBR : VelveDex.RF.BusinessRulesLayer.Base.FilesBR_Base
    {

    }
}
