using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Odbc;

using NullableTypes.HelperFunctions;
using Configuration = VelveDex.Configuration;


using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>This is a "DAO" class. That means that it performs data access. It operates on the DocumentType
	/// table. You should make all changes to the database through this class.</summary>
	/// <remarks>You should make all changes to the database through this class.</remarks>
	public partial class DocumentTypeDAO_Base : System.MarshalByRefObject, System.IDisposable 
	{
		#region class properties

		/// <summary>
		/// Each SQL property picks its text from Config.Provider on every read and throws for an
		/// unsupported provider.
		/// </summary>
		private string Get_DocumentType_ByID
		{
			get 
			{ 
				switch (Config.Provider) 
				{ 
					case dbProviderType.dbSql: 
						return @"SELECT * FROM [DocumentType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb: 
						return @"SELECT * FROM [DocumentType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc: 
						// ODBC binds parameters by position, so the placeholder name does not
						// matter, only the order of the parameter array.
						return @"SELECT * FROM [DocumentType] WHERE( [ID] = ? )";
					default: 
						throw new Exception("Invalid command type: Get_DocumentType_ByID");
				}
			}
		}

		private string Get_All_DocumentTypes
		{
			get 
			{ 
						return @"SELECT * FROM [DocumentType]";
			}
		}

		private string Get_All_DocumentTypes_Count
		{
			get 
			{ 
						return @"SELECT COUNT(*) FROM [DocumentType]";
			}
		}

		private string Insert_DocumentType
		{
			get 
			{ 
				switch (Config.Provider) 
				{ 
					case dbProviderType.dbSql: 
						{
							return @"INSERT INTO [DocumentType] ([DocumentType]) VALUES (@DocumentType )";
						}
					case dbProviderType.dbOleDb: 
						{
							return @"INSERT INTO [DocumentType] ([DocumentType]) VALUES (@DocumentType )";
						}
					case dbProviderType.dbOdbc: 
						{
							return @"INSERT INTO [DocumentType] ([DocumentType]) VALUES (? )";
						}
					default: 
						throw new Exception("Invalid command type: Insert_DocumentType");
				}
			}
		}

		private string Delete_DocumentType
		{
			get 
			{ 
				switch (Config.Provider) 
				{ 
					case dbProviderType.dbSql: 
						return @"DELETE FROM [DocumentType] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb: 
						return @"DELETE FROM [DocumentType] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc: 
						return @"DELETE FROM [DocumentType] WHERE [ID] = ?";
					default: 
						throw new Exception("Invalid command type: Delete_DocumentType");
				}
			}
		}

		private string Update_DocumentType
		{
			get 
			{ 
				switch (Config.Provider) 
				{ 
					case dbProviderType.dbSql: 
						{
							string myResult = @"UPDATE [DocumentType] SET ";
							myResult += "[DocumentType] = @DocumentType";
							// A tab keeps the SET clause and WHERE apart once the strings are
							// joined.
							myResult += "\tWHERE [ID] = @ID";
							return myResult;
						}
					case dbProviderType.dbOleDb: 
						{
							string myResult = @"UPDATE [DocumentType] SET ";
							myResult += "[DocumentType] = @DocumentType";
							myResult += "\tWHERE [ID] = @ID";
							return myResult;
						}
					case dbProviderType.dbOdbc: 
						{
							string myResult = @"UPDATE [DocumentType] SET ";
							// For ODBC the values bind by position: DocumentType first, then ID,
							// matching the order built in UpdateParameters.
							myResult += "[DocumentType] = ?";
							myResult += "\tWHERE [ID] = ?";
							return myResult;
						}
					default: 
						throw new Exception("Invalid command type: Update_DocumentType");
				}
			}
		}
		#endregion 
		#region various versions of the persist function 
		/// <summary>This function persists all changes in the dataset.</summary>
		/// <remarks>Inserts, updates and deletes are all executed when this function is called.</remarks>
		/// <param name="RetainUnchangedRows">If this value is true the resulting dataset will contain all records that were not changed in the update. If it's false then the dataset will only contain the changed and inserted records</param>
		/// <returns>Always returns a DocumentTypeDataSet. If RetainUnmodifedRows is true then this dataset will contain all rows from the data parameter but the rows that were changed will have been updated to the current values in the database. If RetainUnmodifedRows is false then this dataset will contain only the inserted and updated rows</returns>
		public virtual DocumentTypeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows) 
		{
			DocumentTypeTable dtInsert;
			DocumentTypeTable dtUpdate;
			DocumentTypeTable dtUnmodified;
			DocumentTypeTable updtable = (DocumentTypeTable) updates.Tables["DocumentType"];
			// this must be done to prevent the PK/FK constraints from interfering
			// with the order of the operations
			updtable.ID.ReadOnly = false;
			// Deletes run first, before inserts and updates, all on the caller's transaction; this
			// method never commits or rolls back, so a failure part way leaves that to whoever
			// owns tx.
			Delete(updates, tx);
			dtInsert = Insert(updates, tx);
			dtUpdate = Update(updates, tx);
			if (RetainUnchangedRows)
			{
				// Rows left Unchanged are the ones neither inserted, updated nor deleted, because
				// Insert and Update accept only their own copies, not the rows in updates.
				dtUnmodified = (DocumentTypeTable) updates.Tables["DocumentType"].GetChanges(DataRowState.Unchanged);
			}
			else
			{
				dtUnmodified = null;
			}
			DocumentTypeDataSet result = new DocumentTypeDataSet();
			if (dtInsert != null) result.DocumentType.MergeTable(dtInsert);
			if (dtUpdate != null) result.DocumentType.MergeTable(dtUpdate);
			if (dtUnmodified != null) result.DocumentType.MergeTable(dtUnmodified);
			updtable.ID.ReadOnly = true;
			// The merged rows may arrive with pending states; accepting makes every row in the
			// result Unchanged.
			result.AcceptChanges();
			return result;
		}
		/// <summary>This function persists all changes in the dataset.</summary>
		/// <remarks>Inserts, updates and deletes are all executed when this function is called.
		/// In addition all of this happens within a transaction (created in this function and commited on a successful completion)
		/// </remarks>
		/// <returns>Always returns a DocumentTypeDataSet. If RetainUnmodifedRows is true then this dataset will contain all rows from the data parameter but the rows that were changed will have been updated to the current values in the databse. If RetainUnmodifedRows is false then this dataset will contain only the inserted and updated rows</returns>
		public virtual DocumentTypeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
		{
			DocumentTypeDataSet result;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			// The transaction is opened on a new connection from Config, so all three steps commit
			// together or roll back together.
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				result = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch(Exception ex)
			{
				tx.Rollback();
				// Rethrowing with "throw ex" resets the stack trace to this line; the same pattern
				// appears in every catch below.
				throw ex;
			}
			finally
			{
				// Close runs after either Commit or Rollback, so the connection is released on
				// both paths.
				conn.Close();
			}
			return result;
		}
		/// <summary>This function persists all changes in the dataset.</summary>
		/// <remarks>Inserts, updates and deletes are all executed when this function is called.</remarks>
		public virtual DocumentTypeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx) 
		{
			return Persist(updates,tx, true);
		}
		/// <summary>This function persists all changes in the dataset.</summary>
		/// <remarks>Inserts, updates and deletes are all executed when this function is called. In addition all of this happens within a 
		/// transaction (created in this function and commited on a successful completion)
		/// </remarks>
		public virtual DocumentTypeDataSet Persist(System.Data.DataSet updates)
		{
			return Persist (updates, true);
		}
		#endregion
		#region GetByID function 

		/// <summary>This method gets the DocumentType row with the given primary key ID.</summary>
		/// <returns>A DocumentTypeDataSet object containing the row with a matching ID value.</returns>
		public virtual DocumentTypeDataSet GetByID(int ID, IDbConnection conn)
		{
			try 
			{ 
				DocumentTypeDataSet myResult = new DocumentTypeDataSet();
				// Tables[0] is the single result set of the select; an unknown ID gives an empty
				// table, not an error.
				myResult.DocumentType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_DocumentType_ByID, PKParameters(ID)).Tables[0]);
				myResult.AcceptChanges();
				return myResult;
			} 
			catch (Exception ex) 
			{ 
				throw ex;
			} 
		}

		/// <summary>This method gets the DocumentType row with the given primary key ID.</summary>
		/// <returns>A DocumentTypeDataSet object containing the row with a matching ID value.</returns>
		public virtual DocumentTypeDataSet GetByID(int ID)
		{
			// This overload owns its connection and closes it through using when the result is
			// returned.
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}
		#endregion

		#region GetAll function 

		/// <summary>This returns a typed dataset containing all rows from the table.</summary>
		/// <returns>A DocumentTypeDataSet object with all rows of the table.</returns>
		public virtual DocumentTypeDataSet GetAll(IDbConnection conn)
		{
			try 
			{ 
				DocumentTypeDataSet myResult = new DocumentTypeDataSet();
				myResult.DocumentType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_DocumentTypes, null).Tables[0]);
				myResult.AcceptChanges();
				return myResult;
			} 
			catch (Exception ex) 
			{ 
				throw ex;
			} 
		}

		/// <summary>This returns a typed dataset containing all rows from the table.</summary>
		/// <returns>A DocumentTypeDataSet object with all rows of the table.</returns>
		public virtual DocumentTypeDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return GetAll(conn);
			}
		}
		/// <returns>A count of all the rows in the database</returns>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try 
			{ 
				// COUNT(*) may come back as a different integer type depending on provider, so
				// Convert.ToInt32 is used instead of a cast.
				int myResult = Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_DocumentTypes_Count, null));
				return myResult;
			} 
			catch (Exception ex) 
			{ 
				throw ex;
			} 
		}
		/// <returns>A count of all the rows in the database</returns>
		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}
		#endregion

		#region CRUD functions
		/// <summary>This function inserts the added rows in the database using the configured provider.</summary>
		public virtual DocumentTypeTable Insert(System.Data.DataSet ds, IDbTransaction tx)
		{
			// GetChanges returns a copy, so the new IDs are written to that copy and to child
			// tables in ds, not to the added rows of ds itself; callers must use the returned
			// table.
			DocumentTypeTable table = (DocumentTypeTable) (ds.Tables["DocumentType"].GetChanges(DataRowState.Added));
			if (table != null)
			{
				if (table.Rows.Count > 0)
				{
					int oldID;
					int newID;
					foreach (DocumentTypeRow row in table.Rows) 
					{
						try 
						{
							oldID = row.ID;
							DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_DocumentType, InsertParameters(row));
							// The identity is read with a second command on the same transaction
							// right after the insert, so both must share that connection and
							// nothing may insert in between on it.
							newID = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
							row.ID = newID;
							// update all child tables with the new foreign key
							DataSetNavigator.UpdateChildTableForeignKeys(ds, "DocumentType", "ID", oldID, newID);
						}
						catch (Exception ex)
						{
							throw ex;
						}
					}
					// Accepting here turns the copied rows to Unchanged, so the merged result of
					// Persist holds them as current values.
					table.AcceptChanges();
				}
			}
			return table;
		}

		/// <summary>This function updates the modified rows in the database using the configured provider.</summary>
		public virtual DocumentTypeTable Update(System.Data.DataSet ds, IDbTransaction tx)
		{
			DocumentTypeTable table = (DocumentTypeTable) (ds.Tables["DocumentType"].GetChanges(DataRowState.Modified));
			if (table != null) 
			{
				if (table.Rows.Count > 0) 
				{
					foreach (DocumentTypeRow row in table.Rows) 
					{
						try 
						{
							DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_DocumentType, UpdateParameters(row));
						}
						catch (Exception ex) 
						{
							throw ex;
						}
					}
					table.AcceptChanges();
				}
			}
			return table;
		}

		/// <summary>This function deletes the removed rows in the database using the configured provider.</summary>
		public virtual void Delete(System.Data.DataSet ds, IDbTransaction tx)
		{
			// GetChanges returns null when no row has the requested state, which is why each CRUD
			// method checks for null before counting rows.
			DocumentTypeTable table = (DocumentTypeTable) (ds.Tables["DocumentType"].GetChanges(DataRowState.Deleted));
			if (table != null) 
			{
				if (table.Rows.Count > 0) 
				{
					// Deleted rows have no readable current values; RejectChanges on the copy
					// restores the original values so row.ID gives the key to delete.
					table.RejectChanges();
					foreach (DocumentTypeRow row in table.Rows) 
					{
						try 
						{
							DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_DocumentType, PKParameters(row));
						}
						catch (Exception ex) 
						{
							throw ex;
						}
					}
				}
			}
		}

		/// <summary>This function deletes a row in the database using the configured provider.</summary>
		public virtual void DeleteByID(int ID)
		{
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			// Even a single delete runs in its own transaction, committed only if the statement
			// completes.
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
		/// <summary>This function deletes a row in the database using the configured provider.</summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try 
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_DocumentType, PKParameters(ID));
			}
			catch (Exception ex) 
			{
				throw ex;
			}
		}

		#endregion

		#region helper functions 
		/// <summary>This function builds the parameters used in the PK functions (ex. Get_DocumentType_ByID and Delete_DocumentType)</summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] paramArray; 

			// Each provider needs its own parameter class and type enum; an unknown provider
			// throws instead of returning a list.
			switch (Config.Provider)
			{ 
				case dbProviderType.dbSql: 
					paramArray = new System.Data.SqlClient.SqlParameter[1] {new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int)}; 
					paramArray[0].Value = ID; 
					break; 
				case dbProviderType.dbOleDb: 
					paramArray = new System.Data.OleDb.OleDbParameter[1] {new System.Data.OleDb.OleDbParameter("@ID", OleDbType.Integer)}; 
					paramArray[0].Value = ID; 
					break; 
				case dbProviderType.dbOdbc: 
					paramArray = new System.Data.Odbc.OdbcParameter[1] {new System.Data.Odbc.OdbcParameter("@?", OdbcType.Int)}; 
					paramArray[0].Value = ID; 
					break; 
				default: 
					throw new Exception("Invalid provider type"); 
			} 

			if (paramArray == null) 
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			return paramArray;
		}
		/// <summary>This function builds the parameters used in the PK functions (ex. Get_DocumentType_ByID and Delete_DocumentType)</summary>
		private IDbDataParameter[] PKParameters(DocumentTypeRow row)
		{
			IDbDataParameter[] paramArray; 

			switch (Config.Provider)
			{ 
				case dbProviderType.dbSql: 
					paramArray = new System.Data.SqlClient.SqlParameter[1] {new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int)}; 
					paramArray[0].Value = row.ID; 
					break; 
				case dbProviderType.dbOleDb: 
					paramArray = new System.Data.OleDb.OleDbParameter[1] {new System.Data.OleDb.OleDbParameter("@ID", OleDbType.Integer)}; 
					paramArray[0].Value = row.ID; 
					break; 
				case dbProviderType.dbOdbc: 
					paramArray = new System.Data.Odbc.OdbcParameter[1] {new System.Data.Odbc.OdbcParameter("@?", OdbcType.Int)}; 
					paramArray[0].Value = row.ID; 
					break; 
				default: 
					throw new Exception("Invalid provider type"); 
			} 

			if (paramArray == null) 
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			return paramArray;
		}
		/// <summary>This function builds the parameters used in the Create function (ex. Insert_DocumentType)</summary>
		private IDbDataParameter[] InsertParameters(DocumentTypeRow row)
		{
			IDbDataParameter[] paramArray; 

			switch (Config.Provider)
			{ 
				case dbProviderType.dbSql: 
					paramArray = new System.Data.SqlClient.SqlParameter[1] {new System.Data.SqlClient.SqlParameter("@DocumentType", SqlDbType.VarChar)};
					break; 
				case dbProviderType.dbOleDb: 
					paramArray = new System.Data.OleDb.OleDbParameter[1] {new System.Data.OleDb.OleDbParameter("@DocumentType", OleDbType.VarChar)};
					break; 
				case dbProviderType.dbOdbc: 
					paramArray = new System.Data.Odbc.OdbcParameter[1] {new System.Data.Odbc.OdbcParameter("@?", OdbcType.VarChar)};
					break; 
				default: 
					throw new Exception("Invalid provider type");
			} 

			if (paramArray == null) 
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			// DBNullConvert turns a null value of the row into DBNull so the database receives
			// NULL.
			paramArray[0].Value = DBNullConvert.From(row.DocumentType); 
			return paramArray;
		}
		/// <summary>This function builds the parameters used in the Save function (ex. Update_DocumentType)</summary>
		private IDbDataParameter[] UpdateParameters(DocumentTypeRow row)
		{
			IDbDataParameter[] paramArray; 

			switch (Config.Provider)
			{ 
				case dbProviderType.dbSql: 
					paramArray = new System.Data.SqlClient.SqlParameter[2] {new System.Data.SqlClient.SqlParameter("@DocumentType", SqlDbType.VarChar), new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int)};
					break; 
				case dbProviderType.dbOleDb: 
					paramArray = new System.Data.OleDb.OleDbParameter[2] {new System.Data.OleDb.OleDbParameter("@DocumentType", OleDbType.VarChar), new System.Data.OleDb.OleDbParameter("@ID", OleDbType.Integer)};
					break; 
				case dbProviderType.dbOdbc: 
					paramArray = new System.Data.Odbc.OdbcParameter[2] {new System.Data.Odbc.OdbcParameter("@DocumentType", OdbcType.VarChar), new System.Data.Odbc.OdbcParameter("@ID", OdbcType.Int)};
					break; 
				default: 
					throw new Exception("Invalid provider type");
			} 

			if (paramArray == null) 
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			paramArray[0].Value = DBNullConvert.From(row.DocumentType); 
			paramArray[1].Value = row.ID; 
			return paramArray;
		}
		#endregion
		#region IDisposable 
		/// <summary>
		/// There is nothing to release; connections are opened and closed inside each method.
		/// </summary>
		public  void Dispose()
		{
		}
		#endregion
	}
}
