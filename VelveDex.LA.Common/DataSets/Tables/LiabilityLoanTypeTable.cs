/*
 * Typed table of LiabilityLoanType rows that serves lookups between row IDs and LiabilityLoanType
 * values. The value-to-key direction filters rows with Select. The key-to-value direction relies
 * on DefaultView sorted by primary key, a setting it applies and then leaves on that shared view.
 */
using System;
using System.Data;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;


namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	/// Represents the strongly named LiabilityLoanTypeTable class.
	/// </summary>
	public class LiabilityLoanTypeTable : LiabilityLoanTypeTable_Base, ILookup
	{
		// Constructors
		internal LiabilityLoanTypeTable()
		{
		}

		internal LiabilityLoanTypeTable(DataTable table)
			: base(table)
		{
		}

		protected override DataTable CreateInstance()
		{
			return new LiabilityLoanTypeTable();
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
				// Non-string values are rewritten through the column type's Parse(string), so for
				// an Int32 column 3 gives "3". A null val throws.
				System.Reflection.MethodInfo methodInfo = LiabilityLoanType.DataType.GetMethod("Parse", new Type[] { System.Type.GetType("System.String") });
				if (methodInfo != null)
					s = methodInfo.Invoke(LiabilityLoanType.DataType, new object[] { val.ToString() }).ToString();
			}

			// Apostrophes are doubled so a value like a'b stays a single literal. The first
			// matching row's ID comes back, and -1 when nothing matches.
			LiabilityLoanTypeRow[] rowsArray = (LiabilityLoanTypeRow[])this.Select("LiabilityLoanType='" + (s == null ? null : s.Replace("'", "''")) + "'");
			if (rowsArray.Length > 0)
				return rowsArray[0].ID;

			return -1;
		}

		// ILookup interface member
		public string GetLookupValue(int pk)
		{
			if (!this.DefaultView.ApplyDefaultSort)
				this.DefaultView.ApplyDefaultSort = true;

			DataColumn column = this.LiabilityLoanType;
			// pk must be present: Find yields -1 otherwise, and the view indexer throws on it.
			int rowIdx = this.Rows.IndexOf(this.DefaultView[this.DefaultView.Find(pk)].Row);

			// A DBNull cell, or a non-string type with no Parse, ends with null.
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
