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
			// Constraints stay off while rows are removed and written table by table, so the
			// dataset does not reject a row whose related row is missing at that moment.
			updates.EnforceConstraints = false;
      
      
			try
			{
        
				TitleDAO titleDAO = new TitleDAO();
				StateDAO stateDAO = new StateDAO();
				TitleFeeDAO titleFeeDAO = new TitleFeeDAO();
        
				// All three deletes run before any persist, so removed rows are gone before new or
				// changed rows are written.
				titleDAO.Delete(updates, tx);
				stateDAO.Delete(updates, tx);
				titleFeeDAO.Delete(updates, tx);
        
				titleDAO.Persist(updates, tx);
				titleDAO = null;
				stateDAO.Persist(updates, tx);
				stateDAO = null;
				titleFeeDAO.Persist(updates, tx);
				titleFeeDAO = null;
        
				// This method commits the caller's transaction itself, so a caller passing its own
				// transaction must not commit it again.
				tx.Commit();
        
			}
			catch (Exception ex)
			{
				// Any failing delete or persist rolls back every step, so the database keeps no
				// partial save.
				tx.Rollback();
				throw ex;
			}
			return updates;
		}
		/// Persist method 
    
		public virtual View_TitleFeesDataSet Persist(View_TitleFeesDataSet updates)
		{
			using(IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				cn.Open();
				IDbTransaction tx = cn.BeginTransaction();
				// The connection is disposed when this returns, after the inner Persist has
				// already committed or rolled back.
				return Persist(updates, tx);
			}
		}
		/// GetBlankWithLookupData method 
    
		public virtual View_TitleFeesDataSet GetBlankWithLookupData()
		{
			View_TitleFeesDataSet TheView_TitleFeesDataSet = new View_TitleFeesDataSet();
			TheView_TitleFeesDataSet.EnforceConstraints = false;
			
			IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection();
			try
			{
				StateDAO StateDAO = new StateDAO();
				cn.Open();
				TheView_TitleFeesDataSet.State.MergeTable(StateDAO.GetAll(cn).Tables[0]);
				
			}
			catch(Exception dalex)
			{
				throw dalex;
			}
			finally
			{
				cn.Close();
			}
			
			// Accepting changes marks the loaded state rows as unchanged, so a later Persist of
			// this set sends only the caller's own edits.
			TheView_TitleFeesDataSet.AcceptChanges();
			return TheView_TitleFeesDataSet;
		}
		/// GetByID method 
		/// <param name="ID"> A ID of required </param>
		public virtual View_TitleFeesDataSet GetByID(int ID)
		{
			View_TitleFeesDataSet TheView_TitleFeesDataSet = new View_TitleFeesDataSet();
			TheView_TitleFeesDataSet.EnforceConstraints = false;
			
			IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection();
			try
			{
				TitleDAO TitleDAO = new TitleDAO();
				StateDAO StateDAO = new StateDAO();
				TitleFeeDAO TitleFeeDAO = new TitleFeeDAO();
				cn.Open();
				// If no title has this ID, Title stays empty, no fees load, and the set holds only
				// the full state list.
				TheView_TitleFeesDataSet.Title.MergeTable(TitleDAO.GetByID(ID, cn).Tables[0]);
				foreach (TitleRow TitleRow in TheView_TitleFeesDataSet.Title.Rows)
				{
					// Fees are loaded per title row, so only fees of the loaded titles appear.
					TheView_TitleFeesDataSet.TitleFee.MergeTable(TitleFeeDAO.GetAllByTitle_ID(TitleRow.ID, cn).Tables[0]);
				}
				foreach (TitleFeeRow TitleFeeRow in TheView_TitleFeesDataSet.TitleFee.Rows)
				{
					// Each fee's state is loaded by the fee's State_ID, which is cast to int for
					// the lookup.
					TheView_TitleFeesDataSet.State.MergeTable(StateDAO.GetByID((int)TitleFeeRow.State_ID, cn).Tables[0]);
				}
				// The full state list is merged in as well, so State holds every state and not
				// only the ones the fees use.
				TheView_TitleFeesDataSet.State.MergeTable(StateDAO.GetAll(cn).Tables[0]);
				
			}
			catch(Exception dalex)
			{
				throw dalex;
			}
			finally
			{
				cn.Close();
			}
			
			// Loaded rows are marked unchanged here, so persisting this set back writes only later
			// edits.
			TheView_TitleFeesDataSet.AcceptChanges();
			return TheView_TitleFeesDataSet;
		}
		/// GetAllTitles method 
    
		public virtual View_TitleFeesDataSet GetAllTitles()
		{
			View_TitleFeesDataSet TheView_TitleFeesDataSet = new View_TitleFeesDataSet();
			TheView_TitleFeesDataSet.EnforceConstraints = false;
			
			IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection();
			try
			{
				TitleDAO TitleDAO = new TitleDAO();
				StateDAO StateDAO = new StateDAO();
				TitleFeeDAO TitleFeeDAO = new TitleFeeDAO();
				cn.Open();
				// Every title is loaded, then the fees of each title, then their states, with one
				// query per title and per fee.
				TheView_TitleFeesDataSet.Title.MergeTable(TitleDAO.GetAll(cn).Tables[0]);
				foreach (TitleRow TitleRow in TheView_TitleFeesDataSet.Title.Rows)
				{
					TheView_TitleFeesDataSet.TitleFee.MergeTable(TitleFeeDAO.GetAllByTitle_ID(TitleRow.ID, cn).Tables[0]);
				}
				foreach (TitleFeeRow TitleFeeRow in TheView_TitleFeesDataSet.TitleFee.Rows)
				{
					TheView_TitleFeesDataSet.State.MergeTable(StateDAO.GetByID((int)TitleFeeRow.State_ID, cn).Tables[0]);
				}
				TheView_TitleFeesDataSet.State.MergeTable(StateDAO.GetAll(cn).Tables[0]);
				
			}
			catch(Exception dalex)
			{
				throw dalex;
			}
			finally
			{
				cn.Close();
			}
			
			TheView_TitleFeesDataSet.AcceptChanges();
			return TheView_TitleFeesDataSet;
		}
		/// ByTitleAndState_TitleFee method 
		/// <param name="Title_ID_Match"> A int of required </param>
		/// <param name="State_ID_Match"> A int of required </param>
		public virtual View_TitleFeesDataSet ByTitleAndState_TitleFee(int Title_ID_Match, int State_ID_Match)
		{
			View_TitleFeesDataSet TheView_TitleFeesDataSet = new View_TitleFeesDataSet();
			TheView_TitleFeesDataSet.EnforceConstraints = false;
			
			using(IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				try
				{
					StateDAO StateDAO = new StateDAO();
					TitleDAO TitleDAO = new TitleDAO();
					TitleFeeDAO TitleFeeDAO = new TitleFeeDAO();
					cn.Open();
					// The filtered fee query runs without the open connection passed in here,
					// while the state and title lookups below use it.
					TheView_TitleFeesDataSet.TitleFee.MergeTable(TitleFeeDAO.ByTitleAndState_TitleFee(Title_ID_Match, State_ID_Match).TitleFee);
					// States are loaded for each matching fee. If no fee matches, State and Title
					// both stay empty.
					foreach (TitleFeeRow TitleFeeRow in TheView_TitleFeesDataSet.TitleFee.Rows)
					{
						TheView_TitleFeesDataSet.State.MergeTable(StateDAO.GetByID((int)TitleFeeRow.State_ID, cn).Tables[0]);
					}
					// Titles are loaded from each fee's Title_ID, so only titles that have a
					// matching fee appear.
					foreach (TitleFeeRow TitleFeeRow in TheView_TitleFeesDataSet.TitleFee.Rows)
					{
						TheView_TitleFeesDataSet.Title.MergeTable(TitleDAO.GetByID((int)TitleFeeRow.Title_ID, cn).Tables[0]);
					}
				}
				catch(Exception dalex)
				{
					throw dalex;
				}
				finally
				{
					cn.Close();
				}
			}
			// Loaded rows are marked unchanged, so persisting this set writes only later edits.
			TheView_TitleFeesDataSet.AcceptChanges();
			return TheView_TitleFeesDataSet;
		}
		
		/// ByTitle_TitleFee method 
		/// <param name="Title_ID_Match"> A int of required </param>
		public virtual View_TitleFeesDataSet ByTitle_TitleFee(int Title_ID_Match)
		{
			View_TitleFeesDataSet TheView_TitleFeesDataSet = new View_TitleFeesDataSet();
			TheView_TitleFeesDataSet.EnforceConstraints = false;
			
			using(IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				try
				{
					StateDAO StateDAO = new StateDAO();
					TitleDAO TitleDAO = new TitleDAO();
					TitleFeeDAO TitleFeeDAO = new TitleFeeDAO();
					cn.Open();
					// Only fees of the given title are loaded, and their titles and states are
					// looked up from them.
					TheView_TitleFeesDataSet.TitleFee.MergeTable(TitleFeeDAO.ByTitle_TitleFee(Title_ID_Match).TitleFee);
					foreach (TitleFeeRow TitleFeeRow in TheView_TitleFeesDataSet.TitleFee.Rows)
					{
						TheView_TitleFeesDataSet.State.MergeTable(StateDAO.GetByID((int)TitleFeeRow.State_ID, cn).Tables[0]);
					}
					foreach (TitleFeeRow TitleFeeRow in TheView_TitleFeesDataSet.TitleFee.Rows)
					{
						TheView_TitleFeesDataSet.Title.MergeTable(TitleDAO.GetByID((int)TitleFeeRow.Title_ID, cn).Tables[0]);
					}
				}
				catch(Exception dalex)
				{
					throw dalex;
				}
				finally
				{
					cn.Close();
				}
			}
			TheView_TitleFeesDataSet.AcceptChanges();
			return TheView_TitleFeesDataSet;
		}
		
		/// ByState_TitleFee method 
		/// <param name="State_ID_Match"> A int of required </param>
		public virtual View_TitleFeesDataSet ByState_TitleFee(int State_ID_Match)
		{
			View_TitleFeesDataSet TheView_TitleFeesDataSet = new View_TitleFeesDataSet();
			TheView_TitleFeesDataSet.EnforceConstraints = false;
			
			using(IDbConnection cn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				try
				{
					StateDAO StateDAO = new StateDAO();
					TitleDAO TitleDAO = new TitleDAO();
					TitleFeeDAO TitleFeeDAO = new TitleFeeDAO();
					cn.Open();
					// Only fees in the given state are loaded. Titles come from those fees, so
					// titles with no fee in that state are left out.
					TheView_TitleFeesDataSet.TitleFee.MergeTable(TitleFeeDAO.ByState_TitleFee(State_ID_Match).TitleFee);
					foreach (TitleFeeRow TitleFeeRow in TheView_TitleFeesDataSet.TitleFee.Rows)
					{
						TheView_TitleFeesDataSet.State.MergeTable(StateDAO.GetByID((int)TitleFeeRow.State_ID, cn).Tables[0]);
					}
					foreach (TitleFeeRow TitleFeeRow in TheView_TitleFeesDataSet.TitleFee.Rows)
					{
						TheView_TitleFeesDataSet.Title.MergeTable(TitleDAO.GetByID((int)TitleFeeRow.Title_ID, cn).Tables[0]);
					}
				}
				catch(Exception dalex)
				{
					throw dalex;
				}
				finally
				{
					cn.Close();
				}
			}
			TheView_TitleFeesDataSet.AcceptChanges();
			return TheView_TitleFeesDataSet;
		}
		
		/// Dispose method 
		public void Dispose()
		{
		}
	} /// End of View_TitleFeesDAO_Base class
} /// End of namespace
