/*
 * Typed table of Liability rows with helpers that append a blank row, one default row, or a sample
 * data set for a given key, returning new IDs where they add a single row. FilterMortgage exposes
 * a row filter on LiabilityType_ID built from the Mortgage enum value, which matches the two
 * Mortgage rows that AddDefaultData appends. IsEmpty reports whether Rows holds anything.
 */
using System;
using System.Data;
using NullableTypes;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets.Tables;


namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	/// Represents the strongly named LiabilityTable class.
	/// </summary>
	public class LiabilityTable : LiabilityTable_Base
	{
		/// <summary>
		/// Built once per instance as "LiabilityType_ID = N", where N is the integer value of
		/// LiabilityTypeEnum.Mortgage, in DataColumn expression syntax for Select or RowFilter.
		/// </summary>
		private readonly string m_Mortgage = "LiabilityType_ID = " + ((int)LiabilityTypeDataSet.LiabilityTypeEnum.Mortgage).ToString();


		// Constructors
		internal LiabilityTable()
		{
		}

		internal LiabilityTable(DataTable table)
			: base(table)
		{
		}

		#region [ Property(s) ... ]
		public string FilterMortgage { get { return m_Mortgage; } }

		public bool IsEmpty { get { return Rows.Count == 0; } }
		#endregion

		#region [ Method(s) ... ]
		public int AddBlank(int primaryKey)
		{
			AddRow(primaryKey, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, NullableBoolean.Null, NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, NullableDouble.Null, NullableInt32.Null, NullableDouble.Null, NullableDouble.Null, NullableSingle.Null, NullableDateTime.Null, NullableDateTime.Null, NullableDateTime.Null, NullableString.Null, NullableString.Null, NullableDateTime.Null);
			// The returned ID is read from the last row in Rows after the add, not taken from
			// primaryKey, which only fills the first AddRow argument.
			return this[Rows.Count - 1].ID;
		}

		public int AddDefault(int primarykey)
		{
			// (Single)Math.Round(100.0D, 3) is simply 100. The row is named Liability A and holds
			// 15, 5, 1000 and 1500 in its numeric slots, with the type arguments left null.
			AddRow(primarykey, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, false, "Liability A", NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, 15D, 5, 1000D, 1500D, (Single)Math.Round(100.0D, 3), NullableDateTime.Null, NullableDateTime.Null, NullableDateTime.Null, NullableString.Null, NullableString.Null, NullableDateTime.Null);
			return this[Rows.Count - 1].ID;
		}

		public void AddDefaultData(int primarykey)
		{
			#region Revolving
			// Eleven Revolving rows, idx 1 to 11, have their values scaled by idx. For example,
			// idx 3 gives Revolving 3, 45, 8, 3000, 4500 and Math.Round(0.03, 3) = 0.03.
			for (int idx = 1; idx < 12; idx++)
			{
				AddRow(primarykey, (int)LiabilityTypeDataSet.LiabilityTypeEnum.Revolving, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, false, "Revolving " + idx.ToString(), NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, idx * 15D, idx + 5, idx * 1000D, idx * 1500D, (Single)Math.Round(idx / 100.0, 3), NullableDateTime.Null, NullableDateTime.Null, NullableDateTime.Null, NullableString.Null, NullableString.Null, NullableDateTime.Null);
			}
			#endregion

			#region Installment
			// Three Installment rows use doubled amounts and a divisor of 150. For example, idx 2
			// gives 30, 7, 4000, 6000 and Math.Round(2/150.0, 3) = 0.013.
			for (int idx = 1; idx < 4; idx++)
			{
				AddRow(primarykey, (int)LiabilityTypeDataSet.LiabilityTypeEnum.Installment, NullableInt32.Null, NullableInt32.Null, NullableInt32.Null, false, "Installment " + idx.ToString(), NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, idx * 15D, idx + 5, idx * 2000D, idx * 3000D, (Single)Math.Round(idx / 150.0, 3), NullableDateTime.Null, NullableDateTime.Null, NullableDateTime.Null, NullableString.Null, NullableString.Null, NullableDateTime.Null);
			}
			#endregion

			// Two fixed Mortgage rows follow, numbered 1 and 2 in the fifth argument, making 16
			// rows added in total.
			AddRow(primarykey, (int)LiabilityTypeDataSet.LiabilityTypeEnum.Mortgage, NullableInt32.Null, NullableInt32.Null, 1, true, "Existing 1st Mortgage", NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, 1856D, 1, 385000D, 450000D, 0.06375F, NullableDateTime.Null, NullableDateTime.Null, NullableDateTime.Null, NullableString.Null, NullableString.Null, NullableDateTime.Null);
			AddRow(primarykey, (int)LiabilityTypeDataSet.LiabilityTypeEnum.Mortgage, NullableInt32.Null, NullableInt32.Null, 2, true, "Existing 2nd Mortgage ", NullableString.Null, NullableString.Null, NullableString.Null, NullableString.Null, 652D, 1, 100000D, 100000D, 0.0825F, NullableDateTime.Null, NullableDateTime.Null, NullableDateTime.Null, NullableString.Null, NullableString.Null, NullableDateTime.Null);
		}

		protected override DataTable CreateInstance()
		{
			return new LiabilityTable();
		}
		#endregion
	}
}
