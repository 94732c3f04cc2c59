/*
 * Integration tests checking that the pick-lists in the combined lookup view survive a save
 * through View_LookUpsBR.Persist. Values added, renamed, deleted or merged in the view must then
 * show up the same way in each list's own BR. The lists must also map IDs to values through
 * ILookup. Each test tags its values with a fresh Ids.Next() number so they never match rows from
 * other runs. The Database collection keeps these tests from running in parallel with other tests
 * in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class LookUpTests
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so every test gets its own BR.
		/// </summary>
		private readonly View_LookUpsBR m_br = new View_LookUpsBR();

		/// <summary>
		/// Each pick-list as its own BR returns it.
		/// </summary>
		private static readonly Func<DataTable>[] s_getAll =
		{
			() => new BenefitTypeBR().GetAll().BenefitType,
			() => new ContactTypeBR().GetAll().ContactType,
			() => new CreditRatingBR().GetAll().CreditRating,
			() => new DocumentTypeBR().GetAll().DocumentType,
			() => new EmpStatusBR().GetAll().EmpStatus,
			() => new LenderNameBR().GetAll().LenderName,
			() => new LiabilityBorCobJointBR().GetAll().LiabilityBorCobJoint,
			() => new LiabilityLoanTypeBR().GetAll().LiabilityLoanType,
			() => new LiabilityTypeBR().GetAll().LiabilityType,
			() => new LoanPurposeBR().GetAll().LoanPurpose,
			() => new LoanTypeBR().GetAll().LoanType,
			() => new OccupancyTypeBR().GetAll().OccupancyType,
			() => new PaymentMethodBR().GetAll().PaymentMethod,
			() => new PropTypeBR().GetAll().PropType,
			() => new RefiPurposeBR().GetAll().RefiPurpose,
			() => new SourceBR().GetAll().Source,
		};

		/// <summary>
		/// The pick-lists of the view, State left out: it belongs to the zip codes.
		/// </summary>
		private static IEnumerable<DataTable> PickLists(View_LookUpsDataSet ds)
		{
			return ds.Tables.Cast<DataTable>().Where(t => t.TableName != "State");
		}

		/// <summary>
		/// A new value in a pick-list's text column; LiabilityType also gets its one-letter code.
		/// </summary>
		private static DataRow AddValue(DataTable t, string text)
		{
			DataRow row = t.NewRow();
			// Column index 1 is taken as the text column of every pick-list; Find and the tests
			// use the same position.
			row[1] = text;
			if (t.TableName == "LiabilityType")
				row["LT"] = text.Substring(0, 1);
			t.Rows.Add(row);
			return row;
		}

		private static DataRow[] Find(DataTable t, string text)
		{
			// With text "A42" this builds the filter "<text column> = 'A42'"; no match gives an
			// empty array.
			return t.Select(t.Columns[1].ColumnName + " = '" + text + "'");
		}

		[Fact]
		public void PickListValuesAreAddedRenamedAndDeleted()
		{
			string tag = Ids.Next().ToString();
			View_LookUpsDataSet ds = m_br.GetBlankWithLookupData();
			foreach (DataTable t in PickLists(ds))
			{
				AddValue(t, "A" + tag);
				AddValue(t, "B" + tag);
			}
			m_br.Persist(ds);

			View_LookUpsDataSet saved = m_br.GetBlankWithLookupData();
			// 16 is the number of lists in s_getAll, so every list of the view must also be
			// reachable through its own BR.
			Assert.Equal(16, PickLists(saved).Count());
			// Assert.Single fails on duplicates as well as on misses, so the save must insert each
			// value exactly once.
			foreach (DataTable t in PickLists(saved).Concat(s_getAll.Select(getAll => getAll())))
			{
				Assert.Single(Find(t, "A" + tag));
				Assert.Single(Find(t, "B" + tag));
			}

			foreach (DataTable t in PickLists(saved))
			{
				// Indexing [0] relies on the Single checks just above.
				Find(t, "A" + tag)[0][1] = "C" + tag;
				Find(t, "B" + tag)[0].Delete();
			}
			m_br.Persist(saved);

			// Renames and deletes are checked only through the individual BRs, not through a view
			// reload.
			foreach (DataTable t in s_getAll.Select(getAll => getAll()))
			{
				Assert.Single(Find(t, "C" + tag));
				Assert.Empty(Find(t, "A" + tag));
				Assert.Empty(Find(t, "B" + tag));
			}
		}

		[Fact]
		public void PickListValuesMergedWithoutAnIDGetANewKeyAndAreSaved()
		{
			string tag = Ids.Next().ToString();
			View_LookUpsDataSet ds = m_br.GetBlankWithLookupData();
			foreach (DataTable t in PickLists(ds))
			{
				// The copy has the same table name and column names but no ID value, so the merge
				// matches columns by name and must supply a key itself.
				DataTable source = new DataTable(t.TableName);
				foreach (DataColumn c in t.Columns)
					source.Columns.Add(c.ColumnName, c.DataType);
				AddValue(source, "M" + tag);
				// MergeTable is not a DataTable method, so it is looked up by reflection on the
				// typed table; a negative ID marks a key the table made up before saving.
				t.GetType().GetMethod("MergeTable").Invoke(t, new object[] { source });
				Assert.True((int)Find(t, "M" + tag)[0]["ID"] < 0, t.TableName);
			}
			m_br.Persist(ds);

			foreach (DataTable t in s_getAll.Select(getAll => getAll()))
				Assert.True((int)Assert.Single(Find(t, "M" + tag))["ID"] > 0, t.TableName);
		}

		[Fact]
		public void PickListsMapKeysToValuesWithNewRowsOnScreen()
		{
			string tag = Ids.Next().ToString();
			View_LookUpsDataSet ds = m_br.GetBlankWithLookupData();
			foreach (DataTable t in PickLists(ds))
				AddValue(t, "A" + tag);
			m_br.Persist(ds);

			foreach (DataTable t in PickLists(m_br.GetBlankWithLookupData()))
			{
				ILookup lookup = (ILookup)t;
				// This row stays unsaved; the lookup must still resolve it.
				DataRow added = AddValue(t, "N" + tag);
				DataRow mine = Find(t, "A" + tag)[0];
				// LiabilityType resolves an ID to its one-letter LT code instead of its text.
				string column = t.TableName == "LiabilityType" ? "LT" : t.Columns[1].ColumnName;
				Assert.Equal(mine[column], lookup.GetLookupValue((int)mine["ID"]));
				Assert.Equal(added[column], lookup.GetLookupValue((int)added["ID"]));
				// The reverse lookup from text to key is checked only where the lookup returns the
				// text column.
				if (column == t.Columns[1].ColumnName)
					Assert.Equal((int)mine["ID"], lookup.GetLookupPrimaryKey("A" + tag));
			}
		}
	}
}
