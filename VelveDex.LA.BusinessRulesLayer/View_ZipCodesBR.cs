/*
 * Inherits all behaviour from View_ZipCodesBR_Base and declares no members of its own.
 */
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.BusinessRulesLayer.Base;

namespace VelveDex.LA.BusinessRulesLayer
{
    public class View_ZipCodesBR : View_ZipCodesBR_Base
    {
    }
}
