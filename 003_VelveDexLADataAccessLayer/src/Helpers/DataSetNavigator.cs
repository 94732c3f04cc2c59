namespace VelveDex.LA.DataAccessLayer.Helpers
{
	using System.Data;

	/// <summary>
	/// Updates foreign keys of child tables in a DataSet.
	/// </summary>
	public class DataSetNavigator
	{
		/// <summary>
		/// For each relation whose parent is parentTableName, every child row whose foreignKeyName
		/// equals tempFKID gets newFKID, for example 3 becomes 42. int.Parse throws on a DBNull or
		/// non-numeric key.
		/// </summary>
		public static void UpdateChildTableForeignKeys(System.Data.DataSet data, string parentTableName, string foreignKeyName, int tempFKID, int newFKID)
		{
			foreach(DataRelation dr in data.Relations)
			{
				if(dr.ParentTable.TableName == parentTableName)
				{
					DataRowCollection drs = dr.ChildTable.Rows;
					foreach(DataRow dtrRow in drs)
					{
						if(int.Parse(dtrRow[foreignKeyName].ToString()) == tempFKID)
						{
							dtrRow[foreignKeyName] = newFKID;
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
