/*
 * Typed LoanWksht table whose AddDefault appends one preset row for a foreign key and returns its
 * ID. IsEmpty tests for zero rows.
 */
using System;
using System.Data;
using NullableTypes;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets.Tables;


namespace VelveDex.LA.Common.DataSets.Tables
{
	/// <summary>
	/// Represents the strongly named LoanWkshtTable class.
	/// </summary>
	public class LoanWkshtTable : LoanWkshtTable_Base
	{
		// Constructors
		internal LoanWkshtTable()
		{
		}

		internal LoanWkshtTable(DataTable table)
			: base(table)
		{
		}

		public bool IsEmpty
		{
			get { return Rows.Count == 0; }
		}

		public int AddDefault(int FkeyID, Int16 numOfOptions)
		{
			// DateTime.Today stamps the local date with a zero time. numOfOptions is passed
			// through unchanged, and the other values are fixed.
			AddRow(FkeyID, true, numOfOptions, DateTime.Today, 0.075F, 1, 0, 0.12F, false, NullableString.Null, NullableInt16.Null, NullableDateTime.Null);
			return this[Rows.Count - 1].ID;
		}

		protected override DataTable CreateInstance()
		{
			return new LoanWkshtTable();
		}
	}
}
