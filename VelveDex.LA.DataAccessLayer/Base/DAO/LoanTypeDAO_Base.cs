using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using NullableTypes;
using NullableTypes.HelperFunctions;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// LoanTypeDAO_Base
	/// </summary>
	public class LoanTypeDAO_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Persist all record(s) in the updates DataSet. 
		/// </summary>
		/// <param name = "updates" >DataSet containing the records</param>
		/// <param name="tx">IDbTransaction object</param>
		/// <param name="RetainUnchangedRows">Specify whether to return unchanged rows in return LoanTypeDataSet.</param>
		/// <returns>LoanTypeDataSet</returns>
		public virtual LoanTypeDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			LoanTypeTable result_Insert = null;
			LoanTypeTable result_Update = null;
			LoanTypeTable result_Unchanged = null;
			LoanTypeTable loanTypeTable = (LoanTypeTable)updates.Tables["LoanType"];
			// The ID column must be writable before Insert runs. GetChanges copies the table
			// schema, including ReadOnly, and Insert writes the new identity into that copy. Line
			// 58 sets it back to read-only.
			loanTypeTable.ID.ReadOnly = false;
			

// Deletes run first so that a key freed by a delete is gone before new rows are inserted. Inserts
// run before updates, so child rows get their new keys before anything else is written.
Delete(updates, tx);
			
			result_Insert = Insert (updates, tx);
			
			result_Update = Update (updates, tx);
			
			// GetChanges gives null when no row matches. A null table is skipped at the merge
			// below.
			if(RetainUnchangedRows) 
				result_Unchanged = (LoanTypeTable)updates.Tables["LoanType"].GetChanges(DataRowState.Unchanged);
			else
				result_Unchanged = null;
			
			LoanTypeDataSet retValue = new LoanTypeDataSet();
			
			// A table is null when there is nothing of that kind. Deleted rows are never part of
			// the result.
			if(result_Insert!=null) retValue.LoanType.MergeTable(result_Insert);
			if(result_Update!=null) retValue.LoanType.MergeTable(result_Update);
			if(result_Unchanged!=null) retValue.LoanType.MergeTable(result_Unchanged);
			
			loanTypeTable.ID.ReadOnly = true;
			// Every returned row is marked Unchanged, so passing the result back to Persist writes
			// nothing until rows are edited again.
			retValue.AcceptChanges();
			return retValue;
		}

		/// <summary>
		/// Persist all record(s) in the updates DataSet. 
		/// </summary>
		/// <param name = "updates" >DataSet containing the records</param>
		/// <param name="RetainUnchangedRows">Specify whether to return unchanged rows in return LoanTypeDataSet.</param>
		/// <returns>LoanTypeDataSet</returns>
		public virtual LoanTypeDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			LoanTypeDataSet retValue;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			// Delete, Insert and Update share this one transaction, so either all changes are
			// committed or none are.
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				retValue = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch(Exception ex)
			{
				tx.Rollback();
				throw ex;
			}
			finally
			{
				// The connection is closed on both commit and rollback.
				conn.Close();
			}
			return retValue;
		}

		/// <summary>
		/// Persist all record(s) in the updates DataSet. 
		/// </summary>
		/// <param name = "updates" >DataSet containing the records</param>
		/// <param name="tx">IDbTransaction object</param>
		/// <returns>LoanTypeDataSet</returns>
		public virtual LoanTypeDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			// Unchanged rows are included in the result by default.
			return Persist(updates, tx, true);
		}

		/// <summary>
		/// Persist all record(s) in the updates DataSet. 
		/// </summary>
		/// <param name = "updates" >DataSet containing the records</param>
		/// <returns>LoanTypeDataSet</returns>
		public virtual LoanTypeDataSet Persist(DataSet updates)
		{
			// This runs in its own transaction and returns unchanged rows too.
			return Persist(updates, true);
		}
		
		/// <summary>
		/// Gets the LoanType record with the given primary key
		/// using the supplied connection.
		/// </summary>
		/// <param name="ID">Primary key value</param>
		/// <param name="conn">Open connection to use</param>
		/// <returns>LoanTypeDataSet</returns>
		public virtual LoanTypeDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				LoanTypeDataSet retValue = new LoanTypeDataSet();
				// MergeTable brings the untyped result into the typed LoanType table. An ID with
				// no match gives an empty table, not an error.
				retValue.LoanType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_LoanType_ByID,PKParameters(ID)).Tables[0]);
				retValue.AcceptChanges();
				return retValue;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Gets the LoanType record with the given primary key.
		/// </summary>
		/// <param name="ID">Primary key value</param>
		/// <returns>LoanTypeDataSet</returns>
		public virtual LoanTypeDataSet GetByID(int ID)
		{
			
			// This opens its own connection and closes it when the using block ends, even if the
			// query throws.
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID,conn);
			}
		}

		private string Get_LoanType_ByID
		{
			get
			{
				
				switch (Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT * FROM [LoanType] WHERE( [ID] = @ID )" ;
					case dbProviderType.dbOleDb : return "SELECT * FROM [LoanType] WHERE( [ID] = @ID )" ;
					// ODBC has no named parameters, so the key binds to the single positional
					// marker.
					case dbProviderType.dbOdbc : return "SELECT * FROM [LoanType] WHERE( [ID] = ? )" ;
					// Any provider other than these three is rejected before any SQL runs.
					default : throw new Exception("Invalid command type: Get_LoanType_ByID");
				}
			}
		}
		
		/// <summary>
		/// Gets the LoanType table
		/// Gets all records from the LoanType table
		/// using the supplied connection.
		/// </summary>
		/// <param name="conn">Open connection to use</param>
		/// <returns>LoanTypeDataSet</returns>
		public virtual LoanTypeDataSet GetAll (IDbConnection conn) 
		{
			try
			{
				LoanTypeDataSet retValue = new LoanTypeDataSet();
				retValue.LoanType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_All_LoanTypes, null).Tables[0]);
				retValue.AcceptChanges();
				return retValue;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Gets the LoanType table
		/// Gets all records from the LoanType table.
		/// </summary>
		/// <returns>LoanTypeDataSet</returns>
		public virtual LoanTypeDataSet GetAll ()
		{
			
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}

		/// <summary>
		/// Gets the count of LoanType records
		/// </summary>
		/// <param name="conn">Connection to use. </param>
		/// <returns>int</returns>
		public virtual int GetAll_Count (IDbConnection conn) 
		{
			try
			{
				// Convert is used instead of a cast, so a count boxed as another numeric type by
				// the provider still becomes an int.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_All_LoanTypes_Count, null));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Gets the count of LoanType records
		/// </summary>
		/// <returns>int</returns>
		public virtual int GetAll_Count ()
		{
			
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}

		private string Get_All_LoanTypes
		{
			get
			{
				return "SELECT * FROM [LoanType]";
			}
		} 

		private string Get_All_LoanTypes_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [LoanType]";
			}
		}

		/// <summary>
		/// Inserts all inserted records in the ds to the database.
		/// </summary>
		/// <param name = "ds" >DataSet that has records to be inserted</param>
		/// <param name="tx">Transaction object</param>
		/// <returns>LoanTypeTable</returns>
		public virtual LoanTypeTable Insert (DataSet ds, IDbTransaction tx)
		{
			LoanTypeTable added = (LoanTypeTable)ds.Tables["LoanType"].GetChanges(DataRowState.Added);
			if (added != null && added.Rows.Count > 0)
			{
				// Table(s) has been added
				// Iterate thru each row, passing Insert command object
				int oldRowParentID;
				int newRowParentID;
				foreach (LoanTypeRow row in added.Rows)
				{
					try
					{
							// Keep the client-side key, often a temporary value, because child
							// rows still point to it. Example: a new row has ID -1, the database
							// assigns 57, and children holding -1 are switched to 57.
							oldRowParentID = row.ID;
							DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_LoanType, this.InsertParameters(row));
							// This runs on the same transaction right after the insert, so the
							// identity query reads the key of the row just inserted.
							newRowParentID = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
							row.ID = newRowParentID;
							DataSetNavigator.UpdateChildTableForeignKeys(ds, "LoanType", "ID", oldRowParentID, newRowParentID);
					}
					catch(Exception ex)
					{
						throw ex;
					}
				}
				// This accepts only the copy, so the returned rows are Unchanged and carry their
				// database keys.
				added.AcceptChanges();
			}
			return added;
		}

		/// <summary>
		/// Updates all changes to the LoanType table.
		/// </summary>
		/// <param name = "ds" >DataSet that has row(s) to be updated</param>
		/// <param name="tx">Transaction object</param>
		/// <returns>LoanTypeTable</returns>
		public virtual LoanTypeTable Update (DataSet ds, IDbTransaction tx)
		{
			LoanTypeTable modified = (LoanTypeTable)ds.Tables["LoanType"].GetChanges(DataRowState.Modified);
			if (modified != null && modified.Rows.Count > 0)
			{
				// Table(s) has been modified
				// Iterate thru each row, passing Update command object
				foreach (LoanTypeRow row in modified.Rows)
				{
					
					try
					{
							DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_LoanType, this.UpdateParameters(row));
					}
					catch(Exception ex)
					{
						throw ex;
					}
				}
				modified.AcceptChanges();
			}
			return modified;
		}

		/// <summary>
		/// Deletes all deleted rows in the ds from the database.
		/// </summary>
		/// <param name = "ds" >DataSet that has row(s) to be deleted</param>
		/// <param name="tx">Transaction object</param>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			LoanTypeTable deleted = (LoanTypeTable)ds.Tables["LoanType"].GetChanges(DataRowState.Deleted);
			if (deleted != null && deleted.Rows.Count > 0)
			{
				// Table(s) has been deleted
				deleted.RejectChanges();
				// Iterate thru each row, building IDataParameter[] and 
				// passing Delete command object
				foreach (LoanTypeRow row in deleted.Rows)
				{
					
					try
					{
							DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_LoanType, this.PKParameters(row));
					}
					catch(Exception ex)
					{
							throw ex;
					}
				}
			}
		}

		/// <summary>
		/// Deletes the row from the database by the primary key
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				// The single delete gets its own transaction and connection. The connection is
				// closed on every path.
				DeleteByID(ID, tx);
				tx.Commit();
			}
			catch(Exception ex)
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
		/// Deletes the row from the database by the supplied key value
		/// </summary>
		/// <param name="ID">Primary key column to be deleted</param>
		/// <param name="tx">Transaction to use</param>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			
			try
			{
				// The number of affected rows is not checked. An ID with no row deletes nothing
				// and raises no error here.
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_LoanType, this.PKParameters(ID));
			}
			catch(Exception ex)
			{
					throw ex;
			}
		}

		private  IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] retValue;
			
			switch (Config.Provider)
			{
				case dbProviderType.dbSql : 
				{
					retValue = new SqlParameter[]
						{
							new SqlParameter("@ID",System.Data.SqlDbType.Int)
						};
					retValue[0].Value = ID;
					break;
				}
				case dbProviderType.dbOleDb :
				{
					retValue = new OleDbParameter[]
						{
							new OleDbParameter("@ID",System.Data.OleDb.OleDbType.Integer)
						};
					retValue[0].Value = ID;
					break;
				}
				case dbProviderType.dbOdbc :
				{
					retValue = new OdbcParameter[]
						{
							new OdbcParameter("@?",System.Data.Odbc.OdbcType.Int)
						};
					retValue[0].Value = ID;
					break;
				}
				default : throw new Exception("Invalid provider type");
				
			}
			
			if (retValue == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return retValue;
			
		}
		
		/// <summary>
		/// Used by Delete on rows restored by RejectChanges, so row.ID here is the original key.
		/// </summary>
		private  IDbDataParameter[] PKParameters(LoanTypeRow row)
		{
			IDbDataParameter[] retValue;
			
			switch (Config.Provider)
			{
				case dbProviderType.dbSql : 
				{
					retValue = new SqlParameter[]
						{
							new SqlParameter("@ID",System.Data.SqlDbType.Int)
						};
					retValue[0].Value = row.ID;
					break;
				}
				case dbProviderType.dbOleDb :
				{
					retValue = new OleDbParameter[]
						{
							new OleDbParameter("@ID",System.Data.OleDb.OleDbType.Integer)
						};
					retValue[0].Value = row.ID;
					break;
				}
				case dbProviderType.dbOdbc :
				{
					retValue = new OdbcParameter[]
						{
							new OdbcParameter("@?",System.Data.Odbc.OdbcType.Int)
						};
					retValue[0].Value = row.ID;
					break;
				}
				default : throw new Exception("Invalid provider type");
			}
			if (retValue == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return retValue;
		}
		
		private IDbDataParameter[] InsertParameters(LoanTypeRow row)
		{
			IDbDataParameter[] retValue;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql : 
				{
					retValue = new SqlParameter[]{new SqlParameter("@LoanType",System.Data.SqlDbType.VarChar)};
					break;
				}
				case dbProviderType.dbOleDb :
				{
					retValue = new OleDbParameter[]{new OleDbParameter("@LoanType",System.Data.OleDb.OleDbType.VarChar)};
					break;
				}
				case dbProviderType.dbOdbc :
				{
					// For ODBC the single marker binds by position to the one value in
					// Insert_LoanType.
					retValue = new OdbcParameter[]{new OdbcParameter("@?",System.Data.Odbc.OdbcType.VarChar)};
					break;
				}
				default : throw new Exception("Invalid provider type");
			}
			if (retValue == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			// DBNullConvert turns a null LoanType into DBNull, so the column is written as NULL.
			retValue[0].Value = DBNullConvert.From(row.LoanType);
			return retValue;
		}
		
		private IDbDataParameter[] UpdateParameters(LoanTypeRow row)
		{
			IDbDataParameter[] retValue;
			
			switch (Config.Provider)
			{
				case dbProviderType.dbSql : 
				{
					retValue = new SqlParameter[]
						{
							new SqlParameter("@LoanType",System.Data.SqlDbType.VarChar),
							new SqlParameter("@ID",System.Data.SqlDbType.Int)
						};
					break;
				}
				case dbProviderType.dbOleDb :
				{
					retValue = new OleDbParameter[]
						{
							new OleDbParameter("@LoanType",System.Data.OleDb.OleDbType.VarChar),
							new OleDbParameter("@ID",System.Data.OleDb.OleDbType.Integer)
						};
					break;
				}
				case dbProviderType.dbOdbc :
				{
					// ODBC binds "?" markers by position, not by name. This order must match the
					// SET then WHERE order in Update_LoanType.
					retValue = new OdbcParameter[]
						{
							new OdbcParameter("@LoanType",System.Data.Odbc.OdbcType.VarChar),
							new OdbcParameter("@ID",System.Data.Odbc.OdbcType.Int)
						};
					break;
				}
				default : throw new Exception("Invalid provider type");
				
			}
			
			if (retValue == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			retValue[0].Value = DBNullConvert.From(row.LoanType);
			retValue[1].Value = row.ID;
			return retValue;
		}
		
		private string Insert_LoanType
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql : return "INSERT INTO [LoanType] ([LoanType]) VALUES (@LoanType )" ;
					case dbProviderType.dbOleDb : return "INSERT INTO [LoanType] ([LoanType]) VALUES (@LoanType )" ;
					case dbProviderType.dbOdbc : return "INSERT INTO [LoanType] ([LoanType]) VALUES (? )" ;
					default : throw new Exception("Invalid command type: Insert_LoanType");
				}
			}
		}
		
		private string Delete_LoanType
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql : return "DELETE FROM [LoanType] WHERE [ID] = @ID" ;
					case dbProviderType.dbOleDb : return "DELETE FROM [LoanType] WHERE [ID] = @ID" ;
					case dbProviderType.dbOdbc : return "DELETE FROM [LoanType] WHERE [ID] = ?" ;
					default : throw new Exception("Invalid command type: Delete_LoanType");
				}
			}
		}

		private string Update_LoanType
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql : return "UPDATE [LoanType] SET [LoanType] = @LoanType	WHERE [ID] = @ID" ;
					case dbProviderType.dbOleDb : return "UPDATE [LoanType] SET [LoanType] = @LoanType	WHERE [ID] = @ID" ;
					case dbProviderType.dbOdbc : return "UPDATE [LoanType] SET [LoanType] = ?	WHERE [ID] = ?" ;
					default : throw new Exception("Invalid command type: Update_LoanType");
				}
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Nothing is held between calls, because every method opens and closes its own connection
		/// or uses the caller's.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
