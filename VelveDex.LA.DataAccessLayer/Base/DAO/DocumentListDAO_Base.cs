/*
 * Saves and loads rows of the DocumentList table through ADO.NET, building SQL text and parameter
 * arrays that suit whichever provider Config.Provider names: SQL Server, OLE DB or ODBC. Persist
 * is the main write path: it runs Delete, Insert and Update in that order inside one transaction
 * and gathers the rows it touched into a fresh, accepted DocumentListDataSet. Insert also reads
 * back each new identity value and hands the old and new keys to DataSetNavigator so related
 * tables in the same DataSet can follow. Every public method has an overload taking a caller's
 * connection or transaction and one that opens its own connection from Config.
 */
using System;
using System.Data;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
    /// <summary>
    /// Data access object for DocumentList; it keeps no fields, so each call depends only on its
    /// arguments and on Config.
    /// </summary>
    public class DocumentListDAO_Base : MarshalByRefObject, IDisposable
    {
        #region object persistence
        /// <summary>
        /// Writes all pending changes in the DocumentList table of updates using the caller's
        /// transaction, which the caller must commit or roll back. Inserted and modified rows, plus
        /// unchanged rows when RetainUnchangedRows is true, are merged into the returned DataSet;
        /// deleted rows are not part of the result.
        /// </summary>
        public virtual DocumentListDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
        {
            DocumentListTable tNew, tMod, tUnchanged;
            
            // The cast assumes updates holds a table named DocumentList of the typed
            // DocumentListTable class; any other DataSet fails here.
            DocumentListTable t = (DocumentListTable)updates.Tables["DocumentList"];
            // GetChanges copies the table's schema, column settings included, so ID has to be
            // writable before Insert takes its copy and stores the database-assigned identity into
            // each row.
            t.ID.ReadOnly = false;
            // Deletes run first, then inserts, then updates; each step reads its own row state
            // from updates, so none of them sees the rows the others work on.
            Delete(updates, tx);
            tNew = Insert(updates, tx);
            tMod = Update(updates, tx);
            
            // GetChanges returns null when there are no unchanged rows, which the null checks
            // below allow for.
            if (RetainUnchangedRows)
                tUnchanged = (DocumentListTable)updates.Tables["DocumentList"].GetChanges(DataRowState.Unchanged);
            else
                tUnchanged = null;
            
            DocumentListDataSet results = new DocumentListDataSet();
            if (tNew != null)
                results.DocumentList.MergeTable(tNew);
            if (tMod != null)
                results.DocumentList.MergeTable(tMod);
            if (tUnchanged != null)
                results.DocumentList.MergeTable(tUnchanged);


            // Puts ID back to read-only once all three steps have taken their copies.
            t.ID.ReadOnly = true;
            // Leaves every row of the result Unchanged, so passing it back to Persist does nothing
            // until it is edited again.
            results.AcceptChanges();
            return results;
        }

        /// <summary>
        /// Opens its own connection and transaction around the three-argument Persist; a failure in
        /// any step rolls back all deletes, inserts and updates together before the exception is
        /// rethrown.
        /// </summary>
        public virtual DocumentListDataSet Persist(DataSet updates, bool RetainUnchangedRows)
        {
            DocumentListDataSet results = null;
            IDbTransaction tx;
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            tx = (IDbTransaction)conn.BeginTransaction();
            try
            {
                results = Persist(updates, tx, RetainUnchangedRows);
                ((IDbTransaction)tx).Commit();
            }
            catch (Exception e)
            {
                ((IDbTransaction)tx).Rollback();
                throw e;
            }
            finally
            {
                // Runs on success and on failure alike, so the connection is closed before results
                // are returned or the exception leaves the method.
                conn.Close();
            }
            return results;
        }

        /// <summary>
        /// Same as the three-argument form with unchanged rows kept in the result.
        /// </summary>
        public virtual DocumentListDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}

        /// <summary>
        /// Same as the two-argument form with unchanged rows kept in the result.
        /// </summary>
        public virtual DocumentListDataSet Persist(DataSet updates)
        {
            return Persist(updates, true);
        }

        #endregion

        #region GetByPK
        /** <summary>
        Returns DocumentListDataSet by ID 
        </summary>*/
        public virtual DocumentListDataSet GetByID(int ID, IDbConnection conn)
        {
            
			// Expects conn to be open already; this overload neither opens nor closes it.
			try
			{
                DocumentListDataSet results = new DocumentListDataSet();
                // When no row has the given ID the query returns an empty table, so the result
                // holds an empty DocumentList table rather than null.
                results.DocumentList.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_DocumentList_ByID, PKParameters(ID)).Tables[0]);
                results.AcceptChanges();
                return results;
			}
			catch (Exception e)
			{
				throw e;
			}
        }

        /** <summary>
        Returns DocumentListDataSet by ID 
        </summary>*/
        public virtual DocumentListDataSet GetByID(int ID)
        {
            // The using block closes the connection after the rows have been copied into the
            // returned DataSet.
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetByID(ID, conn);
            }
        }

        private string Get_DocumentList_ByID
        {
            get
            {
                // SQL Server and OLE DB use the named @ID marker; ODBC only knows positional ?
                // markers, matched to the single parameter from PKParameters.
                switch (Config.Provider) {
                    case dbProviderType.dbSql:
                        return "SELECT * FROM [DocumentList] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOleDb:
                        return "SELECT * FROM [DocumentList] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOdbc:
                        return "SELECT * FROM [DocumentList] WHERE( [ID] = ? )";
                    default:
                        throw new Exception("Invalid command type: Get_DocumentList_ByID");
                }
            }
        }

	#endregion
        #region Get_All
		/** <summary>
        Returns DocumentListDataSet containing all rows in the DocumentList table
        </summary>*/
		public virtual DocumentListDataSet GetAll(IDbConnection conn)
		{
			// Expects an open connection, as GetByID does; the whole table is loaded into memory.
			try
			{
                DocumentListDataSet results = new DocumentListDataSet();
                // The query takes no parameters, so null is passed for the parameter array.
                results.DocumentList.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_DocumentLists, null).Tables[0]);
                results.AcceptChanges();
                return results;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

        /** <summary>
        Returns DocumentListDataSet containing all rows in the DocumentList table
        </summary>*/
        public virtual DocumentListDataSet GetAll()
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll(conn);
            }
        }

        /** <summary>
        Returns the number of records in the DocumentList table.
        </summary>*/
        public virtual int GetAll_Count(IDbConnection conn)
        {
            
            try
            {
                // Convert.ToInt32 turns whatever numeric type the provider returns for COUNT(*)
                // into an int.
                return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_DocumentLists_Count, null));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /** <summary>
        Returns the number of records in the DocumentList table.
        </summary>*/
        public virtual int GetAll_Count()
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll_Count(conn);
            }
        }

        private string Get_All_DocumentLists
        {
            get
            {
                // Contains no parameter markers, so the same text serves all three providers.
                return "SELECT * FROM [DocumentList]";
            }
        }

        private string Get_All_DocumentLists_Count
        {
            get
            {
                return "SELECT COUNT(*) FROM [DocumentList]";
            }
        }
		#endregion

		#region CRUD
        /** <summary>
        Inserts all DocumentList rows in the specified DataSet
        that are marked as RowState.Added.
        </summary>*/
        public virtual DocumentListTable Insert(DataSet ds, IDbTransaction tx)
        {
            // GetChanges returns a detached copy holding only the Added rows, or null when there
            // are none; the new IDs are written into this copy, and it is the copy that Persist
            // merges into its result.
            DocumentListTable t = (DocumentListTable)ds.Tables["DocumentList"].GetChanges(DataRowState.Added);
            if (t != null && t.Rows.Count > 0)
            {
                // curID keeps the key the row had in memory so child rows that point at it can be
                // moved to the key the database assigns.
                int curID, newID;
                foreach (DocumentListRow r in t.Rows)
                {
                    try
                    {
  
                        curID = r.ID;
                        // The insert names only QuickApp_ID and DocumentType_ID; ID is left for
                        // the database to assign.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_DocumentList, InsertParameters(r));
                        // The identity query from Config runs right after the insert on the same
                        // transaction, so the value it returns belongs to the row just written.
                        newID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text,Config.GetIdentityColumn(), null);
                        r.ID = newID;
                        // For example, a row added with ID -1 that the database stores as 57 is
                        // sent with curID -1 and newID 57, so rows of child tables in ds that held
                        // -1 as their key can be changed to 57 before they are saved.
                        DataSetNavigator.UpdateChildTableForeignKeys(ds, "DocumentList", "ID", curID, newID);
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }

                }
                // Marks the copied rows Unchanged so the returned table represents saved state;
                // the rows in ds keep their Added state.
                t.AcceptChanges();
            }
            return t;
        }
        /** <summary>
        Updates all DocumentList rows in the specified DataSet
        that are marked as RowState.Modified.
        </summary>*/
        public virtual DocumentListTable Update(DataSet ds, IDbTransaction tx)
        {
            // As in Insert, this works on a detached copy holding only the Modified rows, or null
            // when none exist.
            DocumentListTable t = (DocumentListTable)ds.Tables["DocumentList"].GetChanges(DataRowState.Modified);
            if (t != null && t.Rows.Count > 0)
            {
                foreach (DocumentListRow r in t.Rows)
                {
                    try
                    {
                        // Each row is written by its ID; a row whose ID no longer exists updates
                        // nothing and raises no error here.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_DocumentList, UpdateParameters(r));
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
                t.AcceptChanges();
            }
            return t;
        }
        /** <summary>
        Deletes all DocumentList rows in the specified DataSet
        that are marked as RowState.Deleted.
        </summary>*/
        public virtual void Delete(DataSet ds, IDbTransaction tx)
        {
            // Rows marked Deleted cannot have their current values read, so the copy is taken
            // first and RejectChanges below restores them in the copy only, making row.ID readable
            // while ds keeps its rows marked Deleted.
            DocumentListTable t = (DocumentListTable)ds.Tables["DocumentList"].GetChanges(DataRowState.Deleted);
            if (t != null && t.Rows.Count > 0)
            {
                // RejectChanges brings back the original values of the deleted rows in the copy,
                // including the ID that PKParameters reads.
                t.RejectChanges();
                foreach (DocumentListRow r in t.Rows)
                {
                    try
                    {
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_DocumentList, PKParameters(r));
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
                
            }
        }

        /// <summary>
        /// Opens its own connection and transaction for a single delete by key; the delete is
        /// committed on success and rolled back before the exception is rethrown.
        /// </summary>
        public virtual void DeleteByID(int ID)
        {
            IDbTransaction tx;
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            tx = conn.BeginTransaction();
            try
            {
                DeleteByID(ID, tx);
                tx.Commit();
            }
            catch (Exception e)
            {
                tx.Rollback();
                throw e;
            }
            finally
            {
                // Always closes the connection, whether the commit succeeded or the rollback ran.
                conn.Close();
					
            }
        }

        /// <summary>
        /// Uses the caller's transaction; deleting an ID that is not present affects no rows and
        /// does not throw.
        /// </summary>
        public virtual void DeleteByID(int ID, IDbTransaction tx)
        {
            try
            {
                DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_DocumentList, PKParameters(ID));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region IDbDataParameter arrays
        
        /// <summary>
        /// Builds the one-element key parameter array for the active provider; the type and marker
        /// style match the WHERE clauses in Get_DocumentList_ByID and Delete_DocumentList.
        /// </summary>
        private IDbDataParameter[] PKParameters(int ID)
        {
            IDbDataParameter[] ret;
            // Any provider other than the three handled ones throws, as the SQL text properties
            // do.
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    ret = new SqlParameter[]
                    {
                        new SqlParameter("@ID", SqlDbType.Int)
                    };
                    ret[0].Value = ID;
                    break;
                case dbProviderType.dbOleDb:
                    ret = new OleDbParameter[]
                    {
                        new OleDbParameter("@ID", OleDbType.Integer)
                    };
                    ret[0].Value = ID;
                    break;
                case dbProviderType.dbOdbc:
                    ret = new OdbcParameter[]
                    {
                        new OdbcParameter("@?", OdbcType.Int)
                    };
                    ret[0].Value = ID;
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }

            if (ret == null)
            	throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            return ret;
        }
        

        /// <summary>
        /// Same as the int overload, but takes the key from a row; Delete calls it on rows restored
        /// by RejectChanges.
        /// </summary>
        private IDbDataParameter[] PKParameters(DocumentListRow row)
        {
            IDbDataParameter[] ret;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    ret = new SqlParameter[]
                    {
                        new SqlParameter("@ID", SqlDbType.Int)
                    };
                    ret[0].Value = row.ID;
                    break;
                case dbProviderType.dbOleDb:
                    ret = new OleDbParameter[]
                    {
                        new OleDbParameter("@ID", OleDbType.Integer)
                    };
                    ret[0].Value = row.ID;
                    break;
                case dbProviderType.dbOdbc:
                    ret = new OdbcParameter[]
                    {
                        new OdbcParameter("@?", OdbcType.Int)
                    };
                    ret[0].Value = row.ID;
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }

            if (ret == null)
            	throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            return ret;
        }
        

        /// <summary>
        /// The two values are set in the same order as the columns in Insert_DocumentList, which
        /// matters for ODBC because its ? markers are bound by position, not by name.
        /// </summary>
        private IDbDataParameter[] InsertParameters(DocumentListRow row)
        {
            IDbDataParameter[] ret;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    ret = new SqlParameter[]
                    {
                        new SqlParameter("@QuickApp_ID", SqlDbType.Int),
                        new SqlParameter("@DocumentType_ID", SqlDbType.Int)
                    };
                    break;
                case dbProviderType.dbOleDb:
                    ret = new OleDbParameter[]
                    {
                        new OleDbParameter("@QuickApp_ID", OleDbType.Integer),
                        new OleDbParameter("@DocumentType_ID", OleDbType.Integer)
                    };
                    break;
                case dbProviderType.dbOdbc:
                    ret = new OdbcParameter[]
                    {
                        new OdbcParameter("@?", OdbcType.Int),
                        new OdbcParameter("@?", OdbcType.Int)
                    };
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }

            if (ret == null)
            	throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            // Both values are assigned after the switch so every provider shares one assignment
            // path.
            ret[0].Value = row.QuickApp_ID;
            ret[1].Value = row.DocumentType_ID;
            return ret;
        }
        

        /// <summary>
        /// Order is QuickApp_ID, DocumentType_ID, then ID, matching the two SET markers and then
        /// the WHERE marker in Update_DocumentList; with positional ODBC binding, reordering these
        /// would write the key into a data column.
        /// </summary>
        private IDbDataParameter[] UpdateParameters(DocumentListRow row)
        {
            IDbDataParameter[] ret;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    ret = new SqlParameter[]
                    {
                        new SqlParameter("@QuickApp_ID", SqlDbType.Int),
                        new SqlParameter("@DocumentType_ID", SqlDbType.Int),
                        new SqlParameter("@ID", SqlDbType.Int)
                    };
                    break;
                case dbProviderType.dbOleDb:
                    ret = new OleDbParameter[]
                    {
                        new OleDbParameter("@QuickApp_ID", OleDbType.Integer),
                        new OleDbParameter("@DocumentType_ID", OleDbType.Integer),
                        new OleDbParameter("@ID", OleDbType.Integer)
                    };
                    break;
                case dbProviderType.dbOdbc:
                    ret = new OdbcParameter[]
                    {
                        new OdbcParameter("@QuickApp_ID", OdbcType.Int),
                        new OdbcParameter("@DocumentType_ID", OdbcType.Int),
                        new OdbcParameter("@ID", OdbcType.Int)
                    };
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }

            if (ret == null)
            	throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            ret[0].Value = row.QuickApp_ID;
            ret[1].Value = row.DocumentType_ID;
            ret[2].Value = row.ID;
            return ret;
        }
        #endregion

        #region Update,Insert,Delete Commands

        /// <summary>
        /// Gives the insert text for the active provider; SQL Server and OLE DB bind by the @
        /// names, ODBC by the two ? markers in order.
        /// </summary>
        private string Insert_DocumentList
        {
            get
            {
                switch (Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return "INSERT INTO [DocumentList] ([QuickApp_ID], [DocumentType_ID]) VALUES (@QuickApp_ID, @DocumentType_ID )";
                    case dbProviderType.dbOleDb:
                        return "INSERT INTO [DocumentList] ([QuickApp_ID], [DocumentType_ID]) VALUES (@QuickApp_ID, @DocumentType_ID )";
                    case dbProviderType.dbOdbc:
                        return "INSERT INTO [DocumentList] ([QuickApp_ID], [DocumentType_ID]) VALUES (?, ? )";
                    default:
                        throw new Exception("Invalid command type: Insert_DocumentList");
                }
            }
        }

        /// <summary>
        /// Gives the delete-by-key text, filled by either PKParameters overload.
        /// </summary>
        private string Delete_DocumentList
        {
            get
            {
                switch (Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return "DELETE FROM [DocumentList] WHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "DELETE FROM [DocumentList] WHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "DELETE FROM [DocumentList] WHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Delete_DocumentList");
                }
            }
        }

        /// <summary>
        /// Gives the update text; the strings are joined with a tab before WHERE, so the column
        /// list and the key filter stay separated in the final SQL.
        /// </summary>
        private string Update_DocumentList
        {
            get
            {
                switch (Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return "UPDATE [DocumentList] SET [QuickApp_ID] = @QuickApp_ID, [DocumentType_ID] = @DocumentType_ID" +
                                "	WHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "UPDATE [DocumentList] SET [QuickApp_ID] = @QuickApp_ID, [DocumentType_ID] = @DocumentType_ID" +
                                "	WHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "UPDATE [DocumentList] SET [QuickApp_ID] = ?, [DocumentType_ID] = ?" +
                                "	WHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Update_DocumentList");
                }
            }
        }
        #endregion


        /// <summary>
        /// Has nothing to release, since each method either uses the caller's connection or closes
        /// the one it opened.
        /// </summary>
        public void Dispose()
        {
        }
	}
}
