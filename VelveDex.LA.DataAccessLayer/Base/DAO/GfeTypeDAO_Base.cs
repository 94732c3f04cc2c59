/*
 * Reads and writes rows of the GfeType table for a typed GfeTypeDataSet, choosing SQL text and
 * parameter objects for the configured SQL Server, OLE DB or ODBC provider. Persist is the main
 * entry point: it sends a data set's pending deletes, then inserts, then updates through one
 * transaction, and returns a fresh data set holding the saved rows. Insert writes the
 * database-generated key back into each new row and passes old and new keys to DataSetNavigator
 * along with the whole source data set. The read methods fill a new data set and accept its
 * changes, so only later edits count as changes.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;
	using System.Configuration;

	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.LA.Common.DataSets.Tables;

	using NullableTypes;
	using NullableTypes.HelperFunctions;

	using VelveDex.Configuration;

	/// <summary>
	/// Deriving from MarshalByRefObject lets callers in another AppDomain use an instance by
	/// reference rather than by copy.
	/// </summary>
	public class GfeTypeDAO_Base : MarshalByRefObject, IDisposable
	{
		#region Persist Methods

		/// <summary>
		/// The caller owns the transaction and must commit or roll it back. On return the input
		/// data set still carries its original row states, because Insert and Update accept changes
		/// only on the copies returned by GetChanges.
		/// </summary>
		public virtual GfeTypeDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{	
			GfeTypeTable Inserts = null;
			GfeTypeTable Updates = null;
			GfeTypeTable UnchangedRows = null;

			VelveDex.LA.Common.DataSets.Tables.GfeTypeTable GfeTypeTable = ((VelveDex.LA.Common.DataSets.Tables.GfeTypeTable)updates.Tables["GfeType"]);
			// GetChanges copies the column schema, so ID must be writable before Insert takes its
			// copy, or assigning the generated key would fail.
			GfeTypeTable.ID.ReadOnly = false;

			// Deletes run first, then inserts, then updates, each reading its rows from the input
			// data set.
			Delete(updates, tx);
			Inserts = Insert(updates, tx);
			Updates = Update(updates, tx);
		
			if (RetainUnchangedRows)
			{
				// The input rows are still in their original states here, so this picks only rows
				// that were never edited. GetChanges returns null when there are none, which the
				// merge checks below allow for.
				UnchangedRows = (VelveDex.LA.Common.DataSets.Tables.GfeTypeTable) updates.Tables["GfeType"].GetChanges(DataRowState.Unchanged);
			}

			// The result holds inserted rows with their new IDs, updated rows and, if asked,
			// unchanged rows; deleted rows are not returned.
			GfeTypeDataSet RetVal = new GfeTypeDataSet();

			if (Inserts != null)
			{
			 ((GfeTypeTable) RetVal.GfeType).MergeTable(Inserts);
			}

			if (Updates != null)
			{
			 ((GfeTypeTable) RetVal.GfeType).MergeTable(Updates);
			}

			if (UnchangedRows != null)
			{
			 ((GfeTypeTable) RetVal.GfeType).MergeTable(UnchangedRows);
			}

			GfeTypeTable.ID.ReadOnly = true;
			// Marks every returned row as unchanged, so persisting the result again without edits
			// writes nothing.
			RetVal.AcceptChanges();
			return RetVal;
		}

		public virtual GfeTypeDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			GfeTypeDataSet RetVal;

			// Opens its own connection and transaction, so all deletes, inserts and updates either
			// commit together or are all rolled back.
			IDbConnection conn = Config.GetConnection();

			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();

			try
			{
				RetVal = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch (Exception e)
			{
				tx.Rollback();
				throw e;
			}
			finally
			{
				// Closing in finally releases the connection whether the commit succeeded or the
				// exception is rethrown.
				conn.Close();
			}
			return RetVal;
		}

		/// <summary>
		/// Uses the caller's transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual GfeTypeDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}

		/// <summary>
		/// Opens and commits its own transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual GfeTypeDataSet Persist(DataSet updates)
		{
			return Persist(updates, true);
		}

		#endregion

		#region GetBy Methods

		/// <summary>
		/// The connection must already be open. If no row matches, the returned data set has an
		/// empty GfeType table.
		/// </summary>
		public virtual GfeTypeDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				GfeTypeDataSet ds = new GfeTypeDataSet();
				((GfeTypeTable) ds.GfeType).MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_GfeType_ByID, PKParameters(ID)).Tables[0]);
				// Accepting changes leaves the loaded rows unchanged, so a later Persist sends
				// only the caller's edits.
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public virtual GfeTypeDataSet GetByID(int ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}

		private string Get_GfeType_ByID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT * FROM [GfeType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [GfeType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [GfeType] WHERE( [ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_GfeType_ByID");
				}
			}
		}
		#endregion
		#region GetAll Methods
		/// <summary>
		/// The connection must already be open. GetAll runs no filter and loads every row of the
		/// table.
		/// </summary>
		public virtual GfeTypeDataSet GetAll(IDbConnection conn)
		{
			try
			{
				GfeTypeDataSet ds = new GfeTypeDataSet();
				((GfeTypeTable) ds.GfeType).MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_GfeTypes, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public virtual GfeTypeDataSet GetAll()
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
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_GfeTypes_Count, null));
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
		
		private string Get_All_GfeTypes
		{
			get
			{
				return @"SELECT * FROM [GfeType]";
			}
		}

		private string Get_All_GfeTypes_Count
		{
			get
			{
				return @"SELECT COUNT(*) FROM [GfeType]";
			}
		}
		#endregion
		
		#region CRUD Methods

		/// <summary>
		/// Returns null when no rows were added. Each insert is followed by a key query on the same
		/// transaction, so the two calls must stay paired and in this order for the key to belong
		/// to that row.
		/// </summary>
		public virtual GfeTypeTable Insert(DataSet ds, IDbTransaction tx)
		{
			GfeTypeTable Inserts = (VelveDex.LA.Common.DataSets.Tables.GfeTypeTable) ds.Tables["GfeType"].GetChanges(DataRowState.Added);
		
			if (Inserts != null && Inserts.Rows.Count > 0)
			{
				foreach (GfeTypeRow drGfeType in Inserts.Rows)
				{				
					try
					{
						// The key the row held in memory before saving, needed so rows that refer
						// to it can be redirected.
						int OldID = drGfeType.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_GfeType, InsertParameters(drGfeType));
						// The result is cast straight to int, so the configured identity query
						// must return an int value.
						int NewID = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						drGfeType.ID = NewID;
						// For example, a new row held ID -1 and the database gave it 42; here -1
						// and 42 are passed on with the source data set so rows pointing at -1 can
						// be changed to 42.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "GfeType", "ID", OldID, NewID);
						
					}
					catch (Exception e)
					{
						throw e;
					}
				}

				Inserts.AcceptChanges();
			}

			return Inserts;
		}

		/// <summary>
		/// Returns null when no rows were modified; each modified row is written in full by its ID.
		/// </summary>
		public virtual GfeTypeTable Update(DataSet ds, IDbTransaction tx)
		{
			GfeTypeTable Updates = (VelveDex.LA.Common.DataSets.Tables.GfeTypeTable) ds.Tables["GfeType"].GetChanges(DataRowState.Modified);

			if (Updates != null && Updates.Rows.Count > 0)
			{
				foreach (GfeTypeRow drGfeType in Updates.Rows)
				{		
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_GfeType, UpdateParameters(drGfeType));
					}
					catch (Exception e)
					{
						throw e;
					}
				}
				Updates.AcceptChanges();
			}
			return Updates;
		}

		/// <summary>
		/// Only the deleted rows' keys are needed; nothing is returned.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			GfeTypeTable Deletes = (VelveDex.LA.Common.DataSets.Tables.GfeTypeTable) ds.Tables["GfeType"].GetChanges(DataRowState.Deleted);

			if (Deletes != null && Deletes.Rows.Count > 0)
			{
				// A deleted row's current values cannot be read, so the rejected copy restores
				// them and lets PKParameters read each row's ID.
				Deletes.RejectChanges();

				foreach (GfeTypeRow drGfeType in Deletes.Rows)
				{		
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_GfeType, PKParameters(drGfeType));
					}
					catch(Exception e)
					{
						throw e;
					}
				}
		
			}
		}
		/// <summary>
		/// Runs a single delete in its own connection and transaction, rolled back if the statement
		/// fails.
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

		/// <summary>
		/// Uses the caller's transaction; committing or rolling back is left to the caller.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_GfeType, PKParameters(ID));
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Builds the one key parameter for the active provider; the parameter type must match the
		/// provider chosen for the SQL text.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] PKParams;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					PKParams = new SqlParameter[1];
					PKParams[0] = new SqlParameter("@ID", SqlDbType.Int);
					PKParams[0].Value = (object) ID;
					break;
				case dbProviderType.dbOleDb:
					PKParams = new OleDbParameter[1];
					PKParams[0] = new OleDbParameter("@ID", OleDbType.Integer);
					PKParams[0].Value = (object) ID;
					break;
				case dbProviderType.dbOdbc:
					PKParams = new OdbcParameter[1];
					PKParams[0] = new OdbcParameter("@?", OdbcType.Int);
					PKParams[0].Value = (object) ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}

			if (PKParams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			return PKParams;
		}

		/// <summary>
		/// Same as the ID overload but reads the key from a row, which Delete needs after restoring
		/// its deleted rows.
		/// </summary>
		private IDbDataParameter[] PKParameters(GfeTypeRow row)
		{
			IDbDataParameter[] PKParams;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					PKParams = new SqlParameter[1];
					PKParams[0]	  = new SqlParameter("@ID", SqlDbType.Int);
					PKParams[0].Value = (object) row.ID;
					break;
				case dbProviderType.dbOleDb:
					PKParams = new OleDbParameter[1];
					PKParams[0]	  = new OleDbParameter("@ID", OleDbType.Integer);
					PKParams[0].Value = (object) row.ID;
					break;
				case dbProviderType.dbOdbc:
					PKParams = new OdbcParameter[1];
					PKParams[0]	  = new OdbcParameter("@?", OdbcType.Int);
					PKParams[0].Value = (object) row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}

			if (PKParams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			return PKParams;
		}

		/// <summary>
		/// The single parameter fills the only column written on insert; ID is left for the
		/// database to assign.
		/// </summary>
		private IDbDataParameter[] InsertParameters(GfeTypeRow row)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					parms = new SqlParameter[1];
					parms[0] = new SqlParameter("@GfeType", SqlDbType.VarChar);
					break;
				case dbProviderType.dbOleDb:
					parms = new OleDbParameter[1];
					parms[0] = new OleDbParameter("@GfeType", OleDbType.VarChar);
					break;
				case dbProviderType.dbOdbc:
					parms = new OdbcParameter[1];
					parms[0] = new OdbcParameter("@?", OdbcType.VarChar);
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parms == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			#region General

			parms[0].Value = DBNullConvert.From(row.GfeType);

			#endregion
			return parms;
		}

		/// <summary>
		/// The order GfeType then ID matches the SET and WHERE markers, which matters for ODBC,
		/// where ? markers bind by position.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(GfeTypeRow row)
		{
			IDbDataParameter[] parms;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					parms = new SqlParameter[2];
					parms[0] = new SqlParameter("@GfeType", SqlDbType.VarChar);
					parms[1] = new SqlParameter("@ID", SqlDbType.Int);
					break;
				case dbProviderType.dbOleDb:
					parms = new OleDbParameter[2];
					parms[0] = new OleDbParameter("@GfeType", OleDbType.VarChar);
					parms[1] = new OleDbParameter("@ID", OleDbType.Integer);
					break;
				case dbProviderType.dbOdbc:
					parms = new OdbcParameter[2];
					parms[0] = new OdbcParameter("@GfeType", OdbcType.VarChar);
					parms[1] = new OdbcParameter("@ID", OdbcType.Int);
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parms == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			#region General

			parms[0].Value = DBNullConvert.From(row.GfeType);
			parms[1].Value = (object) row.ID;

			#endregion
			return parms;
		}

		/// <summary>
		/// Only GfeType is listed, so the database supplies ID, which Insert then reads back.
		/// </summary>
		private string Insert_GfeType
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"INSERT INTO [GfeType] ([GfeType]) VALUES (@GfeType )";
					case dbProviderType.dbOleDb:
						return @"INSERT INTO [GfeType] ([GfeType]) VALUES (@GfeType )";
					case dbProviderType.dbOdbc:
						return @"INSERT INTO [GfeType] ([GfeType]) VALUES (? )";
					default:
						throw new Exception("Invalid command type: Insert_GfeType");
				}
			}
		}

		/// <summary>
		/// Also used by DeleteByID, which passes the ID directly instead of a row.
		/// </summary>
		private string Delete_GfeType
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"DELETE FROM [GfeType] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return @"DELETE FROM [GfeType] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return @"DELETE FROM [GfeType] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_GfeType");
				}
			}
		}

		/// <summary>
		/// The statement writes every non-key column, so the whole row is saved whichever field
		/// changed.
		/// </summary>
		private string Update_GfeType
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "UPDATE [GfeType] SET [GfeType] = @GfeType\tWHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "UPDATE [GfeType] SET [GfeType] = @GfeType\tWHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "UPDATE [GfeType] SET [GfeType] = ?\tWHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Update_GfeType");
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
