/*
 * Saves and loads SynchronizeCalyx rows together with the PredefinedType rows they refer to
 * through PredefinedType_ID. Persist deletes SynchronizeCalyx before PredefinedType and writes
 * them in the opposite order, all in one transaction that it commits itself. GetByID and
 * GetAllSynchronizeCalyxs load SynchronizeCalyx rows first and then their types. ByID_Type starts
 * from PredefinedType rows instead and gathers the SynchronizeCalyx rows for each of them. Every
 * reader closes its connection and calls AcceptChanges before returning.
 */
using System;
using System.Data;
using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;

// custom using
namespace VelveDex.LA.DataAccessLayer.Base.DAO {
  public class View_SyncCalyxDAO_Base : MarshalByRefObject, IDisposable {
    /// <summary>
    /// Same commit and rollback rules as the lookup save. SynchronizeCalyx rows are deleted before
    /// their PredefinedType rows, and persisted after them.
    /// </summary>
    public virtual View_SyncCalyxDataSet Persist(View_SyncCalyxDataSet updates, IDbTransaction tx) {
      updates.EnforceConstraints = false;
      try {
        // call the dependant type insert methods
        // execute the deletes
        PredefinedTypeDAO tPredefinedTypeDAO = new PredefinedTypeDAO();
        SynchronizeCalyxDAO tSynchronizeCalyxDAO = new SynchronizeCalyxDAO();
        tSynchronizeCalyxDAO.Delete(updates, tx);
        tPredefinedTypeDAO.Delete(updates, tx);
        // execute the recursive updates and inserts
        tPredefinedTypeDAO.Persist(updates, tx);
        tPredefinedTypeDAO = null;
        tSynchronizeCalyxDAO.Persist(updates, tx);
        tSynchronizeCalyxDAO = null;
        // commit the changes
        tx.Commit();
      }
      catch (Exception e) {
        tx.Rollback();
        throw e;
      }
      return updates;
    }

    /// <summary>
    /// Opens a connection and a transaction and leaves commit or rollback to the two-argument
    /// Persist; the using block disposes the connection afterwards.
    /// </summary>
    public virtual View_SyncCalyxDataSet Persist(View_SyncCalyxDataSet updates) {
      using (IDbConnection cn = Config.GetConnection()) {
        cn.Open();
        IDbTransaction tx = cn.BeginTransaction();
        return Persist(updates, tx);
      }
    }

    public virtual View_SyncCalyxDataSet GetBlankWithLookupData() {
      View_SyncCalyxDataSet ds = new View_SyncCalyxDataSet();
      ds.EnforceConstraints = false;
      IDbConnection cn = Config.GetConnection();
      try {
        PredefinedTypeDAO tPredefinedTypeDAO = new PredefinedTypeDAO();
        cn.Open();
        ds.PredefinedType.MergeTable(tPredefinedTypeDAO.GetAll(cn).Tables[0]);
      }
      catch (Exception e) {
        throw e;
      }
      finally {
        cn.Close();
      }
      ds.AcceptChanges();
      return ds;
    }

    public virtual View_SyncCalyxDataSet GetByID(int ID) {
      View_SyncCalyxDataSet ds = new View_SyncCalyxDataSet();
      ds.EnforceConstraints = false;
      IDbConnection cn = Config.GetConnection();
      try {
        PredefinedTypeDAO tPredefinedTypeDAO = new PredefinedTypeDAO();
        SynchronizeCalyxDAO tSynchronizeCalyxDAO = new SynchronizeCalyxDAO();
        cn.Open();
        ds.SynchronizeCalyx.MergeTable(tSynchronizeCalyxDAO.GetByID(ID, cn).Tables[0]);
        // For each loaded row, the PredefinedType it references is fetched by its
        // PredefinedType_ID; if GetByID found no row, the loop does nothing.
        foreach(SynchronizeCalyxRow row in ds.SynchronizeCalyx.Rows) {
          ds.PredefinedType.MergeTable(tPredefinedTypeDAO.GetByID(row.PredefinedType_ID, cn).Tables[0]);
        }
        // All PredefinedType rows are merged afterwards as well, so the returned dataset holds the
        // full type list and not only the types referenced above.
        ds.PredefinedType.MergeTable(tPredefinedTypeDAO.GetAll(cn).Tables[0]);
      }
      catch (Exception e) {
        throw e;
      }
      finally {
        cn.Close();
      }
      ds.AcceptChanges();
      return ds;
    }

    public virtual View_SyncCalyxDataSet GetAllSynchronizeCalyxs() {
      View_SyncCalyxDataSet ds = new View_SyncCalyxDataSet();
      ds.EnforceConstraints = false;
      IDbConnection cn = Config.GetConnection();
      try {
        PredefinedTypeDAO tPredefinedTypeDAO = new PredefinedTypeDAO();
        SynchronizeCalyxDAO tSynchronizeCalyxDAO = new SynchronizeCalyxDAO();
        cn.Open();
        ds.SynchronizeCalyx.MergeTable(tSynchronizeCalyxDAO.GetAll(cn).Tables[0]);
        // This is the same two-step type load as in GetByID, but over every SynchronizeCalyx row:
        // one GetByID call per row, then the full list.
        foreach(SynchronizeCalyxRow row in ds.SynchronizeCalyx.Rows) {
          ds.PredefinedType.MergeTable(tPredefinedTypeDAO.GetByID(row.PredefinedType_ID, cn).Tables[0]);
        }
        ds.PredefinedType.MergeTable(tPredefinedTypeDAO.GetAll(cn).Tables[0]);
      }
      catch (Exception e) {
        throw e;
      }
      finally {
        cn.Close();
      }
      ds.AcceptChanges();
      return ds;
    }


    public virtual View_SyncCalyxDataSet ByID_Type(int ID_Match) {
      View_SyncCalyxDataSet ds = new View_SyncCalyxDataSet();
      ds.EnforceConstraints = false;
      using (IDbConnection cn = Config.GetConnection()) {
        try {
          cn.Open();
          // The type lookup is called without cn, and only the PredefinedType table of the dataset
          // it returns is merged.
          ds.PredefinedType.MergeTable(new PredefinedTypeDAO().ByID_Type(ID_Match).PredefinedType);
          // For each matching type, its SynchronizeCalyx rows are read over cn by the type's ID;
          // with no matching types, ds.SynchronizeCalyx stays empty.
          foreach (PredefinedTypeRow row in ds.PredefinedType.Rows) {
            ds.SynchronizeCalyx.MergeTable(new SynchronizeCalyxDAO().GetAllByPredefinedType_ID(row.ID, cn).Tables[0]);
          }
        }
        catch (Exception e) {
          throw e;
        }
        finally {
          cn.Close();
        }
      }
      ds.AcceptChanges();
      return ds;
    }

    /// <summary>
    /// No resource is held between calls, so there is nothing to release.
    /// </summary>
    public void Dispose() {}
  }
}
