/*
 * Typed table of Escrow rows used as a lookup between a row ID and its Company value.
 * GetLookupPrimaryKey matches the text through a Select filter. GetLookupValue finds the key
 * through DefaultView and switches that shared view to primary-key order for good.
 */
using System;
using System.Data;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;


namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	/// Represents the strongly named EscrowTable class.
	/// </summary>
	public class EscrowTable : EscrowTable_Base, ILookup
	{
		// Constructors
		internal EscrowTable()
		{
		}

		internal EscrowTable(DataTable table)
			: base(table)
		{
		}

		protected override DataTable CreateInstance()
		{
			return new EscrowTable();
		}

		// ILookup interface member
		public int GetLookupPrimaryKey(object val)
		{
			string s = null;
			if (val is string)
			{
				s = val.ToString();
			}
			else
			{
				// Company values that are not strings go through the column type's Parse(string)
				// and back to text. A null val throws at ToString.
				System.Reflection.MethodInfo methodInfo = Company.DataType.GetMethod("Parse", new Type[] { System.Type.GetType("System.String") });
				if (methodInfo != null)
					s = methodInfo.Invoke(Company.DataType, new object[] { val.ToString() }).ToString();
			}

			// Apostrophes are doubled to fit the filter syntax. When several rows share a company,
			// only the first row's ID is returned; with no match the result is -1.
			EscrowRow[] rowsArray = (EscrowRow[])this.Select("Company='" + (s == null ? null : s.Replace("'", "''")) + "'");
			if (rowsArray.Length > 0)
				return rowsArray[0].ID;

			return -1;
		}

		// ILookup interface member
		public string GetLookupValue(int pk)
		{
			if (!this.DefaultView.ApplyDefaultSort)
				this.DefaultView.ApplyDefaultSort = true;

			DataColumn column = this.Company;
			// An unknown pk makes Find return -1, which the view indexer rejects, so pk must
			// exist. IndexOf then maps the view row back to its position in Rows.
			int rowIdx = this.Rows.IndexOf(this.DefaultView[this.DefaultView.Find(pk)].Row);

			if (this.Rows[rowIdx][column] != System.DBNull.Value)
			{
				System.Type type = column.DataType;
				if (type.FullName == "System.String")
					return this.Rows[rowIdx][column].ToString();
				else
				{
					System.Reflection.MethodInfo methodInfo = type.GetMethod("Parse", new Type[] { System.Type.GetType("System.String") });
					if (methodInfo != null)
						return methodInfo.Invoke(type, new object[] { this.Rows[rowIdx][column].ToString() }).ToString();
				}
			}
			return null;
		}
	}
}
