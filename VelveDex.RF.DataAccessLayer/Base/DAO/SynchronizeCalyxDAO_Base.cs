/*
 * Reads and writes rows of the SynchronizeCalyx table through ADO.NET, returning results as a
 * typed SynchronizeCalyxDataSet whose rows have been accepted. Each operation comes in two forms:
 * one takes a connection or transaction from the caller, and the other opens its own connection
 * (and, for writes, its own transaction) and delegates to the first. SQL text and parameter arrays
 * are built on each call from Config.Provider. SQL Server and OLE DB use named @ parameters and
 * ODBC uses positional ? markers, so parameter order must follow placeholder order. Persist
 * applies a changed dataset in the order delete, insert, update, and builds its result from the
 * inserted, updated and, optionally, unchanged rows.
 */
using System;
using System.Data;
using NullableTypes;
using NullableTypes.HelperFunctions;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;



using VelveDex.RF.DataAccessLayer.Helpers;

using DAOHelper = VelveDex.RF.DataAccessLayer.Helpers.DAOHelper;
using VelveDex.RF.Common.DataSets;
using VelveDex.RF.Common.Base.DataSets;
namespace VelveDex.RF.DataAccessLayer.Base.DAO
{
    /// <summary>
    /// Holds no instance fields; all state comes from Config and the arguments passed in. Deriving
    /// from MarshalByRefObject lets an instance be used by reference across application domains,
    /// and every public method is virtual so a subclass can replace single steps.
    /// </summary>
    public class SynchronizeCalyxDAO_Base : MarshalByRefObject,  IDisposable
    {
        #region Methods for Persist
        /// <summary>
        /// Applies every pending change in the SynchronizeCalyx table of updates within tx, which
        /// the caller must commit or roll back. Delete, Insert and Update each accept only the copy
        /// they take with GetChanges. The result holds inserted rows carrying their database IDs,
        /// updated rows, and, when RetainUnchangedRows is true, the untouched rows; deleted rows
        /// never appear in it.
        /// </summary>
        public virtual VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
        {

            // Work with a strongly-typed DataTable
            VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable updatedTable = (VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable) updates.Tables["SynchronizeCalyx"];

            // Get around ReadOnly properties
            updatedTable.ID.ReadOnly = false;

            // Deletes run first, before any insert or update. Clearing ReadOnly on the ID column
            // above must happen before Insert, because GetChanges copies the column settings into
            // the table Insert works on, and Insert writes each new database ID into that copy.
            this.Delete(updates, tx);

            // Null when no rows were added, since GetChanges yields null when no row matches; the
            // null checks further down skip such a table.
            VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable insertedData = this.Insert(updates, tx);

            VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable updatedData = this.Update(updates, tx);


            VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable defaultData;

            // With RetainUnchangedRows false, only what was written comes back. For example, a
            // table with 2 added, 1 modified and 5 unchanged rows returns 3 rows instead of 8.
            if(RetainUnchangedRows)
            {
                // Taken from the caller's table, so these rows keep the values the caller already
                // had.
                defaultData = (VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable) updates.Tables["SynchronizeCalyx"].GetChanges(DataRowState.Unchanged);
            }

            else
            {
                defaultData = null;
            }


            // A new typed dataset keeps the result apart from updates, whose table still carries
            // its own row states.
            VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet ds = new VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet();

            if(insertedData != null) ds.SynchronizeCalyx.MergeTable(insertedData);
            if(updatedData != null) ds.SynchronizeCalyx.MergeTable(updatedData);
            if(defaultData != null) ds.SynchronizeCalyx.MergeTable(defaultData);

            // Restores the read-only flag on the caller's ID column once all three steps have run.
            updatedTable.ID.ReadOnly = true;

            // Accepting marks every returned row Unchanged, so the result can be edited and passed
            // back into Persist without rows being written again.
            ds.AcceptChanges();
            return ds;

        }

        /// <summary>
        /// Opens its own connection and transaction, so all deletes, inserts and updates commit
        /// together or none do.
        /// </summary>
        public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet Persist(DataSet updates, bool RetainUnchangedRows)
        {

            VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet results;
            // The connection is opened here and closed in the finally block, whether the work
            // commits or fails.
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            
			// Start a transaction
            IDbTransaction tx = conn.BeginTransaction();
            
			try
            {
                results = this.Persist(updates, tx, RetainUnchangedRows);
                tx.Commit();
            }
            
			catch (Exception ex)
            {
                // Rolling back undoes every statement already run in this call, for example two
                // deletes that succeeded before an insert failed; the exception then goes on to
                // the caller.
                tx.Rollback();
                throw ex;
            }
            
			finally
            {
                conn.Close();
            }
            
			return results;
        }


        /// <summary>
        /// Keeps unchanged rows in the result, the same as passing RetainUnchangedRows = true.
        /// </summary>
        public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet Persist(DataSet updates, IDbTransaction tx)
        {
            return this.Persist(updates, tx, true);
        }

        /// <summary>
        /// Shortest form: uses its own connection and transaction and keeps unchanged rows in the
        /// result.
        /// </summary>
        public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet Persist(DataSet updates)
        {
            return this.Persist(updates, true);
        }

        #endregion

        #region Methods for GetBy_ID
        /// <summary>
        /// Expects conn to be open already and leaves it open. Runs the key query, merges its first
        /// result table into a new typed dataset and accepts the rows so they read as Unchanged. An
        /// ID with no row gives a dataset whose table is empty.
        /// </summary>
        public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet GetByID(int ID, System.Data.IDbConnection conn)
        {
             
            try
            {
                VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet ds = new VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet();
                ds.SynchronizeCalyx.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_SynchronizeCalyx_ByID, this.PKParameters(ID)).Tables[0]);
                ds.AcceptChanges();
                return ds;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// Opens a connection only for this read; the using block disposes of it when the result
        /// returns or the query throws.
        /// </summary>
        public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet GetByID(int ID)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return this.GetByID(ID, conn);
            }      
        }

        private string Get_SynchronizeCalyx_ByID
        {
            get
            { 
                switch(Config.Provider)
                {
                   case dbProviderType.dbSql:
                        return @"SELECT * FROM [SynchronizeCalyx] WHERE( [ID] = @ID )"; 

                   case dbProviderType.dbOleDb: 
						return @"SELECT * FROM [SynchronizeCalyx] WHERE( [ID] = @ID )";

                     case dbProviderType.dbOdbc: 
						return @"SELECT * FROM [SynchronizeCalyx] WHERE( [ID] = ? )";

                    default:
                        throw new Exception("Invalid command type: Get_SynchronizeCalyx_ByID");
                }
            }
        }
        #endregion

        #region Methods for Getting All SynchronizeCalyxs


		/// <summary>
		/// Same pattern as GetByID with no filter, so conn must already be open and stays open
		/// afterwards.
		/// </summary>
		public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet GetAll(System.Data.IDbConnection conn)
		{
			try
			{
                VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet ds = new VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet();
				// Null is passed for the parameters because the query has no placeholders.
				ds.SynchronizeCalyx.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_All_SynchronizeCalyxs, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
        
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet GetAll()
		{
          using (IDbConnection conn = Config.GetConnection())
          {
                conn.Open();
                return this.GetAll(conn);
          }              
           
        }

		/// <summary>
		/// Runs COUNT(*) as a scalar and converts it with Convert.ToInt32, so an empty table gives
		/// 0.
		/// </summary>
		public virtual  int GetAll_Count(System.Data.IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_All_SynchronizeCalyxs_Count, null));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual  int GetAll_Count()
		{
          using (IDbConnection conn = Config.GetConnection())
          {
                conn.Open();
                return this.GetAll_Count(conn);
          }              
           
        }

        /// <summary>
        /// The same text serves every provider because it has no parameters, so there is no switch
        /// on Config.Provider.
        /// </summary>
        private string Get_All_SynchronizeCalyxs
        {
            get
            {
				return @"SELECT * FROM [SynchronizeCalyx]";
            }
        }

        private string Get_All_SynchronizeCalyxs_Count
        {
            get
            {
				return @"SELECT COUNT(*) FROM [SynchronizeCalyx]";
            }
        } 

        #endregion

        #region Getting All SynchronizeCalyxs By FK Methods

		/// <summary>
		/// Returns every row whose PredefinedType_ID equals the argument, or an empty table when
		/// none match. conn must be open and stays open.
		/// </summary>
		public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet GetAllByPredefinedType_ID(int PredefinedType_ID, System.Data.IDbConnection conn)
		{
			try
			{
                VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet ds = new VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet();
				ds.SynchronizeCalyx.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_SynchronizeCalyxs_ByFK_PredefinedType_ID, this.FKParameters_PredefinedType_ID(PredefinedType_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual  VelveDex.RF.Common.DataSets.SynchronizeCalyxDataSet GetAllByPredefinedType_ID(int PredefinedType_ID)
		{
          using (IDbConnection conn = Config.GetConnection())
          {
                conn.Open();
                return this.GetAllByPredefinedType_ID(PredefinedType_ID, conn);
          }              
           
		}

		/// <summary>
		/// Uses the same filter and parameter as GetAllByPredefinedType_ID, so the count and the
		/// row query agree on which rows match.
		/// </summary>
		public virtual  int GetAllByPredefinedType_ID_Count(int PredefinedType_ID, System.Data.IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_SynchronizeCalyxs_ByFK_PredefinedType_ID_Count, this.FKParameters_PredefinedType_ID(PredefinedType_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual  int GetAllByPredefinedType_ID_Count(int PredefinedType_ID)
		{
          using (IDbConnection conn = Config.GetConnection())
          {
                conn.Open();
                return this.GetAllByPredefinedType_ID_Count(PredefinedType_ID, conn);
          }              
           
		}

		/// <summary>
		/// Builds a one-element array of the provider's own parameter type holding the value. For
		/// ODBC the name "@?" plays no part in binding; the value fills the single ? in the query
		/// by position.
		/// </summary>
		private IDbDataParameter[] FKParameters_PredefinedType_ID(int PredefinedType_ID)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
                parameters = new SqlParameter[] {
						new SqlParameter("@PredefinedType_ID", SqlDbType.Int)
					};

				parameters[0].Value = PredefinedType_ID;

				break;

				case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[] {
						new OleDbParameter("@PredefinedType_ID", OleDbType.Integer)
					};

				parameters[0].Value = PredefinedType_ID;

				break;

				case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[] {
						new OdbcParameter("@?", OdbcType.Int)
					};

				parameters[0].Value = PredefinedType_ID;

				break;

				default:
                    throw new Exception("Invalid provider type");
			}

			if(parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			return parameters;
		}
	
		/// <summary>
		/// Pairs with FKParameters_PredefinedType_ID. Both read Config.Provider, so the placeholder
		/// style matches the parameter type built for the same call.
		/// </summary>
		private string Get_SynchronizeCalyxs_ByFK_PredefinedType_ID
        {
            get
            {
				switch(Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return @"SELECT * FROM [SynchronizeCalyx] WHERE( [PredefinedType_ID] = @PredefinedType_ID )"; 

                    case dbProviderType.dbOleDb: 
						return @"SELECT * FROM [SynchronizeCalyx] WHERE( [PredefinedType_ID] = @PredefinedType_ID)";

                     case dbProviderType.dbOdbc: 
						return @"SELECT * FROM [SynchronizeCalyx] WHERE( [PredefinedType_ID] = ? )";

                    default:
                        throw new Exception("Invalid command type: Get_SynchronizeCalyxs_ByFK_PredefinedType_ID");
                }
            }
        }
		
		private string Get_SynchronizeCalyxs_ByFK_PredefinedType_ID_Count
        {
            get
            {
				switch(Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return @"SELECT COUNT(*) FROM [SynchronizeCalyx] WHERE( [PredefinedType_ID] = @PredefinedType_ID )"; 

                    case dbProviderType.dbOleDb: 
						return @"SELECT COUNT(*) FROM [SynchronizeCalyx] WHERE( [PredefinedType_ID] = @PredefinedType_ID )";

                     case dbProviderType.dbOdbc: 
						return @"SELECT COUNT(*) FROM [SynchronizeCalyx] WHERE( [PredefinedType_ID] = ? )";

                    default:
                        throw new Exception("Invalid command type: Get_SynchronizeCalyxs_ByFK_PredefinedType_ID_Count");
                }
            }
        }
        #endregion

        #region Inserting, Updating and Deleting

        /// <summary>
        /// Inserts a copy of the added rows, taken with GetChanges, one row at a time inside tx.
        /// Each row's temporary ID is replaced with the value the database generated, then the copy
        /// is accepted and returned. Returns null when nothing was added.
        /// </summary>
        public virtual VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable Insert(DataSet ds, IDbTransaction tx)
        {
            VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable table = (VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable) ds.Tables["SynchronizeCalyx"].GetChanges(DataRowState.Added);

            if(table != null && table.Rows.Count > 0)
            {
				foreach(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row in table.Rows)
				{
                    
                    try
                    {
						// The temporary ID is saved before the insert so it can be paired with the
						// new one afterwards.
						int oldID = row.ID;

                        // The INSERT leaves out ID, so the database assigns it.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_SynchronizeCalyx, this.InsertParameters(row));
						// Runs the statement from Config.GetIdentityColumn in the same transaction
						// to read the ID just generated, and the result is cast to int. For
						// example, a row added with ID -1 might come back as 57.
						int newID = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = newID;
						// Hands the dataset, the table and key column names and both IDs (for
						// example -1 and 57) to DataSetNavigator.UpdateChildTableForeignKeys
						// before the next row is inserted.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "SynchronizeCalyx", "ID", oldID, newID);

                    }

                    catch (Exception ex)
                    {
                        throw ex;
                    }
				}
                
				// Runs only after every row is inserted. An exception on any row leaves this copy
				// unaccepted, and the caller's transaction is left to roll back.
				table.AcceptChanges();
            }

            return table;
        }

        /// <summary>
        /// Sends one UPDATE per modified row, keyed on the row's ID, and returns the accepted copy
        /// of those rows, or null when none were modified. Every column except ID is written from
        /// the row's current values.
        /// </summary>
        public virtual VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable Update(DataSet ds, IDbTransaction tx)
        {
            VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable table = (VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable) ds.Tables["SynchronizeCalyx"].GetChanges(DataRowState.Modified);

            if(table != null && table.Rows.Count > 0)
            {
				foreach(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row in table.Rows)
				{
                    
                    try
                    {
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_SynchronizeCalyx, this.UpdateParameters(row));
                    }

                    catch (Exception ex)
                    {
                        throw ex;
                    }
				}
                
				table.AcceptChanges();
            }

            return table;
        }

        /// <summary>
        /// Sends one DELETE per deleted row, keyed on ID, and returns nothing, which is why deleted
        /// rows never reach Persist's result.
        /// </summary>
        public virtual void Delete(DataSet ds, IDbTransaction tx)
        {
            VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable table = (VelveDex.RF.Common.DataSets.Tables.SynchronizeCalyxTable) ds.Tables["SynchronizeCalyx"].GetChanges(DataRowState.Deleted);

            if(table != null && table.Rows.Count > 0)
            {
				// A row in the Deleted state cannot be read through its current version, so this
				// copy is rolled back to make each ID readable for binding. Only the copy is
				// affected, not the rows in ds.
				table.RejectChanges();

				foreach(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row in table.Rows)
				{
                    try
                    {
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_SynchronizeCalyx, this.PKParameters(row));
                    }

                    catch (Exception ex)
                    {
                        throw ex;
                    }
				}
            }
        }

        
		/// <summary>
		/// Deletes one row by key in its own connection and transaction, committing on success and
		/// rolling back on failure; the connection is closed either way.
		/// </summary>
		public virtual void DeleteByID(int ID)
        {
 		    IDbConnection conn = Config.GetConnection();
            conn.Open();

			// Start a transaction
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
        /// Runs inside the caller's transaction. An ID that matches no row makes the DELETE affect
        /// nothing.
        /// </summary>
        public virtual void DeleteByID(int ID, IDbTransaction tx)
        {
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_SynchronizeCalyx, this.PKParameters(ID));
			}
			    
			catch (Exception ex)
			{
			    throw ex;
			}
        }

		/// <summary>
		/// Binds a bare ID for DeleteByID and GetByID; the overload below reads the ID from a row
		/// for Delete.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
                parameters = new SqlParameter[] {
						new SqlParameter("@ID", SqlDbType.Int)
					};

				parameters[0].Value = ID;

				break;

				case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[] {
						new OleDbParameter("@ID", OleDbType.Integer)
					};

				parameters[0].Value = ID;

				break;

				case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[] {
						new OdbcParameter("@?", OdbcType.Int)
					};

				parameters[0].Value = ID;

				break;

				default:
                    throw new Exception("Invalid provider type");
			}

			if(parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			return parameters;
		}

		/// <summary>
		/// Same layout as PKParameters(int). In Delete, row.ID is readable only because the deleted
		/// rows were rolled back first.
		/// </summary>
		private IDbDataParameter[] PKParameters(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
                parameters = new SqlParameter[] {
						new SqlParameter("@ID", SqlDbType.Int)
					};

				parameters[0].Value = row.ID;

				break;

				case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[] {
						new OleDbParameter("@ID", OleDbType.Integer)
					};

				parameters[0].Value = row.ID;

				break;

				case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[] {
						new OdbcParameter("@?", OdbcType.Int)
					};

				parameters[0].Value = row.ID;

				break;

				default:
                    throw new Exception("Invalid provider type");
			}

			if(parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			return parameters;
		}
        #endregion

        #region Sql Statements

        /// <summary>
        /// Builds ten parameters in the order of the INSERT column list, with no ID because the
        /// database assigns it. ODBC binds by position, so reordering either the list or the
        /// parameters breaks the mapping.
        /// </summary>
        private IDbDataParameter[] InsertParameters(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row)
        {
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
                parameters = new SqlParameter[] {
						new SqlParameter("@PredefinedType_ID", SqlDbType.Int),
						new SqlParameter("@FieldID", SqlDbType.SmallInt),
						new SqlParameter("@DsTable", SqlDbType.VarChar), 
						new SqlParameter("@DsColumn", SqlDbType.VarChar), 
						new SqlParameter("@IsOneToOne", SqlDbType.Bit), 
						new SqlParameter("@IsOneToMany", SqlDbType.Bit), 
						new SqlParameter("@IsManyToMany", SqlDbType.Bit), 
						new SqlParameter("@Wildcard", SqlDbType.VarChar), 
						new SqlParameter("@IsLookup", SqlDbType.Bit), 
						new SqlParameter("@Description", SqlDbType.VarChar)
						};

				break;

				case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[] {
						new OleDbParameter("@PredefinedType_ID", OleDbType.Integer),
						new OleDbParameter("@FieldID", OleDbType.SmallInt),
						new OleDbParameter("@DsTable", OleDbType.VarChar), 
						new OleDbParameter("@DsColumn", OleDbType.VarChar), 
						new OleDbParameter("@IsOneToOne", OleDbType.Boolean), 
						new OleDbParameter("@IsOneToMany", OleDbType.Boolean), 
						new OleDbParameter("@IsManyToMany", OleDbType.Boolean), 
						new OleDbParameter("@Wildcard", OleDbType.VarChar), 
						new OleDbParameter("@IsLookup", OleDbType.Boolean), 
						new OleDbParameter("@Description", OleDbType.VarChar)
					};

				break;

				case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[] {
						new OdbcParameter("@?", OdbcType.Int),
						new OdbcParameter("@?", OdbcType.SmallInt),
						new OdbcParameter("@?", OdbcType.VarChar), 
						new OdbcParameter("@?", OdbcType.VarChar), 
						new OdbcParameter("@?", OdbcType.Bit), 
						new OdbcParameter("@?", OdbcType.Bit), 
						new OdbcParameter("@?", OdbcType.Bit), 
						new OdbcParameter("@?", OdbcType.VarChar), 
						new OdbcParameter("@?", OdbcType.Bit), 
						new OdbcParameter("@?", OdbcType.VarChar)
					};

				break;

				default:
                    throw new Exception("Invalid provider type");
			}

			if(parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			// PredefinedType_ID and FieldID are assigned directly. The other fields pass through
			// DBNullConvert.From, so a null value is sent as a database null.
			parameters[0].Value = row.PredefinedType_ID;
			parameters[1].Value = row.FieldID;
			parameters[2].Value = DBNullConvert.From(row.DsTable);
			parameters[3].Value = DBNullConvert.From(row.DsColumn);
			parameters[4].Value = DBNullConvert.From(row.IsOneToOne);
			parameters[5].Value = DBNullConvert.From(row.IsOneToMany);
			parameters[6].Value = DBNullConvert.From(row.IsManyToMany);
			parameters[7].Value = DBNullConvert.From(row.Wildcard);
			parameters[8].Value = DBNullConvert.From(row.IsLookup);
			parameters[9].Value = DBNullConvert.From(row.Description);
	
			return parameters;
        }

        /// <summary>
        /// Holds the same ten values as InsertParameters, plus ID in eleventh place to match the
        /// WHERE [ID] placeholder at the end of the UPDATE text. For ODBC that position alone binds
        /// the value, whatever name the parameter carries.
        /// </summary>
        private IDbDataParameter[] UpdateParameters(VelveDex.RF.Common.DataSets.Rows.SynchronizeCalyxRow row)
        {
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
                parameters = new SqlParameter[] {
						new SqlParameter("@PredefinedType_ID", SqlDbType.Int),
						new SqlParameter("@FieldID", SqlDbType.SmallInt),
						new SqlParameter("@DsTable", SqlDbType.VarChar), 
						new SqlParameter("@DsColumn", SqlDbType.VarChar), 
						new SqlParameter("@IsOneToOne", SqlDbType.Bit), 
						new SqlParameter("@IsOneToMany", SqlDbType.Bit), 
						new SqlParameter("@IsManyToMany", SqlDbType.Bit), 
						new SqlParameter("@Wildcard", SqlDbType.VarChar), 
						new SqlParameter("@IsLookup", SqlDbType.Bit), 
						new SqlParameter("@Description", SqlDbType.VarChar), 
						new SqlParameter("@ID", SqlDbType.Int)
						};

				break;

				case dbProviderType.dbOleDb:
				parameters = new OleDbParameter[] {
						new OleDbParameter("@PredefinedType_ID", OleDbType.Integer),
						new OleDbParameter("@FieldID", OleDbType.SmallInt),
						new OleDbParameter("@DsTable", OleDbType.VarChar), 
						new OleDbParameter("@DsColumn", OleDbType.VarChar), 
						new OleDbParameter("@IsOneToOne", OleDbType.Boolean), 
						new OleDbParameter("@IsOneToMany", OleDbType.Boolean), 
						new OleDbParameter("@IsManyToMany", OleDbType.Boolean), 
						new OleDbParameter("@Wildcard", OleDbType.VarChar), 
						new OleDbParameter("@IsLookup", OleDbType.Boolean), 
						new OleDbParameter("@Description", OleDbType.VarChar), 
						new OleDbParameter("@ID", OleDbType.Integer)
					};

				break;

				case dbProviderType.dbOdbc:
				parameters = new OdbcParameter[] {
						new OdbcParameter("@PredefinedType_ID", OdbcType.Int),
						new OdbcParameter("@FieldID", OdbcType.SmallInt),
						new OdbcParameter("@DsTable", OdbcType.VarChar), 
						new OdbcParameter("@DsColumn", OdbcType.VarChar), 
						new OdbcParameter("@IsOneToOne", OdbcType.Bit), 
						new OdbcParameter("@IsOneToMany", OdbcType.Bit), 
						new OdbcParameter("@IsManyToMany", OdbcType.Bit), 
						new OdbcParameter("@Wildcard", OdbcType.VarChar), 
						new OdbcParameter("@IsLookup", OdbcType.Bit), 
						new OdbcParameter("@Description", OdbcType.VarChar), 
						new OdbcParameter("@ID", OdbcType.Int)
					};

				break;

				default:
                    throw new Exception("Invalid provider type");
			}

			if(parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			parameters[0].Value = row.PredefinedType_ID;
			parameters[1].Value = row.FieldID;
			parameters[2].Value = DBNullConvert.From(row.DsTable);
			parameters[3].Value = DBNullConvert.From(row.DsColumn);
			parameters[4].Value = DBNullConvert.From(row.IsOneToOne);
			parameters[5].Value = DBNullConvert.From(row.IsOneToMany);
			parameters[6].Value = DBNullConvert.From(row.IsManyToMany);
			parameters[7].Value = DBNullConvert.From(row.Wildcard);
			parameters[8].Value = DBNullConvert.From(row.IsLookup);
			parameters[9].Value = DBNullConvert.From(row.Description);
			parameters[10].Value = row.ID;
	
			return parameters;
        }

		
		/// <summary>
		/// The column list and the values line up one to one with InsertParameters, so a new column
		/// must be added to both at the same position.
		/// </summary>
		private string Insert_SynchronizeCalyx
        {
            get
            {
				switch(Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return "INSERT INTO [SynchronizeCalyx] ([PredefinedType_ID], [FieldID], [DsTable], [DsColumn], [IsOneToOne], [IsOneToMany], [IsManyToMany], [Wildcard], [IsLookup], [Description]) VALUES (@PredefinedType_ID, @FieldID, @DsTable, @DsColumn, @IsOneToOne, @IsOneToMany, @IsManyToMany, @Wildcard, @IsLookup, @Description )";

                    case dbProviderType.dbOleDb:
                        return "INSERT INTO [SynchronizeCalyx] ([PredefinedType_ID], [FieldID], [DsTable], [DsColumn], [IsOneToOne], [IsOneToMany], [IsManyToMany], [Wildcard], [IsLookup], [Description]) VALUES (@PredefinedType_ID, @FieldID, @DsTable, @DsColumn, @IsOneToOne, @IsOneToMany, @IsManyToMany, @Wildcard, @IsLookup, @Description )";

                    case dbProviderType.dbOdbc:
                        return "INSERT INTO [SynchronizeCalyx] ([PredefinedType_ID], [FieldID], [DsTable], [DsColumn], [IsOneToOne], [IsOneToMany], [IsManyToMany], [Wildcard], [IsLookup], [Description]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";

                    default:
                        throw new Exception("Invalid command type: Insert_SynchronizeCalyx");
                }
            }
        }

        private string Delete_SynchronizeCalyx
        {
            get
            {
				switch(Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return @"DELETE FROM [SynchronizeCalyx] WHERE [ID] = @ID";

                    case dbProviderType.dbOleDb:
                        return @"DELETE FROM [SynchronizeCalyx] WHERE [ID] = @ID";

                    case dbProviderType.dbOdbc:
                        return @"DELETE FROM [SynchronizeCalyx] WHERE [ID] = ?";

                    default:
                        throw new Exception("Invalid command type: Delete_SynchronizeCalyx");
                }
            }
        }

        /// <summary>
        /// The tab before WHERE is the whitespace separating the SET list from the WHERE clause.
        /// UpdateParameters relies on ID being the last placeholder in this text.
        /// </summary>
        private string Update_SynchronizeCalyx
        {
            get
            {
				switch(Config.Provider)
                {
                    case dbProviderType.dbSql:
                        return "UPDATE [SynchronizeCalyx] SET [PredefinedType_ID] = @PredefinedType_ID, [FieldID] = @FieldID, [DsTable] = @DsTable, [DsColumn] = @DsColumn, [IsOneToOne] = @IsOneToOne, [IsOneToMany] = @IsOneToMany, [IsManyToMany] = @IsManyToMany, [Wildcard] = @Wildcard, [IsLookup] = @IsLookup, [Description] = @Description\tWHERE [ID] = @ID"; 

                    case dbProviderType.dbOleDb:
                        return "UPDATE [SynchronizeCalyx] SET [PredefinedType_ID] = @PredefinedType_ID, [FieldID] = @FieldID, [DsTable] = @DsTable, [DsColumn] = @DsColumn, [IsOneToOne] = @IsOneToOne, [IsOneToMany] = @IsOneToMany, [IsManyToMany] = @IsManyToMany, [Wildcard] = @Wildcard, [IsLookup] = @IsLookup, [Description] = @Description\tWHERE [ID] = @ID";

                    case dbProviderType.dbOdbc:
                        return "UPDATE [SynchronizeCalyx] SET [PredefinedType_ID] = ?, [FieldID] = ?, [DsTable] = ?, [DsColumn] = ?, [IsOneToOne] = ?, [IsOneToMany] = ?, [IsManyToMany] = ?, [Wildcard] = ?, [IsLookup] = ?, [Description] = ?\tWHERE [ID] = ?"; 

                    default:
                        throw new Exception("Invalid command type: Update_SynchronizeCalyx");
                }
            }
        }

        #endregion
        
		#region Dispose

        /// <summary>
        /// Has nothing to release: the class keeps no fields, and connections are opened and closed
        /// inside the calls that create them.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

    }
}
