/*
 * Inherits all behaviour from View_LookUpsBR_Base and declares no members of its own.
 */
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.BusinessRulesLayer.Base;

namespace VelveDex.LA.BusinessRulesLayer
{
    public class View_LookUpsBR : View_LookUpsBR_Base
    {
    }
}
