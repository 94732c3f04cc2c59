namespace VelveDex.LA.DataAccessLayer.Helpers
{
	using System.Data;

	/// <summary>
	/// Updates foreign keys of child tables in a DataSet.
	/// </summary>
	public class DataSetNavigator
	{
		/// <summary>
		/// For each relation whose parent is parentTableName and whose parent key column is
		/// parentKeyColumnName, every child row whose foreign key (the relation's child column) equals
		/// tempFKID gets newFKID, for example -1 becomes 42. Deleted child rows and child rows
		/// without a key are skipped. int.Parse throws on a non-numeric key.
		/// </summary>
		public static void UpdateChildTableForeignKeys(System.Data.DataSet data, string parentTableName, string parentKeyColumnName, int tempFKID, int newFKID)
		{
			foreach(DataRelation relation in data.Relations)
			{
				if(relation.ParentTable.TableName == parentTableName && relation.ParentColumns[0].ColumnName == parentKeyColumnName)
				{
					DataColumn childColumn = relation.ChildColumns[0];
					foreach(DataRow childRow in relation.ChildTable.Rows)
					{
						if(childRow.RowState != DataRowState.Deleted && !childRow.IsNull(childColumn) && int.Parse(childRow[childColumn].ToString()) == tempFKID)
						{
							childRow[childColumn] = newFKID;
						}
					}
				}
			}
		}

		public DataSetNavigator()
		{
		}
	}
}
