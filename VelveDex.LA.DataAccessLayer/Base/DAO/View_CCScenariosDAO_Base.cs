using System;
using System.Data;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.Base.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.Base.DataSets.Rows;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	///Data access object class for base View_CCScenariosDAO Functionality.
	///</summary>
	public class View_CCScenariosDAO_Base: System.MarshalByRefObject, IDisposable
	{
        /// <summary>
        ///Persists changes to the View_CCScenariosDataSet strongly typed dataset.  
        ///All changes must be submitted via the updates parameter and will not be accepted in this overload.  
        ///<br />Calls CCScenarioDAO's implementation of the StandardUpdate command.
        ///<br />Calls GfeTypeDAO's implementation of the StandardUpdate command.
        ///<br />Calls CCScenarioItemDAO's implementation of the StandardUpdate command.
        ///<br /><br />Assumes any IDataTable changes have been made to it prior to this call.  
        ///<br />Throws exception on any inconsistent data with the table.
        ///<br />Sets AcceptChanges() on each datatable when complete.</summary>
        ///<param name="updates">The View_CCScenariosDataSet strongly-typed dataset with the data to update.  Only pass DataAdded, DataModified, DataDeleted DataSets to this call.</param>
        ///<param name="tx">The IDbTransaction object to execute under</param>
        ///<returns>Returns a View_CCScenariosDataSet strongly types dataset with data refreshed from the database after update.</returns> 		
        public virtual View_CCScenariosDataSet Persist(View_CCScenariosDataSet updates, IDbTransaction tx)
		{
			// Constraints are off so child rows can be written or merged without their parent rows
			// in the same set, without raising constraint errors.
			updates.EnforceConstraints = false;
			
			try
			{
                CCScenarioDAO oCCScenarioDAO = new CCScenarioDAO();
                GfeTypeDAO oGfeTypeDAO = new GfeTypeDAO();
                CCScenarioItemDAO oCCScenarioItemDAO = new CCScenarioItemDAO();

                // Every delete runs before any insert or update, so removed rows leave the
                // database before new or changed rows are written under the same transaction. Items
                // go first, as they refer to their scenario and GFE type.
                oCCScenarioItemDAO.Delete(updates, tx);
                oCCScenarioDAO.Delete(updates, tx);
                oGfeTypeDAO.Delete(updates, tx);

                // Each save uses the same transaction, so a failure in any of the three tables
                // undoes the deletes above as well.
                oCCScenarioDAO.Persist(updates, tx); oCCScenarioDAO = null;
                oGfeTypeDAO.Persist(updates, tx); oGfeTypeDAO = null;
                oCCScenarioItemDAO.Persist(updates, tx); oCCScenarioItemDAO = null;

                // The transaction is committed here, not by the caller. A caller passing its own
                // transaction must not commit it again and cannot add more work to it after this
                // returns.
                tx.Commit();
			}
			catch (Exception ex)
			{
				// This undoes every delete and save above before the exception is thrown again.
				// The caller's transaction is then finished either way.
				tx.Rollback();
				throw ex;
			}
			return updates;
		}
		#region Persist With No Transaction
		///<summary>
		///Persists changes to the View_CCScenariosDataSet strongly typed dataset.  
		///All changes must be submitted via the updates parameter and will not be accepted in this overload.  
		///<br />Calls CCScenarioDAO's implementation of the StandardUpdate command.
		///<br />Calls GfeTypeDAO's implementation of the StandardUpdate command.
		///<br />Calls CCScenarioItemDAO's implementation of the StandardUpdate command.
		///<br />
		///<br />Assumes any IDataTable changes have been made to it prior to this call.  
		///<br />Throws exception on any inconsistent data with the table.
		///<br />Sets AcceptChanges() on each datatable when complete.  Wraps execution in a single transaction.</summary>
		///<param name="updates">The View_CCScenariosDataSet strongly-typed dataset with the data to update.  Only pass Added, Modified, Deleted DataSets to this call.</param>
		///<returns>Returns a View_CCScenariosDataSet strongly types dataset with data refreshed from the database after update.</returns>
		public virtual View_CCScenariosDataSet Persist(View_CCScenariosDataSet updates)
		{ 
			// The inner overload commits or rolls back before returning, so the transaction is
			// always finished before this using block disposes the connection.
			using (IDbConnection oConn = Config.GetConnection())
			{
				oConn.Open();
				IDbTransaction oTran = oConn.BeginTransaction();
				return Persist(updates, oTran);
			}
		}
		#endregion
		
        /// <summary>
        ///Gets a blank View_CCScenariosDataSet strongly typed dataset with only lookup table data.
        ///<br />Calls GfeTypeDAO's implementation of the Get command.
        ///<br />Sets AcceptChanges() on typeData contained in the return object.
        ///<br />Throws an exception if unable to retrieve data.</summary>
        ///<returns>
        ///Returns a strongly typed View_CCScenariosDataSet dataset with data for this object, 
        ///including all Lookup tables.
        ///</returns> 		
		public virtual View_CCScenariosDataSet GetBlankWithLookupData()
		{
			View_CCScenariosDataSet oData = new View_CCScenariosDataSet();
			// Constraints stay off while the lookup rows are merged into an otherwise empty set.
			oData.EnforceConstraints = false;
      		IDbConnection oConn = Config.GetConnection();
			try 
			{
				oConn.Open();

				// Only the GfeType lookup table is filled. The scenario and item tables come back
				// empty, ready for new rows.
				oData.GfeType.MergeTable(new GfeTypeDAO().GetAll(oConn).Tables[0]);
			}
			catch(Exception ex) 
			{throw ex;}
			finally 
			{oConn.Close();}

			//make results immutable.
			oData.AcceptChanges();
			return oData;
		}

        /// <summary>
        ///Gets a strongly typed View_CCScenariosDataSet filled with data from the database.
        ///<br />Procedure name: stp_CCScenario_GetPKbyID.
        ///<br />Calls CCScenarioDAO's implementation of the ByID command.
        ///<br />Calls CCScenarioItemDAO's implementation of the AllByCCScenario_ID command.
        ///<br />Calls GfeTypeDAO's implementation of the ByID command.
        ///<br />Sets AcceptChanges() on all result tables contained in the return object.
        ///<br />Throws an exception if unable to retrieve data.</summary>
		///<param name="ID">The ID of the record to return in the dataset.</param>
        ///<returns>
        ///Returns a strongly typed View_CCScenariosDataSet dataset that 
        ///contains data from the database. 
        ///</returns> 		
		public virtual View_CCScenariosDataSet GetByID(System.Int32 ID)
		{
			View_CCScenariosDataSet oData = new View_CCScenariosDataSet();
			// Constraints are off so items and types can be merged in any order and in any amount
			// without failing on keys that are missing or repeated.
			oData.EnforceConstraints = false;
      		IDbConnection oConn = Config.GetConnection();
			try 
			{
				oConn.Open();

				// An ID with no match leaves this table empty. The two loops below then do
				// nothing, and only the full type list is loaded.
				oData.CCScenario.MergeTable(new CCScenarioDAO().GetByID(ID, oConn).Tables[0]);
				foreach(CCScenarioRow oCCScenarioRow in oData.CCScenario.Rows)
				{
					// Items are fetched once per scenario row, each call on the same open
					// connection.
					oData.CCScenarioItem.MergeTable(new CCScenarioItemDAO().GetAllByCCScenario_ID(oCCScenarioRow.ID, oConn).Tables[0]);
				}
				foreach(CCScenarioItemRow oCCScenarioItemRow in oData.CCScenarioItem.Rows)
				{
					// One type lookup runs per item, so several items that share a type fetch that
					// type more than once.
					oData.GfeType.MergeTable(new GfeTypeDAO().GetByID(oCCScenarioItemRow.GfeType_ID, oConn).Tables[0]);
				}

				// The full type list is merged after the referenced types, so the lookup table
				// holds every type even when no item uses it.
				oData.GfeType.MergeTable(new GfeTypeDAO().GetAll(oConn).Tables[0]);
			}
			catch(Exception ex) 
			{throw ex;}
			finally 
			{oConn.Close();}

			//make results immutable.
			oData.AcceptChanges();
			return oData;
		}

        /// <summary>
        ///Gets a strongly typed View_CCScenariosDataSet filled with all records contained in the table.<br />
        ///Procedure name: stp_CCScenario_GetAll
        ///<br />Calls CCScenarioDAO's implementation of the All command.
        ///<br />Calls CCScenarioItemDAO's implementation of the AllByCCScenario_ID command.
        ///<br />Calls GfeTypeDAO's implementation of the ByID command.
        ///<br />Sets AcceptChanges() on all result tables contained in the return object.
        ///<br />Throws an exception if unable to retrieve data.</summary>
        ///<returns>
        ///Returns a strongly typed View_CCScenariosDataSet dataset that 
        ///contains data from the database. 
        ///</returns> 		
		public virtual View_CCScenariosDataSet GetAllCCScenarios()
		{
			View_CCScenariosDataSet oData = new View_CCScenariosDataSet();
			// Constraints are off for the same reason as in GetByID: tables are merged piecemeal.
			oData.EnforceConstraints = false;
      		IDbConnection oConn = Config.GetConnection();
			try 
			{
				oConn.Open();

				oData.CCScenario.MergeTable(new CCScenarioDAO().GetAll(oConn).Tables[0]);
				foreach(CCScenarioRow oCCScenarioRow in oData.CCScenario.Rows)
				{
					// One item query runs per scenario, so the query count grows with the number
					// of scenarios.
					oData.CCScenarioItem.MergeTable(new CCScenarioItemDAO().GetAllByCCScenario_ID(oCCScenarioRow.ID, oConn).Tables[0]);
				}
				foreach(CCScenarioItemRow oCCScenarioItemRow in oData.CCScenarioItem.Rows)
				{
					oData.GfeType.MergeTable(new GfeTypeDAO().GetByID(oCCScenarioItemRow.GfeType_ID, oConn).Tables[0]);
				}

				// The full type list is merged after the referenced types, so unused types are
				// also available for lookups.
				oData.GfeType.MergeTable(new GfeTypeDAO().GetAll(oConn).Tables[0]);
			}
			catch(Exception ex) 
			{throw ex;}
			finally 
			{oConn.Close();}

			//make results immutable.
			oData.AcceptChanges();
			return oData;
		}
		
        /// <summary>
        /// Calls CCScenarioItemDAO's implementation of the ByCCScenario_CCScenarioItem command.
        /// <br />Calls CCScenarioDAO's implementation of the ByID command.
        /// <br />Calls GfeTypeDAO's implementation of the ByID command.
        /// <br />
        /// <br />Procedure name:  stp_CCScenarioItem_GetAllByCCScenario_ID
        /// <br />Sets AcceptChanges() on all result tables contained in the return object.</summary>
        /// <returns>Returns a strongly types View_CCScenariosDataSet dataset that 
        /// contains data from the database.</returns> 		
		public virtual View_CCScenariosDataSet ByCCScenario_CCScenarioItem(System.Int32 CCScenario_ID_Match)
		{
			View_CCScenariosDataSet oData = new View_CCScenariosDataSet();
			oData.EnforceConstraints = false;
      		using(IDbConnection oConn = Config.GetConnection())
			{
				try 
				{
					oConn.Open();

					// The item DAO's own call takes no connection argument. The connection opened
					// here serves only the scenario and type lookups below.
					oData.CCScenarioItem.MergeTable(new CCScenarioItemDAO().ByCCScenario_CCScenarioItem(CCScenario_ID_Match).CCScenarioItem);
					foreach(CCScenarioItemRow oCCScenarioItemRow in oData.CCScenarioItem.Rows)
					{
						// One scenario lookup runs per item. With 5 items under one scenario, the
						// same scenario is fetched 5 times.
						oData.CCScenario.MergeTable(new CCScenarioDAO().GetByID(oCCScenarioItemRow.CCScenario_ID, oConn).Tables[0]);
					}
					foreach(CCScenarioItemRow oCCScenarioItemRow in oData.CCScenarioItem.Rows)
					{
						// Only types referenced by the loaded items are fetched. No full type list
						// is merged in this method.
						oData.GfeType.MergeTable(new GfeTypeDAO().GetByID(oCCScenarioItemRow.GfeType_ID, oConn).Tables[0]);
					}
				}
				catch(Exception ex) 
				{throw ex;}
				finally 
				{oConn.Close();}
			}
			//make results immutable.
			oData.AcceptChanges();
			return oData;
		}

        /// <summary>
        ///Implementation of IDisposable to free resources.
        ///</summary>
		public void Dispose()
		{
            //Dispose code not needed in base class.
        }
	}
}
