/*
 * Saves one pre-approval for a fresh contact through PreApprovalBR and checks that
 * GetAllByContact_ID reads it back column for column. It then updates one FICO score and deletes
 * the row.
 */
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class PreApprovalTests
	{
		[Fact]
		public void PreApprovalOfAContactIsSavedFoundUpdatedAndDeleted()
		{
			PreApprovalBR br = new PreApprovalBR();
			int contactId = Ids.Next();
			PreApprovalDataSet ds = new PreApprovalDataSet();
			PreApprovalRow row = ds.PreApproval.NewPreApprovalRow();
			row.Contact_ID = contactId;
			row.LoanPurpose_ID = 2;
			row.OccType_ID = 1;
			row.DocType_ID = 3;
			row.BorExperianFICO = 712;
			row.BorTransUnionFICO = 698;
			row.BorEquifaxFICO = 705;
			row.CoExperianFICO = 664;
			row.CoTransUnionFICO = 671;
			row.CoExquifaxFICO = 659;
			row.x30 = 2;
			row.x60 = 1;
			row.x90 = 0;
			row.x120 = 3;
			row.NOD = true;
			row.Nod_Seasoning = 18;
			row.BK = false;
			row.Bk_Seasoning = 36;
			ds.PreApproval.AddRow(row);
			// Persist returns the saved set, whose row carries the database-assigned ID used for
			// the later update and delete.
			int id = ((PreApprovalRow)br.Persist(ds).PreApproval.Rows[0]).ID;

			PreApprovalDataSet found = br.GetAllByContact_ID(contactId);
			Assert.Single(found.PreApproval.Rows);
			// row is the unsaved original, so each column set above, and any left unset, must read
			// back equal.
			StoredRow.AssertSame(row, found.PreApproval.Rows[0]);
			Assert.Equal(id, ((PreApprovalRow)found.PreApproval.Rows[0]).ID);
			Assert.Equal(1, br.GetAllByContact_ID_Count(contactId));

			((PreApprovalRow)found.PreApproval.Rows[0]).BorEquifaxFICO = 731;
			br.Persist(found);
			Assert.Equal(731, ((PreApprovalRow)br.GetByID(id).PreApproval.Rows[0]).BorEquifaxFICO.Value);

			br.DeleteByID(id);
			Assert.Equal(0, br.GetAllByContact_ID_Count(contactId));
		}
	}
}
