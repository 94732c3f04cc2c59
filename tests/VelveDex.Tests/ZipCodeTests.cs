/*
 * Tests zip codes and their lookup tables (time zones, states, counties, area codes) through the
 * View_ZipCodes dataset, whose Persist saves rows of all these tables in one call. NewZipCodes
 * fills such a dataset from a numeric tag, so each test can find its own rows with LIKE patterns
 * ('%' for any run, '_' for one character) apart from rows left by other runs. The tests then
 * query through single-table business rules and through the view, edit and delete rows, and check
 * two things: a failing Persist leaves no rows, and a deletion saved with new rows goes through in
 * the same call.
 */
using System;
using System.Linq;
using VelveDex.LA.BusinessRulesLayer;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using Xunit;

namespace VelveDex.Tests
{
	/// <summary>
	/// Runs in the same non-parallel xUnit collection as the other database tests.
	/// </summary>
	[Collection("Database")]
	public class ZipCodeTests
	{
		private readonly View_ZipCodesBR m_view = new View_ZipCodesBR();
		private readonly ZipCodeBR m_zip = new ZipCodeBR();
		private readonly CountyBR m_county = new CountyBR();
		private readonly AreaCodeBR m_area = new AreaCodeBR();
		private readonly StateBR m_state = new StateBR();
		private readonly TimeZoneBR m_zone = new TimeZoneBR();

		/// <summary>
		/// One time zone with two states (tag1 + state); each state has a county (FIPS tag4 + state),
		/// an area code (tag5 + state) and two zip codes (tag + "-" + state + n), where tag is six
		/// digits and tagN its last N digits.
		/// </summary>
		private static View_ZipCodesDataSet NewZipCodes(View_ZipCodesDataSet ds, string tag, DateTime effective)
		{
			TimeZoneRow tz = ds.TimeZone.NewTimeZoneRow();
			tz.TimeZone = "Zone " + tag;
			ds.TimeZone.AddRow(tz);
			for (int i = 0; i < 2; i++)
			{
				StateRow st = ds.State.NewStateRow();
				st.TimeZone_ID = tz.ID;
				// With tag "123456" and i 0, this gives state "60", county FIPS "34560" (also used
				// as the zip FIPS), area code "234560", zips "123456-00" and "123456-01" with area
				// codes "900" and "901", and latitudes 40.25 and 41.25.
				st.State = tag.Substring(5) + i;
				st.FullName = "State " + i + " " + tag;
				st.Wet = i == 0;
				ds.State.AddRow(st);
				CountyRow county = ds.County.NewCountyRow();
				county.State_ID = st.ID;
				county.County = "County " + i;
				county.FIPS = tag.Substring(2) + i;
				ds.County.AddRow(county);
				AreaCodeRow area = ds.AreaCode.NewAreaCodeRow();
				area.State_ID = st.ID;
				area.AreaCode = tag.Substring(1) + i;
				area.Effective = effective;
				ds.AreaCode.AddRow(area);
				for (int n = 0; n < 2; n++)
				{
					ZipCodeRow zip = ds.ZipCode.NewZipCodeRow();
					zip.State_ID = st.ID;
					zip.City = "City " + i + n;
					// Child rows use st.ID before anything is saved, so the view's Persist has to
					// map these client-side IDs to the saved ones.
					zip.Zip = tag + "-" + i + n;
					zip.AreaCode = "9" + i + n;
					zip.FIPS = tag.Substring(2) + i;
					zip.Latitude = 40.25 + n;
					ds.ZipCode.AddRow(zip);
				}
			}
			return ds;
		}

		[Fact]
		public void ZipCodesAreAddedFoundUpdatedAndDeleted()
		{
			string tag = Ids.Next().ToString();
			DateTime effective = new DateTime(2004, 5, 16);
			m_view.Persist(NewZipCodes(m_view.GetBlankWithLookupData(), tag, effective));

			// Sorting by zip puts state 0's zips at indexes 0 and 1 and state 1's at 2 and 3.
			ZipCodeRow[] zips = m_zip.ByZip_ZipCode(tag + "-%").ZipCode.Cast<ZipCodeRow>().OrderBy(r => r.Zip.Value).ToArray();
			Assert.Equal(new[] { tag + "-00", tag + "-01", tag + "-10", tag + "-11" }, zips.Select(r => r.Zip.Value));
			Assert.Equal(41.25, zips[1].Latitude.Value);
			// "-1_" matches "-10" and "-11" but not "-00" or "-01".
			Assert.Equal(2, m_zip.ByZip_ZipCode_Count(tag + "-1_"));
			int[] stateIds = { zips[0].State_ID, zips[2].State_ID };
			Assert.True(stateIds[0] > 0 && stateIds[1] > 0 && stateIds[0] != stateIds[1]);
			Assert.Equal(2, m_zip.ByState_ZipCode(stateIds[1]).ZipCode.Rows.Count);
			Assert.Equal(2, m_zip.ByState_ZipCode_Count(stateIds[1]));
			Assert.Equal(2, m_zip.GetAllByState_ID_Count(stateIds[0]));
			Assert.Equal(2, m_zip.ByFips_ZipCode(tag.Substring(2) + "0").ZipCode.Rows.Count);
			// "9_1" matches "901" and "911", one zip in each state; other runs create the same
			// area codes, so the count is restricted to this run's states.
			Assert.Equal(2, m_zip.ByAreaCode_ZipCode("9_1").ZipCode.Cast<ZipCodeRow>().Count(r => stateIds.Contains(r.State_ID)));

			StateRow state = (StateRow)m_state.GetByID(stateIds[0]).State.Rows[0];
			Assert.Equal("State 0 " + tag, state.FullName.Value);
			Assert.True(state.Wet.Value);
			Assert.Equal("Zone " + tag, ((TimeZoneRow)m_zone.GetByID(state.TimeZone_ID).TimeZone.Rows[0]).TimeZone.Value);
			Assert.Equal(2, m_state.GetAllByTimeZone_ID_Count(state.TimeZone_ID));
			View_ZipCodesDataSet screen = NewZipCodes(m_view.GetBlankWithLookupData(), Ids.Next().ToString(), effective);
			// The blank dataset holds lookup rows loaded from the database, so this run's saved
			// state resolves to its code even though NewZipCodes added rows with another tag.
			Assert.Equal(tag.Substring(5) + "0", screen.State.GetLookupValue(stateIds[0]));
			Assert.Equal("Zone " + tag, screen.TimeZone.GetLookupValue(state.TimeZone_ID));

			CountyRow county = m_county.ByFips_County(tag.Substring(2) + "%").County.Cast<CountyRow>().Single(r => r.State_ID == stateIds[1]);
			Assert.Equal("County 1", county.County.Value);
			Assert.Equal(2, m_county.ByFips_County_Count(tag.Substring(2) + "%"));
			Assert.Equal(county.ID, ((CountyRow)m_county.ByState_County(stateIds[1]).County.Rows[0]).ID);
			AreaCodeRow area = (AreaCodeRow)m_area.ByAreaCode_AreaCode(tag.Substring(1) + "0").AreaCode.Rows[0];
			Assert.Equal(stateIds[0], area.State_ID);
			Assert.Equal(effective, area.Effective.Value);
			// The "_" covers the trailing 0 and 1 of the two area codes.
			Assert.Equal(2, m_area.ByAreaCode_AreaCode_Count(tag.Substring(1) + "_"));
			Assert.Equal(area.ID, ((AreaCodeRow)m_area.ByState_AreaCode(stateIds[0]).AreaCode.Rows[0]).ID);

			// Only state 0's zips match, and the view loads that one state together with its
			// county, area code and time zone.
			View_ZipCodesDataSet view = m_view.ByZip_ZipCode(tag + "-0%");
			Assert.Equal(2, view.ZipCode.Rows.Count);
			StateRow viewState = view.State.Cast<StateRow>().Single();
			Assert.Equal(stateIds[0], viewState.ID);
			Assert.Equal(2, viewState.GetChildRows(View_ZipCodesDataSet.RelationshipName_FK_ZipCode_State).Length);
			Assert.Equal(area.ID, ((AreaCodeRow)viewState.GetChildRows(View_ZipCodesDataSet.RelationshipName_FK_AreaCodes_State).Single()).ID);
			Assert.Single(viewState.GetChildRows(View_ZipCodesDataSet.RelationshipName_FK_County_State));
			Assert.Equal("Zone " + tag, ((TimeZoneRow)viewState.GetParentRow(View_ZipCodesDataSet.RelationshipName_FK_State_TimeZone)).TimeZone.Value);
			Assert.Equal(stateIds[1], ((CountyRow)m_view.ByFips_County(tag.Substring(2) + "1").County.Rows[0]).State_ID);
			Assert.Equal(2, m_view.GetByID(area.ID).ZipCode.Rows.Count);

			ZipCodeRow zip = view.ZipCode.Cast<ZipCodeRow>().Single(r => r.Zip.Value == tag + "-01");
			zip.City = "Renamed";
			// A rename and a delete are saved in the same Persist; afterwards state 0 has 1 zip
			// left.
			view.ZipCode.Cast<ZipCodeRow>().Single(r => r.Zip.Value == tag + "-00").Delete();
			m_view.Persist(view);
			Assert.Equal("Renamed", ((ZipCodeRow)m_zip.GetByID(zip.ID).ZipCode.Rows[0]).City.Value);
			Assert.Equal(1, m_zip.ByState_ZipCode_Count(stateIds[0]));

			m_zip.DeleteByID(zip.ID);
			m_county.DeleteByID(county.ID);
			m_area.DeleteByID(area.ID);
			m_state.DeleteByID(stateIds[1]);
			Assert.Empty(m_zip.GetByID(zip.ID).ZipCode.Rows);
			Assert.Empty(m_county.GetByID(county.ID).County.Rows);
			Assert.Empty(m_area.GetByID(area.ID).AreaCode.Rows);
			// Deleting state 1 leaves one state in the time zone, down from 2.
			Assert.Equal(1, m_state.GetAllByTimeZone_ID_Count(state.TimeZone_ID));
		}

		[Fact]
		public void AFailedViewPersistSavesNothing()
		{
			string tag = Ids.Next().ToString();
			// This dataset matches the one saved in the last test except for the effective date in
			// 2100, and persisting it must throw OverflowException.
			View_ZipCodesDataSet ds = NewZipCodes(new View_ZipCodesDataSet(), tag, new DateTime(2100, 1, 1));
			Assert.Throws<OverflowException>(() => m_view.Persist(ds));
			// Neither the time zone nor the states from the failed Persist remain, so the partial
			// save was undone.
			Assert.DoesNotContain(m_zone.GetAll().TimeZone.Cast<TimeZoneRow>(), r => r.TimeZone.Value == "Zone " + tag);
			Assert.DoesNotContain(m_state.GetAll().State.Cast<StateRow>(), r => r.FullName.Value == "State 0 " + tag);
		}

		[Fact]
		public void AZipCodeDeletedAndAStateAddedAreSavedInOnePersist()
		{
			string tag = Ids.Next().ToString();
			m_view.Persist(NewZipCodes(new View_ZipCodesDataSet(), tag, new DateTime(2004, 5, 16)));
			View_ZipCodesDataSet view = m_view.ByZip_ZipCode(tag + "-00");
			view.ZipCode.Cast<ZipCodeRow>().Single().Delete();
			StateRow st = view.State.NewStateRow();
			st.TimeZone_ID = ((StateRow)view.State.Rows[0]).TimeZone_ID;
			st.FullName = "New " + tag;
			view.State.AddRow(st);
			ZipCodeRow zip = view.ZipCode.NewZipCodeRow();
			// The new zip points at the unsaved state's client-side ID; the check below confirms
			// that it was saved under the new state.
			zip.State_ID = st.ID;
			zip.Zip = tag + "-20";
			view.ZipCode.AddRow(zip);
			m_view.Persist(view);
			Assert.Empty(m_zip.ByZip_ZipCode(tag + "-00").ZipCode.Rows);
			ZipCodeRow saved = (ZipCodeRow)m_zip.ByZip_ZipCode(tag + "-20").ZipCode.Rows[0];
			Assert.Equal("New " + tag, ((StateRow)m_state.GetByID(saved.State_ID).State.Rows[0]).FullName.Value);
		}
	}
}
