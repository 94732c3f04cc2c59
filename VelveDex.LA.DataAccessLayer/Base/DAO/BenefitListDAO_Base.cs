using System;
using System.Data;
using SqlClient = System.Data.SqlClient;
using OleDb = System.Data.OleDb;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	///		Base class for the <see cref="BenefitListDAO"/> class.
	/// </summary>
	public class BenefitListDAO_Base : MarshalByRefObject, IDisposable
	{
		#region Public Persistence methods

		/// <summary>
		///		Persist changes made in a <see cref="BenefitListDataSet"/> object.
		/// </summary>
		/// <remarks>
		///		Datasets are processed in the following order: Deletes, Inserts and then Updates.
		/// </remarks>
		/// <param name="updates"><see cref="BenefitListDataSet"/> object containing changes.</param>
		/// <returns>A new <see cref="BenefitListDataSet"/> object containing only the persisted data rows.</returns>
		/// <param name="tx"><see cref="IDbTransaction"/> object.</param>
		/// <param name="RetainUnchangedRows"><b>true</b> to return the full data set (including unchanged rows).</param>
		public virtual BenefitListDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{			
			BenefitListTable Inserts;
			BenefitListTable Updates;
			BenefitListTable unchanged;

			BenefitListTable updatedBenefitList = (BenefitListTable)updates.Tables["BenefitList"];
			// The ID column is made writable so that Insert can overwrite each added row's ID with
			// the identity value the database generated. It is set back to read-only before the
			// result is returned.
			updatedBenefitList.ID.ReadOnly = false;

			// Steps run in the order deletes, inserts, then updates, all on the caller's
			// transaction. Each step takes its own GetChanges copy of the BenefitList table, so
			// one step does not consume the rows of another.
			Delete(updates, tx);
			Inserts = Insert(updates, tx);
			Updates = Update(updates, tx);

			if (RetainUnchangedRows)
				unchanged = (BenefitListTable)updates.Tables["BenefitList"].GetChanges(DataRowState.Unchanged);
			else
				unchanged = null;

			// The result is a new data set built from the merged copies. The caller's data set is
			// never returned, and the rows in it keep their pending states.
			BenefitListDataSet result = new BenefitListDataSet();

			// Insert and Update return null when there were no rows of their kind, so each merge
			// is guarded.
			if (Inserts != null)
				result.BenefitList.MergeTable(Inserts);

			if (Updates != null)
				result.BenefitList.MergeTable(Updates);

			if (unchanged != null)
				result.BenefitList.MergeTable(unchanged);

			updatedBenefitList.ID.ReadOnly = true;

			// The merged rows are accepted so the returned set has no pending changes and can be
			// read as the current database state.
			result.AcceptChanges();
			return result;
		}


		/// <summary>
		///		Persist changes made in a <see cref="BenefitListDataSet"/> object.
		/// </summary>
		/// <remarks>
		///		Datasets are processed in the following order: Deletes, Inserts and then Updates.
		/// </remarks>
		/// <param name="updates"><see cref="BenefitListDataSet"/> object containing changes.</param>
		/// <returns>A new <see cref="BenefitListDataSet"/> object containing only the persisted data rows.</returns>
		/// <param name="RetainUnchangedRows"><b>true</b> to return the full data set (including unchanged rows).</param>
		public virtual BenefitListDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			BenefitListDataSet resultant;
			IDbTransaction tx;

			// This overload owns the connection and the transaction. Any exception from the inner
			// Persist rolls back every delete, insert and update. The connection is closed in the
			// finally block whether the work commits or fails.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();

			try
			{
				resultant = Persist(updates, tx, RetainUnchangedRows);

				tx.Commit();

				return resultant;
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
		///		Persist changes made in a <see cref="BenefitListDataSet"/> object.
		/// </summary>
		/// <remarks>
		///		Datasets are processed in the following order: Deletes, Inserts and then Updates.
		/// </remarks>
		/// <param name="updates"><see cref="BenefitListDataSet"/> object containing changes.</param>
		/// <returns>A new <see cref="BenefitListDataSet"/> object containing only the persisted data rows.</returns>
		/// <param name="tx"><see cref="IDbTransaction"/> Object.</param>
        public virtual BenefitListDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			// Defaults to returning unchanged rows as well as the persisted ones.
			return Persist(
				updates, 
				tx,
				true);
		}		


        /// <summary>
		///		Persist changes made in a <see cref="BenefitListDataSet"/> object.
		/// </summary>
		/// <remarks>
		///		Datasets are processed in the following order: Deletes, Inserts and then Updates.
		/// </remarks>
		/// <param name="updates"><see cref="BenefitListDataSet"/> object containing changes.</param>
		/// <returns>A new <see cref="BenefitListDataSet"/> object containing only the persisted data rows.</returns>
        public virtual BenefitListDataSet Persist(DataSet updates)
		{
			// Opens its own connection and transaction, and returns unchanged rows too.
			return Persist(
				updates, 
				true);
		}
		#endregion

		#region GetByID Methods

		/// <summary>Get a <see cref="BenefitListDataSet"/> object by ID.</summary>
		/// <param name="ID">The Primary Key ID</param>
		/// <param name="conn"><see cref="IDbConnection"/> object.</param>
		/// <returns>A <see cref="BenefitListDataSet"/> object.</returns>
        public virtual BenefitListDataSet GetByID(int ID, IDbConnection conn)
		{
			try 
			{
				BenefitListDataSet resultant = new BenefitListDataSet();
				
				// Rows are merged into a new typed data set and then accepted, so the result reads
				// as unchanged. No match yields an empty table rather than null.
				resultant.BenefitList.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_BenefitList_ByID, PKParameters(ID)).Tables[0]);
				resultant.AcceptChanges();

				return resultant;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
        /// <summary>Get a <see cref="BenefitListDataSet"/> object by ID.</summary>
		/// <param name="ID">The Primary Key ID</param>
		/// <returns>A <see cref="BenefitListDataSet"/> object.</returns>
		public virtual BenefitListDataSet GetByID(int ID)
		{
			// The connection is disposed when the using block ends, including when the query
			// throws.
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}

		/// <summary>Sql command for selecting a <see cref="BenefitListDataSet"/> by ID.</summary>
		private string Get_BenefitList_ByID 
		{
			get
			{
				switch(Config.Provider)
				{
				    case dbProviderType.dbSql:
						// SQL Server and OLE DB use the named @ID placeholder. ODBC binds
						// parameters by position, so only the order of the parameters matters
						// there.
						return "SELECT * FROM [BenefitList] WHERE( [ID] = @ID )";
						
				    case dbProviderType.dbOleDb:
						return "SELECT * FROM [BenefitList] WHERE( [ID] = @ID )";
						
						case dbProviderType.dbOdbc:
						return "SELECT * FROM [BenefitList] WHERE( [ID] = ? )";
						
					default:
						throw new Exception("Invalid command type: Get_BenefitList_ByID");
				}
			}
		}
		#endregion

		#region GetAll Methods

		/// <summary>Get all <see cref="BenefitListDataSet"/> objects.</summary>
		/// <param name="conn"><see cref="IDbConnection"/> object.</param>
		/// <returns>A <see cref="BenefitListDataSet"/> object.</returns>
        public virtual BenefitListDataSet GetAll(IDbConnection conn)
		{
			try 
			{
				BenefitListDataSet resultant = new BenefitListDataSet();
				
				// This query takes no parameters, so null is passed and the SQL needs no provider
				// switch.
				resultant.BenefitList.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_BenefitLists, null).Tables[0]);
				resultant.AcceptChanges();

				return resultant;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		

        /// <summary>Get all <see cref="BenefitListDataSet"/> objects.</summary>
		/// <returns>A <see cref="BenefitListDataSet"/> object.</returns>
		public virtual BenefitListDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}


        /// <summary>Retrieve all <see cref="BenefitListDataSet"/> objects number.</summary>
		/// <param name="conn"><see cref="IDbConnection"/> object.</param>
		/// <returns>An <see cref="Int32"/> object.</returns>
        public virtual int GetAll_Count(IDbConnection conn)
		{
			try 
			{				
				// COUNT(*) comes back as an object, and Convert.ToInt32 turns it into the returned
				// int.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_BenefitLists_Count ,null));
			}
			catch (Exception ex)
			{
				throw ex;
			}		
		}
		

        /// <summary>Retrieve all <see cref="BenefitListDataSet"/> objects number.</summary>
		/// <returns>An <see cref="Int32"/> object.</returns>
		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}
		

		/// <summary>Sql command for retrieving all BenefitLists.</summary>
		private string Get_All_BenefitLists
		{
			get
			{																
				return "SELECT * FROM [BenefitList]";			
			}
		}

		
		/// <summary>Sql command for counting all BenefitLists.</summary>
		private string Get_All_BenefitLists_Count
		{
			get
			{															
				return "SELECT COUNT(*) FROM [BenefitList]";				
			}		
		}
		#endregion
		#region GetAllByFK Methods

		/// <summary>Get all <see cref="BenefitListDataSet"/> objects by QuickApp_ID.</summary>
		/// <param name="QuickApp_ID">The FK QuickApp_ID</param>
		/// <param name="conn"><see cref="IDbConnection"/> object.</param>
		/// <returns>A <see cref="BenefitListDataSet"/> object.</returns>
        public virtual BenefitListDataSet GetAllByQuickApp_ID(int QuickApp_ID, IDbConnection conn)
		{
			try 
			{
				BenefitListDataSet resultant = new BenefitListDataSet();
				
				// The same QuickApp_ID parameter builder serves both the select and the count
				// query, so the placeholder names must stay in step with both statements.
				resultant.BenefitList.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_BenefitLists_ByFK_QuickApp_ID, FKParameters_QuickApp_ID(QuickApp_ID)).Tables[0]);
				resultant.AcceptChanges();

				return resultant;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
        /// <summary>Get all <see cref="BenefitListDataSet"/> objects by QuickApp_ID.</summary>
		/// <param name="QuickApp_ID">The FK QuickApp_ID</param>
		/// <returns>A <see cref="BenefitListDataSet"/> object.</returns>
		public virtual BenefitListDataSet GetAllByQuickApp_ID(int QuickApp_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByQuickApp_ID(QuickApp_ID, conn);
			}
		}


        /// <summary>Retrieve all <see cref="BenefitListDataSet"/> objects by FK QuickApp_ID.</summary>
		/// <param name="QuickApp_ID">The FK QuickApp_ID</param>
		/// <param name="conn"><see cref="IDbConnection"/> object.</param>
		/// <returns>An <see cref="Int32"/> object.</returns>
        public virtual int GetAllByQuickApp_ID_Count(int QuickApp_ID, IDbConnection conn)
		{
			try 
			{				
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_BenefitLists_ByFK_QuickApp_ID_Count, FKParameters_QuickApp_ID(QuickApp_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}		
		}
		

        /// <summary>Retrieve all <see cref="BenefitListDataSet"/> objects by FK QuickApp_ID.</summary>
		/// <param name="QuickApp_ID">The FK QuickApp_ID</param>
		/// <returns>An <see cref="Int32"/> object.</returns>
		public virtual int GetAllByQuickApp_ID_Count(int QuickApp_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByQuickApp_ID_Count(QuickApp_ID, conn);
			}
		}
		
		
		/// <summary>Build the parameters for the command to retrieve BenefitLists by QuickApp_ID.</summary>
		/// <param name="QuickApp_ID">The FK QuickApp_ID</param>
		/// <returns>An <see cref="Array"/> of <see cref="IDbDataParameter"/> objects.</returns>
		private IDbDataParameter[] FKParameters_QuickApp_ID(int QuickApp_ID)
		{
            IDbDataParameter[] parameters;

			switch(Config.Provider) 
			{
			    case dbProviderType.dbSql:
					parameters = new SqlClient.SqlParameter[] { new SqlClient.SqlParameter("@QuickApp_ID", SqlDbType.Int) };
					parameters[0].Value = QuickApp_ID;
					break;                    

				case dbProviderType.dbOleDb:
					parameters = new OleDb.OleDbParameter[] { new OleDb.OleDbParameter("@QuickApp_ID", OleDb.OleDbType.Integer) };
					parameters[0].Value = QuickApp_ID;
					break;
					
				case dbProviderType.dbOdbc:
					// With ODBC the parameter name is not used for binding, and the single value
					// fills the only placeholder.
					parameters = new System.Data.Odbc.OdbcParameter[] { new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int) };
					parameters[0].Value = QuickApp_ID;
					break;
					
				default:
					throw new Exception("Invalid provider type");
			}
			
            if (parameters == null) 
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
            return parameters;
		}


        /// <summary>Sql command for selecting a <see cref="BenefitListDataSet"/> objects by FK QuickApp_ID.</summary>
		private string Get_BenefitLists_ByFK_QuickApp_ID 
		{
			get
			{
				switch(Config.Provider)
				{
				    case dbProviderType.dbSql:
						return "SELECT * FROM [BenefitList] WHERE( [QuickApp_ID] = @QuickApp_ID )";
						
				    case dbProviderType.dbOleDb:
						return "SELECT * FROM [BenefitList] WHERE( [QuickApp_ID] = @QuickApp_ID)";
						
						case dbProviderType.dbOdbc:
						return "SELECT * FROM [BenefitList] WHERE( [QuickApp_ID] = ? )";
						
					default:
						throw new Exception("Invalid command type: Get_BenefitLists_ByFK_QuickApp_ID");
				}
			}
		}
		
		
		/// <summary>Sql command for counting <see cref="BenefitListDataSet"/> objects by FK QuickApp_ID.</summary>
		private string Get_BenefitLists_ByFK_QuickApp_ID_Count 
		{
			get
			{
				switch(Config.Provider)
				{
				    case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [BenefitList] WHERE( [QuickApp_ID] = @QuickApp_ID )";
						
				    case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [BenefitList] WHERE( [QuickApp_ID] = @QuickApp_ID )";
						
						case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [BenefitList] WHERE( [QuickApp_ID] = ? )";
						
					default:
						throw new Exception("Invalid command type: Get_BenefitLists_ByFK_QuickApp_ID_Count");
				}
			}
		}
		#endregion
		#region GetAllByFK Methods

		/// <summary>Get all <see cref="BenefitListDataSet"/> objects by BenefitType_ID.</summary>
		/// <param name="BenefitType_ID">The FK BenefitType_ID</param>
		/// <param name="conn"><see cref="IDbConnection"/> object.</param>
		/// <returns>A <see cref="BenefitListDataSet"/> object.</returns>
        public virtual BenefitListDataSet GetAllByBenefitType_ID(int BenefitType_ID, IDbConnection conn)
		{
			try 
			{
				BenefitListDataSet resultant = new BenefitListDataSet();
				
				// Works the same way as the QuickApp_ID lookup, but filters on BenefitType_ID.
				resultant.BenefitList.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_BenefitLists_ByFK_BenefitType_ID, FKParameters_BenefitType_ID(BenefitType_ID)).Tables[0]);
				resultant.AcceptChanges();

				return resultant;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
        /// <summary>Get all <see cref="BenefitListDataSet"/> objects by BenefitType_ID.</summary>
		/// <param name="BenefitType_ID">The FK BenefitType_ID</param>
		/// <returns>A <see cref="BenefitListDataSet"/> object.</returns>
		public virtual BenefitListDataSet GetAllByBenefitType_ID(int BenefitType_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByBenefitType_ID(BenefitType_ID, conn);
			}
		}


        /// <summary>Retrieve all <see cref="BenefitListDataSet"/> objects by FK BenefitType_ID.</summary>
		/// <param name="BenefitType_ID">The FK BenefitType_ID</param>
		/// <param name="conn"><see cref="IDbConnection"/> object.</param>
		/// <returns>An <see cref="Int32"/> object.</returns>
        public virtual int GetAllByBenefitType_ID_Count(int BenefitType_ID, IDbConnection conn)
		{
			try 
			{				
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_BenefitLists_ByFK_BenefitType_ID_Count, FKParameters_BenefitType_ID(BenefitType_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}		
		}
		

        /// <summary>Retrieve all <see cref="BenefitListDataSet"/> objects by FK BenefitType_ID.</summary>
		/// <param name="BenefitType_ID">The FK BenefitType_ID</param>
		/// <returns>An <see cref="Int32"/> object.</returns>
		public virtual int GetAllByBenefitType_ID_Count(int BenefitType_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByBenefitType_ID_Count(BenefitType_ID, conn);
			}
		}
		
		
		/// <summary>Build the parameters for the command to retrieve BenefitLists by BenefitType_ID.</summary>
		/// <param name="BenefitType_ID">The FK BenefitType_ID</param>
		/// <returns>An <see cref="Array"/> of <see cref="IDbDataParameter"/> objects.</returns>
		private IDbDataParameter[] FKParameters_BenefitType_ID(int BenefitType_ID)
		{
            IDbDataParameter[] parameters;

			switch(Config.Provider) 
			{
			    case dbProviderType.dbSql:
					parameters = new SqlClient.SqlParameter[] { new SqlClient.SqlParameter("@BenefitType_ID", SqlDbType.Int) };
					parameters[0].Value = BenefitType_ID;
					break;                    

				case dbProviderType.dbOleDb:
					parameters = new OleDb.OleDbParameter[] { new OleDb.OleDbParameter("@BenefitType_ID", OleDb.OleDbType.Integer) };
					parameters[0].Value = BenefitType_ID;
					break;
					
				case dbProviderType.dbOdbc:
					parameters = new System.Data.Odbc.OdbcParameter[] { new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int) };
					parameters[0].Value = BenefitType_ID;
					break;
					
				default:
					throw new Exception("Invalid provider type");
			}
			
            if (parameters == null) 
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
            return parameters;
		}


        /// <summary>Sql command for selecting a <see cref="BenefitListDataSet"/> objects by FK BenefitType_ID.</summary>
		private string Get_BenefitLists_ByFK_BenefitType_ID 
		{
			get
			{
				switch(Config.Provider)
				{
				    case dbProviderType.dbSql:
						return "SELECT * FROM [BenefitList] WHERE( [BenefitType_ID] = @BenefitType_ID )";
						
				    case dbProviderType.dbOleDb:
						return "SELECT * FROM [BenefitList] WHERE( [BenefitType_ID] = @BenefitType_ID)";
						
						case dbProviderType.dbOdbc:
						return "SELECT * FROM [BenefitList] WHERE( [BenefitType_ID] = ? )";
						
					default:
						throw new Exception("Invalid command type: Get_BenefitLists_ByFK_BenefitType_ID");
				}
			}
		}
		
		
		/// <summary>Sql command for counting <see cref="BenefitListDataSet"/> objects by FK BenefitType_ID.</summary>
		private string Get_BenefitLists_ByFK_BenefitType_ID_Count 
		{
			get
			{
				switch(Config.Provider)
				{
				    case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [BenefitList] WHERE( [BenefitType_ID] = @BenefitType_ID )";
						
				    case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [BenefitList] WHERE( [BenefitType_ID] = @BenefitType_ID )";
						
						case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [BenefitList] WHERE( [BenefitType_ID] = ? )";
						
					default:
						throw new Exception("Invalid command type: Get_BenefitLists_ByFK_BenefitType_ID_Count");
				}
			}
		}
		#endregion

		#region Insert methods

		/// <summary>Insert added rows in a <see cref="BenefitListDataSet"/> object.</summary>
		/// <param name="ds"><see cref="BenefitListDataSet"/> object containing added rows.</param>
		/// <param name="tx"><see cref="IDbTransaction"/> object.</param>
		/// <returns>A <see cref="BenefitListTable"/> with the rows inserted.</returns>
        public virtual BenefitListTable Insert(DataSet ds, IDbTransaction tx)
		{
			// Only rows in the Added state are inserted, and they are worked on as a GetChanges
			// copy. The method returns null when the table has no added rows.
			BenefitListTable s = (BenefitListTable)ds.Tables["BenefitList"].GetChanges(DataRowState.Added);

			if (s != null && s.Rows.Count > 0)
			{
				int oldId, newIdentity;

				foreach (BenefitListRow row in s.Rows)
				{
					try 
					{ 
                        // The row's ID before the insert is a local placeholder. It is kept so
                        // that child rows in the same data set that point at it can be redirected
                        // to the new identity.
                        oldId = row.ID;

                        // The ID column is not in the INSERT list, so the database assigns it.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_BenefitList, InsertParameters(row));

                        // The identity is read on the same transaction right after each single-row
                        // insert, so it belongs to the row just written. The cast requires the
                        // scalar to come back as an int.
                        newIdentity = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);

                        // Assigning the ID needs the column to be writable, which is why Persist
                        // lifts ReadOnly beforehand.
                        row.ID = newIdentity;

                        // Child tables in the data set that refer to oldId get newIdentity, so
                        // they hold the stored key when they are saved later.
                        DataSetNavigator.UpdateChildTableForeignKeys(
                            ds, "BenefitList", "ID", oldId, newIdentity);
					}
					catch (Exception ex)
					{
						throw ex;					
					}
				}
				// Accepting the copy marks the inserted rows as unchanged in the returned table
				// only.
				s.AcceptChanges();
			}
			return s;
		}
	
		/// <summary>Sql command for inserting a <see cref="BenefitListDataSet"/> object.</summary>
		private string Insert_BenefitList
		{
			get
			{							
				switch(Config.Provider)
				{
				    case dbProviderType.dbSql:
						return "INSERT INTO [BenefitList] ([QuickApp_ID], [BenefitType_ID]) VALUES (@QuickApp_ID, @BenefitType_ID )";
						
				    case dbProviderType.dbOleDb:
						return "INSERT INTO [BenefitList] ([QuickApp_ID], [BenefitType_ID]) VALUES (@QuickApp_ID, @BenefitType_ID )";
						
						case dbProviderType.dbOdbc:
						return "INSERT INTO [BenefitList] ([QuickApp_ID], [BenefitType_ID]) VALUES (?, ? )";
						
					default:
						throw new Exception("Invalid command type: Insert_BenefitList");
				}
			}		
		}
		#endregion

		#region Delete methods

		/// <summary>Delete deleted rows from a <see cref="BenefitListDataSet"/> object.</summary>
		/// <param name="ds"><see cref="BenefitListDataSet"/> object containing deleted rows.</param>
		/// <param name="tx"><see cref="IDbTransaction"/> object.</param>
        public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// The values of a deleted row cannot be read in its current version, so the copy is
			// taken first.
			BenefitListTable s = (BenefitListTable)ds.Tables["BenefitList"].GetChanges(DataRowState.Deleted);
			
			if (s != null && s.Rows.Count > 0)
			{			
                // RejectChanges on the copy restores the deleted rows to their original values, so
                // row.ID can be read to build the key parameter. The caller's rows stay marked
                // Deleted.
                s.RejectChanges();

				foreach (BenefitListRow row in s.Rows)
				{
					try 
					{ 
                        // Deletes go by primary key alone. A key with no matching record executes
                        // without any check here.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_BenefitList, PKParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;					
					}
				}
			}			
		}


		/// <summary>Delete a <see cref="BenefitListDataSet"/> object by ID.</summary>
		/// <param name="ID">The Primary Key ID</param>
        public virtual void DeleteByID(int ID)
		{
			// Like Persist without a transaction, this owns its connection and transaction, rolls
			// back on any exception and always closes the connection.
			IDbTransaction tx;

			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();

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
		

        /// <summary>Delete a <see cref="BenefitListDataSet"/> object by ID.</summary>
        /// <remarks>Use it carefully!, changes can't be undone.</remarks>
		/// <param name="ID">The Primary Key ID</param>
		/// <param name="tx"><see cref="IDbTransaction"/> object.</param>
        public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try 
			{ 
                // Removes the record with this ID directly, without going through a data set.
                DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_BenefitList, PKParameters(ID));
			}
			catch (Exception ex)
			{
				throw ex;					
			}
		}


		/// <summary>Sql command for deleting a <see cref="BenefitListDataSet"/> object.</summary>
		private string Delete_BenefitList
		{
			get
			{										
				switch(Config.Provider)
				{
				    case dbProviderType.dbSql:
						return "DELETE FROM [BenefitList] WHERE [ID] = @ID";
						
				    case dbProviderType.dbOleDb:
						return "DELETE FROM [BenefitList] WHERE [ID] = @ID";
						
						case dbProviderType.dbOdbc:
						return "DELETE FROM [BenefitList] WHERE [ID] = ?";
						
					default:
						throw new Exception("Invalid command type: Delete_BenefitList");
				}
			}
		}
		#endregion

		#region Update methods

		/// <summary>Update modified rows from a <see cref="BenefitListDataSet"/> inside a <see cref="BenefitListDataSet"/> object.</summary>
		/// <param name="ds"><see cref="BenefitListDataSet"/> object containing modified rows.</param>
		/// <param name="tx"><see cref="IDbTransaction"/> object.</param>
		/// <returns>A <see cref="BenefitListTable"/> with the rows updated.</returns>
        public virtual BenefitListTable Update(DataSet ds, IDbTransaction tx)
		{								
			// Only rows in the Modified state are updated. The method returns null when there are
			// none.
			BenefitListTable s = (BenefitListTable)ds.Tables["BenefitList"].GetChanges(DataRowState.Modified);

			if (s != null && s.Rows.Count > 0)
			{			
				foreach (BenefitListRow row in s.Rows)
				{
					try 
					{ 
                        // Each update writes both foreign keys and matches on ID, so every column
                        // except ID is overwritten with the row's current values.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_BenefitList, UpdateParameters(row));

					}
					catch (Exception ex)
					{
						throw ex;					
					}
				}
				// Accepting the copy marks the updated rows as unchanged in the returned table
				// only.
				s.AcceptChanges();
			}
			return s;
		}


		/// <summary>Sql command for updating a <see cref="BenefitListDataSet"/> object.</summary>
		private string Update_BenefitList
		{
			get
			{				
				switch(Config.Provider)
				{
				    case dbProviderType.dbSql:
						// The WHERE clause comes last, so the ID parameter must stay the third
						// entry in UpdateParameters for positional providers.
						return "UPDATE [BenefitList] SET [QuickApp_ID] = @QuickApp_ID, [BenefitType_ID] = @BenefitType_ID" +
							"	WHERE [ID] = @ID";
						
				    case dbProviderType.dbOleDb:
						return "UPDATE [BenefitList] SET [QuickApp_ID] = @QuickApp_ID, [BenefitType_ID] = @BenefitType_ID" +
							"	WHERE [ID] = @ID";
						
						case dbProviderType.dbOdbc:
						// For ODBC the three placeholders are filled in order: QuickApp_ID,
						// BenefitType_ID, then ID.
						return "UPDATE [BenefitList] SET [QuickApp_ID] = ?, [BenefitType_ID] = ?" +
							"	WHERE [ID] = ?";
						
					default:
						throw new Exception("Invalid command type: Update_BenefitList");
				}
			}
		}
		#endregion
		#region Private functions

		/// <summary>Build PK parameters for a <see cref="BenefitListDataSet"/> object by ID.</summary>
		/// <param name="ID">The Primary Key ID</param>
		/// <returns>An <see cref="Array"/> of <see cref="IDbDataParameter"/> objects.</returns>
		private IDbDataParameter[] PKParameters(int ID)
		{
            IDbDataParameter[] parameters;

			switch(Config.Provider) 
			{
			    case dbProviderType.dbSql:
					parameters = new SqlClient.SqlParameter[] { new SqlClient.SqlParameter("@ID", SqlDbType.Int) };
					parameters[0].Value = ID;
					break;                    

				case dbProviderType.dbOleDb:
					parameters = new OleDb.OleDbParameter[] { new OleDb.OleDbParameter("@ID", OleDb.OleDbType.Integer) };
					parameters[0].Value = ID;
					break;
					
				case dbProviderType.dbOdbc:
					parameters = new System.Data.Odbc.OdbcParameter[] { new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int) };
					parameters[0].Value = ID;
					break;
					
				default:
					throw new Exception("Invalid provider type");
			}
			
            if (parameters == null) 
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
            return parameters;
		}

		
		/// <summary>Build PK parameters for a <see cref="BenefitListDataSet"/> object.</summary>
		/// <param name="row"><see cref="BenefitListDataSet"/> object.</param>
		/// <returns>An <see cref="Array"/> of <see cref="IDbDataParameter"/> objects.</returns>
		private IDbDataParameter[] PKParameters(BenefitListRow row)
		{
            IDbDataParameter[] parameters;

			switch(Config.Provider) 
			{
			    case dbProviderType.dbSql:
					parameters = new SqlClient.SqlParameter[] { new SqlClient.SqlParameter("@ID", SqlDbType.Int) };
					// Reads the ID of a row that Delete has restored with RejectChanges, so this
					// is the key of the record to delete.
					parameters[0].Value = row.ID;
					break;                    

				case dbProviderType.dbOleDb:
					parameters = new OleDb.OleDbParameter[] { new OleDb.OleDbParameter("@ID", OleDb.OleDbType.Integer) };
					parameters[0].Value = row.ID;
					break;
					
				case dbProviderType.dbOdbc:
					parameters = new System.Data.Odbc.OdbcParameter[] { new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int) };
					parameters[0].Value = row.ID;
					break;
					
				default:
					throw new Exception("Invalid provider type");
			}
			
            if (parameters == null) 
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
            return parameters;
		}


		/// <summary>Build insert parameters for a <see cref="BenefitListDataSet"/> object.</summary>
		/// <param name="row"><see cref="BenefitListRow"/> object.</param>
		/// <returns>An <see cref="Array"/> of <see cref="IDbDataParameter"/> objects.</returns>
		private IDbDataParameter[] InsertParameters(BenefitListRow row)
		{
            IDbDataParameter[] parameters;

			switch(Config.Provider) 
			{
			    case dbProviderType.dbSql:
					// The parameter order matches the column order in Insert_BenefitList,
					// QuickApp_ID then BenefitType_ID, which ODBC relies on.
					parameters = new SqlClient.SqlParameter[] {	new SqlClient.SqlParameter("@QuickApp_ID", SqlDbType.Int),                                                   
                                                                new SqlClient.SqlParameter("@BenefitType_ID", SqlDbType.Int) };
					break;                    

				case dbProviderType.dbOleDb:
					parameters = new OleDb.OleDbParameter[] {	new OleDb.OleDbParameter("@QuickApp_ID", OleDb.OleDbType.Integer),                                                   
                                                                new OleDb.OleDbParameter("@BenefitType_ID", OleDb.OleDbType.Integer) };
					break;
					
				case dbProviderType.dbOdbc:
					parameters = new System.Data.Odbc.OdbcParameter[] {	new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int),                                                   
                                                                        new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int) };
					break;
					
				default:
					throw new Exception("Invalid provider type");
			}
			
            if (parameters == null) 
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			// Values are set after the switch, so every provider receives them at the same array
			// positions.
			parameters[0].Value = row.QuickApp_ID;
            parameters[1].Value = row.BenefitType_ID;

            return parameters;
		}


		/// <summary>Build update parameters for a <see cref="BenefitListDataSet"/> object.</summary>
		/// <param name="row"><see cref="BenefitListRow"/> object.</param>
		/// <returns>An <see cref="Array"/> of <see cref="IDbDataParameter"/> objects.</returns>
		private IDbDataParameter[] UpdateParameters(BenefitListRow row)
		{
            IDbDataParameter[] parameters;

			switch(Config.Provider) 
			{
			    case dbProviderType.dbSql:
					// The entries are ordered QuickApp_ID, BenefitType_ID, ID, to match the
					// placeholder order in Update_BenefitList.
					parameters = new SqlClient.SqlParameter[] {
                                                                new SqlClient.SqlParameter("@QuickApp_ID", SqlDbType.Int),                                             		
                                                                new SqlClient.SqlParameter("@BenefitType_ID", SqlDbType.Int),                                             		
                                                                new SqlClient.SqlParameter("@ID", SqlDbType.Int) };
					break;                    

				case dbProviderType.dbOleDb:
					parameters = new OleDb.OleDbParameter[] {
                                                                new OleDb.OleDbParameter("@QuickApp_ID", OleDb.OleDbType.Integer),                                             		
                                                                new OleDb.OleDbParameter("@BenefitType_ID", OleDb.OleDbType.Integer),                                             		
                                                                new OleDb.OleDbParameter("@ID", OleDb.OleDbType.Integer) };
					break;
					
				case dbProviderType.dbOdbc:
					// ODBC binds by position, so these names do not need to match the
					// question-mark placeholders. Only the order counts.
					parameters = new System.Data.Odbc.OdbcParameter[] {
                                                                        new System.Data.Odbc.OdbcParameter("@QuickApp_ID", System.Data.Odbc.OdbcType.Int),                                             		
                                                                        new System.Data.Odbc.OdbcParameter("@BenefitType_ID", System.Data.Odbc.OdbcType.Int),                                             		
                                                                        new System.Data.Odbc.OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int) };
					break;
					
				default:
					throw new Exception("Invalid provider type");
			}
			
            if (parameters == null) 
                throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			parameters[0].Value = row.QuickApp_ID;
            parameters[1].Value = row.BenefitType_ID;
            // ID goes last because it fills the WHERE placeholder.
            parameters[2].Value = row.ID;
			
            return parameters;
		}
		#endregion
		#region IDisposable Members

		/// <summary>Dispose method..</summary>
		public void Dispose()
		{
		}
		#endregion
    }
}
