/*
 * Typed table of GFE line rows, filled positionally through two AddRow overloads that each build a
 * row with NewRow, set its ItemArray and append it. AddDefault seeds eleven default lines for a
 * contact: seven realty lines (901 to 907) through the full overload, which takes balance and
 * period labels from the caller, and four point-and-fee lines (1001 to 1004) through the short
 * overload. The short overload computes the balance as months times payment and writes fixed
 * period labels.
 */
namespace VelveDex.LA.Common.DataSets.Tables {
	using System;
	using System.Xml.Serialization;
	using System.Data;
	
	using NullableTypes;
	using NullableTypes.HelperFunctions;
	using VelveDex.LA.Common.Base.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	
	public class LwGfeRTable : LwGfeRTable_Base
	{
		/// <summary>
		/// Internal constructors keep creation inside this assembly, and the DataTable overload
		/// hands an existing table to the base constructor.
		/// </summary>
		internal LwGfeRTable() : base()
		{
		}
		
		internal LwGfeRTable(DataTable table) : base(table)
		{
		}
		
		/// <summary>
		/// Hides the base IsEmpty and is true only when the table holds no rows.
		/// </summary>
		public new Boolean IsEmpty
		{
			get { return Rows.Count == 0; }
		}
		
		/// <summary>
		/// Appends the default lines for fKeyID without looking for existing rows first.
		/// </summary>
		public void AddDefault(int fKeyID)
		{
			int gfeTypeRealty = (int)GfeType.Realty;
			// Entry 901 is the only default with IsPFC set to true and a non-zero month count (2),
			// and its balance is passed in as 0 rather than computed.
			AddRow(fKeyID, gfeTypeRealty, 901, "Prepaid Interest Daily", 2, 0, 0, "days       @", "  per day =", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeRealty, 902, "Mortgage Insurance  Premium", 0, 0, 0, "            @", "", NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeRealty, 903, "Hazard Insurance Premium", 0, 0, 0, "", "", NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeRealty, 904, "Property taxes: First Half", 0, 0, 0, "", "", NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeRealty, 905, "VA Funding Fee", 0, 0, 0, "            @", "", NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeRealty, 906, "Tax and Assessment", 0, 0, 0, "", "", NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypeRealty, 907, "Interest in Arrears", 0, 0, 0, "", "", NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			int gfeTypePointAndFee = (int)GfeType.PointAndFees;
			// These four use the short overload, so balance is computed: 2 months times 25 gives
			// 50 here, 2 times 50 gives 100 for 1004, and 0 for 1002 and 1003.
			AddRow(fKeyID, gfeTypePointAndFee, 1001, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.resInsurance], 2, 25, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypePointAndFee, 1002, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.resFlood], 0, 0, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypePointAndFee, 1003, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.resPmi], 0, 0, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			AddRow(fKeyID, gfeTypePointAndFee, 1004, LwGfeDataSet.GfeDescription[(int)LwGfeDataSet.GfeRowType.resTaxes], 2, 50, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
		}
		
		/// <summary>
		/// Short overload that derives the balance from NumMonths times Payment and always stores
		/// "Months     @" and "per month =" as the period labels.
		/// </summary>
		public new virtual LwGfeRRow AddRow(int Contact_ID, int GfeType_ID, NullableInt16 LineNumber, NullableString Description, NullableInt16 NumMonths, NullableInt16 Payment, NullableBoolean IsPFC, NullableBoolean IsSPC, NullableBoolean IsFHA, NullableBoolean IsPOC, NullableDateTime Stamp)
		{
			LwGfeRRow rowLwGfeRRow = ((LwGfeRRow)(NewRow()));
			NullableDouble balance;
			// A NullableNullValueException from the multiplication or cast is rethrown with a
			// message naming NumMonths or Payment, and the original is kept as the inner
			// exception.
			try
			{
				balance = (NullableDouble)(NumMonths * Payment);
			}
			catch (NullableNullValueException exp)
			{
				throw new NullableNullValueException("AddRow(): NumMonths or Payment are null, cannot set balance.", exp);
			}
			rowLwGfeRRow.ItemArray = new object[] {
					null,
					Contact_ID,
					GfeType_ID,
					DBNullConvert.From(LineNumber),
					DBNullConvert.From(balance),
					DBNullConvert.From(Description),
					DBNullConvert.From(NumMonths),
					DBNullConvert.From(Payment),
					DBNullConvert.From((NullableString)"Months     @"),
					DBNullConvert.From((NullableString)"per month ="),
					DBNullConvert.From(IsPFC),
					DBNullConvert.From(IsSPC),
					DBNullConvert.From(IsFHA),
					DBNullConvert.From(IsPOC),
					DBNullConvert.From(Stamp)};
			// NewRow only creates a detached row, which becomes part of the table once Rows.Add
			// runs.
			Rows.Add(rowLwGfeRRow);
			return rowLwGfeRRow;
		}
		
		/// <summary>
		/// Full overload that stores Balance, Period and PerPeriod as given, with no check that
		/// Balance equals months times payment.
		/// </summary>
		public new virtual LwGfeRRow AddRow(int Contact_ID, int GfeType_ID, NullableInt16 LineNumber, NullableString Description, NullableInt16 NumMonths, NullableInt16 Payment, NullableDouble Balance, NullableString Period, NullableString PerPeriod, NullableBoolean IsPFC, NullableBoolean IsSPC, NullableBoolean IsFHA, NullableBoolean IsPOC, NullableDateTime Stamp)
		{
			LwGfeRRow rowLwGfeRRow = ((LwGfeRRow)(NewRow()));
			rowLwGfeRRow.ItemArray = new object[] {
					null,
					Contact_ID,
					GfeType_ID,
					DBNullConvert.From(LineNumber),
					DBNullConvert.From(Balance),
					DBNullConvert.From(Description),
					DBNullConvert.From(NumMonths),
					DBNullConvert.From(Payment),
					DBNullConvert.From(Period),
					DBNullConvert.From(PerPeriod),
					DBNullConvert.From(IsPFC),
					DBNullConvert.From(IsSPC),
					DBNullConvert.From(IsFHA),
					DBNullConvert.From(IsPOC),
					DBNullConvert.From(Stamp)};
			Rows.Add(rowLwGfeRRow);
			return rowLwGfeRRow;
		}
		
		/// <summary>
		/// DataTable calls this when cloning, so clones are created as this derived type.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new LwGfeRTable();
		}
	}
}
