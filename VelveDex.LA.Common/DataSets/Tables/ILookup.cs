/*
 * Contract for mapping a lookup value to its integer primary key and back.
 */
namespace VelveDex.LA.Common.DataSets.Tables
{
    public interface ILookup
    {
        int GetLookupPrimaryKey(object val);
        string GetLookupValue(int pk);
    }
}
