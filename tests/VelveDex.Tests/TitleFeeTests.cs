/*
 * Tests the title-fee business rules against the database. Titles and states are saved first so
 * that fee rows can refer to their IDs. Fees are then saved, queried by title, by state and by
 * both, read through the joined View_TitleFees dataset, edited and deleted. Each test builds its
 * own rows and checks results only for the IDs it created. The last test reads one fee twice to
 * show that saving an out-of-date copy sets a row error instead of overwriting the newer stored
 * row.
 */
using System;
using System.Linq;
using System.Threading;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	/// <summary>
	/// Tests in the same xUnit collection run one after another, not in parallel, so these tests
	/// and others in the "Database" collection don't interleave their database work.
	/// </summary>
	[Collection("Database")]
	public class TitleFeeTests
	{
		private readonly TitleBR m_titles = new TitleBR();
		private readonly TitleFeeBR m_fees = new TitleFeeBR();
		private readonly View_TitleFeesBR m_view = new View_TitleFeesBR();

		private static int AddState(string code)
		{
			StateDataSet ds = new StateDataSet();
			StateRow row = ds.State.NewStateRow();
			row.TimeZone_ID = Ids.Next();
			row.State = code;
			row.FullName = "State " + code;
			ds.State.AddRow(row);
			// Persist returns a dataset whose first row carries the ID the database assigned, and
			// that ID is what callers store in foreign-key columns.
			return ((StateRow)new StateBR().Persist(ds).State.Rows[0]).ID;
		}

		private int AddTitle(string company)
		{
			TitleDataSet ds = new TitleDataSet();
			TitleRow row = ds.Title.NewTitleRow();
			row.Company = company;
			ds.Title.AddRow(row);
			// The company passed in includes an Ids.Next() value, and later Single lookups by
			// company name depend on that name being distinct.
			return ((TitleRow)m_titles.Persist(ds).Title.Rows[0]).ID;
		}

		/// <summary>
		/// Adds an unsaved fee row to the caller's dataset so that several fees go out in one
		/// Persist; every fee gets the same loan-amount range and minimum premium, and only la100
		/// differs.
		/// </summary>
		private static TitleFeeRow AddFee(TitleFeeDataSet ds, int titleId, int stateId, float la100)
		{
			TitleFeeRow row = ds.TitleFee.NewTitleFeeRow();
			row.Title_ID = titleId;
			row.State_ID = stateId;
			row.MinLA = 50000;
			row.MaxLA = 1000000;
			row.MinPrem = 175.5f;
			row.RefinancePercent = 0.6f;
			row.la100 = la100;
			ds.TitleFee.AddRow(row);
			return row;
		}

		[Fact]
		public void TitleCompaniesKeepPremiumsPerState()
		{
			int ca = AddState("CA"), or = AddState("OR");
			int first = AddTitle("First Title " + Ids.Next()), western = AddTitle("Western Title " + Ids.Next());
			TitleFeeDataSet ds = new TitleFeeDataSet();
			AddFee(ds, first, ca, 410.25f);
			AddFee(ds, first, or, 380f);
			AddFee(ds, western, ca, 395.75f);
			TitleFeeDataSet saved = m_fees.Persist(ds);
			Assert.Equal(3, saved.TitleFee.Rows.Count);
			// Persist stamps each saved row, so every Stamp must fall within the last minute.
			Assert.All(saved.TitleFee.Cast<TitleFeeRow>(), r => Assert.InRange(r.Stamp.Value, DateTime.Now.AddMinutes(-1), DateTime.Now));

			TitleFeeRow firstInCa = (TitleFeeRow)m_fees.ByTitleAndState_TitleFee(first, ca).TitleFee.Rows[0];
			Assert.Equal(410.25f, firstInCa.la100.Value);
			Assert.Equal(175.5f, firstInCa.MinPrem.Value);
			Assert.Equal(1000000, firstInCa.MaxLA.Value);
			// The Stamp read back by query equals the one Persist returned, which is the value a
			// later stale-row check compares against.
			Assert.Equal(saved.TitleFee.GetRowByID(firstInCa.ID).Stamp.Value, firstInCa.Stamp.Value);
			// Western has a fee only in CA, so the count is 1 there and 0 in OR.
			Assert.Equal(1, m_fees.ByTitleAndState_TitleFee_Count(western, ca));
			Assert.Equal(0, m_fees.ByTitleAndState_TitleFee_Count(western, or));
			Assert.Equal(2, m_fees.ByTitle_TitleFee(first).TitleFee.Rows.Count);
			Assert.Equal(2, m_fees.ByTitle_TitleFee_Count(first));
			// Both titles have CA fees; sorting the IDs makes the comparison independent of row
			// order.
			Assert.Equal(new[] { first, western }, m_fees.ByState_TitleFee(ca).TitleFee.Cast<TitleFeeRow>().Select(r => r.Title_ID).OrderBy(n => n));
			Assert.Equal(1, m_fees.ByState_TitleFee_Count(or));
			Assert.Equal(2, m_fees.GetAllByState_ID_Count(ca));
			Assert.Equal(2, m_fees.GetAllByTitle_ID(first).TitleFee.Rows.Count);

			View_TitleFeesDataSet view = m_view.GetByID(first);
			// The view links fees to their title and state through named relations, so child rows
			// can be counted per parent row.
			Assert.Equal(2, view.Title.GetRowByID(first).GetChildRows("FK_TitleFee_Title").Length);
			Assert.Equal("OR", view.State.GetRowByID(or).State.Value);
			Assert.Single(view.State.GetRowByID(ca).GetChildRows("FK_TitleFee_State"));
			Assert.Equal(new[] { first, western }, m_view.ByState_TitleFee(ca).Title.Cast<TitleRow>().Select(r => r.ID).OrderBy(n => n));
			Assert.Equal(380f, ((TitleFeeRow)m_view.ByTitleAndState_TitleFee(first, or).TitleFee.Rows[0]).la100.Value);
			Assert.Equal(2, m_view.ByTitle_TitleFee(first).TitleFee.Rows.Count);
			Assert.Single(m_view.GetAllTitles().Title.GetRowByID(western).GetChildRows("FK_TitleFee_Title"));

			// Editing the row inside the queried dataset and persisting that dataset updates the
			// existing fee instead of adding a new one.
			firstInCa.la100 = 420f;
			m_fees.Persist(firstInCa.Table.DataSet);
			Assert.Equal(420f, ((TitleFeeRow)m_fees.GetByID(firstInCa.ID).TitleFee.Rows[0]).la100.Value);
			TitleDataSet renamed = m_titles.GetByID(western);
			((TitleRow)renamed.Title.Rows[0]).Company = "Western Title & Escrow";
			m_titles.Persist(renamed);
			Assert.Equal("Western Title & Escrow", ((TitleRow)m_titles.GetByID(western).Title.Rows[0]).Company.Value);

			// First had fees in CA and OR; deleting the CA fee leaves 1.
			m_fees.DeleteByID(firstInCa.ID);
			Assert.Equal(1, m_fees.ByTitle_TitleFee_Count(first));
			m_titles.DeleteByID(western);
			// Once the title is deleted, the view returns no title row for its ID.
			Assert.Empty(m_view.GetByID(western).Title.Rows);
		}

		[Fact]
		public void ViewPersistSavesANewTitleWithItsFeesUnderItsNewID()
		{
			int wa = AddState("WA");
			View_TitleFeesDataSet ds = m_view.GetBlankWithLookupData();
			Assert.NotNull(ds.State.GetRowByID(wa));
			string company = "Cascade Title " + Ids.Next();
			TitleRow title = ds.Title.NewTitleRow();
			title.Company = company;
			ds.Title.AddRow(title);
			TitleFeeRow fee = ds.TitleFee.NewTitleFeeRow();
			// title.ID is still the client-side ID of an unsaved row; the view's Persist must
			// carry the new database ID over to the fee, and the lookup below by company checks
			// this.
			fee.Title_ID = title.ID;
			fee.State_ID = wa;
			fee.la200 = 612.5f;
			ds.TitleFee.AddRow(fee);
			m_view.Persist(ds);

			int id = m_titles.GetAll().Title.Cast<TitleRow>().Single(r => r.Company.Value == company).ID;
			TitleFeeRow saved = (TitleFeeRow)m_fees.GetAllByTitle_ID(id).TitleFee.Rows[0];
			Assert.Equal(612.5f, saved.la200.Value);
			Assert.InRange(saved.Stamp.Value, DateTime.Now.AddMinutes(-1), DateTime.Now);

			View_TitleFeesDataSet edit = m_view.GetByID(id);
			edit.Title.GetRowByID(id).Company = "Cascade Title & Escrow";
			// The rename and the fee deletion go into one view Persist, so both changes must be
			// applied together.
			edit.TitleFee.Rows[0].Delete();
			m_view.Persist(edit);
			Assert.Equal("Cascade Title & Escrow", ((TitleRow)m_titles.GetByID(id).Title.Rows[0]).Company.Value);
			Assert.Equal(0, m_fees.GetAllByTitle_ID_Count(id));
		}

		[Fact]
		public void AStaleFeeIsNeitherUpdatedNorDeletedAndAMissingOneIsReported()
		{
			TitleFeeDataSet ds = new TitleFeeDataSet();
			AddFee(ds, AddTitle("Sierra Title " + Ids.Next()), AddState("NV"), 500f);
			int id = ((TitleFeeRow)m_fees.Persist(ds).TitleFee.Rows[0]).ID;
			// Two independent copies of the same fee, both read while la100 is 500.
			TitleFeeDataSet mine = m_fees.GetByID(id);
			TitleFeeDataSet theirs = m_fees.GetByID(id);
			// Waits just over a second so the save from theirs gets a later Stamp than the one
			// mine was read with; the rejection message below expects the stored version to be
			// newer.
			Thread.Sleep(1100);
			((TitleFeeRow)theirs.TitleFee.Rows[0]).la100 = 525f;
			m_fees.Persist(theirs);

			((TitleFeeRow)mine.TitleFee.Rows[0]).la100 = 550f;
			// The stale save is refused: the returned row carries a RowError and la100 500,
			// neither mine's 550 edit nor the stored 525.
			TitleFeeRow rejected = (TitleFeeRow)m_fees.Persist(mine).TitleFee.Rows[0];
			Assert.Equal("Row has been changed in the database.  Version in data store is Newer.", rejected.RowError);
			Assert.Equal(500f, rejected.la100.Value);
			Assert.Equal(525f, ((TitleFeeRow)m_fees.GetByID(id).TitleFee.Rows[0]).la100.Value);
			// A delete from the same stale copy is also refused, so the row is still there.
			mine.TitleFee.Rows[0].Delete();
			m_fees.Persist(mine);
			Assert.Single(m_fees.GetByID(id).TitleFee.Rows);

			m_fees.DeleteByID(id);
			((TitleFeeRow)theirs.TitleFee.Rows[0]).la100 = 530f;
			// Once the row is gone, saving theirs reports a deleted row instead of inserting it
			// again.
			Assert.Equal("Row has been deleted from the database.", ((TitleFeeRow)m_fees.Persist(theirs).TitleFee.Rows[0]).RowError);
			Assert.Empty(m_fees.GetByID(id).TitleFee.Rows);
		}
	}
}
