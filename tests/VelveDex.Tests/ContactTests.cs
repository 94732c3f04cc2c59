/*
 * Covers ContactBR's insert, lookups, counts, update and delete, and the NumContacts counter.
 */
using System.Data.SqlClient;
using System.Linq;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class ContactTests
	{
		private readonly ContactBR m_br = new ContactBR();

		/// <summary>
		/// ReqLA is set to 250000 here and checked after the read-back.
		/// </summary>
		private static ContactRow AddContact(ContactDataSet ds, string lastName, int stateId, int sourceId)
		{
			ContactRow row = ds.Contact.NewContactRow();
			row.FirstName = "Pat";
			row.LastName = lastName;
			row.State_ID = stateId;
			row.Source_ID = sourceId;
			row.ReqLA = 250000;
			ds.Contact.AddRow(row);
			return row;
		}

		[Fact]
		public void ContactsAreAddedFoundUpdatedAndDeleted()
		{
			// Both contacts share one new State_ID, so the counts by state see only these two
			// rows.
			int stateId = Ids.Next();
			ContactDataSet ds = new ContactDataSet();
			AddContact(ds, "Adams", stateId, Ids.Next());
			AddContact(ds, "Baker", stateId, Ids.Next());
			ContactDataSet saved = m_br.Persist(ds);

			ContactRow adams = saved.Contact.Cast<ContactRow>().Single(r => r.LastName.Value == "Adams");
			ContactRow baker = saved.Contact.Cast<ContactRow>().Single(r => r.LastName.Value == "Baker");
			Assert.True(adams.ID > 0);
			Assert.NotEqual(adams.ID, baker.ID);

			ContactDataSet found = m_br.GetByID(adams.ID);
			Assert.Equal("Adams", ((ContactRow)found.Contact.Rows[0]).LastName.Value);
			Assert.Equal(250000, ((ContactRow)found.Contact.Rows[0]).ReqLA.Value);
			// GetAll and GetAll_Count must agree on the number of contacts.
			Assert.Equal(m_br.GetAll().Contact.Rows.Count, m_br.GetAll_Count());
			Assert.Equal(2, m_br.GetAllByState_ID(stateId).Contact.Rows.Count);
			Assert.Equal(2, m_br.GetAllByState_ID_Count(stateId));
			Assert.Equal(baker.ID, ((ContactRow)m_br.GetAllBySource_ID(baker.Source_ID.Value).Contact.Rows[0]).ID);

			((ContactRow)found.Contact.Rows[0]).City = "Springfield";
			m_br.Persist(found);
			Assert.Equal("Springfield", ((ContactRow)m_br.GetByID(adams.ID).Contact.Rows[0]).City.Value);

			// After the delete, GetByID returns an empty table and the state count falls from 2 to
			// 1.
			m_br.DeleteByID(adams.ID);
			Assert.Empty(m_br.GetByID(adams.ID).Contact.Rows);
			Assert.Equal(1, m_br.GetAllByState_ID_Count(stateId));
		}

		[Fact]
		public void ContactNumberCounterIsReadAndAdvanced()
		{
			NumContactsBR br = new NumContactsBR();
			int count = br.GetAll_Count();
			Assert.Equal(count, br.GetAll().NumContacts.Rows.Count);

			NumContactsDataSet ds = new NumContactsDataSet();
			// Each Persist of an empty NumContacts row adds one row, and the LastNumber it returns
			// finds that row again.
			ds.NumContacts.AddRow();
			int number = ((NumContactsRow)br.Persist(ds).NumContacts.Rows[0]).LastNumber;
			Assert.Equal(count + 1, br.GetAll_Count());
			Assert.Single(br.GetByLastNumber(number).NumContacts.Rows);
		}
	}
}
