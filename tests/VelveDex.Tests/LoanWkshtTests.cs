/*
 * Builds a loan worksheet for a fresh contact with its GFE lines, reserve lines and two loan
 * options, each saved through its own BR. It then checks that the finders return them with the
 * values the tables derive or round. A second test checks that a reserve line missing an operand
 * is refused before it enters the table. The worksheet and options are linked only by Contact_ID
 * here, so deleting the worksheet leaves the options in place.
 */
using System.Data.SqlClient;
using System.Linq;
using NullableTypes;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class LoanWkshtTests
	{
		private readonly LoanWkshtBR m_wksht = new LoanWkshtBR();
		private readonly LwGfeBR m_gfe = new LwGfeBR();
		private readonly LwGfeRBR m_reserve = new LwGfeRBR();
		private readonly LwOptionBR m_option = new LwOptionBR();

		[Fact]
		public void WorksheetWithGfeLinesReservesAndOptionsIsSavedFoundUpdatedAndDeleted()
		{
			int contactId = Ids.Next();
			LoanWkshtDataSet wds = new LoanWkshtDataSet();
			LoanWkshtRow wksht = wds.LoanWksht.NewLoanWkshtRow();
			wksht.Contact_ID = contactId;
			wksht.NumberOfOptions = 2;
			wksht.RoiAnnualRate = 0.0575;
			wds.LoanWksht.AddRow(wksht);
			int wkshtId = m_wksht.Persist(wds).LoanWksht[0].ID;
			Assert.True(wkshtId > 0);

			LwGfeDataSet gds = new LwGfeDataSet();
			// AddDefault and AddAutoCalculatedRows fill the table with its standard lines for the
			// contact. The test counts them here rather than hard-coding a number, so later checks
			// compare against whatever these methods produce.
			gds.LwGfe.AddDefault(contactId);
			gds.LwGfe.AddAutoCalculatedRows(contactId);
			int gfeLines = gds.LwGfe.Rows.Count;
			int closingLines = gds.LwGfe.Rows.Cast<LwGfeRow>().Count(r => r.GfeType_ID == (int)GfeType.EstimatedClosingCost);
			m_gfe.Persist(gds);

			LwGfeRDataSet rds = new LwGfeRDataSet();
			rds.LwGfeR.AddDefault(contactId);
			m_reserve.Persist(rds);

			LwOptionDataSet ods = new LwOptionDataSet();
			// AddDefault returns the new row's ID, which GetRowByID already finds before any save.
			// The precise amounts show the rounding on the way back: 312500.456 reads back as
			// 312500.46, 0.0612345 as 0.06123 and 2.2504 as 2.25.
			int firstId = ods.LwOption.AddDefault(contactId, 1, "30 year fixed", 312500.456, 0.0612345, 2.2504F);
			ods.LwOption.AddDefault(contactId, 2, "5/1 ARM", 300000, 0.05, 2.75F);
			Assert.Equal(1, ods.LwOption.GetRowByID(firstId).OptionNum);
			m_option.Persist(ods);

			Assert.Equal(contactId, m_wksht.GetByID(wkshtId).LoanWksht[0].Contact_ID);
			Assert.Equal(1, m_wksht.GetAllByContact_ID_Count(contactId));

			LwGfeRow[] gfe = m_gfe.GetAllByContact_ID(contactId).LwGfe.Rows.Cast<LwGfeRow>().ToArray();
			Assert.Equal(gfeLines, gfe.Length);
			Assert.Equal(gfeLines, m_gfe.GetAllByContact_ID_Count(contactId));
			Assert.Equal(0.02F, gfe.Single(r => r.LineNumber.Value == 801).Point.Value);
			// GetAllByGfeType_ID returns rows of every contact, so its result is filtered to this
			// contact before the count is compared.
			Assert.Equal(closingLines, m_gfe.GetAllByGfeType_ID((int)GfeType.EstimatedClosingCost).LwGfe.Rows.Cast<LwGfeRow>().Count(r => r.Contact_ID == contactId));
			Assert.Equal(closingLines, m_gfe.ByGfeType_LwGfe((int)GfeType.EstimatedClosingCost).LwGfe.Rows.Cast<LwGfeRow>().Count(r => r.Contact_ID == contactId));
			Assert.Equal(m_gfe.GetAllByGfeType_ID((int)GfeType.EstimatedClosingCost).LwGfe.Rows.Count, m_gfe.GetAllByGfeType_ID_Count((int)GfeType.EstimatedClosingCost));

			LwGfeRRow[] reserves = m_reserve.GetAllByContact_ID(contactId).LwGfeR.Rows.Cast<LwGfeRRow>().ToArray();
			Assert.Equal(rds.LwGfeR.Rows.Count, reserves.Length);
			LwGfeRRow line1001 = reserves.Single(r => r.LineNumber.Value == 1001);
			Assert.Equal(line1001.NumMonths.Value * line1001.Payment.Value, line1001.Balance.Value);
			Assert.Equal("Months     @", line1001.Period.Value);
			Assert.Equal("days       @", reserves.Single(r => r.LineNumber.Value == 901).Period.Value);
			Assert.Equal(4, m_reserve.ByGfeType_LwGfeR((int)GfeType.PointAndFees).LwGfeR.Rows.Cast<LwGfeRRow>().Count(r => r.Contact_ID == contactId));

			LwOptionRow[] options = m_option.GetAllByContact_ID(contactId).LwOption.Rows.Cast<LwOptionRow>().OrderBy(r => r.OptionNum).ToArray();
			Assert.Equal(2, options.Length);
			Assert.Equal(312500.46, options[0].LoanAmount.Value);
			Assert.Equal(0.06123, options[0].InterestRate.Value);
			Assert.Equal(2.25F, options[0].Margin.Value);
			Assert.Equal("5/1 ARM", options[1].ProgramLoan.Value);
			LwOptionRow[] firstOptions = m_option.ByOptionNum_LwOption(1).LwOption.Rows.Cast<LwOptionRow>().ToArray();
			Assert.Contains(firstOptions, r => r.Contact_ID == contactId && r.ProgramLoan.Value == "30 year fixed");
			Assert.Equal(firstOptions.Length, m_option.ByOptionNum_LwOption_Count(1));

			LoanWkshtDataSet found = m_wksht.GetByID(wkshtId);
			found.LoanWksht[0].ChosenOption = 2;
			m_wksht.Persist(found);
			Assert.Equal(2, m_wksht.GetByID(wkshtId).LoanWksht[0].ChosenOption.Value);

			m_wksht.DeleteByID(wkshtId);
			m_option.DeleteByID(options[0].ID);
			Assert.Equal(0, m_wksht.GetAllByContact_ID_Count(contactId));
			Assert.Equal(1, m_option.GetAllByContact_ID_Count(contactId));
		}

		[Fact]
		public void ReserveLineWithANullOperandIsRefused()
		{
			LwGfeRTable table = new LwGfeRDataSet().LwGfeR;
			// With NumMonths null and Payment 40, AddRow throws a NullableNullValueException
			// wrapping another exception. The table must then still be empty, so no partly added
			// row is left behind.
			NullableNullValueException ex = Assert.Throws<NullableNullValueException>(() => table.AddRow(Ids.Next(), (int)GfeType.Realty, 902, "Mortgage Insurance", NullableInt16.Null, 40, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null));
			Assert.Contains("NumMonths or Payment are null", ex.Message);
			Assert.NotNull(ex.InnerException);
			Assert.True(table.IsEmpty);
		}
	}
}
