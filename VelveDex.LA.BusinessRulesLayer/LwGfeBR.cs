/*
 * Inherits all behaviour from LwGfeBR_Base and declares no members of its own.
 */
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.BusinessRulesLayer.Base;

namespace VelveDex.LA.BusinessRulesLayer
{
    public class LwGfeBR : LwGfeBR_Base
    {

    }
}
