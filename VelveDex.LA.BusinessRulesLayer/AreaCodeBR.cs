/*
 * Inherits all behaviour from AreaCodeBR_Base and declares no members of its own.
 */
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.BusinessRulesLayer.Base;

namespace VelveDex.LA.BusinessRulesLayer
{
    public class AreaCodeBR : AreaCodeBR_Base
    {

    }
}
