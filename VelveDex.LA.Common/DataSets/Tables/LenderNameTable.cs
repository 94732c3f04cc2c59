/*
 * Typed table of LenderName rows with a lookup between a row ID and its LenderName value in both
 * directions. The value-to-ID path filters with Select. The ID-to-value path searches DefaultView
 * by primary key and leaves that sort set on the shared view.
 */
using System;
using System.Data;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;


namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	/// Represents the strongly named LenderNameTable class.
	/// </summary>
	public class LenderNameTable : LenderNameTable_Base, ILookup
	{
		// Constructors
		internal LenderNameTable()
		{
		}

		internal LenderNameTable(DataTable table)
			: base(table)
		{
		}

		protected override DataTable CreateInstance()
		{
			return new LenderNameTable();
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
				// Values other than strings are converted by invoking the column type's static
				// Parse on val.ToString(), so val must not be null.
				System.Reflection.MethodInfo methodInfo = LenderName.DataType.GetMethod("Parse", new Type[] { System.Type.GetType("System.String") });
				if (methodInfo != null)
					s = methodInfo.Invoke(LenderName.DataType, new object[] { val.ToString() }).ToString();
			}

			// Doubling apostrophes keeps names such as a'b inside the quoted filter literal. The
			// first matching row's ID is returned, or -1 if no row matches.
			LenderNameRow[] rowsArray = (LenderNameRow[])this.Select("LenderName='" + (s == null ? null : s.Replace("'", "''")) + "'");
			if (rowsArray.Length > 0)
				return rowsArray[0].ID;

			return -1;
		}

		// ILookup interface member
		public string GetLookupValue(int pk)
		{
			// The flag is set once and never reset, so other code reading DefaultView sees its
			// rows in key order.
			if (!this.DefaultView.ApplyDefaultSort)
				this.DefaultView.ApplyDefaultSort = true;

			DataColumn column = this.LenderName;
			// Find returns -1 when no row has this pk, and indexing the view with -1 throws.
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
