/*
 * Saves a whole borrower file through one Persist of View_LoanWkshtsBR, reads it back by its
 * asset's ID, then edits it and saves again. The file holds a contact with its quick app, asset,
 * employer, liabilities, worksheet, GFE lines and loan options. Rows point at each other through
 * the IDs of rows not yet saved, so the test checks that Persist carries each new contact and
 * quick app ID into the child rows. It runs in the "Database" collection, on the database that
 * DatabaseFixture starts.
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
	public class BorrowerFileTests
	{
		private readonly View_LoanWkshtsBR m_br = new View_LoanWkshtsBR();

		[Fact]
		public void BorrowerFileIsSavedWithOnePersistAndReadBackLinkedToTheNewContact()
		{
			// The GFE type is saved on its own first, so the lookup data of the blank file loaded
			// next must already hold it.
			GfeTypeDataSet types = new GfeTypeDataSet();
			types.GfeType.AddRow("Reserves");
			int gfeTypeId = new GfeTypeBR().Persist(types).GfeType[0].ID;

			View_LoanWkshtsDataSet file = m_br.GetBlankWithLookupData();
			Assert.Contains(file.GfeType.Rows.Cast<GfeTypeRow>(), r => r.ID == gfeTypeId);

			// The saved contact is later found by this Source_ID with Contact[0], so the value
			// must belong to no other contact.
			int sourceId = Ids.Next();
			ContactRow contact = file.Contact.NewContactRow();
			contact.LastName = "Lee";
			contact.Source_ID = sourceId;
			file.Contact.AddRow(contact);
			QuickAppRow quickApp = file.QuickApp.NewQuickAppRow();
			// Children take the unsaved contact's ID here; Persist has to rewrite it to the stored
			// ID for the read-back checks to pass.
			quickApp.Contact_ID = contact.ID;
			quickApp.PurchasePrice = 420000;
			file.QuickApp.AddRow(quickApp);
			// Asset and employer hang off the quick app rather than the contact, which tests a
			// second level of new-ID carrying.
			file.Asset.AddRow(quickApp.ID, "Savings", "Bank", 25000m, NullableDateTime.Null);
			file.Employer.AddRow(quickApp.ID, "Engineer", "5", "12", "W2", "9000", "Monthly", NullableDateTime.Null);
			foreach (string creditor in new[] { "Card", "Car loan" })
			{
				LiabilityRow liability = file.Liability.NewLiabilityRow();
				liability.Contact_ID = contact.ID;
				liability.Name = creditor;
				file.Liability.AddRow(liability);
			}
			LoanWkshtRow wksht = file.LoanWksht.NewLoanWkshtRow();
			wksht.Contact_ID = contact.ID;
			wksht.NumberOfOptions = 2;
			file.LoanWksht.AddRow(wksht);
			file.LwGfe.AddRow(contact.ID, gfeTypeId, 801, 0.01F, 4200, "Loan Origination Fee", true, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			// The read-back expects Balance 240 for this row, which is 3 × 80.
			file.LwGfeR.AddRow(contact.ID, gfeTypeId, 1001, "Hazard Insurance", 3, 80, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableBoolean.Null, NullableDateTime.Null);
			file.LwOption.AddDefault(contact.ID, 1, "30 year fixed", 336000, 0.06, 0F);
			file.LwOption.AddDefault(contact.ID, 2, "5/1 ARM", 336000, 0.05, 2.75F);
			m_br.Persist(file);

			// Follows the chain from source ID to contact, quick app and asset, because this
			// view's GetByID takes an asset ID.
			int contactId = new ContactBR().GetAllBySource_ID(sourceId).Contact[0].ID;
			int quickAppId = new QuickAppBR().GetAllByContact_ID(contactId).QuickApp[0].ID;
			int assetId = new AssetBR().GetAllByQuickApp_ID(quickAppId).Asset[0].ID;

			View_LoanWkshtsDataSet found = m_br.GetByID(assetId);
			Assert.Equal(contactId, found.Contact.Rows.Cast<ContactRow>().Single().ID);
			Assert.Equal(contactId, found.QuickApp.Rows.Cast<QuickAppRow>().Single().Contact_ID);
			Assert.Equal(quickAppId, found.Employer.Rows.Cast<EmployerRow>().Single().QuickApp_ID);
			Assert.Equal(2, found.Liability.Rows.Cast<LiabilityRow>().Count(r => r.Contact_ID == contactId));
			Assert.Equal(2, found.LoanWksht.Rows.Cast<LoanWkshtRow>().Single(r => r.Contact_ID == contactId).NumberOfOptions);
			Assert.Equal(4200, found.LwGfe.Rows.Cast<LwGfeRow>().Single(r => r.Contact_ID == contactId).Balance.Value);
			Assert.Equal(240, found.LwGfeR.Rows.Cast<LwGfeRRow>().Single(r => r.Contact_ID == contactId).Balance.Value);
			Assert.Equal(new[] { 1, 2 }, found.LwOption.Rows.Cast<LwOptionRow>().Where(r => r.Contact_ID == contactId).Select(r => r.OptionNum).OrderBy(n => n));

			// The second Persist mixes two deletes, an update, and a new quick app with its own
			// new employer in one call.
			found.Liability.Rows.Cast<LiabilityRow>().Single(r => r.Name.Value == "Card").Delete();
			found.Employer[0].Delete();
			found.LoanWksht[0].ChosenOption = 2;
			QuickAppRow second = found.QuickApp.NewQuickAppRow();
			second.Contact_ID = contactId;
			found.QuickApp.AddRow(second);
			found.Employer.AddRow(second.ID, "Consultant", "1", "12", "1099", "4000", "Monthly", NullableDateTime.Null);
			m_br.Persist(found);
			Assert.Equal("Car loan", new LiabilityBR().GetAllByContact_ID(contactId).Liability.Rows.Cast<LiabilityRow>().Single().Name.Value);
			Assert.Equal(2, new LoanWkshtBR().GetAllByContact_ID(contactId).LoanWksht[0].ChosenOption.Value);
			int secondId = new QuickAppBR().GetAllByContact_ID(contactId).QuickApp.Rows.Cast<QuickAppRow>().Single(r => r.ID != quickAppId).ID;
			// The first quick app's only employer was deleted, so its count is 0 while the new
			// employer is stored under secondId.
			Assert.Equal(0, new EmployerBR().GetAllByQuickApp_ID_Count(quickAppId));
			Assert.Equal("Consultant", new EmployerBR().GetAllByQuickApp_ID(secondId).Employer[0].JobTitle.Value);
		}
	}
}
