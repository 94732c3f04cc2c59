using System.Data;
using Xunit;

namespace VelveDex.Tests
{
	/// <summary>
	/// Compares the row a test put in with the row read back, column by column; ID and Stamp are
	/// the database's own, so they are left out.
	/// </summary>
	internal static class StoredRow
	{
		public static void AssertSame(DataRow put, DataRow read)
		{
			foreach (DataColumn column in put.Table.Columns)
			{
				if (column.ColumnName == "ID" || column.ColumnName == "Stamp")
					continue;
				object expected = put[column.ColumnName], actual = read[column.ColumnName];
				Assert.True(Equals(expected, actual), column.ColumnName + ": put " + expected + ", read " + actual);
			}
		}
	}
}
