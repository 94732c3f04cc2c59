using System.Data;

namespace VelveDex.RF.DataAccessLayer.Helpers
{
    /// <summary>
    /// Helpers for walking the relations of a typed or untyped DataSet.
    /// </summary>
    public class DataSetNavigator
    {
        /// <summary>
        /// Replaces a temporary parent key with the real one in every child table related to the
        /// named parent through its key column parentKeyColumnName: the relation's child column holds
        /// the foreign key, e.g. tempFKID -1 becomes newFKID 42.
        /// </summary>
        public static void UpdateChildTableForeignKeys(DataSet data, string parentTableName, string parentKeyColumnName, int tempFKID, int newFKID)
        {
            foreach (DataRelation relation in data.Relations)
            {
                if (relation.ParentTable.TableName == parentTableName && relation.ParentColumns[0].ColumnName == parentKeyColumnName)
                {
                    DataColumn childColumn = relation.ChildColumns[0];
                    foreach (DataRow childRow in relation.ChildTable.Rows)
                    {
                        if (childRow.RowState == DataRowState.Deleted || childRow.IsNull(childColumn))
                        {
                            continue;
                        }

                        // The child value is parsed as an int, so a non-numeric value
                        // throws FormatException.
                        if (int.Parse(childRow[childColumn].ToString()) == tempFKID)
                        {
                            childRow[childColumn] = newFKID;
                        }
                    }
                }
            }
        }

    }
}
