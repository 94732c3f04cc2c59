/*
 * Typed table of EmpStatus rows that maps between a row ID and its EmpStatus value.
 * GetLookupPrimaryKey finds the ID from a value with a Select filter. GetLookupValue finds the
 * value from a key through DefaultView, and leaves that view sorted by primary key for any later
 * user.
 */
using System;
using System.Data;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;


namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	/// Represents the strongly named EmpStatusTable class.
	/// </summary>
	public class EmpStatusTable : EmpStatusTable_Base, ILookup
	{
		// Constructors
		internal EmpStatusTable()
		{
		}

		internal EmpStatusTable(DataTable table)
			: base(table)
		{
		}

		protected override DataTable CreateInstance()
		{
			return new EmpStatusTable();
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
				// Non-string input is passed through the column type's static Parse(string) and
				// turned back into text, so for an Int32 column val 7 becomes "7". A null val
				// throws at ToString.
				System.Reflection.MethodInfo methodInfo = EmpStatus.DataType.GetMethod("Parse", new Type[] { System.Type.GetType("System.String") });
				if (methodInfo != null)
					s = methodInfo.Invoke(EmpStatus.DataType, new object[] { val.ToString() }).ToString();
			}

			// Quotes are doubled so the value stays inside the filter literal, turning a'b into
			// a''b. If several rows match, the first row's ID is returned; if none match, the
			// result is -1.
			EmpStatusRow[] rowsArray = (EmpStatusRow[])this.Select("EmpStatus='" + (s == null ? null : s.Replace("'", "''")) + "'");
			if (rowsArray.Length > 0)
				return rowsArray[0].ID;

			return -1;
		}

		// ILookup interface member
		public string GetLookupValue(int pk)
		{
			if (!this.DefaultView.ApplyDefaultSort)
				this.DefaultView.ApplyDefaultSort = true;

			DataColumn column = this.EmpStatus;
			// pk must exist: Find returns -1 for an unknown key, and indexing the view with -1
			// throws.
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
