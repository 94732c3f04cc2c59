/*
 * Inherits all behaviour from View_SyncCalyxBR_Base and declares no members of its own.
 */
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.BusinessRulesLayer.Base;

namespace VelveDex.LA.BusinessRulesLayer
{
    public class View_SyncCalyxBR : View_SyncCalyxBR_Base
    {
    }
}
