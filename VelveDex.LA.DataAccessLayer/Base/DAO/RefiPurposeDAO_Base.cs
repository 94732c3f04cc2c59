using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.Configuration;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer.Helpers;

// Data Access Source for the LA project
namespace VelveDex.LA.DataAccessLayer.Base.DAO {

  /// <summary>
  /// <code>RefiPurposeDAO_Base</code> data access methods. This is the 
  /// base implementation for accessing <em>RefiPurpose</em> data. It provides the 
  /// data persistence (inserting, updating, deleting) from and to the DataSet
  /// object, as well as single row and multi row selecting by the primary 
  /// keys.
  /// </summary>
  public class RefiPurposeDAO_Base : MarshalByRefObject, IDisposable {
  
    #region Persist methods

    /// <summary>
    /// Persist the contents of the DataSet including inserts, updates and deletes.
    /// </summary>
    /// <param name="updates">
    /// 	The DataSet to persist. It must only contain table the expected tables 
    /// 	with the proper names in the set. Descendent (child) tables should not be
    /// 	included.
    /// </param>
    /// <returns>
    /// 	A fresh DataSet with the newly inserted rows, updated rows and unchanged
    /// 	rows with their related parent tables only. Unrelated parent tables are
    /// 	omitted.
    /// </returns>               
    /// <remarks>
    /// This function operates directly with the DataSet. After you have performed 
    /// a number of edit updates to the DataSet, you may want to send those edits 
    /// to the database to be saved. You can then use this function to perform the
    /// updates.
    /// Remember that the DataSet will retain its state regardless if the persist
    /// was successful or not. Also note that you must merge the resulting 
    /// DataSets with your DataSets if you are in stateless mode.
    /// </remarks>
    public virtual RefiPurposeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows) {
      
      // Clean and process the parent dataset [RefiPurpose table] of this child table...
      RefiPurposeTable _inserts = null;
      RefiPurposeTable _updates = null;
      RefiPurposeTable _unchanged = null;

      RefiPurposeTable _RefiPurpose = (RefiPurposeTable)updates.Tables["RefiPurpose"];
      // The key column must be writable while Insert replaces temporary IDs with database keys. It
      // is made read-only again only on the success path, so an exception leaves it writable.
      _RefiPurpose.ID.ReadOnly = false; // allow foreign key updating

      // Delete the rows that were already deleted from the dataset that this
      // child table is related to. (that parent dataset is needed for resolving FKs)
      this.Delete( updates, tx );

      // Insert the dataset that the child table is related to. 
      // (that parent dataset will is needed for resolving new PKs)
      // The resultant DataTable cotains any inserted and updated rows and is 
      // used by the child table to perform updates to the newly inserted parents.
      _inserts = this.Insert( updates, tx );

      // Update the parent dataset that the child table is related to. 
      // (that parent dataset will is needed for resolving new PKs)
      // The resultant DataTable contains any rows affected as a result of an update.    
      // Similar to the _insert table but it requires modification to the updates
      // DataSet.
      // If RowUpdatedVersions is disabled then this function will only return the 
      // rows affected by full updates (children updates will not be returned).  
      _updates = this.Update( updates, tx );
      
      // Get all the unchanged (this strips out rows that had child updates only also)
      if (RetainUnchangedRows)
        _unchanged = (RefiPurposeTable)updates.Tables["RefiPurpose"].GetChanges( DataRowState.Unchanged );
      else
        _unchanged = null;

      // We now have three data tables from the parent dataset containing the net
      // result of the parent updates. Now we can merge the three tables for subsequent
      // parent table updates!
      RefiPurposeDataSet results = new RefiPurposeDataSet();

      // Insert and Update return null when the source had no rows in that state.
      if (_inserts != null)
        results.RefiPurpose.MergeTable( _inserts );

      if (_updates != null)
        results.RefiPurpose.MergeTable( _updates );

      if (_unchanged != null)
        results.RefiPurpose.MergeTable( _unchanged );
 
      // Make the key column in the parent dataset read only again
      _RefiPurpose.ID.ReadOnly = true;
      
      // Every row in the returned set is marked Unchanged, so merging it into a caller's DataSet
      // does not queue these rows for another save.
      results.AcceptChanges();

      return results;
    } // end of persist fn

    /// <summary>
    /// <see cref="Persist(updates, tx, true)"/>
    /// </summary>
    public virtual RefiPurposeDataSet Persist(DataSet updates, bool RetainUnchangedRows) {
      RefiPurposeDataSet results;

      // This overload owns the connection and the transaction. It commits only if the whole
      // Persist succeeds, and it closes the connection on every path.
      IDbConnection conn = Config.GetConnection();
      conn.Open();
      IDbTransaction tx = conn.BeginTransaction();

      try {
        results = this.Persist(updates, tx, RetainUnchangedRows);
        tx.Commit();
      }
      catch (Exception e) {
        // Roll back before rethrowing, so a failed insert, update or delete leaves no partial
        // changes.
        tx.Rollback();
        throw e;
      }
      finally {
        conn.Close();
      }

      return results;
    } // end of persist method

    /// <summary>
    /// <see cref="Persist(updates, tx, true)"/>
    /// </summary> 
    public virtual RefiPurposeDataSet Persist(DataSet updates, IDbTransaction tx) {
      return this.Persist(updates, tx, true);
    } // end of persist method
        
    /// <summary>
    /// <see cref="Persist(updates, tx, true)"/>
    /// </summary>
    public virtual RefiPurposeDataSet Persist(DataSet updates) {
      return this.Persist(updates, true);
    } // end of persist method

    #endregion


    #region GetByPK selection

    /// <summary>
    /// The caller owns the connection: it must already be open, and it is not closed here. If no
    /// row has this ID, the result holds an empty RefiPurpose table instead of null.
    /// </summary>
    public virtual RefiPurposeDataSet GetByID(int ID, IDbConnection conn) {
      try {
        RefiPurposeDataSet results = new RefiPurposeDataSet();
        results.RefiPurpose.MergeTable(
          DAOHelper.ExecuteDataset(conn, 
            CommandType.Text, 
            this.Get_RefiPurpose_ByID, 
            this.PKParameters(ID)
          ).Tables[0]
        );
        results.AcceptChanges();

        return results;
      }
      catch (Exception e) {
        throw e;
      }
    } // end of GetByPK fn

    private string Get_RefiPurpose_ByID {
      get {
        switch (Config.Provider) {
          case dbProviderType.dbSql : return "SELECT * FROM [RefiPurpose] WHERE( [ID] = @ID )"; 
          case dbProviderType.dbOleDb : return "SELECT * FROM [RefiPurpose] WHERE( [ID] = @ID )"; 
          // ODBC binds parameters by position rather than by name, so each command must have
          // exactly as many parameters, in the same order, as the parameter arrays built below.
          case dbProviderType.dbOdbc : return "SELECT * FROM [RefiPurpose] WHERE( [ID] = ? )"; 
          default : throw new Exception("Invalid command type: Get_RefiPurpose_ByID");
        }
      }
    } // end of Get_RefiPurpose_ByID parameter


    /// <summary>
    /// <see cref="GetByID(ID, conn)"/>
    /// </summary>
    public virtual RefiPurposeDataSet GetByID(int ID) {
      // The using block closes the connection when the read finishes or throws.
      using (IDbConnection conn = Config.GetConnection()) {
        conn.Open();
        return this.GetByID(ID, conn);
      }
    } // end of GetByPK fn

    #endregion


    #region Selection

    /// <summary>
    /// Retrieves a DataSet with all the table rows. In most sitatuations one
    /// should not use <em>GetAll</em> as it returns all the table rows.
    /// </summary>
    /// <returns>A dataset with all the rows and columns.</returns>
    /// <exception cref="System.Exception">
    /// If there is an error with the database.
    /// </exception>  
    public virtual RefiPurposeDataSet GetAll(IDbConnection conn) {
      try {
        RefiPurposeDataSet results = new RefiPurposeDataSet();
        results.RefiPurpose.MergeTable(
          DAOHelper.ExecuteDataset(conn,
            CommandType.Text,
            this.Get_All_RefiPurposes,
            null
          ).Tables[0]
        );
        results.AcceptChanges();

        return results;
      }
      catch (Exception e) {
        throw e;
      }
    } // end of selectAll fn


    /// <summary>
    /// <see cref="GetAll(conn)"/>
    /// </summary>
    public virtual RefiPurposeDataSet GetAll() {
      using (IDbConnection conn = Config.GetConnection()) {
        conn.Open();
        return this.GetAll(conn);
      }
    } // end of selectAll fn


    /// <summary>
    /// Gets the number of rows in this table.
    /// </summary>
    /// <returns>
    /// An integer containing the count of the rows. If there are no rows,
    /// the count will be 0 rather than -1.
    /// </returns>
    public virtual int GetAll_Count(IDbConnection conn) {
      try {
        // Convert.ToInt32 turns the provider's scalar type into an int. COUNT(*) always returns a
        // row, so an empty table gives 0.
        return Convert.ToInt32(
          DAOHelper.ExecuteScalar(
            conn,
            CommandType.Text,
            this.Get_All_RefiPurposes_Count,
            null
          )
        );
      }
      catch (Exception e) {
        throw e;
      }
    } // end of fn
    
    /// <summary>
    /// <see cref="GetAll_Count(conn)"/>
    /// </summary>    
    public virtual int GetAll_Count() {
      using (IDbConnection conn = Config.GetConnection()) {
        conn.Open();
        return this.GetAll_Count(conn);
      }
    } // end of fn

    private string Get_All_RefiPurposes {
      get { return "SELECT * FROM [RefiPurpose]"; }
    } // end of Get_All_RefiPurposes parameter
   

    private string Get_All_RefiPurposes_Count {
      get { return "SELECT COUNT(*) FROM [RefiPurpose]"; }
    } // end of Get_All_RefiPurposes_Count parameter


    #endregion


    #region Insert, Update, Delete methods

    /// <remarks>Do not alter this method, copy into a (non _Base) sub class if it needs changes.</remarks>
    public virtual RefiPurposeTable Insert(DataSet ds, IDbTransaction tx) {  
      // Get the DataTable with the modified rows.
      RefiPurposeTable table = (RefiPurposeTable)ds.Tables["RefiPurpose"].GetChanges(DataRowState.Added);

      // If there's any rows in there that have been added, then try to insert
      // those rows into the database.
      if (table != null && table.Rows.Count > 0) {
        // Every added row goes through insert, key fetch and child relinking in turn. The first
        // failure stops the loop and leaves the remaining rows unsent.
        foreach (RefiPurposeRow row in table.Rows) {
          try {
            // Apply changes to columns with DBNull rules...
            // dbNulls are only enforced for NOT NULL DB table columns and Primary Keys.
            int childKey = row.ID;
            DAOHelper.ExecuteNonQuery(
              tx, 
              CommandType.Text, 
              this.Insert_RefiPurpose, 
              this.InsertParameters(row)
            );

            // The new key is read on the same transaction immediately after the insert, so the
            // identity query must stay next to the insert and before any other statement on this
            // transaction. The result is cast straight to int, which assumes the identity column
            // is an int.
            int parentKey = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null );
          
            // This write only works because Persist cleared ReadOnly on the ID column before
            // Insert took its copy of the table. Calling Insert directly while ID is read-only
            // fails here.
            row.ID = parentKey;
            // Child rows in the caller's DataSet are repointed from the temporary key to the
            // database key. This must happen before any child table is persisted, or the children
            // would be saved against keys that do not exist.
            DataSetNavigator.UpdateChildTableForeignKeys(ds, "RefiPurpose", "ID", childKey, parentKey);
          }
          catch (Exception e) {
            throw e;
          }
        }
      
        // This accepts changes on the copy only. The rows in the caller's DataSet stay Added, so
        // calling Persist again on the same DataSet would insert them again unless the caller
        // merges the results.
        table.AcceptChanges();
      }

      return table;
    } // end of Insert fn


    /// <remarks>Do not alter this method, copy into a (non _Base) sub class if it needs changes.</remarks>
    public virtual RefiPurposeTable Update(DataSet ds, IDbTransaction tx) {
      // Get the datatable with updated rows
      RefiPurposeTable table = (RefiPurposeTable)ds.Tables["RefiPurpose"].GetChanges(DataRowState.Modified);
      
      // If there is anything that has been updated...
      if (table != null && table.Rows.Count > 0) {
        // iterate through the changed rows..
        foreach (RefiPurposeRow row in table.Rows) {
          // ... update each row
          try {
            DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_RefiPurpose, this.UpdateParameters(row) );
          }
          catch (Exception e) {
            throw e;
          }
        }
        
        // As with Insert, only the copy is accepted. The caller's rows keep the Modified state.
        table.AcceptChanges();
      }
      return table;
    } // end of update fn


    /// <remarks>Do not alter this method, copy into a (non _Base) sub class if it needs changes.</remarks>
    public virtual void Delete(DataSet ds, IDbTransaction tx) {
      // Check if there's any modifications...
      RefiPurposeTable table = (RefiPurposeTable)ds.Tables["RefiPurpose"].GetChanges( DataRowState.Deleted );
      if (table != null && table.Rows.Count > 0) {
        // Restore the deleted rows in the copy so their keys can be read.
        table.RejectChanges();
        
        // iterate thru any deleted rows
        foreach (RefiPurposeRow row in table.Rows) {
          try {
            DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_RefiPurpose, this.PKParameters(row) );
          }
          catch (Exception e) {
            throw e;
          }
        }    
      }
    } // end of delete fn


    /// <remarks>Do not alter this method, copy into a (non _Base) sub class if it needs changes.</remarks>
    public virtual void DeleteByID(
      int ID
    ) {
      // This overload owns its own connection and transaction for the single delete. It commits on
      // success, rolls back on failure, and closes the connection on every path.
      IDbConnection conn = Config.GetConnection();
      conn.Open();
      IDbTransaction tx = conn.BeginTransaction();

      try {
        this.DeleteByID(ID, tx);
        tx.Commit();
      }
      catch (Exception e) {
        tx.Rollback();
        throw e;
      }
      finally {
        conn.Close();
      }
    } // end of delete fn

    /// <summary>
    /// This overload runs inside the caller's transaction and neither commits nor closes anything.
    /// </summary>
    public virtual void DeleteByID(
      int ID
      , IDbTransaction tx
    ) {
      try {
        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_RefiPurpose, this.PKParameters(ID) );
      }
      catch (Exception e) {
        throw e;
      }
    } // end of DeleteByRefiPurposePK fn


    #endregion

    #region PKParameters methods

    /// <summary>
    /// A single key parameter is built for the configured provider. Its name matches the
    /// placeholder in the select and delete command text for that provider.
    /// </summary>
    private System.Data.IDbDataParameter[] PKParameters(
      int ID
    ) {
      System.Data.IDbDataParameter[] results;

      // Select dbProvider
      switch (Config.Provider) {
        case dbProviderType.dbSql: 
          results = new SqlParameter[1];
          results[0] = new SqlParameter("@ID", System.Data.SqlDbType.Int);
          results[0].Value = ID;
          break;
        case dbProviderType.dbOleDb:
          results = new OleDbParameter[1];
          results[0] = new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
          results[0].Value = ID;
          break;
        case dbProviderType.dbOdbc:
          results = new OdbcParameter[1];
          results[0] = new OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
          results[0].Value = ID;
          break;
        default: 
          throw new Exception("Invalid provider type");
    } // end of switch
      // Every case either assigns an array or throws, so this check never fires with the switch as
      // it stands.
      if (results == null)
        throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

      return results;
    } // end of PKDataParameters method


    /// <summary>
    /// This is the same as the key overload but reads the key from a row. In Delete that row has
    /// been restored, so its ID is the stored key.
    /// </summary>
    private System.Data.IDbDataParameter[] PKParameters(
      RefiPurposeRow row
    ) {
      System.Data.IDbDataParameter[] results;

      // Select dbProvider
      switch (Config.Provider) {
        case dbProviderType.dbSql: 
          results = new SqlParameter[1];
          results[0] = new SqlParameter("@ID", System.Data.SqlDbType.Int);
          results[0].Value = row.ID;
          break;
        case dbProviderType.dbOleDb:
          results = new OleDbParameter[1];
          results[0] = new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
          results[0].Value = row.ID;
          break;
        case dbProviderType.dbOdbc:
          results = new OdbcParameter[1];
          results[0] = new OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
          results[0].Value = row.ID;
          break;
        default: 
          throw new Exception("Invalid provider type");
    } // end of switch
      if (results == null)
        throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

      return results;
    } // end of PKDataParameters method
   

    #endregion
   

    #region InsertParameters method

    /// <summary>
    /// Only the RefiPurpose column is sent. ID is left to the database, and Insert reads the
    /// generated value back afterwards.
    /// </summary>
    private System.Data.IDbDataParameter[] InsertParameters(
      RefiPurposeRow row 
    ) {
      System.Data.IDbDataParameter[] results;

      // Select dbProvider
      switch (Config.Provider) {
        case dbProviderType.dbSql: 
          results = new SqlParameter[1]; 
          results[0] = new SqlParameter("@RefiPurpose", System.Data.SqlDbType.NVarChar);
          break;
        case dbProviderType.dbOleDb:
          results = new OleDbParameter[1];
          results[0] = new OleDbParameter("@RefiPurpose", System.Data.OleDb.OleDbType.VarWChar);
          break;
        case dbProviderType.dbOdbc:
          results = new OdbcParameter[1];
          results[0] = new OdbcParameter("@?", System.Data.Odbc.OdbcType.NVarChar);
          break;
        default: 
          throw new Exception("Invalid provider type");
    } // end of switch
      if (results == null)
        throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

        // DBNullConvert maps a null RefiPurpose value to DBNull, so an empty value is stored as
        // SQL NULL.
        results[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RefiPurpose);
      return results;
    } // end of InsertParameters method


    #endregion


    #region UpdateParameters method

    /// <summary>
    /// The description goes first and the key second, matching the SET-then-WHERE order of the
    /// update text. This order matters for the positional ODBC binding.
    /// </summary>
    private System.Data.IDbDataParameter[] UpdateParameters(
      RefiPurposeRow row
    ) {
      System.Data.IDbDataParameter[] results;

      // Select dbProvider
      switch (Config.Provider) {
        case dbProviderType.dbSql: 
          results = new SqlParameter[2]; 
        results[0] = new SqlParameter("@RefiPurpose", System.Data.SqlDbType.NVarChar);
        results[1] = new SqlParameter("@ID", System.Data.SqlDbType.Int);
          break;
        case dbProviderType.dbOleDb:
          results = new OleDbParameter[2];
          results[0] = new OleDbParameter("@RefiPurpose", System.Data.OleDb.OleDbType.VarWChar);
          results[1] = new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
          break;
        case dbProviderType.dbOdbc:
          results = new OdbcParameter[2];
        results[0] = new OdbcParameter("@RefiPurpose", System.Data.Odbc.OdbcType.NVarChar);
        results[1] = new OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int);
          break;
        default: 
          throw new Exception("Invalid provider type");
    } // end of switch
      if (results == null)
        throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

        results[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RefiPurpose);
        // Only the key in the WHERE clause picks the row. Because ID is never in the SET list, an
        // update never changes a key.
        results[1].Value = row.ID;
    return results;
    } // end of UpdateParameters method


    #endregion


    #region Command text methods

    private string Insert_RefiPurpose {
      get { 
        switch (Config.Provider) {
          // Only the description column is inserted, because ID is generated by the database.
          case dbProviderType.dbSql : return "INSERT INTO [RefiPurpose] ([RefiPurpose]) VALUES (@RefiPurpose )"; 
          case dbProviderType.dbOleDb : return "INSERT INTO [RefiPurpose] ([RefiPurpose]) VALUES (@RefiPurpose )"; 
          case dbProviderType.dbOdbc : return "INSERT INTO [RefiPurpose] ([RefiPurpose]) VALUES (? )"; 
          default : throw new Exception("Invalid command type: Insert_RefiPurpose");
        }
      }
    } // end of Insert_RefiPurpose parameter


    private string Delete_RefiPurpose {
      get {
        switch (Config.Provider) {
          case dbProviderType.dbSql : return "DELETE FROM [RefiPurpose] WHERE [ID] = @ID"; 
          case dbProviderType.dbOleDb : return "DELETE FROM [RefiPurpose] WHERE [ID] = @ID"; 
          case dbProviderType.dbOdbc : return "DELETE FROM [RefiPurpose] WHERE [ID] = ?"; 
          default : throw new Exception("Invalid command type: Delete_RefiPurpose");
        }
      }
    } // end of Delete_RefiPurpose parameter


    private string Update_RefiPurpose {
      get {
        switch (Config.Provider) {
          // The two string pieces are joined with a tab, so the SET and WHERE clauses stay
          // separated.
          case dbProviderType.dbSql : return "UPDATE [RefiPurpose] SET [RefiPurpose] = @RefiPurpose" +
		"\tWHERE [ID] = @ID"; 
          case dbProviderType.dbOleDb : return "UPDATE [RefiPurpose] SET [RefiPurpose] = @RefiPurpose" +
		"\tWHERE [ID] = @ID"; 
          case dbProviderType.dbOdbc : return "UPDATE [RefiPurpose] SET [RefiPurpose] = ?" +
		"\tWHERE [ID] = ?"; 
          default : throw new Exception("Invalid command type: Update_RefiPurpose");
        }
      }
    } // end of Update_RefiPurpose parameter

    public void Dispose() {
    }

    #endregion
  } // end of RefiPurposeDAO_Base
} // end of namespace
