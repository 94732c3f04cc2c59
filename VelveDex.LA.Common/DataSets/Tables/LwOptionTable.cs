/*
 * Typed option table whose AddDefault appends one option row built from the caller's rounded
 * amounts and fixed defaults, then returns that row's ID.
 */
namespace VelveDex.LA.Common.DataSets.Tables {
	using System;
	using System.Xml.Serialization;
	using System.Data;
	
	using NullableTypes;
	using VelveDex.LA.Common.Base.DataSets.Tables;
	
	public class LwOptionTable : LwOptionTable_Base
	{
		internal LwOptionTable() : base()
		{
		}
		
		internal LwOptionTable(DataTable table) : base(table)
		{
		}
		
		public new Boolean IsEmpty
		{
			get { return Rows.Count == 0; }
		}
		
		public new int AddDefault(int fKey, int optionNumber, NullableString optionName, NullableDouble loanAmount, NullableDouble intRate, NullableSingle margin)
		{
			// Math.Round uses banker's rounding, so a loan amount of 1000.125 becomes 1000.12.
			loanAmount = Math.Round(loanAmount.Value, 2); // 2 decimals
			intRate = Math.Round(intRate.Value, 5); // 5 decimals
			margin = (float)Math.Round(margin.Value, 3); // 3 decimals
			// Rounding leaves each of these constants unchanged, and every new option gets the
			// same values.
			double propertyTaxAmount = Math.Round(2300D, 2); // 2 decimals
			var floodInsuranceAmount = (float)Math.Round(2.022, 3); // 3 decimals
			var propertyInsuranceRate = (float)Math.Round(0.0195, 5); // 5 decimals
			var armsIndexRate = Math.Round(0.08975, 5); // 5 decimals
			AddRow(fKey, optionNumber, optionName, 1, 0F, loanAmount, propertyTaxAmount, intRate.Value, 30, 0, 0F, 0F, 0F, 0F, 0F, 0F, 0, false, margin, (float)floodInsuranceAmount, propertyInsuranceRate, false, 0, 0F, armsIndexRate, false, 0, false, NullableDateTime.Null);
			// The ID is read from the last row, which is the row AddRow just appended.
			return this[Rows.Count - 1].ID;
		}
		
		protected override DataTable CreateInstance()
		{
			return new LwOptionTable();
		}
	}
}
