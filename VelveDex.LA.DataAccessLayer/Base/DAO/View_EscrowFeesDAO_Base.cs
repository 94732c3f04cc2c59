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
	///Data access object class for base View_EscrowFeesDAO Functionality.
	///</summary>
	public class View_EscrowFeesDAO_Base: System.MarshalByRefObject, IDisposable
	{
        /// <summary>
        ///Persists changes to the View_EscrowFeesDataSet strongly typed dataset.  
        ///All changes must be submitted via the updates parameter and will not be accepted in this overload.  
        ///<br />Calls EscrowDAO's implementation of the StandardUpdate command.
        ///<br />Calls StateDAO's implementation of the StandardUpdate command.
        ///<br />Calls EscrowFeeDAO's implementation of the StandardUpdate command.
        ///<br /><br />Assumes any IDataTable changes have been made to it prior to this call.  
        ///<br />Throws exception on any inconsistent data with the table.
        ///<br />Sets AcceptChanges() on each datatable when complete.</summary>
        ///<param name="updates">The View_EscrowFeesDataSet strongly-typed dataset with the data to update.  Only pass DataAdded, DataModified, DataDeleted DataSets to this call.</param>
        ///<param name="tx">The IDbTransaction object to execute under</param>
        ///<returns>Returns a View_EscrowFeesDataSet strongly types dataset with data refreshed from the database after update.</returns> 		
        public virtual View_EscrowFeesDataSet Persist(View_EscrowFeesDataSet updates, IDbTransaction tx)
		{
			// Constraints are off so escrow, state and fee rows can be written or merged without
			// their related rows present in the set.
			updates.EnforceConstraints = false;
			
			try
			{
                EscrowDAO oEscrowDAO = new EscrowDAO();
                StateDAO oStateDAO = new StateDAO();
                EscrowFeeDAO oEscrowFeeDAO = new EscrowFeeDAO();

                // Every delete runs before any insert or update, so removed rows are gone before
                // new or changed rows are written in the same transaction. Fees go first, as they
                // refer to their escrow and state.
                oEscrowFeeDAO.Delete(updates, tx);
                oEscrowDAO.Delete(updates, tx);
                oStateDAO.Delete(updates, tx);

                // All three saves share one transaction, so a failure in any table also undoes the
                // deletes above.
                oEscrowDAO.Persist(updates, tx); oEscrowDAO = null;
                oStateDAO.Persist(updates, tx); oStateDAO = null;
                oEscrowFeeDAO.Persist(updates, tx); oEscrowFeeDAO = null;

                // The commit happens here, not in the caller. A caller that supplies its own
                // transaction must not commit it again or add more work to it afterwards.
                tx.Commit();
			}
			catch (Exception ex)
			{
				// This rolls back every delete and save made above, then throws the exception
				// again. The transaction is finished on both paths.
				tx.Rollback();
				throw ex;
			}
			return updates;
		}
		#region Persist With No Transaction
		///<summary>
		///Persists changes to the View_EscrowFeesDataSet strongly typed dataset.  
		///All changes must be submitted via the updates parameter and will not be accepted in this overload.  
		///<br />Calls EscrowDAO's implementation of the StandardUpdate command.
		///<br />Calls StateDAO's implementation of the StandardUpdate command.
		///<br />Calls EscrowFeeDAO's implementation of the StandardUpdate command.
		///<br />
		///<br />Assumes any IDataTable changes have been made to it prior to this call.  
		///<br />Throws exception on any inconsistent data with the table.
		///<br />Sets AcceptChanges() on each datatable when complete.  Wraps execution in a single transaction.</summary>
		///<param name="updates">The View_EscrowFeesDataSet strongly-typed dataset with the data to update.  Only pass Added, Modified, Deleted DataSets to this call.</param>
		///<returns>Returns a View_EscrowFeesDataSet strongly types dataset with data refreshed from the database after update.</returns>
		public virtual View_EscrowFeesDataSet Persist(View_EscrowFeesDataSet updates)
		{ 
			// The inner overload always commits or rolls back before returning, so the transaction
			// is done before this using block disposes the connection.
			using (IDbConnection oConn = Config.GetConnection())
			{
				oConn.Open();
				IDbTransaction oTran = oConn.BeginTransaction();
				return Persist(updates, oTran);
			}
		}
		#endregion
		
        /// <summary>
        ///Gets a blank View_EscrowFeesDataSet strongly typed dataset with only lookup table data.
        ///<br />Calls StateDAO's implementation of the Get command.
        ///<br />Sets AcceptChanges() on typeData contained in the return object.
        ///<br />Throws an exception if unable to retrieve data.</summary>
        ///<returns>
        ///Returns a strongly typed View_EscrowFeesDataSet dataset with data for this object, 
        ///including all Lookup tables.
        ///</returns> 		
		public virtual View_EscrowFeesDataSet GetBlankWithLookupData()
		{
			View_EscrowFeesDataSet oData = new View_EscrowFeesDataSet();
			// Constraints stay off while lookup rows are merged into an otherwise empty set.
			oData.EnforceConstraints = false;
      		IDbConnection oConn = Config.GetConnection();
			try 
			{
				oConn.Open();

				// Only the State lookup table is filled. The escrow and fee tables come back empty
				// for new entries.
				oData.State.MergeTable(new StateDAO().GetAll(oConn).Tables[0]);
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
        ///Gets a strongly typed View_EscrowFeesDataSet filled with data from the database.
        ///<br />Procedure name: stp_Escrow_GetPKbyID.
        ///<br />Calls EscrowDAO's implementation of the ByID command.
        ///<br />Calls EscrowFeeDAO's implementation of the AllByEscrow_ID command.
        ///<br />Calls StateDAO's implementation of the ByID command.
        ///<br />Sets AcceptChanges() on all result tables contained in the return object.
        ///<br />Throws an exception if unable to retrieve data.</summary>
		///<param name="ID">The ID of the record to return in the dataset.</param>
        ///<returns>
        ///Returns a strongly typed View_EscrowFeesDataSet dataset that 
        ///contains data from the database. 
        ///</returns> 		
		public virtual View_EscrowFeesDataSet GetByID(System.Int32 ID)
		{
			View_EscrowFeesDataSet oData = new View_EscrowFeesDataSet();
			// Constraints are off so fees and states can be merged in any order, even with missing
			// or repeated keys.
			oData.EnforceConstraints = false;
      		IDbConnection oConn = Config.GetConnection();
			try 
			{
				oConn.Open();

				// An ID with no match leaves this table empty. The loops below then do nothing,
				// and only the full state list is loaded.
				oData.Escrow.MergeTable(new EscrowDAO().GetByID(ID, oConn).Tables[0]);
				foreach(EscrowRow oEscrowRow in oData.Escrow.Rows)
				{
					// Fees are fetched once per escrow row, all on the same open connection.
					oData.EscrowFee.MergeTable(new EscrowFeeDAO().GetAllByEscrow_ID(oEscrowRow.ID, oConn).Tables[0]);
				}
				foreach(EscrowFeeRow oEscrowFeeRow in oData.EscrowFee.Rows)
				{
					// One state lookup runs per fee, so fees that share a state fetch that state
					// repeatedly.
					oData.State.MergeTable(new StateDAO().GetByID(oEscrowFeeRow.State_ID, oConn).Tables[0]);
				}

				// The full state list is merged after the referenced states, so every state is
				// available for lookups, not only the ones in use.
				oData.State.MergeTable(new StateDAO().GetAll(oConn).Tables[0]);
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
        ///Gets a strongly typed View_EscrowFeesDataSet filled with all records contained in the table.<br />
        ///Procedure name: stp_Escrow_GetAll
        ///<br />Calls EscrowDAO's implementation of the All command.
        ///<br />Calls EscrowFeeDAO's implementation of the AllByEscrow_ID command.
        ///<br />Calls StateDAO's implementation of the ByID command.
        ///<br />Sets AcceptChanges() on all result tables contained in the return object.
        ///<br />Throws an exception if unable to retrieve data.</summary>
        ///<returns>
        ///Returns a strongly typed View_EscrowFeesDataSet dataset that 
        ///contains data from the database. 
        ///</returns> 		
		public virtual View_EscrowFeesDataSet GetAllEscrows()
		{
			View_EscrowFeesDataSet oData = new View_EscrowFeesDataSet();
			// Constraints are off because the tables are filled piecemeal, as in GetByID.
			oData.EnforceConstraints = false;
      		IDbConnection oConn = Config.GetConnection();
			try 
			{
				oConn.Open();

				oData.Escrow.MergeTable(new EscrowDAO().GetAll(oConn).Tables[0]);
				foreach(EscrowRow oEscrowRow in oData.Escrow.Rows)
				{
					// One fee query runs per escrow, so the query count grows with the number of
					// escrows.
					oData.EscrowFee.MergeTable(new EscrowFeeDAO().GetAllByEscrow_ID(oEscrowRow.ID, oConn).Tables[0]);
				}
				foreach(EscrowFeeRow oEscrowFeeRow in oData.EscrowFee.Rows)
				{
					oData.State.MergeTable(new StateDAO().GetByID(oEscrowFeeRow.State_ID, oConn).Tables[0]);
				}

				// The full state list is merged last, so states with no fees are still present.
				oData.State.MergeTable(new StateDAO().GetAll(oConn).Tables[0]);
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
        /// Calls EscrowFeeDAO's implementation of the ByState_EscrowFee command.
        /// <br />Calls EscrowDAO's implementation of the ByID command.
        /// <br />Calls StateDAO's implementation of the ByID command.
        /// <br />
        /// <br />Procedure name:  stp_EscrowFee_GetAllByState_ID
        /// <br />Sets AcceptChanges() on all result tables contained in the return object.</summary>
        /// <returns>Returns a strongly types View_EscrowFeesDataSet dataset that 
        /// contains data from the database.</returns> 		
		public virtual View_EscrowFeesDataSet ByState_EscrowFee(System.Int32 State_ID_Match)
		{
			View_EscrowFeesDataSet oData = new View_EscrowFeesDataSet();
			oData.EnforceConstraints = false;
      		using(IDbConnection oConn = Config.GetConnection())
			{
				try 
				{
					oConn.Open();

					// The fee DAO's own call takes no connection argument. The connection opened
					// here serves only the escrow and state lookups below.
					oData.EscrowFee.MergeTable(new EscrowFeeDAO().ByState_EscrowFee(State_ID_Match).EscrowFee);
					foreach(EscrowFeeRow oEscrowFeeRow in oData.EscrowFee.Rows)
					{
						// One escrow lookup runs per fee. With 4 fees under the same escrow, that
						// escrow is fetched 4 times.
						oData.Escrow.MergeTable(new EscrowDAO().GetByID(oEscrowFeeRow.Escrow_ID, oConn).Tables[0]);
					}
					foreach(EscrowFeeRow oEscrowFeeRow in oData.EscrowFee.Rows)
					{
						// Only states referenced by the loaded fees are fetched. No full state
						// list is merged in this method.
						oData.State.MergeTable(new StateDAO().GetByID(oEscrowFeeRow.State_ID, oConn).Tables[0]);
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
        /// Calls EscrowFeeDAO's implementation of the ByEscrow_EscrowFee command.
        /// <br />Calls EscrowDAO's implementation of the ByID command.
        /// <br />Calls StateDAO's implementation of the ByID command.
        /// <br />
        /// <br />Procedure name:  stp_EscrowFee_GetAllByEscrow_ID
        /// <br />Sets AcceptChanges() on all result tables contained in the return object.</summary>
        /// <returns>Returns a strongly types View_EscrowFeesDataSet dataset that 
        /// contains data from the database.</returns> 		
		public virtual View_EscrowFeesDataSet ByEscrow_EscrowFee(System.Int32 Escrow_ID_Match)
		{
			View_EscrowFeesDataSet oData = new View_EscrowFeesDataSet();
			oData.EnforceConstraints = false;
      		using(IDbConnection oConn = Config.GetConnection())
			{
				try 
				{
					oConn.Open();

					// The fee query runs through the fee DAO's own call, not through this
					// connection. The connection is used for the lookups below.
					oData.EscrowFee.MergeTable(new EscrowFeeDAO().ByEscrow_EscrowFee(Escrow_ID_Match).EscrowFee);
					foreach(EscrowFeeRow oEscrowFeeRow in oData.EscrowFee.Rows)
					{
						// Every fee here matches the one escrow ID, so this fetches the same
						// escrow once per fee.
						oData.Escrow.MergeTable(new EscrowDAO().GetByID(oEscrowFeeRow.Escrow_ID, oConn).Tables[0]);
					}
					foreach(EscrowFeeRow oEscrowFeeRow in oData.EscrowFee.Rows)
					{
						// Only the states used by these fees are loaded, not the full state list.
						oData.State.MergeTable(new StateDAO().GetByID(oEscrowFeeRow.State_ID, oConn).Tables[0]);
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
        /// Calls EscrowFeeDAO's implementation of the ByEscrowAndState_EscrowFee command.
        /// <br />Calls EscrowDAO's implementation of the ByID command.
        /// <br />Calls StateDAO's implementation of the ByID command.
        /// <br />
        /// <br />Procedure name:  stp_EscrowFee_GetAllByEscrowAndState_ID
        /// <br />Sets AcceptChanges() on all result tables contained in the return object.</summary>
        /// <returns>Returns a strongly types View_EscrowFeesDataSet dataset that 
        /// contains data from the database.</returns> 		
		public virtual View_EscrowFeesDataSet ByEscrowAndState_EscrowFee(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		{
			View_EscrowFeesDataSet oData = new View_EscrowFeesDataSet();
			oData.EnforceConstraints = false;
      		using(IDbConnection oConn = Config.GetConnection())
			{
				try 
				{
					oConn.Open();

					// Both IDs filter the fees. If there is no match, the fee table stays empty,
					// the loops do nothing and the returned set is empty.
					oData.EscrowFee.MergeTable(new EscrowFeeDAO().ByEscrowAndState_EscrowFee(Escrow_ID_Match, State_ID_Match).EscrowFee);
					foreach(EscrowFeeRow oEscrowFeeRow in oData.EscrowFee.Rows)
					{
						// One escrow lookup runs per matching fee, each for the same escrow ID.
						oData.Escrow.MergeTable(new EscrowDAO().GetByID(oEscrowFeeRow.Escrow_ID, oConn).Tables[0]);
					}
					foreach(EscrowFeeRow oEscrowFeeRow in oData.EscrowFee.Rows)
					{
						// One state lookup runs per matching fee. No full state list is merged
						// here.
						oData.State.MergeTable(new StateDAO().GetByID(oEscrowFeeRow.State_ID, oConn).Tables[0]);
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
