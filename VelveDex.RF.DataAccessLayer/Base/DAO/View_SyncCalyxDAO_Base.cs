/*
 * Reads and writes a combined dataset of SynchronizeCalyx rows and the PredefinedType rows they
 * refer to, handing each table to its own DAO. Each read opens one connection from Config, merges
 * table results with constraints switched off, closes the connection in a finally block, then
 * accepts changes. Writes go through Persist, which runs deletes first, then saves types before
 * sync rows, all on one transaction that it commits or rolls back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using NullableTypes;


using VelveDex.RF.Common.Base.DataSets;

using VelveDex.RF.Common.DataSets;
using VelveDex.RF.Common.DataSets.Rows;

using VelveDex.RF.DataAccessLayer;
namespace VelveDex.RF.DataAccessLayer.Base.DAO
{
    #region class View_SyncCalyxDAO_Base

	public class View_SyncCalyxDAO_Base :  MarshalByRefObject, IDisposable
	{

		#region Persist methods

        /// <summary>
        /// Deletes run for both tables before any inserts or updates, sync records before the
        /// types they refer to, and all work shares the caller's transaction, which this method
        /// commits on success and rolls back on any exception.
        /// </summary>
        public virtual View_SyncCalyxDataSet Persist(View_SyncCalyxDataSet updates, IDbTransaction tx)
        {
            // Constraints are switched off so the dataset tolerates rows whose related rows are
            // absent while the DAOs apply changes.
            updates.EnforceConstraints = false;
            try
            {

                PredefinedTypeDAO c_PredefinedTypeDAO = new PredefinedTypeDAO ();
                SynchronizeCalyxDAO c_SynchronizeCalyxDAO = new SynchronizeCalyxDAO ();
                c_SynchronizeCalyxDAO.Delete(updates,tx);
                c_PredefinedTypeDAO.Delete(updates,tx);
                // Types are saved before the sync rows that point at them through
                // PredefinedType_ID.
                c_PredefinedTypeDAO.Persist(updates, tx);
					c_PredefinedTypeDAO = null;

				c_SynchronizeCalyxDAO.Persist(updates, tx);
					c_SynchronizeCalyxDAO = null;


                tx.Commit();
            }
            catch (System.Exception ex)
            {
                tx.Rollback();
                throw ex;
            }
            return updates;
        }

        public virtual View_SyncCalyxDataSet Persist(View_SyncCalyxDataSet updates)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                IDbTransaction tx = conn.BeginTransaction();

                // The inner Persist commits or rolls back, so the transaction is finished before
                // the using block disposes the connection.
                return Persist(updates, tx);
            }
        }
		#endregion

		#region GetBlankWithLookupData
		public virtual View_SyncCalyxDataSet GetBlankWithLookupData()
		{
			View_SyncCalyxDataSet dataSet	= new View_SyncCalyxDataSet();
			dataSet.EnforceConstraints     = false;
			IDbConnection c_conn			  = Config.GetConnection();
			PredefinedTypeDAO c_PredefinedTypeDAO      = new PredefinedTypeDAO();

			try
			{
				c_conn.Open();


				// Only the lookup table is filled, so the SynchronizeCalyx table comes back empty
				// and ready for new rows.
				dataSet.PredefinedType.MergeTable( c_PredefinedTypeDAO.GetAll(c_conn).Tables[0] );

			}
			catch (Exception ex) { throw ex; }
			finally { c_conn.Close();}

			dataSet.AcceptChanges();
			return dataSet;
		}
		#endregion

		#region GetByID
		public virtual View_SyncCalyxDataSet GetByID( int ID)
		{
			View_SyncCalyxDataSet dataSet	= new View_SyncCalyxDataSet();
			dataSet.EnforceConstraints     = false;
			IDbConnection c_conn			= Config.GetConnection();

			SynchronizeCalyxDAO c_SynchronizeCalyxDAO       = new SynchronizeCalyxDAO();
			PredefinedTypeDAO c_PredefinedTypeDAO      = new PredefinedTypeDAO();

			try
			{
				c_conn.Open();

				dataSet.SynchronizeCalyx.MergeTable( c_SynchronizeCalyxDAO.GetByID(ID, c_conn).Tables[0] );

				// Each loaded sync row has its referenced type fetched with its own query on the
				// same open connection.
				foreach ( SynchronizeCalyxRow row in dataSet.SynchronizeCalyx.Rows)
				{
					dataSet.PredefinedType.MergeTable(c_PredefinedTypeDAO.GetByID(row.PredefinedType_ID, c_conn).Tables[0]);
				}

				// The full type list is merged as well, so lookups also offer types that no loaded
				// row uses.
				dataSet.PredefinedType.MergeTable( c_PredefinedTypeDAO.GetAll(c_conn).Tables[0] );
			}
			catch (Exception ex) { throw ex; }
			finally { c_conn.Close(); }

			// Merged rows are marked unchanged, so a later Persist acts only on edits made after
			// loading.
			dataSet.AcceptChanges();
			return dataSet;
		}
		#endregion

		 #region GetAllSynchronizeCalyxs
		public virtual View_SyncCalyxDataSet GetAllSynchronizeCalyxs()
		{
			View_SyncCalyxDataSet dataSet	= new View_SyncCalyxDataSet();
			dataSet.EnforceConstraints     = false;
			IDbConnection c_conn			= Config.GetConnection();

			SynchronizeCalyxDAO c_SynchronizeCalyxDAO     = new SynchronizeCalyxDAO();
			PredefinedTypeDAO c_PredefinedTypeDAO      = new PredefinedTypeDAO();

			try
			{
				c_conn.Open();

				// Same flow as GetByID but for every sync row, which costs one extra type query
				// per row.
				dataSet.SynchronizeCalyx.MergeTable( c_SynchronizeCalyxDAO.GetAll(c_conn).Tables[0] );
				foreach ( SynchronizeCalyxRow row in dataSet.SynchronizeCalyx.Rows)
				{
					dataSet.PredefinedType.MergeTable(c_PredefinedTypeDAO.GetByID(row.PredefinedType_ID, c_conn).Tables[0]);
				}
				dataSet.PredefinedType.MergeTable( c_PredefinedTypeDAO.GetAll(c_conn).Tables[0] );
			}
			catch (Exception ex) { throw ex; }
			finally { c_conn.Close(); }

			dataSet.AcceptChanges();
			return dataSet;
		}
		#endregion
       #region Disposable

        /// <summary>
        /// Nothing to release here, since each method opens and closes its own connection.
        /// </summary>
        public void Dispose()
        {
        }


        #endregion
    }



	#endregion
}
