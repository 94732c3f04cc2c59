/*
 * Exercises CCScenario rows and their items, each tied to a GFE type, through the per-table
 * business objects and through View_CCScenariosBR. That view loads scenarios together with their
 * items and the GfeType lookup. The first test covers finders and counts by scenario and by GFE
 * type, then updates and deletes. The other two check that the view's Persist saves a new scenario
 * with its items, and that it saves none of them when one item fails. Names get an Ids.Next suffix
 * so lookups by name match only this test's rows.
 */
using System.Data;
using System.Linq;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	[Collection("Database")]
	public class CCScenarioTests
	{
		private readonly GfeTypeBR m_gfeTypes = new GfeTypeBR();
		private readonly CCScenarioBR m_scenarios = new CCScenarioBR();
		private readonly CCScenarioItemBR m_items = new CCScenarioItemBR();
		private readonly View_CCScenariosBR m_view = new View_CCScenariosBR();

		/// <summary>
		/// Saves all the names in one Persist and returns their IDs in the order of the names,
		/// matching each one by name in the returned set; a repeated name would make Single throw.
		/// </summary>
		private int[] AddGfeTypes(params string[] names)
		{
			GfeTypeDataSet ds = new GfeTypeDataSet();
			foreach (string name in names)
			{
				GfeTypeRow row = ds.GfeType.NewGfeTypeRow();
				row.GfeType = name;
				ds.GfeType.AddRow(row);
			}
			GfeTypeDataSet saved = m_gfeTypes.Persist(ds);
			return names.Select(n => saved.GfeType.Cast<GfeTypeRow>().Single(r => r.GfeType.Value == n).ID).ToArray();
		}

		/// <summary>
		/// The returned set carries the stored row, so the ID read here is the database's, not the
		/// row's temporary one.
		/// </summary>
		private int AddScenario(string name)
		{
			CCScenarioDataSet ds = new CCScenarioDataSet();
			CCScenarioRow row = ds.CCScenario.NewCCScenarioRow();
			row.CCScenario = name;
			ds.CCScenario.AddRow(row);
			return ((CCScenarioRow)m_scenarios.Persist(ds).CCScenario.Rows[0]).ID;
		}

		private static void AddItem(CCScenarioItemDataSet ds, int scenarioId, int gfeTypeId, int line, float balance)
		{
			CCScenarioItemRow row = ds.CCScenarioItem.NewCCScenarioItemRow();
			row.CCScenario_ID = scenarioId;
			row.GfeType_ID = gfeTypeId;
			row.LineNumber = line;
			row.Point = 0.125f;
			row.Balance = balance;
			row.Description = "Line " + line;
			ds.CCScenarioItem.AddRow(row);
		}

		[Fact]
		public void ScenariosKeepTheirItemsByGfeType()
		{
			int[] types = AddGfeTypes("Origination " + Ids.Next(), "Appraisal " + Ids.Next());
			int purchase = AddScenario("Purchase");
			int refinance = AddScenario("Refinance");
			CCScenarioItemDataSet items = new CCScenarioItemDataSet();
			AddItem(items, purchase, types[0], 801, 1500.5f);
			AddItem(items, purchase, types[1], 803, 350f);
			AddItem(items, refinance, types[0], 801, 900.25f);
			// One Persist saves all three items, and each comes back with a positive stored ID.
			CCScenarioItemDataSet saved = m_items.Persist(items);
			Assert.Equal(3, saved.CCScenarioItem.Rows.Count);
			Assert.All(saved.CCScenarioItem.Cast<CCScenarioItemRow>(), r => Assert.True(r.ID > 0));

			CCScenarioItemDataSet purchaseItems = m_items.GetAllByCCScenario_ID(purchase);
			// OrderBy keeps the check from depending on the order the finder returns rows in.
			Assert.Equal(new[] { 801, 803 }, purchaseItems.CCScenarioItem.Cast<CCScenarioItemRow>().Select(r => r.LineNumber.Value).OrderBy(n => n));
			Assert.Equal(2, m_items.GetAllByCCScenario_ID_Count(purchase));
			// ByCCScenario_CCScenarioItem and GetAllByCCScenario_ID are both asked about the same
			// scenario key; refinance has exactly one item.
			Assert.Equal(1, m_items.ByCCScenario_CCScenarioItem(refinance).CCScenarioItem.Rows.Count);
			Assert.Equal(1, m_items.ByCCScenario_CCScenarioItem_Count(refinance));
			Assert.Equal(2, m_items.GetAllByGfeType_ID_Count(types[0]));
			CCScenarioItemRow appraisal = (CCScenarioItemRow)m_items.GetAllByGfeType_ID(types[1]).CCScenarioItem.Rows[0];
			Assert.Equal(350f, appraisal.Balance.Value);
			Assert.Equal(0.125f, appraisal.Point.Value);
			Assert.Equal("Line 803", appraisal.Description.Value);

			// The view's GetByID returns the scenario, its items linked by the
			// FK_CCScenarioItem_CCScenario relation, and GFE types that include types[1].
			View_CCScenariosDataSet view = m_view.GetByID(purchase);
			Assert.Equal("Purchase", ((CCScenarioRow)view.CCScenario.Rows[0]).CCScenario.Value);
			Assert.Equal(2, view.CCScenarioItem.Rows.Count);
			Assert.All(view.CCScenarioItem.Cast<CCScenarioItemRow>(), r => Assert.Equal(purchase, r.CCScenario_ID));
			Assert.NotNull(view.GfeType.GetRowByID(types[1]));
			Assert.Equal(2, ((CCScenarioRow)view.CCScenario.Rows[0]).GetChildRows("FK_CCScenarioItem_CCScenario").Length);

			View_CCScenariosDataSet all = m_view.GetAllCCScenarios();
			// These counts match the table totals only while no other test in the collection adds
			// rows meanwhile; xUnit runs a collection's tests one at a time.
			Assert.Equal(m_scenarios.GetAll_Count(), all.CCScenario.Rows.Count);
			Assert.Single(all.CCScenario.GetRowByID(refinance).GetChildRows("FK_CCScenarioItem_CCScenario"));
			Assert.Equal(m_gfeTypes.GetAll_Count(), all.GfeType.Rows.Count);
			View_CCScenariosDataSet byScenario = m_view.ByCCScenario_CCScenarioItem(purchase);
			Assert.Equal(2, byScenario.CCScenarioItem.Rows.Count);
			// Only two GfeType rows are expected, the two types the purchase items refer to, not
			// the whole table.
			Assert.Equal(2, byScenario.GfeType.Rows.Count);
			Assert.Single(byScenario.CCScenario.Rows);

			appraisal.Balance = 375f;
			// Persists the row's own DataSet, the one GetAllByGfeType_ID returned, without reading
			// the row again.
			m_items.Persist(appraisal.Table.DataSet);
			Assert.Equal(375f, ((CCScenarioItemRow)m_items.GetByID(appraisal.ID).CCScenarioItem.Rows[0]).Balance.Value);

			CCScenarioDataSet renamed = m_scenarios.GetByID(refinance);
			((CCScenarioRow)renamed.CCScenario.Rows[0]).CCScenario = "Cash-out refinance";
			m_scenarios.Persist(renamed);
			Assert.Equal("Cash-out refinance", ((CCScenarioRow)m_scenarios.GetByID(refinance).CCScenario.Rows[0]).CCScenario.Value);

			m_items.DeleteByID(appraisal.ID);
			Assert.Equal(1, m_items.GetAllByCCScenario_ID_Count(purchase));
			// After the scenario is deleted, the view's GetByID gives an empty CCScenario table
			// rather than throwing.
			m_scenarios.DeleteByID(refinance);
			Assert.Empty(m_view.GetByID(refinance).CCScenario.Rows);
		}

		[Fact]
		public void ViewPersistSavesANewScenarioWithItsItemsUnderItsNewID()
		{
			// The blank set is loaded before the GFE type is added, so the items refer to a type
			// missing from this set's own lookup table.
			View_CCScenariosDataSet ds = m_view.GetBlankWithLookupData();
			int[] types = AddGfeTypes("Credit report " + Ids.Next());
			string name = "FHA purchase " + Ids.Next();
			CCScenarioRow scenario = ds.CCScenario.NewCCScenarioRow();
			scenario.CCScenario = name;
			ds.CCScenario.AddRow(scenario);
			foreach (int line in new[] { 805, 806 })
			{
				CCScenarioItemRow item = ds.CCScenarioItem.NewCCScenarioItemRow();
				// Items take the unsaved scenario's ID; the view's Persist must store them under
				// the scenario's new ID for GetByID(id) to find them.
				item.CCScenario_ID = scenario.ID;
				item.GfeType_ID = types[0];
				item.LineNumber = line;
				ds.CCScenarioItem.AddRow(item);
			}
			m_view.Persist(ds);

			int id = m_scenarios.GetAll().CCScenario.Cast<CCScenarioRow>().Single(r => r.CCScenario.Value == name).ID;
			View_CCScenariosDataSet saved = m_view.GetByID(id);
			Assert.Equal(new[] { 805, 806 }, saved.CCScenarioItem.Cast<CCScenarioItemRow>().Select(r => r.LineNumber.Value).OrderBy(n => n));
			Assert.All(saved.CCScenarioItem.Cast<CCScenarioItemRow>(), r => Assert.Equal(types[0], r.GfeType_ID));

			CCScenarioItemRow first = saved.CCScenarioItem.Cast<CCScenarioItemRow>().First();
			first.Description = "Credit report fee";
			// One view Persist updates an item, renames a lookup row and deletes an item.
			saved.GfeType.GetRowByID(types[0]).GfeType = "Credit report, tri-merge";
			saved.CCScenarioItem.Cast<CCScenarioItemRow>().Last().Delete();
			m_view.Persist(saved);
			CCScenarioItemDataSet left = m_items.GetAllByCCScenario_ID(id);
			Assert.Single(left.CCScenarioItem.Rows);
			Assert.Equal("Credit report fee", ((CCScenarioItemRow)left.CCScenarioItem.Rows[0]).Description.Value);
			Assert.Equal("Credit report, tri-merge", ((GfeTypeRow)m_gfeTypes.GetByID(types[0]).GfeType.Rows[0]).GfeType.Value);
		}

		[Fact]
		public void ViewPersistSavesNothingWhenAnItemCannotBeSaved()
		{
			View_CCScenariosDataSet ds = m_view.GetBlankWithLookupData();
			string name = "VA refinance " + Ids.Next();
			CCScenarioRow scenario = ds.CCScenario.NewCCScenarioRow();
			scenario.CCScenario = name;
			ds.CCScenario.AddRow(scenario);
			// This item has no GfeType_ID, which makes the view's Persist throw
			// NoNullAllowedException.
			CCScenarioItemRow item = ds.CCScenarioItem.NewCCScenarioItemRow();
			item.CCScenario_ID = scenario.ID;
			item.LineNumber = 801;
			ds.CCScenarioItem.AddRow(item);

			Assert.Throws<NoNullAllowedException>(() => m_view.Persist(ds));
			// The scenario row itself was valid, yet it is not stored either: the view's Persist
			// saves all or nothing.
			Assert.DoesNotContain(m_scenarios.GetAll().CCScenario.Cast<CCScenarioRow>(), r => r.CCScenario.Value == name);
		}
	}
}
