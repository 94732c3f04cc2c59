using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;

using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Contains Data Access Methods for querying and updating View_ZipCodesDataSet.
	/// </summary>
	public class View_ZipCodesDAO_Base : MarshalByRefObject,IDisposable
	{
		/// <summary>
		/// General method for transactional multi-table updates.
		/// </summary>
		/// <param name="updates">A populated View_ZipCodesDataSet to apply to the underlying data provider.</param>
		/// <param name="tx">A transaction to wrap the updates in.</param>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>The fresh View_ZipCodesDataSet used in the persist.</returns>
		public virtual View_ZipCodesDataSet Persist(View_ZipCodesDataSet updates, IDbTransaction tx)
		{
			//Turn off constraints for this dataset.
			updates.EnforceConstraints = false;

			// Every delete and insert/update below runs on the same transaction, so a failure in
			// any of the five tables rolls back all of them.
			try
			{
								//Update TimeZone:
				TimeZoneDAO daoTimeZone = new TimeZoneDAO();
								//Update State:
				StateDAO daoState = new StateDAO();
								//Update AreaCode:
				AreaCodeDAO daoAreaCode = new AreaCodeDAO();
								//Update County:
				CountyDAO daoCounty = new CountyDAO();
								//Update ZipCode:
				ZipCodeDAO daoZipCode = new ZipCodeDAO();
				

				//Child.Delete, if any, should happen here.
				daoZipCode.Delete(updates, tx);
				// Deletes run in this fixed order: ZipCode, County, AreaCode, State, TimeZone.
				// Each DAO gets the whole dataset and the same transaction.
				daoCounty.Delete(updates, tx);
				daoAreaCode.Delete(updates, tx);
				daoState.Delete(updates, tx);
				daoTimeZone.Delete(updates, tx);
				

				//Parent.InsertUpdate():
				daoTimeZone.Persist(updates, tx);
				daoTimeZone = null;
				daoState.Persist(updates, tx);
				daoState = null;
				daoAreaCode.Persist(updates, tx);
				daoAreaCode = null;
				daoCounty.Persist(updates, tx);
				daoCounty = null;
				daoZipCode.Persist(updates, tx);
				daoZipCode = null;
				

				// This method commits the caller's transaction itself. A caller passing its own
				// transaction must not commit it again afterwards.
				tx.Commit();
			}
			catch(Exception ex)
			{
				// The transaction is finished after a failure as well as after success. The
				// exception is passed on to the caller after the rollback.
				tx.Rollback();
				throw ex;
			}

			// This returns the same dataset instance that was passed in, with EnforceConstraints
			// still false.
			return updates;
		}
		
		/// <summary>
		/// General method for transactional multi-table updates, without a supplied transaction.
		/// </summary>
		/// <param name="updates">A populated View_ZipCodesDataSet to apply to the underlying data provider.</param>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>The fresh View_ZipCodesDataSet used in the persist.</returns>
		public virtual View_ZipCodesDataSet Persist(View_ZipCodesDataSet updates)
		{
			// The connection exists only for this call. Persist has already committed or rolled
			// back before the using block disposes it.
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				// The transaction is created on the connection opened just above, so every DAO in
				// Persist writes through this one connection.
				IDbTransaction tx = conn.BeginTransaction();
				return Persist(updates, tx);
			}
		}
		/// <summary>
		/// Populates a View_ZipCodesDataSet with State, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet GetBlankWithLookupData()
		{
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			// Constraints are off so tables can be merged in any order without failing on rows
			// whose parent has not been loaded yet.
			ds.EnforceConstraints = false;

			// This method opens and closes its own connection. Both lookup queries share it.
			IDbConnection conn = Config.GetConnection();
			try
			{
				conn.Open();
								//Fill Parent:
				ds.State.MergeTable(new StateDAO().GetAll(conn).Tables[0]);
								//Fill Parent:
				ds.TimeZone.MergeTable(new TimeZoneDAO().GetAll(conn).Tables[0]);
												
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				// The connection is closed on both success and failure.
				conn.Close();
			}

			// AcceptChanges marks every loaded row Unchanged. A later Persist then writes only the
			// edits made after loading, not the lookup rows themselves.
			ds.AcceptChanges();
			return ds;
		}
		
		/// <summary>
		/// Populates a View_ZipCodesDataSet with AreaCode, State, County, ZipCode, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet GetByID(int ID)
		{
			// Related rows are added in a chain, and each step reads the table filled by the step
			// before it. Reordering the steps would leave later tables empty.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			// Constraints stay off for the returned dataset as well, since related rows come from
			// separate queries.
			ds.EnforceConstraints = false;

			IDbConnection conn = Config.GetConnection();
			try
			{
				// ID is matched against AreaCode. From each area code's State_ID the method loads
				// states, then the counties, zip codes and time zone of each state. If no area
				// code matches, only the full State and TimeZone lists end up filled.
				conn.Open();
								//Fill Parent:
				ds.AreaCode.MergeTable(new AreaCodeDAO().GetByID(ID, conn).Tables[0]);
								//Fill PeerChildren:
				foreach(AreaCodeRow AreaCodeRow in ds.AreaCode.Rows)
					ds.State.MergeTable(new StateDAO().GetByID(AreaCodeRow.State_ID, conn).Tables[0]);				
								//Fill PeerChildren:
				foreach(StateRow StateRow in ds.State.Rows)
					ds.County.MergeTable(new CountyDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
								//Fill PeerChildren:
				foreach(StateRow StateRow in ds.State.Rows)
					ds.ZipCode.MergeTable(new ZipCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
								//Fill PeerChildren:
				foreach(StateRow StateRow in ds.State.Rows)
					ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
								//Fill Generational:
				ds.State.MergeTable(new StateDAO().GetAll(conn).Tables[0]);
								//Fill Generational:
				ds.TimeZone.MergeTable(new TimeZoneDAO().GetAll(conn).Tables[0]);
												
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				conn.Close();
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}
		
		/// <summary>
		/// Populates a View_ZipCodesDataSet with AreaCode, State, County, ZipCode, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet GetAllAreaCodes()
		{
			// Every area code is loaded, and then one query per area code and per state follows.
			// The number of round trips grows with the number of rows.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			ds.EnforceConstraints = false;

			IDbConnection conn = Config.GetConnection();
			try
			{
				// After the per-row fills, all states and time zones are merged in as well, so
				// lookup lists are complete whatever the area codes referenced.
				conn.Open();
								//Fill Parent:
				ds.AreaCode.MergeTable(new AreaCodeDAO().GetAll(conn).Tables[0]);
								//Fill PeerChildren:
				foreach(AreaCodeRow AreaCodeRow in ds.AreaCode.Rows)
					ds.State.MergeTable(new StateDAO().GetByID(AreaCodeRow.State_ID, conn).Tables[0]);				
								//Fill PeerChildren:
				foreach(StateRow StateRow in ds.State.Rows)
					ds.County.MergeTable(new CountyDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
								//Fill PeerChildren:
				foreach(StateRow StateRow in ds.State.Rows)
					ds.ZipCode.MergeTable(new ZipCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
								//Fill PeerChildren:
				foreach(StateRow StateRow in ds.State.Rows)
					ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
								//Fill Generational:
				ds.State.MergeTable(new StateDAO().GetAll(conn).Tables[0]);
								//Fill Generational:
				ds.TimeZone.MergeTable(new TimeZoneDAO().GetAll(conn).Tables[0]);
												
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				conn.Close();
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}
		
		/// <summary>
		/// Populates a View_ZipCodesDataSet with AreaCode, State, County, ZipCode, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet ByState_AreaCode(int State_ID_Match)
		{
			// Unlike GetByID, this method does not merge the full State and TimeZone lists. Only
			// states referenced by the matching area codes and their time zones are loaded.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			ds.EnforceConstraints = false;

			using(IDbConnection conn = Config.GetConnection())
			{
				try
				{
					// The AreaCodeDAO query for the parent rows is not given conn. Only the
					// related-row queries below use this connection.
					conn.Open();
										//Fill Parent:
					ds.AreaCode.MergeTable(new AreaCodeDAO().ByState_AreaCode(State_ID_Match).AreaCode);
										//Fill PeerChildren:
					foreach(AreaCodeRow AreaCodeRow in ds.AreaCode.Rows)
						ds.State.MergeTable(new StateDAO().GetByID(AreaCodeRow.State_ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.County.MergeTable(new CountyDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.ZipCode.MergeTable(new ZipCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
														
				}
				catch (Exception e)
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}
		/// <summary>
		/// Populates a View_ZipCodesDataSet with AreaCode, State, County, ZipCode, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet ByAreaCode_AreaCode(string AreaCode_Match)
		{
			// This follows the same chain as ByState_AreaCode, but it starts from area codes
			// matching AreaCode_Match. If none match, every table comes back empty.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			ds.EnforceConstraints = false;

			using(IDbConnection conn = Config.GetConnection())
			{
				try
				{
					conn.Open();
										//Fill Parent:
					ds.AreaCode.MergeTable(new AreaCodeDAO().ByAreaCode_AreaCode(AreaCode_Match).AreaCode);
										//Fill PeerChildren:
					foreach(AreaCodeRow AreaCodeRow in ds.AreaCode.Rows)
						ds.State.MergeTable(new StateDAO().GetByID(AreaCodeRow.State_ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.County.MergeTable(new CountyDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.ZipCode.MergeTable(new ZipCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
														
				}
				catch (Exception e)
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// Populates a View_ZipCodesDataSet with County, State, AreaCode, ZipCode, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet ByState_County(int State_ID_Match)
		{
			// Counties are the parent rows here. States come from each county's State_ID, and then
			// all area codes and zip codes of those states plus each state's time zone are loaded.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			ds.EnforceConstraints = false;

			using(IDbConnection conn = Config.GetConnection())
			{
				try
				{
					// The CountyDAO query for the parent rows is not given conn. Only the
					// related-row queries use this connection.
					conn.Open();
										//Fill Parent:
					ds.County.MergeTable(new CountyDAO().ByState_County(State_ID_Match).County);
										//Fill PeerChildren:
					foreach(CountyRow CountyRow in ds.County.Rows)
						ds.State.MergeTable(new StateDAO().GetByID(CountyRow.State_ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.AreaCode.MergeTable(new AreaCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.ZipCode.MergeTable(new ZipCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
														
				}
				catch (Exception e)
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}
		/// <summary>
		/// Populates a View_ZipCodesDataSet with County, State, AreaCode, ZipCode, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet ByFips_County(string FIPS_Match)
		{
			// This follows the same chain as ByState_County, starting from counties matching
			// FIPS_Match. If none match, every table comes back empty.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			ds.EnforceConstraints = false;

			using(IDbConnection conn = Config.GetConnection())
			{
				try
				{
					conn.Open();
										//Fill Parent:
					ds.County.MergeTable(new CountyDAO().ByFips_County(FIPS_Match).County);
										//Fill PeerChildren:
					foreach(CountyRow CountyRow in ds.County.Rows)
						ds.State.MergeTable(new StateDAO().GetByID(CountyRow.State_ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.AreaCode.MergeTable(new AreaCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.ZipCode.MergeTable(new ZipCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
														
				}
				catch (Exception e)
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// Populates a View_ZipCodesDataSet with ZipCode, State, AreaCode, County, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet ByState_ZipCode(int State_ID_Match)
		{
			// Zip codes are the parent rows here. States come from each zip code's State_ID, and
			// then all area codes and counties of those states plus each state's time zone are
			// loaded.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			ds.EnforceConstraints = false;

			using(IDbConnection conn = Config.GetConnection())
			{
				try
				{
					// The ZipCodeDAO query for the parent rows is not given conn. Only the
					// related-row queries use this connection.
					conn.Open();
										//Fill Parent:
					ds.ZipCode.MergeTable(new ZipCodeDAO().ByState_ZipCode(State_ID_Match).ZipCode);
										//Fill PeerChildren:
					foreach(ZipCodeRow ZipCodeRow in ds.ZipCode.Rows)
						ds.State.MergeTable(new StateDAO().GetByID(ZipCodeRow.State_ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.AreaCode.MergeTable(new AreaCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.County.MergeTable(new CountyDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
														
				}
				catch (Exception e)
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}
		/// <summary>
		/// Populates a View_ZipCodesDataSet with ZipCode, State, AreaCode, County, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet ByAreaCode_ZipCode(string AreaCode_Match)
		{
			// This follows the same chain as ByState_ZipCode, starting from zip codes matching
			// AreaCode_Match. The AreaCode table then holds every area code of the matched states,
			// not only the matched one.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			ds.EnforceConstraints = false;

			using(IDbConnection conn = Config.GetConnection())
			{
				try
				{
					conn.Open();
										//Fill Parent:
					ds.ZipCode.MergeTable(new ZipCodeDAO().ByAreaCode_ZipCode(AreaCode_Match).ZipCode);
										//Fill PeerChildren:
					foreach(ZipCodeRow ZipCodeRow in ds.ZipCode.Rows)
						ds.State.MergeTable(new StateDAO().GetByID(ZipCodeRow.State_ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.AreaCode.MergeTable(new AreaCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.County.MergeTable(new CountyDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
														
				}
				catch (Exception e)
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}
		/// <summary>
		/// Populates a View_ZipCodesDataSet with ZipCode, State, AreaCode, County, TimeZone
		/// </summary>
		/// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
		/// <returns>A populated View_ZipCodesDataSet.</returns>
		public virtual View_ZipCodesDataSet ByFips_ZipCode(string FIPS_Match)
		{
			// This follows the same chain as ByState_ZipCode, starting from zip codes matching
			// FIPS_Match. If none match, every table comes back empty.
			View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

			ds.EnforceConstraints = false;

			using(IDbConnection conn = Config.GetConnection())
			{
				try
				{
					conn.Open();
										//Fill Parent:
					ds.ZipCode.MergeTable(new ZipCodeDAO().ByFips_ZipCode(FIPS_Match).ZipCode);
										//Fill PeerChildren:
					foreach(ZipCodeRow ZipCodeRow in ds.ZipCode.Rows)
						ds.State.MergeTable(new StateDAO().GetByID(ZipCodeRow.State_ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.AreaCode.MergeTable(new AreaCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.County.MergeTable(new CountyDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);				
										//Fill PeerChildren:
					foreach(StateRow StateRow in ds.State.Rows)
						ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);				
														
				}
				catch (Exception e)
				{
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}

			// Rows are marked Unchanged after loading so the dataset starts with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}

        /// <summary>
        /// Populates a View_ZipCodesDataSet with ZipCode, State, AreaCode, County, TimeZone
        /// </summary>
        /// <exception cref="System.Exception">Thrown when there is a System.Exception in the underlying data sub-system.</exception>
        /// <returns>A populated View_ZipCodesDataSet.</returns>
        public virtual View_ZipCodesDataSet ByZip_ZipCode(string Zip_Match)
        {
            // This follows the same chain as ByState_ZipCode, starting from zip codes matching
            // Zip_Match. If none match, every table comes back empty.
            View_ZipCodesDataSet ds = new View_ZipCodesDataSet();

            ds.EnforceConstraints = false;

            using (IDbConnection conn = Config.GetConnection())
            {
                try
                {
                    // The ZipCodeDAO query for the parent rows is not given conn. Only the
                    // related-row queries use this connection.
                    conn.Open();
                    //Fill Parent:
                    ds.ZipCode.MergeTable(new ZipCodeDAO().ByZip_ZipCode(Zip_Match).ZipCode);
                    //Fill PeerChildren:
                    foreach (ZipCodeRow ZipCodeRow in ds.ZipCode.Rows)
                        ds.State.MergeTable(new StateDAO().GetByID(ZipCodeRow.State_ID, conn).Tables[0]);
                    //Fill PeerChildren:
                    foreach (StateRow StateRow in ds.State.Rows)
                        ds.AreaCode.MergeTable(new AreaCodeDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);
                    //Fill PeerChildren:
                    foreach (StateRow StateRow in ds.State.Rows)
                        ds.County.MergeTable(new CountyDAO().GetAllByState_ID(StateRow.ID, conn).Tables[0]);
                    //Fill PeerChildren:
                    foreach (StateRow StateRow in ds.State.Rows)
                        ds.TimeZone.MergeTable(new TimeZoneDAO().GetByID(StateRow.TimeZone_ID, conn).Tables[0]);

                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    conn.Close();
                }
            }

            // Rows are marked Unchanged after loading so the dataset starts with no pending
            // changes.
            ds.AcceptChanges();
            return ds;
        }
        #region IDisposable Members

		/// <summary>
		/// There is nothing to release here, because every method opens and closes its own
		/// connection.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
