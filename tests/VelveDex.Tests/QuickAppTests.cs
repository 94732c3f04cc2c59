/*
 * Saves a quick application for a fresh contact, then attaches assets, an employer, benefits and
 * documents to its new ID, each through its own BR. Reading them back checks that every stored
 * column matches what was put in. It also checks that the Stamp read back equals the one Persist
 * returned, and that an edit of notes and units is kept. The child rows are saved after the quick
 * application because they use its ID as QuickApp_ID.
 */
using System.Linq;
using NullableTypes;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class QuickAppTests
	{
		[Fact]
		public void QuickApplicationIsSavedWithAssetsEmployerBenefitsAndDocuments()
		{
			int contactId = Ids.Next();
			QuickAppBR quickApps = new QuickAppBR();
			QuickAppDataSet qds = new QuickAppDataSet();
			QuickAppRow qa = qds.QuickApp.NewQuickAppRow();
			qa.Contact_ID = contactId;
			qa.PropType_ID = 3;
			qa.PurchasePrice = 412500.5;
			qa.PropYrPur = 1998;
			qa.PropValue = 450000;
			qa.Units = 2;
			qa.Impounds = true;
			qa.HOA = 125.5f;
			qa.TaxAnn = 4100.25f;
			qa.HazInsAnn = 900.75f;
			qa.PMI = 60.5f;
			qa.CR = "680";
			qa.BK = false;
			qa.BK_Seasoning = "none";
			qa.NOD = true;
			qa.NOD_Seasoning = "2 yrs";
			qa.MTG_Lates = "0x30";
			qa.Cons_Lates = "1x30";
			qa.CashOutSpecificAmt = "25000";
			qa.LengthOfOwnership = "5 yrs";
			qa.Term = "30";
			qa.Goals = "lower payment";
			qa.Notes = "quick app";
			qa.Rush = "no";
			qa.ProgramType = "Fixed";
			qds.QuickApp.AddRow(qa);
			// Persist returns the saved rows with ID and Stamp filled in. savedQa keeps the Stamp
			// to compare with the one read back later.
			QuickAppRow savedQa = (QuickAppRow)quickApps.Persist(qds).QuickApp.Rows[0];
			int quickAppId = savedQa.ID;
			Assert.True(quickAppId > 0);

			AssetDataSet ads = new AssetDataSet();
			// These AddRow overloads build the row, add it and return it in one call, so the rows
			// can later be compared with what the database returns.
			AssetRow savings = ads.Asset.AddRow(quickAppId, "Savings", "Bank", 15000.25m, NullableDateTime.Null);
			AssetRow stocks = ads.Asset.AddRow(quickAppId, "Stocks", "Brokerage", 32000m, NullableDateTime.Null);
			new AssetBR().Persist(ads);

			EmployerDataSet eds = new EmployerDataSet();
			EmployerRow employer = eds.Employer.AddRow(quickAppId, "Engineer", "4", "10", "W2", "95000", "Annually", NullableDateTime.Null);
			EmployerRow savedEmployer = (EmployerRow)new EmployerBR().Persist(eds).Employer.Rows[0];

			BenefitListDataSet bds = new BenefitListDataSet();
			bds.BenefitList.AddRow(quickAppId, 1);
			bds.BenefitList.AddRow(quickAppId, 2);
			new BenefitListBR().Persist(bds);

			DocumentListBR documents = new DocumentListBR();
			DocumentListDataSet dds = new DocumentListDataSet();
			// The document rows are kept in an array to be matched by index with the saved set.
			// This assumes Persist returns them in the order they were added.
			DocumentListRow[] docs = { dds.DocumentList.AddRow(quickAppId, 4), dds.DocumentList.AddRow(quickAppId, 5) };
			DocumentListDataSet savedDocs = documents.Persist(dds);
			Assert.Equal(2, savedDocs.DocumentList.Rows.Count);

			QuickAppDataSet found = quickApps.GetAllByContact_ID(contactId);
			Assert.Single(found.QuickApp.Rows);
			StoredRow.AssertSame(qa, found.QuickApp.Rows[0]);
			Assert.Equal(savedQa.Stamp.Value, ((QuickAppRow)found.QuickApp.Rows[0]).Stamp.Value);
			Assert.Equal(1, quickApps.GetAllByContact_ID_Count(contactId));

			AssetDataSet assets = new AssetBR().GetAllByQuickApp_ID(quickAppId);
			Assert.Equal(2, assets.Asset.Rows.Count);
			StoredRow.AssertSame(savings, assets.Asset.Cast<AssetRow>().Single(r => r.Name.Value == "Savings"));
			StoredRow.AssertSame(stocks, assets.Asset.Cast<AssetRow>().Single(r => r.Name.Value == "Stocks"));
			Assert.Equal(2, new AssetBR().GetAllByQuickApp_ID_Count(quickAppId));

			EmployerDataSet employers = new EmployerBR().GetAllByQuickApp_ID(quickAppId);
			Assert.Single(employers.Employer.Rows);
			StoredRow.AssertSame(employer, employers.Employer.Rows[0]);
			Assert.Equal(savedEmployer.ID, ((EmployerRow)employers.Employer.Rows[0]).ID);

			BenefitListDataSet benefits = new BenefitListBR().GetAllByQuickApp_ID(quickAppId);
			// Benefits are compared as sorted type IDs, so the order the finder returns does not
			// matter.
			Assert.Equal(new[] { 1, 2 }, benefits.BenefitList.Cast<BenefitListRow>().Select(r => r.BenefitType_ID).OrderBy(t => t));
			Assert.Equal(2, new BenefitListBR().GetAllByQuickApp_ID_Count(quickAppId));

			for (int i = 0; i < docs.Length; i++)
				StoredRow.AssertSame(docs[i], documents.GetByID(((DocumentListRow)savedDocs.DocumentList.Rows[i]).ID).DocumentList.Rows[0]);

			QuickAppRow edit = (QuickAppRow)found.QuickApp.Rows[0];
			edit.Notes = "rate lock";
			edit.Units = 3;
			// found is the set read back from the database, so this Persist saves the edits as an
			// update of the existing row.
			quickApps.Persist(found);
			QuickAppRow edited = (QuickAppRow)quickApps.GetByID(quickAppId).QuickApp.Rows[0];
			Assert.Equal("rate lock", edited.Notes.Value);
			Assert.Equal(3, edited.Units.Value);

			// Only the quick application is deleted here; GetByID then yields an empty table.
			quickApps.DeleteByID(quickAppId);
			Assert.Empty(quickApps.GetByID(quickAppId).QuickApp.Rows);
		}
	}
}
