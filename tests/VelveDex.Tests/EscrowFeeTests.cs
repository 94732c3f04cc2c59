/*
 * Covers escrow companies and their per-state fee rows through EscrowBR, EscrowFeeBR and
 * View_EscrowFeesBR. It exercises finders by escrow, by state and by both, with their counts. It
 * checks how the view loads and saves an escrow together with its fees. It also checks the Stamp
 * rule that refuses a stale copy and reports a row deleted meanwhile.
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
	[Collection("Database")]
	public class EscrowFeeTests
	{
		private readonly EscrowBR m_escrows = new EscrowBR();
		private readonly EscrowFeeBR m_fees = new EscrowFeeBR();
		private readonly View_EscrowFeesBR m_view = new View_EscrowFeesBR();

		private static int AddState(string code)
		{
			StateDataSet ds = new StateDataSet();
			StateRow row = ds.State.NewStateRow();
			row.TimeZone_ID = Ids.Next();
			row.State = code;
			row.FullName = "State " + code;
			ds.State.AddRow(row);
			// Returns the stored ID from the set Persist returns.
			return ((StateRow)new StateBR().Persist(ds).State.Rows[0]).ID;
		}

		private int AddEscrow(string company)
		{
			EscrowDataSet ds = new EscrowDataSet();
			EscrowRow row = ds.Escrow.NewEscrowRow();
			row.Company = company;
			ds.Escrow.AddRow(row);
			return ((EscrowRow)m_escrows.Persist(ds).Escrow.Rows[0]).ID;
		}

		/// <summary>
		/// Notary, recording and other amounts are fixed; only EscrowFee varies between calls.
		/// </summary>
		private static void AddFee(EscrowFeeDataSet ds, int escrowId, int stateId, float escrowFee)
		{
			EscrowFeeRow row = ds.EscrowFee.NewEscrowFeeRow();
			row.Escrow_ID = escrowId;
			row.State_ID = stateId;
			row.EscrowFee = escrowFee;
			row.NotaryFee = 125f;
			row.RecordingFee = 87.5f;
			row.OtherRow = "Wire fee";
			row.OtherAmount = 35.25f;
			ds.EscrowFee.AddRow(row);
		}

		[Fact]
		public void EscrowCompaniesKeepFeesPerState()
		{
			// The states and escrows are new in each run, so the filters by escrow and by state
			// see only this test's fees.
			int az = AddState("AZ"), nm = AddState("NM");
			int desert = AddEscrow("Desert Escrow " + Ids.Next()), mesa = AddEscrow("Mesa Escrow " + Ids.Next());
			EscrowFeeDataSet ds = new EscrowFeeDataSet();
			AddFee(ds, desert, az, 650.5f);
			AddFee(ds, desert, nm, 600f);
			AddFee(ds, mesa, az, 575.25f);
			EscrowFeeDataSet saved = m_fees.Persist(ds);
			Assert.Equal(3, saved.EscrowFee.Rows.Count);
			// Every saved fee comes back with Stamp set, checked to fall within the last minute.
			Assert.All(saved.EscrowFee.Cast<EscrowFeeRow>(), r => Assert.InRange(r.Stamp.Value, DateTime.Now.AddMinutes(-1), DateTime.Now));

			// Filters on both keys; Desert Escrow has exactly one fee in AZ.
			EscrowFeeRow desertInAz = (EscrowFeeRow)m_fees.ByEscrowAndState_EscrowFee(desert, az).EscrowFee.Rows[0];
			Assert.Equal(650.5f, desertInAz.EscrowFee.Value);
			Assert.Equal(87.5f, desertInAz.RecordingFee.Value);
			Assert.Equal("Wire fee", desertInAz.OtherRow.Value);
			Assert.Equal(35.25f, desertInAz.OtherAmount.Value);
			Assert.Equal(saved.EscrowFee.GetRowByID(desertInAz.ID).Stamp.Value, desertInAz.Stamp.Value);
			Assert.Equal(1, m_fees.ByEscrowAndState_EscrowFee_Count(mesa, az));
			// Mesa Escrow has a fee only in AZ, so the NM count is 0.
			Assert.Equal(0, m_fees.ByEscrowAndState_EscrowFee_Count(mesa, nm));
			Assert.Equal(2, m_fees.ByEscrow_EscrowFee(desert).EscrowFee.Rows.Count);
			Assert.Equal(2, m_fees.ByEscrow_EscrowFee_Count(desert));
			// AZ has fees from both companies, sorted so the order the finder returns does not
			// matter.
			Assert.Equal(new[] { desert, mesa }, m_fees.ByState_EscrowFee(az).EscrowFee.Cast<EscrowFeeRow>().Select(r => r.Escrow_ID).OrderBy(n => n));
			Assert.Equal(1, m_fees.ByState_EscrowFee_Count(nm));
			Assert.Equal(2, m_fees.GetAllByState_ID_Count(az));
			Assert.Equal(2, m_fees.GetAllByEscrow_ID(desert).EscrowFee.Rows.Count);
			Assert.Equal(2, m_fees.GetAllByEscrow_ID_Count(desert));

			// The view's GetByID takes an escrow ID and returns the escrow, its fees and the State
			// lookup, linked by FK_EscrowFee_Escrow and FK_EscrowFee_State.
			View_EscrowFeesDataSet view = m_view.GetByID(desert);
			Assert.Equal(2, view.Escrow.GetRowByID(desert).GetChildRows("FK_EscrowFee_Escrow").Length);
			Assert.Equal("NM", view.State.GetRowByID(nm).State.Value);
			Assert.Single(view.State.GetRowByID(az).GetChildRows("FK_EscrowFee_State"));
			Assert.Equal(new[] { desert, mesa }, m_view.ByState_EscrowFee(az).Escrow.Cast<EscrowRow>().Select(r => r.ID).OrderBy(n => n));
			Assert.Equal(600f, ((EscrowFeeRow)m_view.ByEscrowAndState_EscrowFee(desert, nm).EscrowFee.Rows[0]).EscrowFee.Value);
			Assert.Equal(2, m_view.ByEscrow_EscrowFee(desert).EscrowFee.Rows.Count);
			Assert.Single(m_view.GetAllEscrows().Escrow.GetRowByID(mesa).GetChildRows("FK_EscrowFee_Escrow"));

			desertInAz.EscrowFee = 675f;
			// Persists the row's own DataSet, the one ByEscrowAndState_EscrowFee returned.
			m_fees.Persist(desertInAz.Table.DataSet);
			Assert.Equal(675f, ((EscrowFeeRow)m_fees.GetByID(desertInAz.ID).EscrowFee.Rows[0]).EscrowFee.Value);
			EscrowDataSet renamed = m_escrows.GetByID(mesa);
			((EscrowRow)renamed.Escrow.Rows[0]).Company = "Mesa Escrow Services";
			m_escrows.Persist(renamed);
			Assert.Equal("Mesa Escrow Services", ((EscrowRow)m_escrows.GetByID(mesa).Escrow.Rows[0]).Company.Value);

			m_fees.DeleteByID(desertInAz.ID);
			Assert.Equal(1, m_fees.ByEscrow_EscrowFee_Count(desert));
			// Once the escrow is deleted, the view's GetByID returns an empty Escrow table.
			m_escrows.DeleteByID(mesa);
			Assert.Empty(m_view.GetByID(mesa).Escrow.Rows);
		}

		[Fact]
		public void ViewPersistSavesANewEscrowWithItsFeesUnderItsNewID()
		{
			// The state is added before the blank set is loaded, so its lookup table already holds
			// it.
			int ut = AddState("UT");
			View_EscrowFeesDataSet ds = m_view.GetBlankWithLookupData();
			Assert.NotNull(ds.State.GetRowByID(ut));
			string company = "Wasatch Escrow " + Ids.Next();
			EscrowRow escrow = ds.Escrow.NewEscrowRow();
			escrow.Company = company;
			ds.Escrow.AddRow(escrow);
			EscrowFeeRow fee = ds.EscrowFee.NewEscrowFeeRow();
			// The fee takes the unsaved escrow's ID; the view's Persist must store it under the
			// escrow's new ID.
			fee.Escrow_ID = escrow.ID;
			fee.State_ID = ut;
			fee.DocumentPrepFee = 150.75f;
			ds.EscrowFee.AddRow(fee);
			m_view.Persist(ds);

			int id = m_escrows.GetAll().Escrow.Cast<EscrowRow>().Single(r => r.Company.Value == company).ID;
			EscrowFeeRow saved = (EscrowFeeRow)m_fees.GetAllByEscrow_ID(id).EscrowFee.Rows[0];
			Assert.Equal(150.75f, saved.DocumentPrepFee.Value);
			Assert.Equal(ut, saved.State_ID);

			View_EscrowFeesDataSet edit = m_view.GetByID(id);
			edit.Escrow.GetRowByID(id).Company = "Wasatch Escrow & Title";
			// One view Persist renames the escrow and deletes its only fee.
			edit.EscrowFee.Rows[0].Delete();
			m_view.Persist(edit);
			Assert.Equal("Wasatch Escrow & Title", ((EscrowRow)m_escrows.GetByID(id).Escrow.Rows[0]).Company.Value);
			Assert.Equal(0, m_fees.GetAllByEscrow_ID_Count(id));
		}

		[Fact]
		public void AStaleFeeIsNotUpdatedAndAMissingOneIsReported()
		{
			EscrowFeeDataSet ds = new EscrowFeeDataSet();
			AddFee(ds, AddEscrow("Sierra Escrow " + Ids.Next()), AddState("ID"), 500f);
			int id = ((EscrowFeeRow)m_fees.Persist(ds).EscrowFee.Rows[0]).ID;
			EscrowFeeDataSet mine = m_fees.GetByID(id);
			EscrowFeeDataSet theirs = m_fees.GetByID(id);
			// Waits over a second so the save of theirs gets a Stamp later than the one mine still
			// holds.
			Thread.Sleep(1100);
			((EscrowFeeRow)theirs.EscrowFee.Rows[0]).EscrowFee = 525f;
			EscrowFeeDataSet saved = m_fees.Persist(theirs);
			Assert.Equal(((EscrowFeeRow)m_fees.GetByID(id).EscrowFee.Rows[0]).Stamp.Value, ((EscrowFeeRow)saved.EscrowFee.Rows[0]).Stamp.Value);

			((EscrowFeeRow)mine.EscrowFee.Rows[0]).EscrowFee = 550f;
			// Mine still holds the older Stamp, so it comes back with the row error and the store
			// keeps 525.
			EscrowFeeRow rejected = (EscrowFeeRow)m_fees.Persist(mine).EscrowFee.Rows[0];
			Assert.Equal("Row has been changed in the database.  Version in data store is Newer.", rejected.RowError);
			Assert.Equal(525f, ((EscrowFeeRow)m_fees.GetByID(id).EscrowFee.Rows[0]).EscrowFee.Value);

			m_fees.DeleteByID(id);
			((EscrowFeeRow)theirs.EscrowFee.Rows[0]).EscrowFee = 530f;
			// Theirs holds the current Stamp, but the row is gone; Persist reports that on the row
			// and stores nothing, as the next check shows.
			Assert.Equal("Row has been deleted from the database.", ((EscrowFeeRow)m_fees.Persist(theirs).EscrowFee.Rows[0]).RowError);
			Assert.Empty(m_fees.GetByID(id).EscrowFee.Rows);
		}
	}
}
