/*
 * Reads and writes rows of the ContactType table through a typed ContactTypeDataSet, choosing SQL
 * text and parameter types by Config.Provider (SQL Server, OLE DB or ODBC; any other value
 * throws). The Persist overloads drive writes: inside one transaction they take the deleted, added
 * and modified rows of the dataset's ContactType table, run Delete, then Insert, then Update, and
 * gather the saved rows into a new dataset. Readers such as GetByID and GetAll open their own
 * connection through Config.GetConnection unless the caller passes one in. Each command text
 * property is paired with a parameter builder whose parameter order must match the placeholders,
 * because ODBC binds '?' markers by position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.OracleClient;
using VelveDex.Configuration;
using VelveDex.LA.DataAccessLayer.Base;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using NullableTypes.HelperFunctions;

namespace VelveDex.LA.DataAccessLayer.Base.DAO 
{
    public partial class ContactTypeDAO_Base : IDisposable
    {


        /// <summary>
        /// Core write path; the caller owns the transaction and must commit or roll it back.
        /// Returns only what was saved (inserted and updated rows) plus, optionally, the untouched
        /// rows, all with changes accepted.
        /// </summary>
        public virtual ContactTypeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
        {
           
            ContactTypeTable inserts, updated, retainer;
            ContactTypeTable updatesTable =(ContactTypeTable)updates.Tables["ContactType"];
					// GetChanges copies column settings, so the ID column must be writable before
					// Insert takes its copy; otherwise Insert could not store the identity value
					// read back from the database into row.ID.
					updatesTable.ID.ReadOnly=false;
                 
			// Deletes run first so an insert or update in the same batch cannot collide with rows
			// that are being removed. Delete returns nothing because deleted rows are not part of
			// the result.
			Delete(updates, tx);
                inserts = Insert(updates, tx); 
            
			updated = Update(updates, tx);

            
            
            if (RetainUnchangedRows)
            {
              // GetChanges returns null when no row is unchanged, which the null checks below
              // handle.
              retainer= (ContactTypeTable)updates.Tables["ContactType"].GetChanges(DataRowState.Unchanged);
            }
            else
                    retainer = null;
            
            
            // Results go into a new dataset rather than the input one; the caller's dataset still
            // holds its pending changes after this call.
            ContactTypeDataSet cumulativeDataSet = new ContactTypeDataSet();




            // Insert and Update return null when they found no rows of their kind, so each merge
            // is skipped in that case.
            if (inserts != null) cumulativeDataSet.ContactType.MergeTable(inserts);
            if (updated != null) cumulativeDataSet.ContactType.MergeTable(updated);
            if (retainer != null) cumulativeDataSet.ContactType.MergeTable(retainer);
            updatesTable.ID.ReadOnly=true;
			// Marks every merged row Unchanged so the returned dataset can be edited and persisted
			// again without re-sending these rows.
			cumulativeDataSet.AcceptChanges();
            return cumulativeDataSet;
 
        }

        /// <summary>
        /// Encapsulates the entire persistance algorithm for Typed DataSets:
        ///	   1) Open transaction
        ///	   2) Build command objects for requested operation
        ///	   3) Execute command batch in correct order
        /// </summary>
        /// <param name="updates"></param>
        /// <param name="RetainUnchangedRows">Specifies whether unchanged rows should be retained in the dataset returned from the database</param>
        /// <returns></returns>




        public virtual ContactTypeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
        {
            // Standalone overload: opens a connection and transaction, delegates to the
            // transactional Persist, and commits only if all deletes, inserts and updates succeed.
            ContactTypeDataSet returnDataSet;
            

            IDbConnection conn = Config.GetConnection();
            conn.Open();


            IDbTransaction tx = conn.BeginTransaction();
            try
            {
                returnDataSet = Persist(updates, tx, RetainUnchangedRows);             
                tx.Commit();
            }
            catch (Exception ex)
            {
                // Any failure in any step rolls back the whole batch, so the database never holds
                // a partial save.
                tx.Rollback();
                throw ex;
            }
            finally
            {
                // The connection is closed in both the success and the failure path.
                conn.Close();
            }


            return (returnDataSet);
        }

        public virtual ContactTypeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx)
        {
            // Defaults RetainUnchangedRows to true, so unchanged rows come back in the result.
            return Persist(updates, tx, true);
        }
        public virtual ContactTypeDataSet Persist(System.Data.DataSet updates)
        {
            // Same default as above, but with a connection and transaction managed by the callee.
            return Persist(updates, true);
        }






        #region GetByID()


        /// <summary>
        /// Runs the key lookup on the caller's open connection; an ID with no matching row gives an
        /// empty ContactType table, not an exception.
        /// </summary>
        public virtual ContactTypeDataSet GetByID(int ID, IDbConnection conn)
        {
            try
            {



                ContactTypeDataSet returnDataSet = new ContactTypeDataSet();

                // Only the first result table is used; the select returns a single result set.
                returnDataSet.ContactType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_ContactType_ByID, PKParameters(ID)).Tables[0]);
                // Rows are marked Unchanged so a later Persist sees no pending changes in them.
                returnDataSet.AcceptChanges();

                return returnDataSet;


          
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public virtual ContactTypeDataSet GetByID(int ID)
        {

            // The using block disposes the connection when the lookup returns or throws.
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetByID(ID, conn);
            }
        }





        private string Get_ContactType_ByID
        {
            get
            {
                switch (Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return "SELECT * FROM [ContactType] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOleDb:
                        return "SELECT * FROM [ContactType] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOdbc:
                        return "SELECT * FROM [ContactType] WHERE( [ID] = ? )";
                    default:
                        throw new Exception("Invalid command type: Get_ContactType_ByID");
                }
            }
        }
        
        #endregion







        #region GetAll()


        /// <summary>
        /// Loads the whole table with no filter or paging on the caller's connection.
        /// </summary>
        public virtual ContactTypeDataSet GetAll(IDbConnection conn)
        {
            try
            {



                ContactTypeDataSet returnDataSet = new ContactTypeDataSet();

                // Passes null for the parameters because the select has no placeholders.
                returnDataSet.ContactType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_ContactTypes, null).Tables[0]);
                returnDataSet.AcceptChanges();

                return returnDataSet;




            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public virtual ContactTypeDataSet GetAll()
        {

            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll(conn);
            }
        }


        public virtual int GetAll_Count(IDbConnection conn)
        {
            try
            {

                // Convert.ToInt32 accepts whichever numeric type the provider returns for
                // COUNT(*).
                return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_ContactTypes_Count, null));


            }
            catch (Exception ex)
            {
                throw ex;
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
        /// No provider switch is needed because the text has no parameter markers.
        /// </summary>
        private string Get_All_ContactTypes
        {
            get
            {
                return "SELECT * FROM [ContactType]";
                        }

        }

        private string Get_All_ContactTypes_Count
        {
            get
            {
                return "SELECT COUNT(*) FROM [ContactType]";
                        }

        }
        
        #endregion


        #region Insert()

        /// <summary>
        /// Inserts added rows in DataTable into database (ContactType)    
        /// </summary>
        public virtual ContactTypeTable Insert(System.Data.DataSet ds, IDbTransaction tx)
        {
            // GetChanges returns a copy of the added rows (or null if none), so ID changes below
            // are made on that copy and come back to Persist through the return value.
            ContactTypeTable addedTable = (ContactTypeTable)(ds.Tables["ContactType"]).GetChanges(DataRowState.Added);
            

			if ((addedTable != null) && (addedTable.Rows.Count>0)) 
			{
                // pkID keeps the row's temporary client-side ID so child rows that still point at
                // it can be found after the real ID is known.
                int pkID = -1; 
				int auto = -1;
				foreach (ContactTypeRow row in addedTable.Rows)
				{
					
							try 
							{
                                pkID = row.ID ;
								// The insert leaves ID out; the database generates it.
								DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_ContactType , InsertParameters(row) );
                                
							 // The identity query text comes from Config and runs on the same
							 // transaction, so it reads the key of the insert just made. Example:
							 // a new row with temporary ID -1 gets 42 from the database; row.ID
							 // becomes 42 and child rows referring to -1 are rewritten to 42.
							 auto = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text , Config.GetIdentityColumn(), null);
                                row.ID = auto; //<--This is the nescessary part, otherwise the child tables will get out of sync

                                DataSetNavigator.UpdateChildTableForeignKeys(ds, "ContactType", "ID", pkID, auto);
                            }
							catch (Exception ex)
							{
								throw ex;
							}
				}
                // Marks the copied rows Unchanged before they are merged into Persist's result.
                addedTable.AcceptChanges();
			}

			return addedTable;

        }
        
 

        #endregion
 
        #region Update()

        /// <summary>
        /// Updates modified rows in DataTable, saving changes into database (ContactType)    
        /// </summary>
        public  virtual ContactTypeTable Update(System.Data.DataSet ds, IDbTransaction tx)
        {
            // Works on a copy of the modified rows; returns null when none were modified.
            ContactTypeTable modifiedTable = (ContactTypeTable)(ds.Tables["ContactType"]).GetChanges(DataRowState.Modified);

			if ((modifiedTable != null) && (modifiedTable.Rows.Count>0)) 
			{					
														foreach (ContactTypeRow row in modifiedTable.Rows)
							{
								try 
								{
					    
							
					// One UPDATE per row, keyed on the row's ID; the first failure stops the loop
					// and propagates, leaving rollback to the transaction owner.
					DAOHelper.ExecuteNonQuery(tx, CommandType.Text  , Update_ContactType, UpdateParameters(row) );
								}
								catch (Exception ex)
								{
									throw ex;
								}
							}
				// Accepting changes on the copy does not touch the caller's dataset.
				modifiedTable.AcceptChanges();
			}

			return modifiedTable;
		}
        

		#endregion

		#region Delete()

        /// <summary>
        /// Issues one DELETE per row removed from the dataset's ContactType table; child tables are
        /// not touched here.
        /// </summary>
        public virtual void Delete(System.Data.DataSet ds, IDbTransaction tx)
        {
            ContactTypeTable deletedTable = (ContactTypeTable)ds.Tables["ContactType"].GetChanges(DataRowState.Deleted);

			if ((deletedTable != null) && (deletedTable.Rows.Count>0)) 
			{
            
                // Current values of a deleted row cannot be read, so the copy is rejected back to
                // its original state, which makes row.ID readable for the key parameter.
                deletedTable.RejectChanges();
                
								
                               
								
				foreach (ContactTypeRow row in deletedTable.Rows)
				{

								       					 try 
								 {
									
                					 DAOHelper.ExecuteNonQuery(tx, CommandType.Text , Delete_ContactType , PKParameters(row));
								 }
								catch (Exception ex)
								{
									throw ex;
								}
				}
			}
		}


        


        /// <summary>
        /// Deletes a single row by key in its own transaction, with no dataset involved.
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
        /// Runs inside the caller's transaction; deleting an ID that does not exist affects no rows
        /// and raises no error here.
        /// </summary>
        public virtual void DeleteByID(int ID, IDbTransaction tx)
        {
            try
            {
                DAOHelper.ExecuteNonQuery(tx, CommandType.Text , Delete_ContactType, PKParameters(ID) );
            }
            catch (Exception ex)
            {
                throw ex;
            }

            
        }
		#endregion
  

		#region SqlParameter Cache
        /// <summary>
        /// Sql parameter cache for GetByID/DeleteByID
        /// </summary>
        private IDbDataParameter[] PKParameters(int ID)
        {
            // Builds a new single-element array on each call, typed for the active provider,
            // holding the key value.
            IDbDataParameter[] parms;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    parms = new SqlParameter[]{
						new SqlParameter( "@ID"	, SqlDbType.Int )
						};
                    parms[0].Value = ID;
                    break;
                case dbProviderType.dbOleDb:
                    parms = new OleDbParameter[]{
						new OleDbParameter( "@ID"	, OleDbType.Integer )
						};
                    parms[0].Value = ID;
                    break;
                case dbProviderType.dbOdbc:
                    // The ODBC name is not used for binding; the value fills the one '?' in the
                    // command by position.
                    parms = new OdbcParameter[]{
						new OdbcParameter( "@?"	, OdbcType.Int )
						};
                    parms[0].Value = ID;
                    break;
                default:
                    throw new Exception("Invalid provider type");
            }

            if (parms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            return parms;
        }


        /// <summary>
        /// Sql parameter cache for Update/Delete PrimaryKeys with input from DataRow
        /// </summary>
        private IDbDataParameter[] PKParameters(ContactTypeRow row)
        {
            // Same key parameter as the int overload, but the value comes from the row's ID, which
            // Delete has already made readable.
            IDbDataParameter[] parms;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    parms = new SqlParameter[]{
						new SqlParameter( "@ID"	, SqlDbType.Int )
						};
                    parms[0].Value = row.ID;
                    break;

                case dbProviderType.dbOleDb:
                    parms = new OleDbParameter[]{
						new OleDbParameter( "@ID"	, OleDbType.Integer )
						};
                    parms[0].Value = row.ID;
                    break;

                case dbProviderType.dbOdbc:
                    parms = new OdbcParameter[]{
						new OdbcParameter( "@?"	, OdbcType.Int )
						};
                    parms[0].Value = row.ID;
                    break;

                default:
                    throw new Exception("Invalid provider type");
            }

            if (parms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
            return parms;
        }


		
        /// <summary>
        /// Sql parameter cache for inserting new rows into database
        /// </summary>
        private IDbDataParameter[] InsertParameters(ContactTypeRow row)
        {
           // One parameter for the ContactType column; ID is omitted because the database
           // generates it.
           IDbDataParameter[] parms;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    parms = new SqlParameter[]{
						new SqlParameter("@ContactType", SqlDbType.VarChar)
						};
                    break;

                case dbProviderType.dbOleDb:
                    parms = new OleDbParameter[]{
						new OleDbParameter("@ContactType", OleDbType.VarChar)
						};
                    break;

                case dbProviderType.dbOdbc:
                    parms = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.VarChar)
						};
                    break;

                default:
                    throw new Exception("Invalid provider type");
            }


            if (parms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
           
            // The column value is passed through DBNullConvert.From before binding rather than
            // assigned directly.
            parms[0].Value = DBNullConvert.From(row.ContactType);
            return parms;
        }
        /// <summary>
        /// Sql parameter cache for update existing rows in database
        /// </summary>
        private IDbDataParameter[] UpdateParameters(ContactTypeRow row)
        {
           // Order is fixed: ContactType first, then ID, matching the SET and WHERE order in
           // Update_ContactType; ODBC relies on this order.
           IDbDataParameter[] parms;
            switch (Config.Provider)
            {
                case dbProviderType.dbSql:
                    parms = new SqlParameter[]{
						new SqlParameter("@ContactType", SqlDbType.VarChar)
						,new SqlParameter("@ID", SqlDbType.Int)
						};
                    break;

                case dbProviderType.dbOleDb:
                    parms = new OleDbParameter[]{
						new OleDbParameter("@ContactType", OleDbType.VarChar)
						,new OleDbParameter("@ID", OleDbType.Integer)
						};
                    break;

                case dbProviderType.dbOdbc:
                    parms = new OdbcParameter[]{
						new OdbcParameter("@ContactType", OdbcType.VarChar)
						,new OdbcParameter("@ID", OdbcType.Int)
						};
                    break;

                default:
                    throw new Exception("Invalid provider type");
            }


            if (parms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
           
            parms[0].Value = DBNullConvert.From(row.ContactType);
            // The row's current ID selects which database row is updated.
            parms[1].Value = row.ID;
            return parms;
        }
	    #endregion

		#region CommandBuilder methods
		private string Insert_ContactType
        {
            get
            {
                 switch (Config.Provider)
                   {
                       case dbProviderType.dbSql:
                            return "INSERT INTO [ContactType] ([ContactType]) VALUES (@ContactType )";
                       case dbProviderType.dbOleDb:
                            return "INSERT INTO [ContactType] ([ContactType]) VALUES (@ContactType )";
                       case dbProviderType.dbOdbc:
                            // ODBC gets a positional marker; the one InsertParameters value fills
                            // it.
                            return "INSERT INTO [ContactType] ([ContactType]) VALUES (? )";
                       default:
                            throw new Exception("Invalid command type: Insert_ContactType");
                   }
            }
        }
        private string Delete_ContactType
        {
            get
            {
                 switch (Config.Provider)
                   {
                       case dbProviderType.dbSql:
                            // Shared by Delete and DeleteByID; both supply a single key parameter.
                            return "DELETE FROM [ContactType] WHERE [ID] = @ID";
                       case dbProviderType.dbOleDb:
                            return "DELETE FROM [ContactType] WHERE [ID] = @ID";
                       case dbProviderType.dbOdbc:
                            return "DELETE FROM [ContactType] WHERE [ID] = ?";
                       default:
                            throw new Exception("Invalid command type: Delete_ContactType");
                   }
            }
        }
        private string Update_ContactType
        {
            get
            {
                switch (Config.Provider)
                {
                    case dbProviderType.dbSql:
                        // The tab at the start of the second literal separates the SET clause from
                        // WHERE once the strings are joined.
                        return "UPDATE [ContactType] SET [ContactType] = @ContactType" +
                                "\tWHERE [ID] = @ID";
                    case dbProviderType.dbOleDb:
                        return "UPDATE [ContactType] SET [ContactType] = @ContactType" +
                                "\tWHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
                        return "UPDATE [ContactType] SET [ContactType] = ?" +
                                "\tWHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Update_ContactType");
                }
            }
        }
		#endregion

        /// <summary>
        /// Nothing to release: every method opens and closes its own connection or uses the
        /// caller's.
        /// </summary>
        public void Dispose()
        {
        }

        public ContactTypeDAO_Base()
        {
        }
    }
}
