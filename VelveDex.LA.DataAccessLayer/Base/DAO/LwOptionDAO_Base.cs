using System;
using System.Data;
using VelveDex.Configuration;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.DataAccessLayer.Helpers;
#if MSSQL
using System.Data.SqlClient;
#endif
#if OLEDB
using System.Data.OleDb;
#endif
#if ODBC
using System.Data.Odbc;
#endif
using NullableTypes;


namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	public class LwOptionDAO_Base : MarshalByRefObject, IDisposable
	{
        public virtual LwOptionDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
        {
            //Copy the data in updates to readable/writable rows
																		LwOptionTable tempinserted, tempmodified, tempunchanged;
                                    LwOptionTable currentTable = (LwOptionTable)updates.Tables["LwOption"];
                                    currentTable.ID.ReadOnly = false;currentTable.Stamp.ReadOnly = false;

            // First do deletes, afterward:
						// Create a temp Table, for rows that are actually inserted
						// Create a temp Table, for rows that are actually modified
						// And, Create a final temp Table, for unchanged rows to retain, if the flag is set.
			Delete(updates, tx);

			tempinserted = Insert(updates, tx);
			tempmodified = Update(updates, tx);

			if(RetainUnchangedRows == true)
				tempunchanged = (LwOptionTable) updates.Tables["LwOption"].GetChanges(DataRowState.Unchanged);
			else
				tempunchanged = null;

			// Merge the results of the save into a new dataset
			LwOptionDataSet ds = new LwOptionDataSet();
			// Merge inserted/modified/unchanged records
			if(tempinserted != null)
				ds.LwOption.MergeTable(tempinserted);

			if(tempmodified != null)
				ds.LwOption.MergeTable(tempmodified);

			if(tempunchanged != null)
				ds.LwOption.MergeTable(tempunchanged);

			//Mark all rows as readonly again
																		currentTable.ID.ReadOnly = true;currentTable.Stamp.ReadOnly = true;
			
			ds.AcceptChanges();

			// Return the result set
			return ds;
		}

        public virtual LwOptionDataSet Persist(DataSet updates, bool RetainUnchangedRows)
        {
            LwOptionDataSet ret;
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                IDbTransaction tx = conn.BeginTransaction();
                try
                {
                    ret = Persist(updates, tx, RetainUnchangedRows);
                    tx.Commit();
                }
                catch (Exception e)
                {
                    tx.Rollback();
                    throw e;
                }
                finally
                {
                    conn.Close();
                }
                return ret;
            }
		}
		
        public virtual LwOptionDataSet Persist(DataSet updates, IDbTransaction tx)
        {
			return Persist(updates, tx, true);
		}

		public virtual LwOptionDataSet Persist(DataSet updates)
		{
			return Persist(updates, true);
		}


        #region GetByID

        /// <summary>
        /// Method to return a single Fully Populated Business Object
        /// </summary>
        public virtual LwOptionDataSet GetByID(int ID, IDbConnection conn)
        {
            try
            {
				// Create the Dataset and configure its basic properties
				LwOptionDataSet ds = new LwOptionDataSet();
				
                // Get the Original Table from the query.  
				ds.LwOption.MergeTable(DAOHelper.ExecuteDataset(conn,CommandType.Text,Get_LwOption_ByID,PKParameters(ID)).Tables[0]);
						ds.AcceptChanges();
						// Return the resultant DataSet back to the caller
				return ds;
            }
            catch (Exception ex)
            {
				throw ex;
            }
		}

        /// <summary>
        /// Method to return a single Fully Populated Business Object
        /// </summary>
        public virtual LwOptionDataSet GetByID(int ID)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetByID(ID, conn);
            }
        }
		
     
		/// <summary>
		/// self command builder
		/// </summary>
		private string Get_LwOption_ByID
		{
			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwOption] WHERE( [ID] = @ID )";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwOption] WHERE( [ID] = @ID )";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwOption] WHERE( [ID] = ? )";
#endif
					default:
						throw new Exception("Invalid command type: Get_LwOption_ByID");
				}
			}
		}
        #endregion

        #region GetAll
		
        /// <summary>
        /// Method to Return a Fully Populated Business Object from the database
        /// </summary>
        public virtual LwOptionDataSet GetAll(IDbConnection conn)
		{
			try
			{
				// Create the Dataset and configure its basic properties
				LwOptionDataSet ds = new LwOptionDataSet();
				
				// Get the Original Table from the query.  
				ds.LwOption.MergeTable(DAOHelper.ExecuteDataset(conn,CommandType.Text,Get_All_LwOptions,null).Tables[0]);
				ds.AcceptChanges();
				// Return the resultant DataSet back to the caller
				return ds;
					}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Method to Return a Fully Populated Business Object from the database
        /// </summary>
        public virtual LwOptionDataSet GetAll()
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll(conn);
            }
        }

        /// <summary>
        /// Method to Return a COUNT from the database
        /// </summary>
        public virtual int GetAll_Count(IDbConnection conn)
        {
            try
            {
                return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_LwOptions_Count, null));
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Method to Return a COUNT from the database
        /// </summary>
        public virtual int GetAll_Count()
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll_Count(conn);
            }
        }

		/// <summary>
		/// self command builder
		/// </summary>
		private string Get_All_LwOptions 
		{
 			get
			{
				return  "SELECT * FROM [LwOption]";
			}
		}

		/// <summary>
		/// self command builder - COUNT
		/// </summary>
		private string Get_All_LwOptions_Count 
		{
 			get
			{
				return  "SELECT COUNT(*) FROM [LwOption]";
			}
		}
        #endregion

        #region GetAllByContact_ID Filtered Functions
        /// <summary>
		/// Method to Return a Fully Populated Business Object from the database
		/// </summary>
        public virtual LwOptionDataSet GetAllByContact_ID(int Contact_ID, IDbConnection conn)
		{
			try
			{
				// Create the Dataset and configure its basic properties
				LwOptionDataSet ds = new LwOptionDataSet();
				
				// Get the Original Table from the query.  
				ds.LwOption.MergeTable(DAOHelper.ExecuteDataset(conn,CommandType.Text,Get_LwOptions_ByFK_Contact_ID,FKParameters_Contact_ID(Contact_ID)).Tables[0]);
				ds.AcceptChanges();
				// Return the resultant DataSet back to the caller
				return ds;
					}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Method to Return a Fully Populated Business Object from the database
        /// </summary>
        public virtual LwOptionDataSet GetAllByContact_ID(int Contact_ID)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAllByContact_ID(Contact_ID, conn);
            }
        }

        /// <summary>
        /// Method to Return a COUNT from the database
        /// </summary>
        public virtual int GetAllByContact_ID_Count(int Contact_ID, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn,CommandType.Text,Get_LwOptions_ByFK_Contact_ID_Count,FKParameters_Contact_ID(Contact_ID)));

			}
			catch(Exception ex)
			{
				throw ex;
			}

		}


        /// <summary>
        /// Method to Return a COUNT from the database
        /// </summary>
        public virtual int GetAllByContact_ID_Count(int Contact_ID)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAllByContact_ID_Count(Contact_ID, conn);
            }
        }

		/// <summary>
		/// self command builder
		/// </summary>
		private IDbDataParameter[] FKParameters_Contact_ID(int Contact_ID)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
#if MSSQL
				case dbProviderType.dbSql:
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@Contact_ID",SqlDbType.Int);
						parms[0].Value = Contact_ID;
					break;
#endif
#if OLEDB
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@Contact_ID",OleDbType.Integer);
						parms[0].Value = Contact_ID;
					break;
#endif
#if ODBC
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?",OdbcType.Int);
						parms[0].Value = Contact_ID;
					break;
#endif
				default:
					throw new Exception("Invalid provider type");
			}

			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parms;
		}

		/// <summary>
		/// self command builder
		/// </summary>
		private string Get_LwOptions_ByFK_Contact_ID 
		{
 			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwOption] WHERE( [Contact_ID] = @Contact_ID )";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwOption] WHERE( [Contact_ID] = @Contact_ID)";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwOption] WHERE( [Contact_ID] = ? )";
#endif
					default:
						throw new Exception("Invalid command type: Get_LwOptions_ByFK_Contact_ID");
				}
			}
		}

		/// <summary>
		/// self command builder
		/// </summary>
		private string Get_LwOptions_ByFK_Contact_ID_Count
		{
 			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( [Contact_ID] = @Contact_ID )";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( [Contact_ID] = @Contact_ID )";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( [Contact_ID] = ? )";
#endif
					default:
						throw new Exception("Invalid command type: Get_LwOptions_ByFK_Contact_ID_Count");
				}
			}
		}
        #endregion

        #region GetAllByPaymentMethod_ID Filtered Functions
        /// <summary>
		/// Method to Return a Fully Populated Business Object from the database
		/// </summary>
        public virtual LwOptionDataSet GetAllByPaymentMethod_ID(int PaymentMethod_ID, IDbConnection conn)
		{
			try
			{
				// Create the Dataset and configure its basic properties
				LwOptionDataSet ds = new LwOptionDataSet();
				
				// Get the Original Table from the query.  
				ds.LwOption.MergeTable(DAOHelper.ExecuteDataset(conn,CommandType.Text,Get_LwOptions_ByFK_PaymentMethod_ID,FKParameters_PaymentMethod_ID(PaymentMethod_ID)).Tables[0]);
				ds.AcceptChanges();
				// Return the resultant DataSet back to the caller
				return ds;
					}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Method to Return a Fully Populated Business Object from the database
        /// </summary>
        public virtual LwOptionDataSet GetAllByPaymentMethod_ID(int PaymentMethod_ID)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAllByPaymentMethod_ID(PaymentMethod_ID, conn);
            }
        }

        /// <summary>
        /// Method to Return a COUNT from the database
        /// </summary>
        public virtual int GetAllByPaymentMethod_ID_Count(int PaymentMethod_ID, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn,CommandType.Text,Get_LwOptions_ByFK_PaymentMethod_ID_Count,FKParameters_PaymentMethod_ID(PaymentMethod_ID)));

			}
			catch(Exception ex)
			{
				throw ex;
			}

		}


        /// <summary>
        /// Method to Return a COUNT from the database
        /// </summary>
        public virtual int GetAllByPaymentMethod_ID_Count(int PaymentMethod_ID)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAllByPaymentMethod_ID_Count(PaymentMethod_ID, conn);
            }
        }

		/// <summary>
		/// self command builder
		/// </summary>
		private IDbDataParameter[] FKParameters_PaymentMethod_ID(int PaymentMethod_ID)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
#if MSSQL
				case dbProviderType.dbSql:
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@PaymentMethod_ID",SqlDbType.Int);
						parms[0].Value = PaymentMethod_ID;
					break;
#endif
#if OLEDB
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@PaymentMethod_ID",OleDbType.Integer);
						parms[0].Value = PaymentMethod_ID;
					break;
#endif
#if ODBC
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?",OdbcType.Int);
						parms[0].Value = PaymentMethod_ID;
					break;
#endif
				default:
					throw new Exception("Invalid provider type");
			}

			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parms;
		}

		/// <summary>
		/// self command builder
		/// </summary>
		private string Get_LwOptions_ByFK_PaymentMethod_ID 
		{
 			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwOption] WHERE( [PaymentMethod_ID] = @PaymentMethod_ID )";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwOption] WHERE( [PaymentMethod_ID] = @PaymentMethod_ID)";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwOption] WHERE( [PaymentMethod_ID] = ? )";
#endif
					default:
						throw new Exception("Invalid command type: Get_LwOptions_ByFK_PaymentMethod_ID");
				}
			}
		}

		/// <summary>
		/// self command builder
		/// </summary>
		private string Get_LwOptions_ByFK_PaymentMethod_ID_Count
		{
 			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( [PaymentMethod_ID] = @PaymentMethod_ID )";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( [PaymentMethod_ID] = @PaymentMethod_ID )";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( [PaymentMethod_ID] = ? )";
#endif
					default:
						throw new Exception("Invalid command type: Get_LwOptions_ByFK_PaymentMethod_ID_Count");
				}
			}
		}
        #endregion

        #region Query Related Functions

        /// <summary>
        /// Method to Return a Fully Populated Business Object from the database
        /// </summary>
        public virtual LwOptionDataSet ByOptionNum_LwOption(int Option_Num_Match, IDbConnection conn)
        {
            try
            {
                // Create the Dataset and configure its basic properties
                LwOptionDataSet ds = new LwOptionDataSet();

                // Get the Original Table from the query.  
                ds.LwOption.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByOptionNum_LwOption, Parameters_ByOptionNum_LwOption(Option_Num_Match)).Tables[0]);
                ds.AcceptChanges();
                // Return the resultant DataSet back to the caller
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Method to Return a Fully Populated Business Object from the database
        /// </summary>
        public virtual LwOptionDataSet ByOptionNum_LwOption(int Option_Num_Match)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return ByOptionNum_LwOption(Option_Num_Match, conn);
            }
        }

        /// <summary>
        /// Method to Return a COUNT from the database
        /// </summary>
        public virtual int ByOptionNum_LwOption_Count(int Option_Num_Match, IDbConnection conn)
        {
            try
            {
                return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByOptionNum_LwOption_Count, Parameters_ByOptionNum_LwOption(Option_Num_Match)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Method to Return a COUNT from the database
        /// </summary>
        public virtual int ByOptionNum_LwOption_Count(int Option_Num_Match)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return ByOptionNum_LwOption_Count(Option_Num_Match, conn);
            }
        }

		/// <summary>
		/// self command builder
		/// </summary>
		private IDbDataParameter[] Parameters_ByOptionNum_LwOption(int Option_Num_Match)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
#if MSSQL
				case dbProviderType.dbSql:
					{
						parms = new SqlParameter[1];
				parms[0] = new SqlParameter("@Option_Num_Match",SqlDbType.Int);
				parms[0].Value = Option_Num_Match;
					}
					break;
#endif
#if OLEDB
				case dbProviderType.dbOleDb:
					{
						parms = new OleDbParameter[1];
				parms[0] = new OleDbParameter("@Option_Num_Match",OleDbType.Integer);
				parms[0].Value = Option_Num_Match;
					}
					break;
#endif
#if ODBC
				case dbProviderType.dbOdbc:
					{
						parms = new OdbcParameter[1];
				parms[0] = new OdbcParameter("@?",OdbcType.Int);
				parms[0].Value = Option_Num_Match;
					}
					break;
#endif
				default:
					throw new Exception("Invalid provider type");
			}
			
			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parms;		
		}

		/// <summary>
		/// self command builder
		/// </summary>
		private string QueryByOptionNum_LwOption 
		{
 			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwOption] WHERE( (([OptionNum] LIKE @Option_Num_Match)) )";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwOption] WHERE( (([OptionNum] LIKE @Option_Num_Match)) )";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwOption] WHERE( (([OptionNum] LIKE ?)) )";
#endif
					default:
						throw new Exception("Invalid command type: QueryByOptionNum_LwOption");
				}
			}
		}

		/// <summary>
		/// self command builder
		/// </summary>
		private string QueryByOptionNum_LwOption_Count
		{
 			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( (([OptionNum] LIKE @Option_Num_Match)) )";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( (([OptionNum] LIKE @Option_Num_Match)) )";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwOption] WHERE( (([OptionNum] LIKE ?)) )";
#endif
					default:
						throw new Exception("Invalid command type: QueryByOptionNum_LwOption_Count");
				}
			}
		}

        #endregion

        #region Update/Insert/Delete
        /// <summary>
        /// Persistence Function.
        /// This can be used to perform Inserts and Returns a version of the DataTable that can 
        /// be committed to the original table.
        /// This Function operates from a standard Typed DataSet passed from the Caller
        /// </summary>
        public virtual LwOptionTable Insert(DataSet ds, IDbTransaction tx)
        {
            // Create a reference to the changed data, as only the changed data needs to be pushed into the database
            LwOptionTable temp = (LwOptionTable)ds.Tables["LwOption"].GetChanges(DataRowState.Added);

            if (temp != null && temp.Rows.Count > 0)
            {
                //Loop thru the new records. We need to set the records to have a stamp.
                int id,newid;
                foreach (LwOptionRow row in temp.Rows)
                {
                    try
                    {
                        row.Stamp = DateTime.Parse(DateTime.Now.ToString());
                        id = row.ID;
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_LwOption, InsertParameters(row));
						newid = (int)DAOHelper.ExecuteScalar(tx,CommandType.Text,Config.GetIdentityColumn(),null);
						row.ID = newid;
                        // Because the Identity column has changed, the ds.GetChanges and this temp variable are
                        // broken unless we set it, for each related dataset and datatable.
                        DataSetNavigator.UpdateChildTableForeignKeys(ds, "LwOption", "ID", id, newid);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                temp.AcceptChanges();
            }
            return temp;

        }

        /// <summary>
        /// Persistence Function.
        /// This can be used to perform Updates and Returns a version of the DataTable that can 
        /// be committed to the original table.
        /// This Function operates from a standard Typed DataSet passed from the Caller
        /// </summary>
        public virtual LwOptionTable Update(DataSet ds, IDbTransaction tx)
        {
            LwOptionTable temp = (LwOptionTable)ds.Tables["LwOption"].GetChanges(DataRowState.Modified);
            
            if (temp != null && temp.Rows.Count > 0)
            {
                foreach (LwOptionRow row in temp.Rows)
                {
                    try
                    {
                        IDbDataParameter[] parms = UpdateParameters(row);
                        //We've passed in the original stamp in the Parameters, now
                        //we need to set the row's stamp to the current time
                        parms[28].Value = DateTime.Parse(DateTime.Now.ToString());

                        int rows = DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_LwOption, parms);
                        if (rows != 0)
                            row.Stamp = (DateTime)parms[28].Value;
                        if (rows == 0)
                        {
							// Determine whether the record was deleted, or updated by someone else.
							// If the row is gone, there is really nothing to be done, but if the row has
							// changed, the conflicting columns are flagged for the application.
                            if (row.RowState == DataRowState.Modified)
                                row.RejectChanges();

                            LwOptionDataSet tempds = GetByID(row.ID);
                            LwOptionTable temptable = (LwOptionTable)tempds.LwOption;

                            if (temptable.Rows.Count == 1)
                            {
                                //The row, was Updated with an invalid orig stamp, set the error
                                LwOptionRow storedRow = temptable[0];
                                if (row.Stamp < storedRow.Stamp)
                                    row.RowError = "Row has been changed in the database.  Version in data store is Newer.";
                                else
                                    row.RowError = "Row has been changed in the database. Version in data store is Older.";

                                //Determine which column caused the error  DBNull is taken into consideration
                                for (int i = 0; i < temptable.Columns.Count; i++)
                                {
                                    if (storedRow[i] == DBNull.Value && row[i] != DBNull.Value)
                                        row.SetColumnError(i, "Value in data store is Null, yours isn't Null.");
                                    else if (row[i] == DBNull.Value && storedRow[i] != DBNull.Value)
                                        row.SetColumnError(i, "Value in data store isn't Null, yours is Null.");
                                    else if (row[i].ToString() != storedRow[i].ToString())
                                        row.SetColumnError(i, "Value in data store is [" + storedRow[i] + "]");
                                }
                            }
                            else
                            {
                                row.RowError = "Row has been deleted from the database.";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                } //end_foreach
                temp.AcceptChanges();
            }
            return temp;
        }

        /// <summary>
        /// Persistence Function.
        /// This can be used to perform Deletes
        /// This Function operates from a standard Typed DataSet passed from the Caller
        /// </summary>
        public virtual void Delete(DataSet ds, IDbTransaction tx)
        {
            LwOptionTable temp = (LwOptionTable)ds.Tables["LwOption"].GetChanges(DataRowState.Deleted);

            if (temp != null && temp.Rows.Count > 0)
            {
                //Reject all deleted rows. This will UnDelete them. Since we only
                //need the PrimaryKey to Delete the row, the row is still valid.
				temp.RejectChanges();
                //Since we just UnDeleted the rows, scroll thru them now and Delete them.
                foreach (LwOptionRow row in temp.Rows)
                {
                    try
                    {
                        // Parameterize the Query
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LwOption_Stamp, DeleteParameters(row));
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }


        /// <summary>
        /// Delete Method which accepts a single primary keys, instead of a full object.
        /// </summary>
        public virtual void DeleteByID(int ID)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                IDbTransaction tx = conn.BeginTransaction();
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
                    conn.Close();
                }
            }
		}

        /// <summary>
        /// Delete Method which accepts a single primary keys, instead of a full object.
        /// </summary>
        public virtual void DeleteByID(int ID, IDbTransaction tx)
        {
            try
            {
                // Parameterize the Query
                DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LwOption, PKParameters(ID));
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
        #endregion

        #region Auxiliary Helper Functions for (Insert|Update|Delete)

        /// <summary>
        /// Create the Primary Key Parameters for the Database Connection
        /// </summary>
        private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parms;
					
			switch (Config.Provider)
			{		
#if MSSQL
				case dbProviderType.dbSql:
					parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@ID", SqlDbType.Int);
							parms[0].Value = ID;
					break;
#endif
#if OLEDB
			    case dbProviderType.dbOleDb:
					parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@ID", OleDbType.Integer);
							parms[0].Value = ID;
					break;
#endif
#if ODBC
				case dbProviderType.dbOdbc:
					parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
							parms[0].Value = ID;
					break;
#endif
				default:
					throw new Exception("Invalid provider type");
			}

			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parms;
		}
		
        /// <summary>
        /// Create the Primary Key Parameters for the Database Connection
        /// </summary>
        private IDbDataParameter[] PKParameters(LwOptionRow row)
		{
		        IDbDataParameter[] parms;
					
				switch (Config.Provider)
				{		
#if MSSQL
					case dbProviderType.dbSql:
						parms = new SqlParameter[1];
							parms[0] = new SqlParameter("@ID", SqlDbType.Int);
							parms[0].Value = row.ID;
						break;
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
							parms[0] = new OleDbParameter("@ID", OleDbType.Integer);
							parms[0].Value = row.ID;
						break;
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
							parms[0] = new OdbcParameter("@?", OdbcType.Int);
							parms[0].Value = row.ID;
						break;
#endif

					default:
						throw new Exception("Invalid provider type");
				}

				if (parms == null)
					throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

				return parms;
		}
        /// <summary>
        /// Create the Table Insert Parameters for the Database Connection
        /// </summary>
        private IDbDataParameter[] InsertParameters(LwOptionRow row)
		{
		        IDbDataParameter[] parms;
			
			switch (Config.Provider)
			{
#if MSSQL
				case dbProviderType.dbSql:
					parms = new SqlParameter[29];
						parms[0] = new SqlParameter("@Contact_ID",SqlDbType.Int);
						parms[1] = new SqlParameter("@OptionNum",SqlDbType.Int);
						parms[2] = new SqlParameter("@ProgramLoan",SqlDbType.VarChar);
						parms[3] = new SqlParameter("@PaymentMethod_ID",SqlDbType.Int);
						parms[4] = new SqlParameter("@LTV",SqlDbType.Real);
						parms[5] = new SqlParameter("@LoanAmount",SqlDbType.Float);
						parms[6] = new SqlParameter("@SettlementCharges",SqlDbType.Float);
						parms[7] = new SqlParameter("@InterestRate",SqlDbType.Float);
						parms[8] = new SqlParameter("@LoanTerm",SqlDbType.SmallInt);
						parms[9] = new SqlParameter("@MonthPayment",SqlDbType.Float);
						parms[10] = new SqlParameter("@HazardInsurance",SqlDbType.Real);
						parms[11] = new SqlParameter("@PropertyTaxes",SqlDbType.Real);
						parms[12] = new SqlParameter("@MortgageInsurance",SqlDbType.Real);
						parms[13] = new SqlParameter("@Origination",SqlDbType.Real);
						parms[14] = new SqlParameter("@Discount",SqlDbType.Real);
						parms[15] = new SqlParameter("@Rebate",SqlDbType.Real);
						parms[16] = new SqlParameter("@ProposedLender",SqlDbType.Int);
						parms[17] = new SqlParameter("@HasIOPayment",SqlDbType.Bit);
						parms[18] = new SqlParameter("@Margin",SqlDbType.Real);
						parms[19] = new SqlParameter("@IndexRate",SqlDbType.Real);
						parms[20] = new SqlParameter("@MinPayRate",SqlDbType.Real);
						parms[21] = new SqlParameter("@HasSecond",SqlDbType.Bit);
						parms[22] = new SqlParameter("@LoanAmount2nd",SqlDbType.Float);
						parms[23] = new SqlParameter("@CombinedLTV",SqlDbType.Real);
						parms[24] = new SqlParameter("@InterestRate2nd",SqlDbType.Float);
						parms[25] = new SqlParameter("@HasIOPayment2nd",SqlDbType.Bit);
						parms[26] = new SqlParameter("@MonthPayment2nd",SqlDbType.Float);
						parms[27] = new SqlParameter("@Chosen",SqlDbType.Bit);
						parms[28] = new SqlParameter("@Stamp",SqlDbType.DateTime);
					break;
#endif
#if OLEDB
				case dbProviderType.dbOleDb:
					parms = new OleDbParameter[29];
						parms[0] = new OleDbParameter("@Contact_ID",OleDbType.Integer);
						parms[1] = new OleDbParameter("@OptionNum",OleDbType.Integer);
						parms[2] = new OleDbParameter("@ProgramLoan",OleDbType.VarChar);
						parms[3] = new OleDbParameter("@PaymentMethod_ID",OleDbType.Integer);
						parms[4] = new OleDbParameter("@LTV",OleDbType.Single);
						parms[5] = new OleDbParameter("@LoanAmount",OleDbType.Double);
						parms[6] = new OleDbParameter("@SettlementCharges",OleDbType.Double);
						parms[7] = new OleDbParameter("@InterestRate",OleDbType.Double);
						parms[8] = new OleDbParameter("@LoanTerm",OleDbType.SmallInt);
						parms[9] = new OleDbParameter("@MonthPayment",OleDbType.Double);
						parms[10] = new OleDbParameter("@HazardInsurance",OleDbType.Single);
						parms[11] = new OleDbParameter("@PropertyTaxes",OleDbType.Single);
						parms[12] = new OleDbParameter("@MortgageInsurance",OleDbType.Single);
						parms[13] = new OleDbParameter("@Origination",OleDbType.Single);
						parms[14] = new OleDbParameter("@Discount",OleDbType.Single);
						parms[15] = new OleDbParameter("@Rebate",OleDbType.Single);
						parms[16] = new OleDbParameter("@ProposedLender",OleDbType.Integer);
						parms[17] = new OleDbParameter("@HasIOPayment",OleDbType.Boolean);
						parms[18] = new OleDbParameter("@Margin",OleDbType.Single);
						parms[19] = new OleDbParameter("@IndexRate",OleDbType.Single);
						parms[20] = new OleDbParameter("@MinPayRate",OleDbType.Single);
						parms[21] = new OleDbParameter("@HasSecond",OleDbType.Boolean);
						parms[22] = new OleDbParameter("@LoanAmount2nd",OleDbType.Double);
						parms[23] = new OleDbParameter("@CombinedLTV",OleDbType.Single);
						parms[24] = new OleDbParameter("@InterestRate2nd",OleDbType.Double);
						parms[25] = new OleDbParameter("@HasIOPayment2nd",OleDbType.Boolean);
						parms[26] = new OleDbParameter("@MonthPayment2nd",OleDbType.Double);
						parms[27] = new OleDbParameter("@Chosen",OleDbType.Boolean);
						parms[28] = new OleDbParameter("@Stamp",OleDbType.Date);
					break;
#endif
#if ODBC
				case dbProviderType.dbOdbc:
					parms = new OdbcParameter[29];
						parms[0] = new OdbcParameter("@?",OdbcType.Int);
						parms[1] = new OdbcParameter("@?",OdbcType.Int);
						parms[2] = new OdbcParameter("@?",OdbcType.VarChar);
						parms[3] = new OdbcParameter("@?",OdbcType.Int);
						parms[4] = new OdbcParameter("@?",OdbcType.Real);
						parms[5] = new OdbcParameter("@?",OdbcType.Double);
						parms[6] = new OdbcParameter("@?",OdbcType.Double);
						parms[7] = new OdbcParameter("@?",OdbcType.Double);
						parms[8] = new OdbcParameter("@?",OdbcType.SmallInt);
						parms[9] = new OdbcParameter("@?",OdbcType.Double);
						parms[10] = new OdbcParameter("@?",OdbcType.Real);
						parms[11] = new OdbcParameter("@?",OdbcType.Real);
						parms[12] = new OdbcParameter("@?",OdbcType.Real);
						parms[13] = new OdbcParameter("@?",OdbcType.Real);
						parms[14] = new OdbcParameter("@?",OdbcType.Real);
						parms[15] = new OdbcParameter("@?",OdbcType.Real);
						parms[16] = new OdbcParameter("@?",OdbcType.Int);
						parms[17] = new OdbcParameter("@?",OdbcType.Bit);
						parms[18] = new OdbcParameter("@?",OdbcType.Real);
						parms[19] = new OdbcParameter("@?",OdbcType.Real);
						parms[20] = new OdbcParameter("@?",OdbcType.Real);
						parms[21] = new OdbcParameter("@?",OdbcType.Bit);
						parms[22] = new OdbcParameter("@?",OdbcType.Double);
						parms[23] = new OdbcParameter("@?",OdbcType.Real);
						parms[24] = new OdbcParameter("@?",OdbcType.Double);
						parms[25] = new OdbcParameter("@?",OdbcType.Bit);
						parms[26] = new OdbcParameter("@?",OdbcType.Double);
						parms[27] = new OdbcParameter("@?",OdbcType.Bit);
						parms[28] = new OdbcParameter("@?",OdbcType.DateTime);
					break;
#endif
				default:
					throw new Exception("Invalid provider type");
			}

			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

                        parms[0].Value = row.Contact_ID;
			parms[1].Value = row.OptionNum;
			parms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ProgramLoan);
			parms[3].Value = row.PaymentMethod_ID;
			parms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LTV);
			parms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LoanAmount);
			parms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.SettlementCharges);
			parms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.InterestRate);
			parms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LoanTerm);
			parms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MonthPayment);
			parms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.HazardInsurance);
			parms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.PropertyTaxes);
			parms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MortgageInsurance);
			parms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Origination);
			parms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Discount);
			parms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Rebate);
			parms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ProposedLender);
			parms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.HasIOPayment);
			parms[18].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Margin);
			parms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.IndexRate);
			parms[20].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinPayRate);
			parms[21].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.HasSecond);
			parms[22].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LoanAmount2nd);
			parms[23].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.CombinedLTV);
			parms[24].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.InterestRate2nd);
			parms[25].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.HasIOPayment2nd);
			parms[26].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MonthPayment2nd);
			parms[27].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Chosen);
			parms[28].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
			return parms;
		}



        /// <summary>
        /// Create the Table Update Parameters for the Database Connection
        /// </summary>
        private IDbDataParameter[] UpdateParameters(LwOptionRow row)
		{
		        IDbDataParameter[] parms;
			
			switch (Config.Provider)
			{
#if MSSQL
				case dbProviderType.dbSql:
					parms = new SqlParameter[31];
						parms[0] = new SqlParameter("@Contact_ID",SqlDbType.Int);
						parms[1] = new SqlParameter("@OptionNum",SqlDbType.Int);
						parms[2] = new SqlParameter("@ProgramLoan",SqlDbType.VarChar);
						parms[3] = new SqlParameter("@PaymentMethod_ID",SqlDbType.Int);
						parms[4] = new SqlParameter("@LTV",SqlDbType.Real);
						parms[5] = new SqlParameter("@LoanAmount",SqlDbType.Float);
						parms[6] = new SqlParameter("@SettlementCharges",SqlDbType.Float);
						parms[7] = new SqlParameter("@InterestRate",SqlDbType.Float);
						parms[8] = new SqlParameter("@LoanTerm",SqlDbType.SmallInt);
						parms[9] = new SqlParameter("@MonthPayment",SqlDbType.Float);
						parms[10] = new SqlParameter("@HazardInsurance",SqlDbType.Real);
						parms[11] = new SqlParameter("@PropertyTaxes",SqlDbType.Real);
						parms[12] = new SqlParameter("@MortgageInsurance",SqlDbType.Real);
						parms[13] = new SqlParameter("@Origination",SqlDbType.Real);
						parms[14] = new SqlParameter("@Discount",SqlDbType.Real);
						parms[15] = new SqlParameter("@Rebate",SqlDbType.Real);
						parms[16] = new SqlParameter("@ProposedLender",SqlDbType.Int);
						parms[17] = new SqlParameter("@HasIOPayment",SqlDbType.Bit);
						parms[18] = new SqlParameter("@Margin",SqlDbType.Real);
						parms[19] = new SqlParameter("@IndexRate",SqlDbType.Real);
						parms[20] = new SqlParameter("@MinPayRate",SqlDbType.Real);
						parms[21] = new SqlParameter("@HasSecond",SqlDbType.Bit);
						parms[22] = new SqlParameter("@LoanAmount2nd",SqlDbType.Float);
						parms[23] = new SqlParameter("@CombinedLTV",SqlDbType.Real);
						parms[24] = new SqlParameter("@InterestRate2nd",SqlDbType.Float);
						parms[25] = new SqlParameter("@HasIOPayment2nd",SqlDbType.Bit);
						parms[26] = new SqlParameter("@MonthPayment2nd",SqlDbType.Float);
						parms[27] = new SqlParameter("@Chosen",SqlDbType.Bit);
						parms[28] = new SqlParameter("@Stamp",SqlDbType.DateTime);
                        parms[29] = new SqlParameter("@ID",SqlDbType.Int);
						parms[30] = new SqlParameter("@OrigStamp",SqlDbType.DateTime);
					break;
#endif
#if OLEDB
				case dbProviderType.dbOleDb:
					parms = new OleDbParameter[31];
						parms[0] = new OleDbParameter("@Contact_ID",OleDbType.Integer);
						parms[1] = new OleDbParameter("@OptionNum",OleDbType.Integer);
						parms[2] = new OleDbParameter("@ProgramLoan",OleDbType.VarChar);
						parms[3] = new OleDbParameter("@PaymentMethod_ID",OleDbType.Integer);
						parms[4] = new OleDbParameter("@LTV",OleDbType.Single);
						parms[5] = new OleDbParameter("@LoanAmount",OleDbType.Double);
						parms[6] = new OleDbParameter("@SettlementCharges",OleDbType.Double);
						parms[7] = new OleDbParameter("@InterestRate",OleDbType.Double);
						parms[8] = new OleDbParameter("@LoanTerm",OleDbType.SmallInt);
						parms[9] = new OleDbParameter("@MonthPayment",OleDbType.Double);
						parms[10] = new OleDbParameter("@HazardInsurance",OleDbType.Single);
						parms[11] = new OleDbParameter("@PropertyTaxes",OleDbType.Single);
						parms[12] = new OleDbParameter("@MortgageInsurance",OleDbType.Single);
						parms[13] = new OleDbParameter("@Origination",OleDbType.Single);
						parms[14] = new OleDbParameter("@Discount",OleDbType.Single);
						parms[15] = new OleDbParameter("@Rebate",OleDbType.Single);
						parms[16] = new OleDbParameter("@ProposedLender",OleDbType.Integer);
						parms[17] = new OleDbParameter("@HasIOPayment",OleDbType.Boolean);
						parms[18] = new OleDbParameter("@Margin",OleDbType.Single);
						parms[19] = new OleDbParameter("@IndexRate",OleDbType.Single);
						parms[20] = new OleDbParameter("@MinPayRate",OleDbType.Single);
						parms[21] = new OleDbParameter("@HasSecond",OleDbType.Boolean);
						parms[22] = new OleDbParameter("@LoanAmount2nd",OleDbType.Double);
						parms[23] = new OleDbParameter("@CombinedLTV",OleDbType.Single);
						parms[24] = new OleDbParameter("@InterestRate2nd",OleDbType.Double);
						parms[25] = new OleDbParameter("@HasIOPayment2nd",OleDbType.Boolean);
						parms[26] = new OleDbParameter("@MonthPayment2nd",OleDbType.Double);
						parms[27] = new OleDbParameter("@Chosen",OleDbType.Boolean);
						parms[28] = new OleDbParameter("@Stamp",OleDbType.Date);
                        parms[29] = new OleDbParameter("@ID",OleDbType.Integer);
						parms[30] = new OleDbParameter("@OrigStamp",OleDbType.Date);
					break;
#endif
#if ODBC
				case dbProviderType.dbOdbc:
					parms = new OdbcParameter[31];
						parms[0] = new OdbcParameter("@Contact_ID",OdbcType.Int);
						parms[1] = new OdbcParameter("@OptionNum",OdbcType.Int);
						parms[2] = new OdbcParameter("@ProgramLoan",OdbcType.VarChar);
						parms[3] = new OdbcParameter("@PaymentMethod_ID",OdbcType.Int);
						parms[4] = new OdbcParameter("@LTV",OdbcType.Real);
						parms[5] = new OdbcParameter("@LoanAmount",OdbcType.Double);
						parms[6] = new OdbcParameter("@SettlementCharges",OdbcType.Double);
						parms[7] = new OdbcParameter("@InterestRate",OdbcType.Double);
						parms[8] = new OdbcParameter("@LoanTerm",OdbcType.SmallInt);
						parms[9] = new OdbcParameter("@MonthPayment",OdbcType.Double);
						parms[10] = new OdbcParameter("@HazardInsurance",OdbcType.Real);
						parms[11] = new OdbcParameter("@PropertyTaxes",OdbcType.Real);
						parms[12] = new OdbcParameter("@MortgageInsurance",OdbcType.Real);
						parms[13] = new OdbcParameter("@Origination",OdbcType.Real);
						parms[14] = new OdbcParameter("@Discount",OdbcType.Real);
						parms[15] = new OdbcParameter("@Rebate",OdbcType.Real);
						parms[16] = new OdbcParameter("@ProposedLender",OdbcType.Int);
						parms[17] = new OdbcParameter("@HasIOPayment",OdbcType.Bit);
						parms[18] = new OdbcParameter("@Margin",OdbcType.Real);
						parms[19] = new OdbcParameter("@IndexRate",OdbcType.Real);
						parms[20] = new OdbcParameter("@MinPayRate",OdbcType.Real);
						parms[21] = new OdbcParameter("@HasSecond",OdbcType.Bit);
						parms[22] = new OdbcParameter("@LoanAmount2nd",OdbcType.Double);
						parms[23] = new OdbcParameter("@CombinedLTV",OdbcType.Real);
						parms[24] = new OdbcParameter("@InterestRate2nd",OdbcType.Double);
						parms[25] = new OdbcParameter("@HasIOPayment2nd",OdbcType.Bit);
						parms[26] = new OdbcParameter("@MonthPayment2nd",OdbcType.Double);
						parms[27] = new OdbcParameter("@Chosen",OdbcType.Bit);
						parms[28] = new OdbcParameter("@Stamp",OdbcType.DateTime);
                        parms[29] = new OdbcParameter("@ID",OdbcType.Int);
						parms[30] = new OdbcParameter("@OrigStamp",OdbcType.DateTime);
					break;
#endif
				default:
					throw new Exception("Invalid provider type");
			}

			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

                        parms[0].Value = row.Contact_ID;
			parms[1].Value = row.OptionNum;
			parms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ProgramLoan);
			parms[3].Value = row.PaymentMethod_ID;
			parms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LTV);
			parms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LoanAmount);
			parms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.SettlementCharges);
			parms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.InterestRate);
			parms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LoanTerm);
			parms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MonthPayment);
			parms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.HazardInsurance);
			parms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.PropertyTaxes);
			parms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MortgageInsurance);
			parms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Origination);
			parms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Discount);
			parms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Rebate);
			parms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ProposedLender);
			parms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.HasIOPayment);
			parms[18].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Margin);
			parms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.IndexRate);
			parms[20].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinPayRate);
			parms[21].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.HasSecond);
			parms[22].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.LoanAmount2nd);
			parms[23].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.CombinedLTV);
			parms[24].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.InterestRate2nd);
			parms[25].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.HasIOPayment2nd);
			parms[26].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MonthPayment2nd);
			parms[27].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Chosen);
			parms[28].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
			parms[29].Value = row.ID;
			parms[30].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					return parms;
		}



        /// <summary>
        /// Create the Table Delete Parameters for the Database Connection
        /// </summary>
        private IDbDataParameter[] DeleteParameters(LwOptionRow row)
		{
		        IDbDataParameter[] parms;
			
			switch (Config.Provider)
			{
#if MSSQL
				case dbProviderType.dbSql:
					parms = new SqlParameter[2];
						parms[0] = new SqlParameter("@ID",SqlDbType.Int);
							parms[0].Value = row.ID;
						parms[1] = new SqlParameter("@Stamp",SqlDbType.DateTime);
							parms[1].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					break;
#endif
#if OLEDB
				case dbProviderType.dbOleDb:
					parms = new OleDbParameter[2];
						parms[0] = new OleDbParameter("@ID",OleDbType.Integer);
							parms[0].Value = row.ID;
						parms[1] = new OleDbParameter("@Stamp",OleDbType.Date);
							parms[1].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					break;
#endif
#if ODBC
				case dbProviderType.dbOdbc:
					parms = new OdbcParameter[2];
						parms[0] = new OdbcParameter("@?",OdbcType.Int);
							parms[0].Value = row.ID;
						parms[1] = new OdbcParameter("@?",OdbcType.DateTime);
							parms[1].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					break;
#endif
				default:
					throw new Exception("Invalid provider type");
			}

			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parms;
		}

		/// <summary>
		/// self command builder
		/// </summary>
		private string Insert_LwOption 
		{
 			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "INSERT INTO [LwOption] ([Contact_ID], [OptionNum], [ProgramLoan], [PaymentMethod_ID], [LTV], [LoanAmount], [SettlementCharges], [InterestRate], [LoanTerm], [MonthPayment], [HazardInsurance], [PropertyTaxes], [MortgageInsurance], [Origination], [Discount], [Rebate], [ProposedLender], [HasIOPayment], [Margin], [IndexRate], [MinPayRate], [HasSecond], [LoanAmount2nd], [CombinedLTV], [InterestRate2nd], [HasIOPayment2nd], [MonthPayment2nd], [Chosen], [Stamp]) VALUES (@Contact_ID, @OptionNum, @ProgramLoan, @PaymentMethod_ID, @LTV, @LoanAmount, @SettlementCharges, @InterestRate, @LoanTerm, @MonthPayment, @HazardInsurance, @PropertyTaxes, @MortgageInsurance, @Origination, @Discount, @Rebate, @ProposedLender, @HasIOPayment, @Margin, @IndexRate, @MinPayRate, @HasSecond, @LoanAmount2nd, @CombinedLTV, @InterestRate2nd, @HasIOPayment2nd, @MonthPayment2nd, @Chosen, @Stamp )";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "INSERT INTO [LwOption] ([Contact_ID], [OptionNum], [ProgramLoan], [PaymentMethod_ID], [LTV], [LoanAmount], [SettlementCharges], [InterestRate], [LoanTerm], [MonthPayment], [HazardInsurance], [PropertyTaxes], [MortgageInsurance], [Origination], [Discount], [Rebate], [ProposedLender], [HasIOPayment], [Margin], [IndexRate], [MinPayRate], [HasSecond], [LoanAmount2nd], [CombinedLTV], [InterestRate2nd], [HasIOPayment2nd], [MonthPayment2nd], [Chosen], [Stamp]) VALUES (@Contact_ID, @OptionNum, @ProgramLoan, @PaymentMethod_ID, @LTV, @LoanAmount, @SettlementCharges, @InterestRate, @LoanTerm, @MonthPayment, @HazardInsurance, @PropertyTaxes, @MortgageInsurance, @Origination, @Discount, @Rebate, @ProposedLender, @HasIOPayment, @Margin, @IndexRate, @MinPayRate, @HasSecond, @LoanAmount2nd, @CombinedLTV, @InterestRate2nd, @HasIOPayment2nd, @MonthPayment2nd, @Chosen, @Stamp )";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "INSERT INTO [LwOption] ([Contact_ID], [OptionNum], [ProgramLoan], [PaymentMethod_ID], [LTV], [LoanAmount], [SettlementCharges], [InterestRate], [LoanTerm], [MonthPayment], [HazardInsurance], [PropertyTaxes], [MortgageInsurance], [Origination], [Discount], [Rebate], [ProposedLender], [HasIOPayment], [Margin], [IndexRate], [MinPayRate], [HasSecond], [LoanAmount2nd], [CombinedLTV], [InterestRate2nd], [HasIOPayment2nd], [MonthPayment2nd], [Chosen], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
#endif
						default:
						throw new Exception("Invalid command type: Insert_LwOption");
				}
			}
		}


		/// <summary>
		/// self command builder
		/// </summary>
		private string Delete_LwOption 
		{
			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "DELETE FROM [LwOption] WHERE [ID] = @ID";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "DELETE FROM [LwOption] WHERE [ID] = @ID";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "DELETE FROM [LwOption] WHERE [ID] = ?";
#endif

					default:
						throw new Exception("Invalid command type: Delete_LwOption");
				}
			}

		}
		private string Delete_LwOption_Stamp 
		{
			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "DELETE FROM [LwOption] WHERE [ID] = @ID AND [Stamp] = @Stamp";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "DELETE FROM [LwOption] WHERE [ID] = @ID AND [Stamp] = @Stamp";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "DELETE FROM [LwOption] WHERE [ID] = ? AND [Stamp] = ?";
#endif

					default:
						throw new Exception("Invalid command type: Delete_LwOption_Stamp");
				}
			}

		}

		/// <summary>
		/// self command builder
		/// </summary>
		private string Update_LwOption 
		{
			get
			{
				switch(Config.Provider)
				{
#if MSSQL
					case dbProviderType.dbSql:
						return "UPDATE [LwOption] SET [Contact_ID] = @Contact_ID, [OptionNum] = @OptionNum, [ProgramLoan] = @ProgramLoan, [PaymentMethod_ID] = @PaymentMethod_ID, [LTV] = @LTV, [LoanAmount] = @LoanAmount, [SettlementCharges] = @SettlementCharges, [InterestRate] = @InterestRate, [LoanTerm] = @LoanTerm, [MonthPayment] = @MonthPayment, [HazardInsurance] = @HazardInsurance, [PropertyTaxes] = @PropertyTaxes, [MortgageInsurance] = @MortgageInsurance, [Origination] = @Origination, [Discount] = @Discount, [Rebate] = @Rebate, [ProposedLender] = @ProposedLender, [HasIOPayment] = @HasIOPayment, [Margin] = @Margin, [IndexRate] = @IndexRate, [MinPayRate] = @MinPayRate, [HasSecond] = @HasSecond, [LoanAmount2nd] = @LoanAmount2nd, [CombinedLTV] = @CombinedLTV, [InterestRate2nd] = @InterestRate2nd, [HasIOPayment2nd] = @HasIOPayment2nd, [MonthPayment2nd] = @MonthPayment2nd, [Chosen] = @Chosen, [Stamp] = @Stamp"
							+ "\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
#endif
#if OLEDB
					case dbProviderType.dbOleDb:
						return "UPDATE [LwOption] SET [Contact_ID] = @Contact_ID, [OptionNum] = @OptionNum, [ProgramLoan] = @ProgramLoan, [PaymentMethod_ID] = @PaymentMethod_ID, [LTV] = @LTV, [LoanAmount] = @LoanAmount, [SettlementCharges] = @SettlementCharges, [InterestRate] = @InterestRate, [LoanTerm] = @LoanTerm, [MonthPayment] = @MonthPayment, [HazardInsurance] = @HazardInsurance, [PropertyTaxes] = @PropertyTaxes, [MortgageInsurance] = @MortgageInsurance, [Origination] = @Origination, [Discount] = @Discount, [Rebate] = @Rebate, [ProposedLender] = @ProposedLender, [HasIOPayment] = @HasIOPayment, [Margin] = @Margin, [IndexRate] = @IndexRate, [MinPayRate] = @MinPayRate, [HasSecond] = @HasSecond, [LoanAmount2nd] = @LoanAmount2nd, [CombinedLTV] = @CombinedLTV, [InterestRate2nd] = @InterestRate2nd, [HasIOPayment2nd] = @HasIOPayment2nd, [MonthPayment2nd] = @MonthPayment2nd, [Chosen] = @Chosen, [Stamp] = @Stamp"
							+ "\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
#endif
#if ODBC
					case dbProviderType.dbOdbc:
						return "UPDATE [LwOption] SET [Contact_ID] = ?, [OptionNum] = ?, [ProgramLoan] = ?, [PaymentMethod_ID] = ?, [LTV] = ?, [LoanAmount] = ?, [SettlementCharges] = ?, [InterestRate] = ?, [LoanTerm] = ?, [MonthPayment] = ?, [HazardInsurance] = ?, [PropertyTaxes] = ?, [MortgageInsurance] = ?, [Origination] = ?, [Discount] = ?, [Rebate] = ?, [ProposedLender] = ?, [HasIOPayment] = ?, [Margin] = ?, [IndexRate] = ?, [MinPayRate] = ?, [HasSecond] = ?, [LoanAmount2nd] = ?, [CombinedLTV] = ?, [InterestRate2nd] = ?, [HasIOPayment2nd] = ?, [MonthPayment2nd] = ?, [Chosen] = ?, [Stamp] = ?"
							+ "\tWHERE [ID] = ? AND [Stamp] = ?";
#endif
					default:
						throw new Exception("Invalid command type: Update_LwOption");
				}
			}
		}
        #endregion
        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion

    }
}
