namespace VelveDex.LA.Common.DataSets.Tables
{
    /// <summary>
    /// Values are the GfeType IDs stored in GfeType_ID columns; they follow GfeTypeDataSet.GfeTypeEnum.
    /// </summary>
    public enum GfeType
    {
        EstimatedClosingCost = 1,
        ClosingOrEscrowFees = 2,
        EstimatedClosingCostTotal = 3,
        ClosingOrEscrowFeesTotal = 4,
        Realty = 5,
        PointAndFees = 6
    }
}
