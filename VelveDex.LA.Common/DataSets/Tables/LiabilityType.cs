/*
 * Integer codes for liability kinds, matched against LiabilityType_ID in row filters.
 */
namespace VelveDex.LA.Common.DataSets.Tables
{
    public enum LiabilityType
    {
        Revolving = 1,
        Liability = 2,
        Mortgage = 3,
        Installment = 4,
        Blank = 5
    }
}
