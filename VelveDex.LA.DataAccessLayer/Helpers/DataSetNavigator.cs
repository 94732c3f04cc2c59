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
		/// foreignKeyName, every child row whose foreign key (the relation's child column) equals
		/// tempFKID gets newFKID, for example -1 becomes 42. Deleted child rows and child rows
		/// without a key are skipped. int.Parse throws on a non-numeric key.
		/// </summary>
		public static void UpdateChildTableForeignKeys(System.Data.DataSet data, string parentTableName, string foreignKeyName, int tempFKID, int newFKID)
		{
			foreach(DataRelation dr in data.Relations)
			{
				if(dr.ParentTable.TableName == parentTableName && dr.ParentColumns[0].ColumnName == foreignKeyName)
				{
					DataColumn childColumn = dr.ChildColumns[0];
					DataRowCollection drs = dr.ChildTable.Rows;
					foreach(DataRow dtrRow in drs)
					{
						if(dtrRow.RowState != DataRowState.Deleted && !dtrRow.IsNull(childColumn) && int.Parse(dtrRow[childColumn].ToString()) == tempFKID)
						{
							dtrRow[childColumn] = newFKID;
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
