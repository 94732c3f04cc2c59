/*
 * Typed table of LiabilityBorCobJoint rows that converts between a row's ID and its
 * LiabilityBorCobJoint value. GetLookupPrimaryKey runs a quoted Select filter on the value.
 * GetLookupValue sorts DefaultView by primary key, finds the row, and formats the column as text,
 * returning null for DBNull.
 */
using System;
using System.Data;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;


namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	/// Represents the strongly named LiabilityBorCobJointTable class.
	/// </summary>
	public class LiabilityBorCobJointTable : LiabilityBorCobJointTable_Base, ILookup
	{
		// Constructors
		internal LiabilityBorCobJointTable()
		{
		}

		internal LiabilityBorCobJointTable(DataTable table)
			: base(table)
		{
		}

		protected override DataTable CreateInstance()
		{
			return new LiabilityBorCobJointTable();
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
				// Input that is not a string is normalised through the column type's Parse(string)
				// and back to text. A null val throws at ToString.
				System.Reflection.MethodInfo methodInfo = LiabilityBorCobJoint.DataType.GetMethod("Parse", new Type[] { System.Type.GetType("System.String") });
				if (methodInfo != null)
					s = methodInfo.Invoke(LiabilityBorCobJoint.DataType, new object[] { val.ToString() }).ToString();
			}

			// Quotes in the value are doubled for the filter expression. With duplicates the first
			// row wins; with no match the result is -1.
			LiabilityBorCobJointRow[] rowsArray = (LiabilityBorCobJointRow[])this.Select("LiabilityBorCobJoint='" + (s == null ? null : s.Replace("'", "''")) + "'");
			if (rowsArray.Length > 0)
				return rowsArray[0].ID;

			return -1;
		}

		// ILookup interface member
		public string GetLookupValue(int pk)
		{
			if (!this.DefaultView.ApplyDefaultSort)
				this.DefaultView.ApplyDefaultSort = true;

			DataColumn column = this.LiabilityBorCobJoint;
			// Find needs the sorted view set up above and returns -1 for an unknown pk, which
			// makes the indexer throw.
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
