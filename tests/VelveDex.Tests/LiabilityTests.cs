/*
 * Saves three liabilities of one fresh contact through LiabilityBR, two under one fresh type ID
 * and one under another. It then checks the contact and type finders and their counts, an update
 * that moves a row between types, and a delete. Fresh IDs from Ids.Next keep the counts free of
 * other tests' rows.
 */
using System;
using System.Linq;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class LiabilityTests
	{
		/// <summary>
		/// Fills every column, most of them with fixed values, so StoredRow.AssertSame compares a
		/// fully populated row after the round trip. AccountNumber includes the name.
		/// </summary>
		private static LiabilityRow AddLiability(LiabilityDataSet ds, int contactId, int typeId, string name, double balance)
		{
			LiabilityRow row = ds.Liability.NewLiabilityRow();
			row.Contact_ID = contactId;
			row.LiabilityType_ID = typeId;
			row.LiabilityLoanType_ID = 2;
			row.LiabilityBorCobJoint_ID = 3;
			row.LiabilityPosition = 1;
			row.ToBePaid = true;
			row.Name = name;
			row.Addr1 = "PO Box 12";
			row.Addr2 = "Suite 4";
			row.Addr3 = "Dallas TX";
			row.AccountNumber = "4417-" + name;
			row.Payment = 412.5;
			row.MonthsLeft = 48;
			row.Balance = balance;
			row.OriginalBalance = 25000.75;
			row.InterestRate = 6.25f;
			row.DateOpened = new DateTime(2001, 3, 15);
			row.DateReported = new DateTime(2004, 6, 1);
			row.DateClosed = new DateTime(2009, 12, 31);
			row.PaymentHistory = "0x30";
			row.Notes = "auto loan";
			ds.Liability.AddRow(row);
			return row;
		}

		[Fact]
		public void LiabilitiesOfAContactAreSavedFoundUpdatedAndDeleted()
		{
			LiabilityBR br = new LiabilityBR();
			int contactId = Ids.Next(), carType = Ids.Next(), cardType = Ids.Next();
			LiabilityDataSet ds = new LiabilityDataSet();
			LiabilityRow car = AddLiability(ds, contactId, carType, "Car", 12000.5);
			AddLiability(ds, contactId, carType, "Truck", 8000);
			AddLiability(ds, contactId, cardType, "Visa", 1500.25);
			LiabilityDataSet saved = br.Persist(ds);
			Assert.Equal(3, saved.Liability.Rows.Count);
			int carId = saved.Liability.Cast<LiabilityRow>().Single(r => r.Name.Value == "Car").ID;

			// car is the unsaved row built above; it is compared with the copy the database
			// returns.
			StoredRow.AssertSame(car, br.GetByID(carId).Liability.Rows[0]);
			Assert.Equal(3, br.GetAllByContact_ID(contactId).Liability.Rows.Count);
			Assert.Equal(3, br.GetAllByContact_ID_Count(contactId));
			Assert.Equal(new[] { "Car", "Truck" }, br.GetAllByLiabilityType_ID(carType).Liability.Cast<LiabilityRow>().Select(r => r.Name.Value).OrderBy(n => n));
			Assert.Equal(2, br.GetAllByLiabilityType_ID_Count(carType));
			Assert.Equal("Visa", ((LiabilityRow)br.ByLiabilityType_Liability(cardType).Liability.Rows[0]).Name.Value);
			Assert.Equal(2, br.ByLiabilityType_Liability_Count(carType));

			LiabilityDataSet found = br.GetByID(carId);
			((LiabilityRow)found.Liability.Rows[0]).Balance = 11500;
			((LiabilityRow)found.Liability.Rows[0]).LiabilityType_ID = cardType;
			br.Persist(found);
			Assert.Equal(11500, ((LiabilityRow)br.GetByID(carId).Liability.Rows[0]).Balance.Value);
			Assert.Equal(2, br.GetAllByLiabilityType_ID_Count(cardType));

			br.DeleteByID(carId);
			Assert.Empty(br.GetByID(carId).Liability.Rows);
			// Deleting Car leaves Truck and Visa, so the contact's count falls from 3 to 2.
			Assert.Equal(2, br.GetAllByContact_ID_Count(contactId));
		}
	}
}
