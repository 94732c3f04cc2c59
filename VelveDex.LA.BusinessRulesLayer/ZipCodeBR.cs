/*
 * Adds nothing to ZipCodeBR_Base, so every call reaches its per-call ZipCodeDAO forwarding
 * unchanged.
 */
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.BusinessRulesLayer.Base;

namespace VelveDex.LA.BusinessRulesLayer
{
    public class ZipCodeBR : ZipCodeBR_Base
    {

    }
}
