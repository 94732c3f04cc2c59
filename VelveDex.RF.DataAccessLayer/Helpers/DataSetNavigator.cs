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
        /// named parent through its key column foreignKeyName: the relation's child column holds
        /// the foreign key, e.g. tempFKID -1 becomes newFKID 42.
        /// </summary>
        public static void UpdateChildTableForeignKeys(DataSet data, string parentTableName, string foreignKeyName, int tempFKID, int newFKID)
        {
            foreach (DataRelation dr in data.Relations)
            {
                if (dr.ParentTable.TableName == parentTableName && dr.ParentColumns[0].ColumnName == foreignKeyName)
                {
                    DataColumn childColumn = dr.ChildColumns[0];
                    foreach (DataRow drChild in dr.ChildTable.Rows)
                    {
                        if (drChild.RowState == DataRowState.Deleted || drChild.IsNull(childColumn))
                        {
                            continue;
                        }

                        // The child value is parsed as an int, so a non-numeric value
                        // throws FormatException.
                        if (drChild.RowState != DataRowState.Deleted && int.Parse(drChild[childColumn].ToString()) == tempFKID)
                        {
                            drChild[childColumn] = newFKID;
                        }
                    }
                }
            }
        }

    }
}
