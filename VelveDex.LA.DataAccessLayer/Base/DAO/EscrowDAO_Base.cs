/*
 * Reads and writes rows of the Escrow table through a typed EscrowDataSet, choosing SQL text and
 * parameter classes for whichever provider Config.Provider reports: SQL Server, OLE DB or ODBC.
 * Reads take a connection, run one query through DAOHelper, merge the first result table into a
 * new typed data set and accept its changes so the rows come back Unchanged. Persist takes the
 * Deleted, Added and Modified rows out of a caller's data set and sends each row as its own
 * command inside one transaction, then merges what was written, plus the untouched rows when
 * asked, into a fresh data set. Overloads without a connection or transaction open their own,
 * while those that take one leave opening, committing and closing to the caller. The class keeps
 * no fields, so each call stands alone.
 */
using System;
using System.Data;
using NullableTypes;
using NullableTypes.HelperFunctions;

using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets;
using VelveDex.Configuration;

#region SQL

	using System.Data.SqlClient;
   

#endregion

#region OleDb

	using System.Data.OleDb;

#endregion

#region ODBC

	using System.Data.Odbc;

#endregion

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
    /// <summary>
    ///		DAO_Base acts as a base class that encapsulates all the base functionality of Table_Base "Escrow" in the data access layer. This class
    ///     will leverage the Config class to set the IDbConnection and ADO.NET Factory supplied for all methods.
    /// </summary>
    public class EscrowDAO_Base : MarshalByRefObject, IDisposable
    {
        #region Persist Overloads

        /// <summary>
        ///    This method persists the data set to the data source using the transaction given.
        /// </summary>
        /// <remarks>
        ///   <para>
        ///     The Persist method performs deletes, inserts and updates, in that order, and returns the
        ///     resulting rows in a new data set.
        ///   </para>
        /// </remarks>
        virtual public EscrowDataSet  Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
        {
            // Each of these holds either a copy made by GetChanges or null when the table has no
            // rows in that state, and only the non-null ones are merged below.
            EscrowTable inserted, updated, unchanged;

            EscrowTable escrowTable = (EscrowTable) updates.Tables["Escrow"];
            // The ID column is made writable before any GetChanges copies are taken, because those
            // copies carry the column's settings and Insert writes the database-generated key into
            // each copied row's ID.
            escrowTable.ID.ReadOnly = false;

            #region delete
			// Delete runs first, and Insert and Update then each pull their own rows from the same
			// input, which these calls leave in their original row states because they work on
			// copies.
			Delete(updates, tx);
            #endregion

            #region insert
			inserted = Insert(updates, tx);
            #endregion

            #region update
			updated = Update(updates, tx);
            #endregion

            #region unchanged
            
            // This reads from the caller's table, where inserted and updated rows are still Added
            // and Modified, so only rows that were never touched are picked up here.
            if ( RetainUnchangedRows ) {
            	unchanged = (EscrowTable) updates.Tables["Escrow"].GetChanges( DataRowState.Unchanged );
            } else {
            	unchanged = null;
            }
            
            #endregion

            #region merge

            // Worked example: an input with 2 Added, 1 Modified, 3 Unchanged and 1 Deleted row
            // gives 2 + 1 + 3 = 6 rows when RetainUnchangedRows is true, or 3 rows when it is
            // false; deleted rows never appear in the result.
            EscrowDataSet ds = new EscrowDataSet();

            if ( inserted != null ) 
                ds.Escrow.MergeTable(inserted);

            if ( updated != null )
				ds.Escrow.MergeTable(updated);

            if ( unchanged != null )
                ds.Escrow.MergeTable(unchanged);

            // Puts the read-only setting back on the caller's table now that all keys have been
            // assigned.
            escrowTable.ID.ReadOnly = true;
            
            // Marks every merged row Unchanged, so passing the result straight back into Persist
            // writes nothing.
            ds.AcceptChanges();

            #endregion

			return ds;

        }

        /// <summary>
        /// Wraps the transactional overload in a connection and transaction of its own. Success
        /// commits, while any exception rolls back every delete, insert and update done so far and
        /// is rethrown. The connection is closed either way.
        /// </summary>
        virtual public EscrowDataSet  Persist(DataSet updates, bool RetainUnchangedRows)
        {
            // Get database connection and ADO.NET Factory from the Config class
            EscrowDataSet returnDS;
            System.Data.IDbConnection idbConnection = Config.GetConnection();
            idbConnection.Open();
            // begin transaction
            System.Data.IDbTransaction idbTransaction  = idbConnection.BeginTransaction();
            
            try {

                // returnDS is assigned only here, and the catch always rethrows, so the return
                // below is reached only after a commit.
                returnDS = Persist( updates, idbTransaction, RetainUnchangedRows );
                
                idbTransaction.Commit();
            }
            catch (Exception exp)
            {
                idbTransaction.Rollback();
                throw exp;
            } 
            finally
            {
                idbConnection.Close();
            }

            return returnDS;
        }

        /// <summary>
        /// Keeps unchanged rows in the result, and the caller's transaction stays open for the
        /// caller to commit or roll back.
        /// </summary>
        virtual public EscrowDataSet  Persist(DataSet updates, IDbTransaction tx)
        {
            return Persist(updates, tx, true );
        }

        /// <summary>
        /// Keeps unchanged rows in the result and runs inside a transaction that the two-argument
        /// overload opens and commits.
        /// </summary>
        virtual public EscrowDataSet  Persist(DataSet updates)
        {
            return Persist(updates, true );
        }
        #endregion

        #region Base DL Functions


        #region GetByID


        /// <summary>
        /// The caller supplies an open connection and keeps ownership of it. If no row has the
        /// given ID, the result holds an empty Escrow table rather than null.
        /// </summary>
        virtual public EscrowDataSet GetByID( int ID, IDbConnection conn )
        {

            try {
				EscrowDataSet ds = new EscrowDataSet();
				// Only the first table of the query result is used, and merging it into the typed
				// table gives the rows the typed schema.
				ds.Escrow.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Escrow_ByID, PKParameters(ID)).Tables[0]);
				// Accepting changes makes the loaded rows Unchanged, so a later Persist of this
				// data set does not insert them again.
				ds.AcceptChanges();
                   
				return ds;
             }
            catch (Exception ex) {
                throw ex;
            }
          
        }

        /// <summary>
        /// The using block disposes the connection when the nested call returns or throws.
        /// </summary>
        virtual public EscrowDataSet GetByID( int ID )
        {
                // Get database connection and ADO.NET Factory from the Config class
			using (IDbConnection idbConnection = Config.GetConnection()) {
               idbConnection.Open();
               return GetByID(ID, idbConnection);
			}
	    }



        private string Get_Escrow_ByID {
            get {
                switch( Config.Provider ) {
                    
                    case dbProviderType.dbSql:	
                                return @"SELECT * FROM [Escrow] WHERE( [ID] = @ID )";
					
                    case dbProviderType.dbOleDb:
                                return @"SELECT * FROM [Escrow] WHERE( [ID] = @ID )";

                    case dbProviderType.dbOdbc:	
                                return @"SELECT * FROM [Escrow] WHERE( [ID] = ? )";

                        default:
                        throw new Exception( "Invalid command type: Get_Escrow_ByID" );

                }
            }
        }

        
      
        #endregion

        #region GetAll

        /// <summary>
        /// Passes null for parameters because the query has no placeholders, and an empty table
        /// yields a data set with zero rows.
        /// </summary>
        virtual public EscrowDataSet GetAll( IDbConnection conn  )
        {
            try {
				EscrowDataSet ds = new EscrowDataSet();
				ds.Escrow.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_Escrows, null).Tables[0]);
				ds.AcceptChanges();
				return ds;

			}
            catch (Exception ex) {
                throw ex;
            }
	    }

        virtual public EscrowDataSet GetAll() 
        {
            // Get database connection and ADO.NET Factory from the Config class
			using (IDbConnection idbConnection = Config.GetConnection()) {
               idbConnection.Open();
               return GetAll(idbConnection);
			}
		}


        virtual public int GetAll_Count( IDbConnection conn  )
        {
            try {

                // COUNT(*) yields a single value, 0 for an empty table, which Convert.ToInt32
                // turns into an int.
                int result = Convert.ToInt32(
					DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_Escrows_Count, null));

                return result;
            }
            catch (Exception ex) {
                throw ex;
            }
	    }

        virtual public int GetAll_Count() 
        {
            // Get database connection and ADO.NET Factory from the Config class
			using (IDbConnection idbConnection = Config.GetConnection()) {
               idbConnection.Open();
               return GetAll_Count(idbConnection);
			}
		}

        /// <summary>
        /// This text has no placeholders, unlike the keyed commands, so the same string serves
        /// every provider.
        /// </summary>
        private string Get_All_Escrows {
            get {
                 return @"SELECT * FROM [Escrow]";
            }
        }

        private string Get_All_Escrows_Count {
            get {
                 return @"SELECT COUNT(*) FROM [Escrow]";
            }
        }

        
        #endregion
  


        #region Insert

        /// <summary>
        /// Returns a copy holding only the Added rows with their new keys set, or null when
        /// GetChanges finds no Added rows. The caller's table keeps those rows in the Added state.
        /// </summary>
        virtual public EscrowTable Insert( DataSet ds, IDbTransaction tx )
        {

            // Do Insert
            EscrowTable inserted = 
                ((EscrowTable) ds.Tables["Escrow"].GetChanges( DataRowState.Added ));

            if ( ( inserted != null ) && ( inserted.Rows.Count > 0 ) ) {
                int pk;
                foreach( EscrowRow dataRow in inserted.Rows ) {
                    try {

			                // Keeps the key the row had before saving, so that both the old key
			                // and the new key can be passed to UpdateChildTableForeignKeys for the
			                // rest of the data set.
			                pk = dataRow.ID;

					        // The INSERT names only Company, so the database supplies ID. The new
					        // key is then read on the same transaction with the command text from
					        // Config.GetIdentityColumn and cast to int. Example: a row holding ID
					        // -1 that the database stores as 57 leaves pk = -1 and dataRow.ID =
					        // 57, and the navigator is called with "Escrow", "ID", -1 and 57.
					        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_Escrow, InsertParameters(dataRow));
					        
                            // Get any newly assigned identities
                            dataRow.ID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null );

                            // propagate the new values to any child tables in the data set
							DataSetNavigator.UpdateChildTableForeignKeys( ds, "Escrow", "ID", pk, dataRow.ID );
			        
                    } 
                    catch (Exception ex) {
                         throw ex;
                    }
                }
                
                // If any records were inserted, accept the table's changes
                inserted.AcceptChanges();
            }

            // Rows in the returned copy have been accepted and are Unchanged, ready for Persist to
            // merge.
            return inserted;
        }

        #endregion


        #region Update

        /// <summary>
        /// Each Modified row is written by its ID with its current Company value. Returns the
        /// accepted copy of those rows, or null when none were modified.
        /// </summary>
        virtual public EscrowTable Update( DataSet ds, IDbTransaction tx )
        {

            // Do Updates
            EscrowTable updated = 
                ((EscrowTable) ds.Tables["Escrow"].GetChanges( DataRowState.Modified ));

            if ( (updated != null) && ( updated.Rows.Count > 0 ) ) {
                foreach( EscrowRow dataRow in updated.Rows ) {
                    try {

                        // One UPDATE is sent per row, all inside the caller's transaction, so
                        // after a failure on any row the caller decides whether to roll back the
                        // earlier ones.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_Escrow, UpdateParameters(dataRow));
                                                
                    } 
                    catch (Exception ex) {
                        throw ex;
                    }
                }
                // Accepting the copy marks its rows Unchanged before Persist merges them, while
                // the caller's rows stay Modified.
                updated.AcceptChanges();
            }

            return updated;
        }

  	    #endregion


        #region Delete


        /// <summary>
        /// Deleted rows from the caller's table are sent as DELETE commands by ID. Nothing is
        /// returned, and the caller's rows keep their Deleted state.
        /// </summary>
        virtual public void Delete( DataSet ds, IDbTransaction tx )
        {
            // Delete
            EscrowTable deleted;

            deleted = (EscrowTable) ds.Tables["Escrow"].GetChanges(DataRowState.Deleted);
            
            // First restore the deleted records so that their keys can be read
            if ( ( deleted != null ) && ( deleted.Rows.Count > 0 ) ) {

                // A Deleted row's current values cannot be read, so rejecting changes on this copy
                // returns its rows to their original values and makes row.ID readable. The
                // caller's table is not affected.
                deleted.RejectChanges();

                // Then delete them
                foreach( EscrowRow row in deleted.Rows ) {
                    try {
						// delete this row
							
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_Escrow, PKParameters(row));
						 
					} 
                    catch (Exception ex) {
                        throw ex;
                    }
                }

            }

        }

        /// <summary>
        /// Public delete function: deletes a single Escrow by its ID
        /// </summary>
        /// <param name="ID">Int32 value of the primary key</param>
        virtual public void DeleteByID(int ID)
        {
            // Get database connection and ADO.NET Factory from the Config class
            IDbConnection idbConnection = Config.GetConnection();
            // This overload owns its connection and transaction: it commits on success, rolls back
            // and rethrows on any exception, and closes the connection in every case.
            idbConnection.Open();

            // begin transaction
            IDbTransaction idbTransaction = idbConnection.BeginTransaction();

            try
            {
                // perform delete
                DeleteByID(ID, idbTransaction);

                // on success, commit transaction
                idbTransaction.Commit();
            }
            catch (Exception ex)
            {
                // on exception rollback transaction
                idbTransaction.Rollback();
                throw ex;
            }
            finally
            {
                // close connection
                idbConnection.Close();
            }
        }

        /// <summary>
        /// Public delete function: deletes a single Escrow by its ID
        /// </summary>
        /// <param name="ID">Int32 value of the primary key</param>
        /// <param name="tx">The active IDbTransaction to use when making changes</param>
        virtual public void DeleteByID(int ID, IDbTransaction tx)
        {
            // Nothing is committed or rolled back here, so the caller's transaction decides
            // whether the delete stands. The count returned by ExecuteNonQuery is not examined.
            try
            {
                // do the delete
                DAOHelper.ExecuteNonQuery(
                    tx, 
                    CommandType.Text, 
                    Delete_Escrow, 
                	PKParameters(ID) );
             }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


        #region Parameters

        // PARAMETERS

        private   IDbDataParameter[] PKParameters(int ID)
        {
            // prepare pk parameters
            IDbDataParameter[] spParams = null;

            // Builds a single key parameter whose class matches the active provider, so it fits
            // the command sent on that provider's connection. Each parameter builder below uses
            // the same switch.
            switch( Config.Provider ) {
                
				                
                    case dbProviderType.dbSql:
                    
						spParams = new SqlParameter[1];   
									
						spParams[0] = new SqlParameter("@ID", System.Data.SqlDbType.Int);
					    spParams[0].Value = ID;
                    
                        break;
                  

                    case dbProviderType.dbOleDb:
                    
						spParams = new OleDbParameter[1];   
									
						spParams[0] = new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
					    spParams[0].Value = ID;
                    
                        break;
                  

                    case dbProviderType.dbOdbc:
                    
						spParams = new OdbcParameter[1];   
									
						// With ODBC the parameter name plays no part in binding, and the value
						// fills the ? placeholder by position.
						spParams[0] = new OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					    spParams[0].Value = ID;
                    
                        break;
                  

                default:
                    throw new Exception( "Invalid provider type" );
            }

            if ( spParams == null ) {
                throw new Exception( "Failed to get IDbBDataParameter object [IDbDataParameter]" );
            }

            return spParams;
        }

        /// <summary>
        /// Works like the int overload but reads the key from the row. Delete calls it only after
        /// restoring deleted rows, when row.ID can be read.
        /// </summary>
        private   IDbDataParameter[] PKParameters(EscrowRow row)
        {
            // prepare pk parameters
            IDbDataParameter[] spParams = null;

            switch( Config.Provider ) {
                
				                
                    case dbProviderType.dbSql:
                    
						spParams = new SqlParameter[1];   
									
						spParams[0] = new SqlParameter("@ID", System.Data.SqlDbType.Int);
					    spParams[0].Value = row.ID;
                    
                        break;
                  

                    case dbProviderType.dbOleDb:
                    
						spParams = new OleDbParameter[1];   
									
						spParams[0] = new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
					    spParams[0].Value = row.ID;
                    
                        break;
                  

                    case dbProviderType.dbOdbc:
                    
						spParams = new OdbcParameter[1];   
									
						spParams[0] = new OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					    spParams[0].Value = row.ID;
                    
                        break;
                  

                default:
                    throw new Exception( "Invalid provider type" );
            }

            if ( spParams == null ) {
                throw new Exception( "Failed to get IDbBDataParameter object [IDbDataParameter]" );
            }

            return spParams;
        }

        /// <summary>
        /// Only Company is bound, because the INSERT leaves ID for the database to generate.
        /// </summary>
        private  IDbDataParameter[] InsertParameters(EscrowRow row)
        {
            // prepare parameters
            IDbDataParameter[] parameters = null;

            switch( Config.Provider ) {
                
				                
                    case dbProviderType.dbSql:
                    
						parameters = new SqlParameter[1];   
									
						parameters[0] = new SqlParameter("@Company", System.Data.SqlDbType.NVarChar);
						
                        break;
                  

                    case dbProviderType.dbOleDb:
                    
						parameters = new OleDbParameter[1];   
									
						parameters[0] = new OleDbParameter("@Company", System.Data.OleDb.OleDbType.VarWChar);
						
                        break;
                  

                    case dbProviderType.dbOdbc:
                    
						parameters = new OdbcParameter[1];   
									
						parameters[0] = new OdbcParameter("@?", System.Data.Odbc.OdbcType.NVarChar);
						
                        break;
                  

                default:
                    throw new Exception( "Invalid provider type" );
            }

            if ( parameters == null ) {
                throw new Exception( "Failed to get IDbBDataParameter object [IDbDataParameter]" );
            }

            // The value is set once after the switch, so every provider gets the same value,
            // passed through DBNullConvert.From.
            parameters[0].Value = DBNullConvert.From( row.Company );

            return parameters;

        }

        /// <summary>
        /// Parameters are built Company first and ID second, matching the order of the placeholders
        /// in Update_Escrow. With ODBC's positional ? marks, swapping them would bind each value to
        /// the other placeholder.
        /// </summary>
        private  IDbDataParameter[] UpdateParameters(EscrowRow row)
        {
            // prepare parameters
            IDbDataParameter[] parameters = null;

            switch( Config.Provider ) {
                
				                
                    case dbProviderType.dbSql:
                    
						parameters = new SqlParameter[2];   
									
						parameters[0] = new SqlParameter("@Company", System.Data.SqlDbType.NVarChar);
						
						parameters[1] = new SqlParameter("@ID", System.Data.SqlDbType.Int);
                    
                        break;
                  

                    case dbProviderType.dbOleDb:
                    
						parameters = new OleDbParameter[2];   
									
						parameters[0] = new OleDbParameter("@Company", System.Data.OleDb.OleDbType.VarWChar);
						
						parameters[1] = new OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
                    
                        break;
                  

                    case dbProviderType.dbOdbc:
                    
						parameters = new OdbcParameter[2];   
									
						parameters[0] = new OdbcParameter("@Company", System.Data.Odbc.OdbcType.NVarChar);
						
						parameters[1] = new OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int);
                    
                        break;
                  

                default:
                    throw new Exception( "Invalid provider type" );
            }

            if ( parameters == null ) {
                throw new Exception( "Failed to get IDbBDataParameter object [IDbDataParameter]" );
            }

            parameters[0].Value = DBNullConvert.From( row.Company );
            parameters[1].Value = row.ID;

            return parameters;

        }

        #endregion


        #region Commands



        private string Insert_Escrow {
            get {
                switch( Config.Provider ) {
                    
                    case dbProviderType.dbSql:	
                                return @"INSERT INTO [Escrow] ([Company]) VALUES (@Company )";
					
                    case dbProviderType.dbOleDb:
                                return @"INSERT INTO [Escrow] ([Company]) VALUES (@Company )";

                    case dbProviderType.dbOdbc:	
                                return @"INSERT INTO [Escrow] ([Company]) VALUES (? )";

                        default:
                        throw new Exception( "Invalid command type: Insert_Escrow" );
                }
            }
        }

        /// <summary>
        /// Each provider deletes by the single key parameter that PKParameters builds, and ODBC
        /// takes it through ?.
        /// </summary>
        private string Delete_Escrow {
            get {
                switch( Config.Provider ) {
                    
                    case dbProviderType.dbSql:	
                                return @"DELETE FROM [Escrow] WHERE [ID] = @ID";
					
                    case dbProviderType.dbOleDb:
                                return @"DELETE FROM [Escrow] WHERE [ID] = @ID";

                    case dbProviderType.dbOdbc:	
                                return @"DELETE FROM [Escrow] WHERE [ID] = ?";

                        default:
                        throw new Exception( "Invalid command type: Delete_Escrow" );
                }
            }
        }

        private string Update_Escrow {
            get {
                switch( Config.Provider ) {
                    
                    case dbProviderType.dbSql:	
                                return @"UPDATE [Escrow] SET" +  
									@" [Company] = @Company" +
									"\tWHERE [ID] = @ID";
					
                    case dbProviderType.dbOleDb:
                                return @"UPDATE [Escrow] SET" +  
									@" [Company] = @Company" +
									"\tWHERE [ID] = @ID";

                    case dbProviderType.dbOdbc:	
                                return @"UPDATE [Escrow] SET" +  
									@" [Company] = ?" +
									"\tWHERE [ID] = ?";

                        default:
                        throw new Exception( "Invalid command type: Update_Escrow" );
                }
            }
        }


        #endregion



        #endregion


        /// <summary>
        /// There is nothing to release: the class keeps no fields, and each method that opens a
        /// connection closes or disposes it itself.
        /// </summary>
        public void Dispose() { 
        }

    }



}
