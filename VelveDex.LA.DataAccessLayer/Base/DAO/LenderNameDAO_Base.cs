/*
 * Data access for the LenderName table, run as plain SQL text through DAOHelper over SQL Server,
 * OLE DB or ODBC connections, with the provider chosen by Config.Provider. Reads fill a typed
 * LenderNameDataSet and mark every row unchanged. Writes go through Persist, which runs Delete,
 * then Insert, then Update on the changed rows of a caller's DataSet inside one transaction, and
 * merges the rows it wrote into a fresh dataset. Each operation has an overload that takes an open
 * connection or transaction from the caller, and one that opens its own and closes it before
 * returning.
 */
#region Using Statements
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.OracleClient;

using NullableTypes.HelperFunctions;

using VelveDex.LA.Common.Base.DataSets;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common;
using VelveDex.Configuration;
using VelveDex.LA.DataAccessLayer.Helpers;

#endregion

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Class definition 
	/// </summary>
	public class LenderNameDAO_Base: MarshalByRefObject, IDisposable
	{

        #region Transactional methods

        /// <summary>
        /// Core save routine: the caller owns tx and must commit or roll back. Only rows the
        /// database wrote (inserted, updated) plus, when RetainUnchangedRows is true, the untouched
        /// rows come back. Deleted rows never appear in the result.
        /// </summary>
        public virtual LenderNameDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
        {
            LenderNameTable Insert_table;
            LenderNameTable Update_table;
            LenderNameTable ChangedRows_table;

            // LenderName table is the master table for this transaction
            // Since the ID key is an identity key, I need to make it writable
            // to update DataRelation child tables. Be sure to set ReadOnly = true when done
            LenderNameTable master = (LenderNameTable)updates.Tables["LenderName"];
            // Cleared before Insert takes its GetChanges copy, so the cloned table inherits a
            // writable ID column and each inserted copy can receive its identity value.
            master.ID.ReadOnly = false;

            // Execute deletes first to prevent unicity conflicts from happening
            Delete(updates, tx);

            // Insert records
            Insert_table = Insert(updates, tx);

            // Update records
            Update_table = Update(updates, tx);

            // Get unchanged rows
            if (RetainUnchangedRows == true)
            {
                // GetChanges returns a copy, or null when no row is unchanged; a null is simply
                // skipped when merging below.
                ChangedRows_table = (LenderNameTable)updates.Tables["LenderName"].GetChanges(DataRowState.Unchanged);
            }
            else
            {
                ChangedRows_table = null;
            }

            // Create updated dataset and merge returned tables
            LenderNameDataSet ds = new LenderNameDataSet();
            // Each part is null when it had no rows, so an empty save yields an empty dataset
            // rather than an exception.
            if (Insert_table != null)
            {
                ds.LenderName.MergeTable(Insert_table);
            }
            if (Update_table != null)
            {
                ds.LenderName.MergeTable(Update_table);
            }
            if (ChangedRows_table != null)
            {
                ds.LenderName.MergeTable(ChangedRows_table);
            }

            // reset ID ReadOnly property to prevent accidental updates.
            master.ID.ReadOnly = true;

            // All merged rows become Unchanged, so passing this dataset back to Persist will not
            // insert or update them again.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Opens its own connection and transaction: commit happens only after deletes, inserts and
        /// updates all succeed, any exception rolls back every statement, and the connection is
        /// closed on both paths.
        /// </summary>
        public virtual LenderNameDataSet Persist(DataSet updates, bool RetainUnchangedRows)
        {
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            IDbTransaction tx = conn.BeginTransaction();
            LenderNameDataSet retDataSet;
            try
            {
                retDataSet = Persist(updates, tx, RetainUnchangedRows);
                tx.Commit();
            }
            catch (Exception ex)
            {
                tx.Rollback();
                throw ex;
            }
            finally
            {
                conn.Close();
            }

            return retDataSet;
        }

        /// <summary>
        /// Same as the three-argument form with unchanged rows kept in the result.
        /// </summary>
        public virtual LenderNameDataSet Persist(DataSet updates, IDbTransaction tx)
        {
            return Persist(updates, tx, true);
        }

        /// <summary>
        /// Self-contained save that keeps unchanged rows in the result.
        /// </summary>
        public virtual LenderNameDataSet Persist(DataSet updates)
        {
            return Persist(updates, true);
        }

        #endregion

        #region Non Transactional methods

        #region Get methods

        /// <summary>
        /// The caller supplies an already open connection and keeps ownership of it. The first
        /// result table is merged into the typed table, so zero or one row comes back for a primary
        /// key.
        /// </summary>
        public virtual LenderNameDataSet GetByID(int ID, IDbConnection conn)
        {
            try
            {
                LenderNameDataSet ds = new LenderNameDataSet();
                ds.LenderName.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_LenderName_ByID, PKParameters(ID)).Tables[0]);
                // Loaded rows are marked Unchanged so a later Persist treats them as existing
                // data, not as new rows to insert.
                ds.AcceptChanges();
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public virtual LenderNameDataSet GetByID(int ID)
        {
            // The using block disposes the connection even if the query throws.
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetByID(ID, conn);
            }
        }

        private string Get_LenderName_ByID
        {
            get
            {
                switch (Config.Provider)
                {
                   case dbProviderType.dbSql:
                       return "SELECT * FROM [LenderName] WHERE( [ID] = @ID )";
                   case dbProviderType.dbOleDb:
                       return "SELECT * FROM [LenderName] WHERE( [ID] = @ID )";
                   case dbProviderType.dbOdbc:
                       return "SELECT * FROM [LenderName] WHERE( [ID] = ? )";
                   default:
                       throw new Exception("Invalid command type: Get_LenderName_ByID");
                }			
            }
        }

        /// <summary>
        /// Returns every row of the table; the caller's connection must already be open.
        /// </summary>
        public virtual LenderNameDataSet GetAll(IDbConnection conn)
        {
            try 
            {
                LenderNameDataSet ds = new LenderNameDataSet();
                // No parameters are passed, so null is given for the parameter array.
                ds.LenderName.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_LenderNames, null).Tables[0]);
                ds.AcceptChanges();
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public virtual LenderNameDataSet GetAll()
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll(conn);
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns whatever numeric type the provider returns for COUNT(*) into an
        /// int.
        /// </summary>
        public virtual int GetAll_Count(IDbConnection conn)
        {
            try 
            {
                return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_LenderNames_Count, null));
            }
            catch (Exception e) 
            {
                throw e;
            }
        }

        public virtual int GetAll_Count()
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll_Count(conn);
            }
        }

        /// <summary>
        /// A single text serves every provider because the query has no parameter markers.
        /// </summary>
        private string Get_All_LenderNames
        {
            get
            {
                return "SELECT * FROM [LenderName]" ;
            }
        }

        private string Get_All_LenderNames_Count
        {
            get
            {
                return "SELECT COUNT(*) FROM [LenderName]" ;
            }
        }

        #endregion


        #region Insert / update / delete methods

        /// <summary>
        /// Run a INSERT statement against a DataSet that has a [LenderName] table
        /// </summary>
        /// <param name="ds">DataSet that contains a [LenderName] table</param>
        /// <param name="tx">IDbTransaction object to use</param>
        /// <returns>Copy of the [LenderName] DataTable object with the inserted records, or null when there were none.</returns>
        public virtual LenderNameTable Insert(DataSet ds, IDbTransaction tx)
        {
            // GetChanges returns a separate copy holding only Added rows, or null when there are
            // none; the IDs set below land on this copy.
            LenderNameTable added = (LenderNameTable)ds.Tables["LenderName"].GetChanges(DataRowState.Added);

            if (added != null && added.Rows.Count > 0)
            {
				int oldID;
				int newID;

                // Rows are inserted one at a time because each needs its own identity value read
                // back right after its INSERT.
                foreach (LenderNameRow LenderNameObj in added.Rows)
				{
					try
					{
						oldID = LenderNameObj.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_LenderName, InsertParameters(LenderNameObj));
						// The command text from Config.GetIdentityColumn() runs in the same
						// transaction immediately after the insert, and its scalar result is cast
						// to int. For example, a row that held ID -1 and is stored as 57 has -1
						// replaced by 57.
						newID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						LenderNameObj.ID = newID;
						// Update relations with new ID(s)
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "LenderName", "ID", oldID, newID);
					}
					catch(Exception ex)
					{
						throw ex;
					}
				}

                // The copy's rows become Unchanged before being returned for Persist to merge.
                added.AcceptChanges();
            }
            return added;
        }

        /// <summary>
        /// Run a UPDATE statement against a DataSet that has a [LenderName] table
        /// </summary>
        /// <param name="ds">DataSet that contains a [LenderName] table</param>
        /// <param name="tx">IDbTransaction object to use</param>
        /// <returns>Copy of the [LenderName] DataTable object with an updated set of records. The returned DataTable contains only rows that where updated.</returns>
        public virtual LenderNameTable Update(DataSet ds, IDbTransaction tx)
        {
            // Works on a copy holding only Modified rows; null means there is nothing to update.
            LenderNameTable modified = (LenderNameTable)ds.Tables["LenderName"].GetChanges(DataRowState.Modified);

            if (modified != null && modified.Rows.Count > 0)
            {
                foreach (LenderNameRow LenderNameObj in modified.Rows)
                {
                    try
                    {
                        // One UPDATE per row, matched on ID; a failure ends the loop and leaves
                        // the transaction to the caller.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_LenderName, UpdateParameters(LenderNameObj));
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }

                // Marks the returned copy's rows as Unchanged; the caller's DataSet keeps its own
                // row states.
                modified.AcceptChanges();
            }
            return modified;
        }
        /// <summary>
        /// DELETE records contained in a DataSet that has a LenderName table
        /// </summary>
        /// <param name="ds">DataSet that contains a [LenderName] table</param>
        /// <param name="tx">IDbTransaction object to use</param>
        public virtual void Delete(DataSet ds, IDbTransaction tx)
        {
            // Rows come from a copy holding only Deleted rows, so the caller's DataSet is left as
            // it was.
            LenderNameTable deleted = (LenderNameTable)ds.Tables["LenderName"].GetChanges(DataRowState.Deleted);

            if (deleted != null && deleted.Rows.Count > 0)
            {
                // The values of a Deleted row cannot be read, so the copy's rows are restored to
                // Unchanged to make their ID readable for the DELETE parameter.
                deleted.RejectChanges();
                foreach (LenderNameRow LenderNameObj in deleted.Rows)
                {
                    try 
                    {
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LenderName, PKParameters(LenderNameObj));
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }
        }

		/// <summary>
		/// Deletes one row in its own transaction, which is rolled back on any exception before it
		/// is rethrown. The connection is closed in either case.
		/// </summary>
		public virtual void DeleteByID(int ID) 
		{
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            IDbTransaction tx = conn.BeginTransaction();
            try
            {
				DeleteByID(ID, tx);
                tx.Commit();
            }
            catch (Exception ex)
            {
                tx.Rollback();
                throw ex;
            }
            finally
            {
                conn.Close();
            }
		}
		
		/// <summary>
		/// Runs within the caller's transaction; deleting an ID that does not exist affects no rows
		/// and raises no error here.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try 
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LenderName, PKParameters(ID));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		

		/// <summary>
		/// Builds the single key parameter for the active provider. ODBC binds by position, so only
		/// the order matters there, not the name.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] prams;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    prams = new SqlParameter[1];
                    prams[0] = new SqlParameter("@ID", SqlDbType.Int);
                    prams[0].Value = ID;
                break;
                case dbProviderType.dbOleDb:
                    prams= new OleDbParameter[1];
                    prams[0] = new OleDbParameter("@ID", OleDbType.Integer);
                    prams[0].Value = ID;
                break;
                case dbProviderType.dbOdbc:
                    prams= new OdbcParameter[1];
                    prams[0] = new OdbcParameter("@?", OdbcType.Int);
                    prams[0].Value = ID;
                break;
                default:
                    throw new System.Exception("Invalid provider type");
            }

			if (prams == null)
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return prams;
		}

        /// <summary>
        /// Same key parameter as the ID overload, taking the value from the row's ID.
        /// </summary>
        private IDbDataParameter[] PKParameters(LenderNameRow row)
        {
            IDbDataParameter[] prams;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    prams = new SqlParameter[1];
                    prams[0] = new SqlParameter("@ID", SqlDbType.Int);
                    prams[0].Value = row.ID;
                break;
                case dbProviderType.dbOleDb:
                    prams= new OleDbParameter[1];
                    prams[0] = new OleDbParameter("@ID", OleDbType.Integer);
                    prams[0].Value = row.ID;
                break;
                case dbProviderType.dbOdbc:
                    prams= new OdbcParameter[1];
                    prams[0] = new OdbcParameter("@?", OdbcType.Int);
                    prams[0].Value = row.ID;
                break;
                default:
                    throw new System.Exception("Invalid provider type");
            }

            if (prams == null)
                throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            return prams;
        }

        /// <summary>
        /// The single parameter matches the only placeholder in Insert_LenderName. ID is not sent
        /// because the database generates it.
        /// </summary>
        private IDbDataParameter[] InsertParameters(LenderNameRow row)
        {
            IDbDataParameter[] prams;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    prams = new SqlParameter[1];
                    prams[0] = new SqlParameter("@LenderName", SqlDbType.VarChar);
                break;
                case dbProviderType.dbOleDb:
                    prams= new OleDbParameter[1];
                    prams[0] = new OleDbParameter("@LenderName", OleDbType.VarChar);
                break;
                case dbProviderType.dbOdbc:
                    prams= new OdbcParameter[1];
                    prams[0] = new OdbcParameter("@?", OdbcType.VarChar);
                break;
                default:
                    throw new System.Exception("Invalid provider type");
            }

            if (prams == null)
                throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            // The name is passed through DBNullConvert.From before it is bound as the parameter
            // value.
            prams[0].Value = DBNullConvert.From(row.LenderName);
            return prams;
        }

        /// <summary>
        /// Order is LenderName then ID, matching the SET and then the WHERE markers. This order is
        /// what ODBC's positional ? markers rely on.
        /// </summary>
        private IDbDataParameter[] UpdateParameters(LenderNameRow row)
        {
            IDbDataParameter[] prams;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    prams = new SqlParameter[2];
                    prams[0] = new SqlParameter("@LenderName", SqlDbType.VarChar);
                    prams[1] = new SqlParameter("@ID", SqlDbType.Int);
                break;
                case dbProviderType.dbOleDb:
                    prams= new OleDbParameter[2];
                    prams[0] = new OleDbParameter("@LenderName", OleDbType.VarChar);
                    prams[1] = new OleDbParameter("@ID", OleDbType.Integer);
                break;
                case dbProviderType.dbOdbc:
                    prams= new OdbcParameter[2];
                    prams[0] = new OdbcParameter("@LenderName", OdbcType.VarChar);
                    prams[1] = new OdbcParameter("@ID", OdbcType.Int);
                break;
                default:
                    throw new System.Exception("Invalid provider type");
            }

            if (prams == null)
                throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            prams[0].Value = DBNullConvert.From(row.LenderName);
            prams[1].Value = row.ID;
            return prams;
        }


        /// <summary>
        /// Inserts only the name column; the ID comes from the identity read that Insert runs next.
        /// </summary>
        private string Insert_LenderName
		{
            get
            {
                switch (Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return "INSERT INTO [LenderName] ([LenderName]) VALUES (@LenderName )";
                    case dbProviderType.dbOleDb:
                        return "INSERT INTO [LenderName] ([LenderName]) VALUES (@LenderName )";
                    case dbProviderType.dbOdbc:
                        return "INSERT INTO [LenderName] ([LenderName]) VALUES (? )";
                    default:
                        throw new Exception("Invalid command type: Insert_LenderName");
                }			
            }
		}

        /// <summary>
        /// Deletes by primary key, so at most one row is removed per call.
        /// </summary>
        private string Delete_LenderName
		{
            get
            {
                switch (Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return "DELETE FROM [LenderName] WHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "DELETE FROM [LenderName] WHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "DELETE FROM [LenderName] WHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Delete_LenderName");
                }			
            }
		}

        /// <summary>
        /// Updates the name of the row whose ID matches; a missing ID affects no rows.
        /// </summary>
        private string Update_LenderName
		{
            get
            {
                switch (Config.Provider)
                {
                    case dbProviderType.dbSql:
                        // The tab joined between the two strings is the whitespace that keeps SET
                        // and WHERE apart.
                        return "UPDATE [LenderName] SET [LenderName] = @LenderName" + 
			        "\tWHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "UPDATE [LenderName] SET [LenderName] = @LenderName" + 
			        "\tWHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "UPDATE [LenderName] SET [LenderName] = ?" + 
			        "\tWHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Update_LenderName");
                }			
            }
		}
        #endregion
	
        #region IDisposable methods

		/// <summary>
		/// Does nothing: the class has no fields, and every method that opens a connection closes
		/// it before returning.
		/// </summary>
		public void Dispose()
		{
		}

        #endregion



		#endregion
	}
}
