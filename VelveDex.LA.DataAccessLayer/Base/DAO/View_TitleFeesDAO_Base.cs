/*
 * Loads and saves a combined dataset of titles, their fees and states by handing each table to
 * TitleDAO, StateDAO and TitleFeeDAO. Each read method opens one connection and fills a starting
 * table. It then queries once per loaded row to fill the related tables and calls AcceptChanges,
 * so the returned set carries no pending changes. Persist runs all deletes, then all persists,
 * inside one transaction and commits or rolls back. The parameterless overload opens its own
 * connection and transaction for it.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO 
{
	using System;
	using System.Data;
	using NullableTypes;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.Base.DataSets;
	///  A base class for View_TitleFeesDAO. 
	public class View_TitleFeesDAO_Base : MarshalByRefObject, IDisposable
	{
		/// Persist method 
    
		public virtual View_TitleFeesDataSet Persist(View_TitleFeesDataSet updates, IDbTransaction tx)
		{
			// Constraints are turned off so that any dataset constraints cannot throw while tables
			// are handled one at a time.
			updates.EnforceConstraints = false;
      
      
			try
			{
        
				TitleDAO titleDAO = new TitleDAO();
				StateDAO stateDAO = new StateDAO();
				TitleFeeDAO titleFeeDAO = new TitleFeeDAO();
        
				// All three deletes run before any persist, so removed rows are gone before new or
				// changed rows are written. Fees go first, as they refer to their title and state.
				titleFeeDAO.Delete(updates, tx);
				titleDAO.Delete(updates, tx);
				stateDAO.Delete(updates, tx);
        
				// Writes go parents first (titles, then states, then fees), the reverse of the
				// delete order.
				titleDAO.Persist(updates, tx);
				titleDAO = null;
				stateDAO.Persist(updates, tx);
				stateDAO = null;
				titleFeeDAO.Persist(updates, tx);
				titleFeeDAO = null;
        
				// The commit happens here, so a caller that passes its own transaction gets it
				// committed and must not commit or roll it back again.
				tx.Commit();
        
			}
			catch (Exception ex)
			{
				// Any failure in a delete, persist or the commit undoes the whole unit before the
				// exception is rethrown.
				tx.Rollback();
				throw ex;
			}
			// The same dataset object that came in is returned.
			return updates;
		}
		/// Persist method 
    
		public virtual View_TitleFeesDataSet Persist(View_TitleFeesDataSet updates)
		{
			using(IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				cn.Open();
				// The transaction is begun here but is committed or rolled back by the overload
				// above; the using block disposes the connection after that returns.
				IDbTransaction tx = cn.BeginTransaction();
				return Persist(updates, tx);
			}
		}
		/// GetBlankWithLookupData method 
    
		public virtual View_TitleFeesDataSet GetBlankWithLookupData()
		{
			View_TitleFeesDataSet result = new View_TitleFeesDataSet();
			result.EnforceConstraints = false;
			
			IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection();
			try
			{
				StateDAO stateDAO = new StateDAO();
				cn.Open();
				// Only State is filled, so the result has empty Title and TitleFee tables and just
				// the state lookup list.
				result.State.MergeTable(stateDAO.GetAll(cn).Tables[0]);
				
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				cn.Close();
			}
			
			// Marking the merged rows as unchanged means a later Persist only sees edits made
			// after loading.
			result.AcceptChanges();
			return result;
		}
		/// GetByID method 
		/// <param name="ID"> A ID of required </param>
		public virtual View_TitleFeesDataSet GetByID(int ID)
		{
			View_TitleFeesDataSet result = new View_TitleFeesDataSet();
			result.EnforceConstraints = false;
			
			IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection();
			try
			{
				TitleDAO titleDAO = new TitleDAO();
				StateDAO stateDAO = new StateDAO();
				TitleFeeDAO titleFeeDAO = new TitleFeeDAO();
				cn.Open();
				// If no title matches ID, both loops below do nothing and the result holds only
				// the full state list.
				result.Title.MergeTable(titleDAO.GetByID(ID, cn).Tables[0]);
				foreach (TitleRow titleRow in result.Title.Rows)
				{
					result.TitleFee.MergeTable(titleFeeDAO.GetAllByTitle_ID(titleRow.ID, cn).Tables[0]);
				}
				foreach (TitleFeeRow titleFeeRow in result.TitleFee.Rows)
				{
					// Each fee's state is loaded by the fee's State_ID.
					result.State.MergeTable(stateDAO.GetByID(titleFeeRow.State_ID, cn).Tables[0]);
				}
				// After the per-fee lookups all states are merged as well, so State holds every
				// state and not just those the fees refer to.
				result.State.MergeTable(stateDAO.GetAll(cn).Tables[0]);
				
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				cn.Close();
			}
			
			// The rows are marked unchanged, so a later Persist sees only edits made after
			// loading.
			result.AcceptChanges();
			return result;
		}
		/// GetAllTitles method 
    
		public virtual View_TitleFeesDataSet GetAllTitles()
		{
			View_TitleFeesDataSet result = new View_TitleFeesDataSet();
			result.EnforceConstraints = false;
			
			IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection();
			try
			{
				TitleDAO titleDAO = new TitleDAO();
				StateDAO stateDAO = new StateDAO();
				TitleFeeDAO titleFeeDAO = new TitleFeeDAO();
				cn.Open();
				// Query count grows with the data: for 3 titles with 2 fees each this runs 1 title
				// query, 3 fee queries, 6 state queries and 1 all-states query, 11 in total.
				result.Title.MergeTable(titleDAO.GetAll(cn).Tables[0]);
				foreach (TitleRow titleRow in result.Title.Rows)
				{
					result.TitleFee.MergeTable(titleFeeDAO.GetAllByTitle_ID(titleRow.ID, cn).Tables[0]);
				}
				foreach (TitleFeeRow titleFeeRow in result.TitleFee.Rows)
				{
					result.State.MergeTable(stateDAO.GetByID(titleFeeRow.State_ID, cn).Tables[0]);
				}
				result.State.MergeTable(stateDAO.GetAll(cn).Tables[0]);
				
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				cn.Close();
			}
			
			result.AcceptChanges();
			return result;
		}
		/// ByTitleAndState_TitleFee method 
		/// <param name="Title_ID_Match"> A int of required </param>
		/// <param name="State_ID_Match"> A int of required </param>
		public virtual View_TitleFeesDataSet ByTitleAndState_TitleFee(int Title_ID_Match, int State_ID_Match)
		{
			View_TitleFeesDataSet result = new View_TitleFeesDataSet();
			result.EnforceConstraints = false;
			
			using(IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				try
				{
					StateDAO stateDAO = new StateDAO();
					TitleDAO titleDAO = new TitleDAO();
					TitleFeeDAO titleFeeDAO = new TitleFeeDAO();
					cn.Open();
					// The fee query is called without cn, so it does not run on the connection
					// opened here; only the state and title lookups use it.
					result.TitleFee.MergeTable(titleFeeDAO.ByTitleAndState_TitleFee(Title_ID_Match, State_ID_Match).TitleFee);
					foreach (TitleFeeRow titleFeeRow in result.TitleFee.Rows)
					{
						result.State.MergeTable(stateDAO.GetByID(titleFeeRow.State_ID, cn).Tables[0]);
					}
					foreach (TitleFeeRow titleFeeRow in result.TitleFee.Rows)
					{
						// A title is fetched once per fee, so two fees under the same title fetch
						// and merge that title twice.
						result.Title.MergeTable(titleDAO.GetByID(titleFeeRow.Title_ID, cn).Tables[0]);
					}
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
					// Closing in finally also runs on failure; the using block then disposes the
					// connection.
					cn.Close();
				}
			}
			// Unlike GetByID, no full state list is merged here, so State holds only the states of
			// the loaded fees.
			result.AcceptChanges();
			return result;
		}
		
		/// ByTitle_TitleFee method 
		/// <param name="Title_ID_Match"> A int of required </param>
		public virtual View_TitleFeesDataSet ByTitle_TitleFee(int Title_ID_Match)
		{
			View_TitleFeesDataSet result = new View_TitleFeesDataSet();
			result.EnforceConstraints = false;
			
			using(IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				try
				{
					StateDAO stateDAO = new StateDAO();
					TitleDAO titleDAO = new TitleDAO();
					TitleFeeDAO titleFeeDAO = new TitleFeeDAO();
					cn.Open();
					// The starting table is the fees for one title; states and titles are then
					// fetched per fee, as in ByTitleAndState_TitleFee.
					result.TitleFee.MergeTable(titleFeeDAO.ByTitle_TitleFee(Title_ID_Match).TitleFee);
					foreach (TitleFeeRow titleFeeRow in result.TitleFee.Rows)
					{
						result.State.MergeTable(stateDAO.GetByID(titleFeeRow.State_ID, cn).Tables[0]);
					}
					foreach (TitleFeeRow titleFeeRow in result.TitleFee.Rows)
					{
						result.Title.MergeTable(titleDAO.GetByID(titleFeeRow.Title_ID, cn).Tables[0]);
					}
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
					cn.Close();
				}
			}
			// If the title has no fees, all three tables stay empty.
			result.AcceptChanges();
			return result;
		}
		
		/// ByState_TitleFee method 
		/// <param name="State_ID_Match"> A int of required </param>
		public virtual View_TitleFeesDataSet ByState_TitleFee(int State_ID_Match)
		{
			View_TitleFeesDataSet result = new View_TitleFeesDataSet();
			result.EnforceConstraints = false;
			
			using(IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				try
				{
					StateDAO stateDAO = new StateDAO();
					TitleDAO titleDAO = new TitleDAO();
					TitleFeeDAO titleFeeDAO = new TitleFeeDAO();
					cn.Open();
					// The starting table is the fees for one state; every State lookup below
					// repeats that same state, once per fee.
					result.TitleFee.MergeTable(titleFeeDAO.ByState_TitleFee(State_ID_Match).TitleFee);
					foreach (TitleFeeRow titleFeeRow in result.TitleFee.Rows)
					{
						result.State.MergeTable(stateDAO.GetByID(titleFeeRow.State_ID, cn).Tables[0]);
					}
					foreach (TitleFeeRow titleFeeRow in result.TitleFee.Rows)
					{
						result.Title.MergeTable(titleDAO.GetByID(titleFeeRow.Title_ID, cn).Tables[0]);
					}
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
					cn.Close();
				}
			}
			// The result holds only the given state and the titles that have a fee in it.
			result.AcceptChanges();
			return result;
		}
		
		/// Dispose method 
		public void Dispose()
		{
		}
	} /// End of View_TitleFeesDAO_Base class
} /// End of namespace
