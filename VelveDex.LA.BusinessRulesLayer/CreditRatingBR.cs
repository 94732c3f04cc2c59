/*
 * Inherits all behaviour from CreditRatingBR_Base and declares no members of its own.
 */
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.BusinessRulesLayer.Base;

namespace VelveDex.LA.BusinessRulesLayer
{
    public class CreditRatingBR : CreditRatingBR_Base
    {

    }
}
