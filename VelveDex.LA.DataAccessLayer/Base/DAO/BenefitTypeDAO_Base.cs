using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using VelveDex.LA.Common.Base.DataSets;
using VelveDex.LA.Common.Base.DataSets.Rows;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// DataAccessObject restricted class for the BenefitType table
	/// </summary>
	public class BenefitTypeDAO_Base: MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Persists <c>BenefitTypeDataSet</c> within a transaction
		/// </summary>
		/// <param name="updates"><c>BenefitTypeDataSet </c>with modifications; recover by calling <c>GetChanges() </c>before passing DataSet in, data will be saved and result DataSet merged in with original</param>
		/// <param name="tx">Transactional <c>IDbTransaction</c></param>
		/// <param name="RetainUnchangedRows"><see langword="boolean"/> whether to append unchanged rows to result DataSet or ignore them</param>
		/// <returns>Updated <c>BenefitTypeDataSet</c></returns>
		public virtual BenefitTypeDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			BenefitTypeTable inserts;
			BenefitTypeTable updated;
			BenefitTypeTable unchanged = null;
			BenefitTypeTable deletes = (BenefitTypeTable) updates.Tables["BenefitType"];
			// The ID column is opened for writing because Insert assigns the database-generated
			// key to ID on the rows it copies out of this table. It is set read-only again after
			// the merge.
			deletes.ID.ReadOnly = false;
			// Deletes run before inserts and updates, so a row removed in this DataSet leaves the
			// table before any new or changed row is written in the same transaction.
			this.Delete(updates, tx);
			// Inserts run before updates. Each insert rewrites the foreign keys of child rows in
			// the same DataSet to the new ID before any later statement uses them.
			inserts = this.Insert(updates, tx);
			updated = this.Update(updates, tx);
			// Only the copies returned by Insert and Update were accepted, so rows added or
			// modified in the original table are not returned here. This picks up only rows that
			// were unchanged on entry.
			if (RetainUnchangedRows) unchanged = (BenefitTypeTable) updates.Tables["BenefitType"].GetChanges(DataRowState.Unchanged);
			else unchanged = null;
			BenefitTypeDataSet result = new BenefitTypeDataSet();
			// Insert and Update return null when the table has no rows in their state, and such
			// results are skipped.
			if ((inserts != null)) result.BenefitType.MergeTable(inserts);
			if ((updated != null)) result.BenefitType.MergeTable(updated);
			if ((unchanged != null)) result.BenefitType.MergeTable(unchanged);
			deletes.ID.ReadOnly = true;
			// The result holds only saved or untouched rows, so every row is marked Unchanged.
			// Callers can merge it back into their original DataSet.
			result.AcceptChanges();
			return result;
		}
				
		/// <summary>
		/// Persists <c>BenefitTypeDataSet</c> within a transaction
		/// </summary>
		/// <param name="updates"><c>BenefitTypeDataSet </c>with modifications; recover by calling <c>GetChanges() </c>before passing DataSet in, data will be saved and result DataSet merged in with original</param>
		/// <param name="RetainUnchangedRows"><see langword="boolean"/> whether to append unchanged rows to result DataSet or ignore them</param>
		/// <returns>Updated <c>BenefitTypeDataSet</c></returns>
		public virtual BenefitTypeDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// This overload owns its connection and transaction. Callers that already hold a
			// transaction use the overload that takes tx.
			BenefitTypeDataSet result;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				result = this.Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch (Exception ex)
			{
				// Any failure in Delete, Insert or Update rolls back every statement of the whole
				// Persist. The exception is then passed on to the caller.
				tx.Rollback();
				throw ex;
			}
			finally
			{
				// The connection is closed whether the transaction was committed or rolled back.
				conn.Close();
			}
			return result;
		}
		
		/// <summary>
		/// Persists <c>BenefitTypeDataSet</c> within a transaction
		/// </summary>
		/// <param name="updates"><c>BenefitTypeDataSet </c>with modifications; recover by calling <c>GetChanges() </c>before passing DataSet in, data will be saved and result DataSet merged in with original</param>
		/// <param name="tx">Transactional <c>IDbTransaction</c></param>
		/// <returns>Updated <c>BenefitTypeDataSet</c></returns>
		/// <remarks>boolean RetainUnchangedRows defaults to TRUE</remarks>
		public virtual BenefitTypeDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			return this.Persist(updates, tx, true);
		}
		
		/// <summary>
		/// Persists <c>BenefitTypeDataSet</c> within a transaction
		/// </summary>
		/// <param name="updates"><c>BenefitTypeDataSet </c>with modifications; recover by calling <c>GetChanges() </c>before passing DataSet in, data will be saved and result DataSet merged in with original</param>
		/// <returns>Updated <c>BenefitTypeDataSet</c></returns>
		/// <remarks>boolean RetainUnchangedRows defaults to TRUE</remarks>
		public virtual BenefitTypeDataSet Persist(DataSet updates)
		{
			return this.Persist(updates, true);
		}
		
		/// <summary>
		/// Select data by ID from the BenefitType table
		/// </summary>
		/// <param name="ID">Value for PK</param>
		/// <param name="conn">Connection to database</param>
		/// <returns><c>BenefitTypeDataSet</c> containing the matching row</returns>
		public virtual BenefitTypeDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				BenefitTypeDataSet ds = new BenefitTypeDataSet();
				// When no row has this ID, the returned DataSet is empty, not null.
				ds.BenefitType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_BenefitType_ByID, PKParameters(ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Select data by ID from the BenefitType table
		/// </summary>
		/// <param name="ID">Value for PK</param>
		/// <returns><c>BenefitTypeDataSet</c> containing the matching row</returns>
		public virtual BenefitTypeDataSet GetByID(int ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetByID(ID, conn);
			}
		}
		
		/// <summary>
		/// Returns property as <see langword="string"/> which returns query text to drive <b>Get_BenefitType_ByID</b> method
		/// </summary>
		private string Get_BenefitType_ByID
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [BenefitType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [BenefitType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [BenefitType] WHERE( [ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_BenefitType_ByID");
				}
			}
		}
		
		/// <summary>
		/// Select all data from the BenefitType table
		/// </summary>
		/// <param name="conn">Connection to database</param>
		/// <returns><c>BenefitTypeDataSet</c> containing all data</returns>
		public virtual BenefitTypeDataSet GetAll(IDbConnection conn)
		{
			try
			{
				BenefitTypeDataSet ds = new BenefitTypeDataSet();
				ds.BenefitType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_All_BenefitTypes, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Select all data from the BenefitType table
		/// </summary>
		/// <returns><c>BenefitTypeDataSet</c> containing all data</returns>
		public virtual BenefitTypeDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetAll(conn);
			}
		}
		
		/// <summary>
		/// Perform a SELECT COUNT(*) query on the BenefitType table
		/// </summary>
		/// <param name="conn">Connection to database</param>
		/// <returns>integer</returns>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				// COUNT(*) may come back as a different numeric type depending on the provider, so
				// it is converted instead of cast.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_All_BenefitTypes_Count, null));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Perform a SELECT COUNT(*) query on the BenefitType table
		/// </summary>
		/// <returns>integer</returns>
		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetAll_Count(conn);
			}
		}
		
		/// <summary>
		/// Returns property as <see langword="string"/> which returns query text to drive <b>Get_All_BenefitTypes</b> method
		/// </summary>
		private string Get_All_BenefitTypes
		{
			get { return "SELECT * FROM [BenefitType]"; }
		}
		
		/// <summary>
		/// Returns property as <see langword="string"/> which returns query text to drive <b>Get_All_BenefitTypes_Count</b> method
		/// </summary>
		private string Get_All_BenefitTypes_Count
		{
			get { return "SELECT COUNT(*) FROM [BenefitType]"; }
		}
		
		/// <summary>
		/// Traverse <c>BenefitTypeDataSet</c> rows: <b>Insert</b> Index - across <c>BenefitType</c> - on row <b>added</b>  with <c>IDbTransaction</c>
		/// </summary>
		/// <param name="ds">Changed <c>DataSet</c> whose rows to traverse</param>
		/// <param name="tx">Trasactional <c></c>IDbTransaction</param>
		/// <returns><c>BenefitTypeTable</c> of added rows</returns>
		/// <remarks>Retrieves current identity value for <i>ID</i> column and calls DataSetNavigator.cs methods to update child tables</remarks>
		public virtual BenefitTypeTable Insert(DataSet ds, IDbTransaction tx)
		{
			int orig_ID;
			int curr_ID;
			// GetChanges returns a copy, so the new IDs and AcceptChanges below apply to the copy
			// and not to the rows in ds.
			BenefitTypeTable table = (BenefitTypeTable) ds.Tables["BenefitType"].GetChanges(DataRowState.Added);
			if (((table != null) && (table.Rows.Count > 0)))
			{
				foreach (BenefitTypeRow row in table.Rows)
				{
					try
					{
						// Before saving, ID holds the temporary key the DataSet gave the new row.
						// Child rows in ds still point to that key.
						orig_ID = row.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_BenefitType, this.InsertParameters(row));
						// The identity query runs on the same transaction as the insert, so it
						// reads the key of the row just inserted. The result must be a boxed int,
						// or the cast throws and the caller's transaction is rolled back.
						curr_ID = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = curr_ID;
						// Child rows are found in the original ds and moved from the temporary key
						// to the real one. For example, a child holding -1 is changed to 42 when
						// the database assigned 42. Without this step, child inserts would carry a
						// key that does not exist.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "BenefitType", "ID", orig_ID, curr_ID);
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				// The copy is marked Unchanged so Persist can merge it into the result as saved
				// rows.
				table.AcceptChanges();
			}
			return table;
		}
		
		/// <summary>
		/// Traverse <c>BenefitTypeDataSet</c> rows: <b>Update</b>  Index - across <c>BenefitType</c> - on row <b>modified</b>  with <c>IDbTransaction</c>
		/// </summary>
		/// <param name="ds">Changed <c>DataSet</c> whose rows to traverse</param>
		/// <param name="tx">Trasactional <c></c>IDbTransaction</param>
		/// <returns><c>BenefitTypeTable</c> of updated rows</returns>
		public virtual BenefitTypeTable Update(DataSet ds, IDbTransaction tx)
		{
			// Unchanged and deleted rows are ignored. When there are no modified rows, null is
			// returned.
			BenefitTypeTable table = (BenefitTypeTable) ds.Tables["BenefitType"].GetChanges(DataRowState.Modified);
			if (((table != null) && (table.Rows.Count > 0)))
			{
				foreach (BenefitTypeRow row in table.Rows)
				{
					try
					{
						// The statement matches on ID, so changing a row's ID in the DataSet
						// updates whichever database row has the new ID.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_BenefitType, this.UpdateParameters(row));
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
		/// Traverse <c>BenefitTypeDataSet</c> rows: <b>Delete</b>  Index - across <c>BenefitType</c> - on row <b>deleted</b>  with <c>IDbTransaction</c>
		/// </summary>
		/// <param name="ds">Changed <c>DataSet</c> whose rows to traverse</param>
		/// <param name="tx">Trasactional <c></c>IDbTransaction</param>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// This works on a copy. The deleted rows in ds stay in the Deleted state.
			BenefitTypeTable table = (BenefitTypeTable) ds.Tables["BenefitType"].GetChanges(DataRowState.Deleted);
			if (((table != null) && (table.Rows.Count > 0)))
			{
				// Current values of a deleted row cannot be read, so the copy's deletions are
				// undone to make row.ID readable. The database rows are still deleted below.
				table.RejectChanges();
				foreach (BenefitTypeRow row in table.Rows)
				{
					try
					{
						// Each deleted row is removed by primary key only. When no database row
						// matches, nothing is deleted and no error is raised.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_BenefitType, this.PKParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
			}
		}
		
		/// <summary>
		/// Delete call with transactional object
		/// </summary>
		/// <param name="ID">Value for PK</param>
		public virtual void DeleteByID(int ID)
		{
			// This overload owns its connection and transaction. A failed delete is rolled back,
			// and the connection is closed either way.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				this.DeleteByID(ID, tx);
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
		/// Delete call with transactional object
		/// </summary>
		/// <param name="ID">Value for PK</param>
		/// <param name="tx">Transactional <c>IDbTransaction</c></param>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_BenefitType, this.PKParameters(ID));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Provides primary key IDbDataParameter[] for the BenefitType delete and select queries
		/// </summary>
		/// <param name="ID">Value for PK</param>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parameters;
			// ODBC binds parameters by position, so the "?" placeholder name only needs to line up
			// with the placeholder in the query text.
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@ID", SqlDbType.Int);
					parameters[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@ID", OleDbType.Integer);
					parameters[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}
		
		/// <summary>
		/// Provides primary key IDbDataParameter[] for the BenefitType delete and select queries
		/// </summary>
		/// <param name="row">Row to yield PK values from</param>
		private IDbDataParameter[] PKParameters(BenefitTypeRow row)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@ID", SqlDbType.Int);
					parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@ID", OleDbType.Integer);
					parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}
		
		/// <summary>
		/// Provides IDbDataParameter[] Insert method
		/// </summary>
		/// <param name="row">Row of <c></c>BenefitTypeDataSet</param>
		/// <returns><c>IDbDataParameter[] </c>to drive methods in Insert method</returns>
		private IDbDataParameter[] InsertParameters(BenefitTypeRow row)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@BenefitType", SqlDbType.VarChar);
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@BenefitType", OleDbType.VarChar);
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.VarChar);
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			// A null BenefitType value is sent as DBNull.Value, so the column is stored as NULL.
			parameters[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.BenefitType);
			return parameters;
		}
		
		/// <summary>
		/// Provides IDbDataParameter[] Update method
		/// </summary>
		/// <param name="row">Row of <c></c>BenefitTypeDataSet</param>
		/// <returns><c>IDbDataParameter[]</c> to drive methods in Update method</returns>
		private IDbDataParameter[] UpdateParameters(BenefitTypeRow row)
		{
			// The order must match the statement text, with the SET value first and then the WHERE
			// key. ODBC binds by position, so reordering would write the ID into the BenefitType
			// column.
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[2];
					parameters[0] = new SqlParameter("@BenefitType", SqlDbType.VarChar);
					parameters[1] = new SqlParameter("@ID", SqlDbType.Int);
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[2];
					parameters[0] = new OleDbParameter("@BenefitType", OleDbType.VarChar);
					parameters[1] = new OleDbParameter("@ID", OleDbType.Integer);
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[2];
					parameters[0] = new OdbcParameter("@BenefitType", OdbcType.VarChar);
					parameters[1] = new OdbcParameter("@ID", OdbcType.Int);
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			parameters[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.BenefitType);
			parameters[1].Value = row.ID;
			return parameters;
		}
		
		/// <summary>
		/// Returns property as <see langword="string"/> which returns query text to drive <b>Insert_BenefitType</b> method
		/// </summary>
		private string Insert_BenefitType
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// ID is left out of the insert because the database generates it. Insert
						// reads the generated key back afterwards.
						return "INSERT INTO [BenefitType] ([BenefitType]) VALUES (@BenefitType )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [BenefitType] ([BenefitType]) VALUES (@BenefitType )";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [BenefitType] ([BenefitType]) VALUES (? )";
					default:
						throw new Exception("Invalid command type: Insert_BenefitType");
				}
			}
		}
		
		/// <summary>
		/// Returns property as <see langword="string"/> which returns query text to drive <b>Delete_BenefitType</b> method
		/// </summary>
		private string Delete_BenefitType
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [BenefitType] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [BenefitType] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [BenefitType] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_BenefitType");
				}
			}
		}
		
		/// <summary>
		/// Returns property as <see langword="string"/> which returns query text to drive <b>Update_BenefitType</b> method
		/// </summary>
		private string Update_BenefitType
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// The tab before WHERE only separates the SET clause from the WHERE
						// clause.
						return "UPDATE [BenefitType] SET [BenefitType] = @BenefitType\tWHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "UPDATE [BenefitType] SET [BenefitType] = @BenefitType\tWHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "UPDATE [BenefitType] SET [BenefitType] = ?\tWHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Update_BenefitType");
				}
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Dispose
		/// </summary>
		public void Dispose()
		{
			
		}

		#endregion
	}
}
