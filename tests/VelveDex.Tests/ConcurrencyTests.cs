/*
 * Checks optimistic concurrency on Contact, QuickApp, Asset and LoanWksht rows. Two copies of one
 * row are read; the first is changed and saved, and the second, changed in another column and
 * saved after it, is refused. The refused copy comes back with row and column errors, and the
 * store keeps the first change. The check rests on the Stamp column, which each save moves
 * forward.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using NullableTypes;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class ConcurrencyTests
	{
		/// <summary>
		/// The first copy changes one column and is saved, and comes back with the Stamp stored; the
		/// second changes another and is saved after it: the second comes back as it was read, with
		/// the errors the DAO sets.
		/// </summary>
		private static void AssertSecondCopyRefused(DataSet first, DataSet second, Func<DataSet, DataSet> persist, Func<DataSet> read,
			string firstColumn, object firstValue, string secondColumn, object secondValue)
		{
			// kept holds the second copy's value before its edit, to show later that the refused
			// row comes back as read.
			DataRow asRead = second.Tables[0].Rows[0];
			object kept = asRead[secondColumn];
			first.Tables[0].Rows[0][firstColumn] = firstValue;
			DataSet saved = persist(first);
			// The first save must move Stamp past the one both copies read, and the set Persist
			// returns must carry the stored Stamp.
			Assert.True((DateTime)read().Tables[0].Rows[0]["Stamp"] > (DateTime)asRead["Stamp"]);
			Assert.Equal(read().Tables[0].Rows[0]["Stamp"], saved.Tables[0].Rows[0]["Stamp"]);

			// The edit touches a column the first copy left alone, yet the save is refused because
			// the Stamp read with it is older.
			asRead[secondColumn] = secondValue;
			DataRow refused = persist(second).Tables[0].Rows[0];
			Assert.Equal("Row has been changed in the database.  Version in data store is Newer.", refused.RowError);
			// Errors are set on the first copy's changed column and on Stamp, in that order.
			Assert.Equal(new[] { firstColumn, "Stamp" }, refused.GetColumnsInError().Select(c => c.ColumnName));
			// For the contact this reads "Value in data store is [Elko]".
			Assert.Equal("Value in data store is [" + firstValue + "]", refused.GetColumnError(firstColumn));
			Assert.Equal(kept, refused[secondColumn]);

			// The stored row holds the first change and still the second column's original value.
			DataRow stored = read().Tables[0].Rows[0];
			Assert.Equal(firstValue, stored[firstColumn]);
			Assert.Equal(kept, stored[secondColumn]);
		}

		[Fact]
		public void SecondOfTwoCopiesIsRefusedAndTheFirstIsKept()
		{
			ContactBR contacts = new ContactBR();
			ContactDataSet cds = new ContactDataSet();
			ContactRow contact = cds.Contact.NewContactRow();
			contact.LastName = "Stone";
			contact.City = "Reno";
			contact.Email = "stone@example.com";
			cds.Contact.AddRow(contact);
			int contactId = ((ContactRow)contacts.Persist(cds).Contact.Rows[0]).ID;

			QuickAppBR quickApps = new QuickAppBR();
			QuickAppDataSet qds = new QuickAppDataSet();
			// Positional AddRow; the test later uses only Notes and Goals among these values.
			qds.QuickApp.AddRow(contactId, 1, 300000.0, 2001, 320000, 1, false, 0f, 2400f, 800f, 0f, "700", false, "", false, "", "", "", "", "3 yrs", "30", "refinance", "first call", "no", "Fixed", NullableDateTime.Null);
			int quickAppId = ((QuickAppRow)quickApps.Persist(qds).QuickApp.Rows[0]).ID;

			AssetBR assets = new AssetBR();
			AssetDataSet ads = new AssetDataSet();
			ads.Asset.AddRow(quickAppId, "Checking", "Bank", 5200m, NullableDateTime.Null);
			int assetId = ((AssetRow)assets.Persist(ads).Asset.Rows[0]).ID;

			LoanWkshtBR wkshts = new LoanWkshtBR();
			LoanWkshtDataSet wds = new LoanWkshtDataSet();
			LoanWkshtRow wksht = wds.LoanWksht.NewLoanWkshtRow();
			wksht.Contact_ID = contactId;
			wksht.NumberOfOptions = 2;
			wksht.SynchFileName = "stone.fnm";
			wksht.ChosenOption = 1;
			wds.LoanWksht.AddRow(wksht);
			int wkshtId = wkshts.Persist(wds).LoanWksht[0].ID;

			// Both copies of each row are read before any save, so each pair starts with the same
			// Stamp.
			ContactDataSet contact1 = contacts.GetByID(contactId), contact2 = contacts.GetByID(contactId);
			QuickAppDataSet quickApp1 = quickApps.GetByID(quickAppId), quickApp2 = quickApps.GetByID(quickAppId);
			AssetDataSet asset1 = assets.GetByID(assetId), asset2 = assets.GetByID(assetId);
			LoanWkshtDataSet wksht1 = wkshts.GetByID(wkshtId), wksht2 = wkshts.GetByID(wkshtId);
			// Stamps are kept to the second, so the saves must fall in a later second than the inserts.
			Thread.Sleep(1100);

			AssertSecondCopyRefused(contact1, contact2, contacts.Persist, () => contacts.GetByID(contactId), "City", "Elko", "Email", "rock@example.com");
			AssertSecondCopyRefused(quickApp1, quickApp2, quickApps.Persist, () => quickApps.GetByID(quickAppId), "Notes", "rate quoted", "Goals", "cash out");
			AssertSecondCopyRefused(asset1, asset2, assets.Persist, () => assets.GetByID(assetId), "Name", "Savings", "Type", "Credit union");
			// ChosenOption is passed as a short because the checks compare boxed values, and a
			// boxed int 2 does not equal a boxed short 2.
			AssertSecondCopyRefused(wksht1, wksht2, wkshts.Persist, () => wkshts.GetByID(wkshtId), "ChosenOption", (short)2, "SynchFileName", "rock.fnm");
		}
	}
}
