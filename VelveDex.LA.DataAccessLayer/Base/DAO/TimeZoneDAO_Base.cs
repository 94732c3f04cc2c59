/*
 * Reads and writes rows of the TimeZone table through a typed dataset, and picks SQL text and
 * parameter objects to match the configured provider (SqlClient, OleDb or Odbc). Persist sends a
 * dataset's pending changes in the order delete, insert, update on one transaction. It then
 * returns a new dataset of the resulting rows with all changes accepted. Insert reads back each
 * new database identity and rewrites matching foreign keys in child tables of the same dataset.
 * Each read and write has one overload that uses a caller's open connection or transaction, and
 * another that opens its own from Config.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.Configuration;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer.Helpers;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Deriving from MarshalByRefObject means callers in another application domain get a proxy to
	/// this object rather than a copy of it.
	/// </summary>
	public class TimeZoneDAO_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Runs inside the caller's transaction and never commits it. The updates set must hold a
		/// table named "TimeZone" that casts to TimeZoneTable.
		/// </summary>
		public virtual TimeZoneDataSet Persist( DataSet updates, IDbTransaction tx, bool RetainUnchangedRows )
		{
			TimeZoneTable sourceTable = (TimeZoneTable)updates.Tables["TimeZone"];
			sourceTable.ID.ReadOnly = false;

			// Insert, Update and Delete each work on a GetChanges copy of the source table, so one
			// step's AcceptChanges or RejectChanges does not hide rows from the next.
			this.Delete(updates, tx);

			// execute autonumber on each row to collect pk mappings
			TimeZoneTable InsertedRows = this.Insert(updates, tx);
			// Each modified row is matched by ID alone, and every column is written.
			TimeZoneTable UpdatedRows = this.Update(updates, tx);
			TimeZoneTable UnchangedRows;

			// With unchanged rows kept, the result mirrors the whole table as passed in, minus
			// deleted rows, not just the changes.
			if(RetainUnchangedRows)
				UnchangedRows = (TimeZoneTable)updates.Tables["TimeZone"].GetChanges(DataRowState.Unchanged);
			else
				UnchangedRows = null;

			// Example: 2 added, 1 modified, 3 unchanged and 1 deleted row give 6 output rows. The
			// added ones carry database-assigned IDs.
			TimeZoneDataSet outputDataset = new TimeZoneDataSet();
			if(InsertedRows != null)
				outputDataset.TimeZone.MergeTable(InsertedRows);
			if(UpdatedRows != null)
				outputDataset.TimeZone.MergeTable(UpdatedRows);
			if(UnchangedRows != null)
				outputDataset.TimeZone.MergeTable(UnchangedRows);

			sourceTable.ID.ReadOnly = true;
			// Hands the caller rows in the Unchanged state, so re-persisting the result sends
			// nothing.
			outputDataset.AcceptChanges();

			return outputDataset;
		}

		/// <summary>
		/// Commits only if every step succeeds, and otherwise rolls back and rethrows. The using
		/// block disposes the connection even if Rollback itself throws.
		/// </summary>
		public virtual TimeZoneDataSet Persist( DataSet updates, bool RetainUnchangedRows )
		{
			TimeZoneDataSet outputDataSet;

			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				IDbTransaction trans = conn.BeginTransaction();

				try
				{
					outputDataSet = this.Persist(updates, trans, RetainUnchangedRows);
					trans.Commit();
				}
				catch(Exception e)
				{
					trans.Rollback();
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}

			return (outputDataSet);
		}

		/// <summary>
		/// Unchanged rows are kept in the result by default.
		/// </summary>
		public virtual TimeZoneDataSet Persist( DataSet updates, IDbTransaction tx)
		{ return Persist(updates, tx, true); }
		public virtual TimeZoneDataSet Persist( DataSet updates)
		{ return Persist(updates, true); }


		/// <summary>
		/// The connection must already be open, and it is left open. If no row has this ID, the
		/// result is an empty table.
		/// </summary>
		public virtual TimeZoneDataSet GetByID( int ID, IDbConnection conn ) 
		{
			try
			{
				TimeZoneDataSet ds = new TimeZoneDataSet();
	      // Tables[0] is the single result set of the SELECT.
	      ds.TimeZone.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_TimeZone_ByID, PKParameters(ID)).Tables[0]); 
				ds.AcceptChanges();
				return (ds);
			}
			catch (Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// Opens its own connection, and the using block disposes it after the read.
		/// </summary>
		public virtual TimeZoneDataSet GetByID( int ID ) 
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}


		/// <summary>
		/// The Odbc variant uses a positional ? marker, so values bind by order, not by name. An
		/// unknown provider throws.
		/// </summary>
		private string Get_TimeZone_ByID
		{
			get
			{
				switch (Config.Provider) 
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [TimeZone] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [TimeZone] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [TimeZone] WHERE( [ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_TimeZone_ByID"); 
				}
			}
		}

		/// <summary>
		/// Uses the caller's open connection and passes no parameters.
		/// </summary>
		public virtual TimeZoneDataSet GetAll( IDbConnection conn ) 
		{
			try
			{
				TimeZoneDataSet ds = new TimeZoneDataSet();
	      ds.TimeZone.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_TimeZones, null).Tables[0]); 
				ds.AcceptChanges();
				return (ds);
			}
			catch (Exception e) 
			{
				throw e;
			}
		}

		public virtual TimeZoneDataSet GetAll() 
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}

		public virtual int GetAll_Count( IDbConnection conn ) 
		{
			try
			{
				// Convert.ToInt32 turns the provider's scalar (for example a boxed int or long)
				// into an int.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_TimeZones_Count, null)); 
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
		/// Same text for all providers, since it has no parameters.
		/// </summary>
		private string Get_All_TimeZones
		{
			get
			{
				return @"SELECT * FROM [TimeZone]";
			}
		}

		private string Get_All_TimeZones_Count
		{
			get
			{
				return @"SELECT COUNT(*) FROM [TimeZone]";
			}
		}


		/// <summary>
		/// Returns null when the table has no added rows, or else the copied rows with their new
		/// IDs and marked unchanged.
		/// </summary>
		public virtual TimeZoneTable Insert( DataSet ds, IDbTransaction tx ) 
		{
			// get the added rows from the dataset
			TimeZoneTable addedTable = (TimeZoneTable)ds.Tables["TimeZone"].GetChanges(DataRowState.Added); 

			if (addedTable == null) return null; 
			if (addedTable.Rows.Count == 0) return addedTable; // empty 'added' table?


			foreach (TimeZoneRow row in addedTable.Rows) 
			{
				try
				{		
					// Child rows elsewhere in ds may still point at this pre-insert key.
					int oldID = row.ID; // grab the auto number before adding the Field value to the database

					// fire the insert command
					DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_TimeZone, InsertParameters(row));

					// set the identity
					int newID =(int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null); 
					// The identity query runs on the same transaction right after the insert, so
					// it reads the key just generated. Example: a row held as 5 that the database
					// stores as 42 becomes 42, and child rows in ds referencing TimeZone ID 5 are
					// changed to 42.
					row.ID = newID;

					// merge changes with the dataset
					DataSetNavigator.UpdateChildTableForeignKeys(ds, "TimeZone", "ID", oldID, newID);
				}
				catch (Exception ex) 
				{
					throw ex;
				}
			}
			// Acts on the copy only, so the source table's rows stay in the Added state.
			addedTable.AcceptChanges(); // mark rows as unchanged 
			return addedTable;
		}

		/// <summary>
		/// Returns null when nothing was modified, or else the copied rows marked unchanged after
		/// their UPDATEs ran.
		/// </summary>
		public virtual TimeZoneTable Update( DataSet ds, IDbTransaction tx )
		{
			// get the modified rows from the dataset
			TimeZoneTable changedTable = (TimeZoneTable)ds.Tables["TimeZone"].GetChanges(DataRowState.Modified); 

			if (changedTable == null) return null; 
			if (changedTable.Rows.Count == 0) return changedTable; // empty 'changed' table?


			foreach (TimeZoneRow row in changedTable.Rows)
			{
				try 
				{
					DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_TimeZone, UpdateParameters(row));
				}
				catch (Exception ex) 
				{
					throw ex;
				}

			}
			changedTable.AcceptChanges(); // mark rows as unchanged 
			return changedTable;
		}

		public virtual void Delete( DataSet ds, IDbTransaction tx ) 
		{
			TimeZoneTable deletedTable = (TimeZoneTable)ds.Tables["TimeZone"].GetChanges(DataRowState.Deleted);
			if (deletedTable == null) return;
			if (deletedTable.Rows.Count == 0) return;

			// Works on the copy, so the source rows remain Deleted and are left out of Persist's
			// unchanged set.
			deletedTable.RejectChanges(); // restore the deleted rows so their keys can be read
		
			foreach (TimeZoneRow row in deletedTable.Rows) 
			{
				try 
				{
					DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_TimeZone, PKParameters(row));
				}
				catch (Exception ex) 
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Wraps the delete in its own transaction, committing on success and rolling back and
		/// rethrowing on failure.
		/// </summary>
		public virtual void DeleteByID( int ID ) 
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				IDbTransaction trans = conn.BeginTransaction();

				try
				{
					DeleteByID(ID, trans);
					trans.Commit();
				}
				catch(Exception e)
				{
					trans.Rollback();
					throw e;
				}
				finally
				{
					conn.Close();
				}
			}
		}

		/// <summary>
		/// Deleting an ID that has no row affects nothing and raises no error here.
		/// </summary>
		public virtual void DeleteByID( int ID, IDbTransaction tx) 
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_TimeZone, PKParameters(ID));
			}
			catch (Exception ex) 
			{
				throw ex;
			}
		}


		/// <summary>
		/// Builds a single integer key parameter of the provider's own type. Odbc binds by
		/// position, so its name plays no part.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID) 
		{
			IDbDataParameter[] paramArr;

			switch (Config.Provider) 
			{
				case dbProviderType.dbSql:
					paramArr = new SqlParameter[] { 
						new SqlParameter("@ID", SqlDbType.Int) }; 
					paramArr[0].Value = ID; 
					break;
				case dbProviderType.dbOleDb:
					paramArr = new OleDbParameter[] { 
						new OleDbParameter("@ID", OleDbType.Integer) }; 
					paramArr[0].Value = ID; 
					break;
				case dbProviderType.dbOdbc:
					paramArr = new OdbcParameter[] { 
						new OdbcParameter("@?",  OdbcType.Int) }; 
					paramArr[0].Value = ID; 
					break;
				default:
					throw new Exception("Invalid provider type");
			}

			if (paramArr == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return paramArr;
		}

		/// <summary>
		/// Same as the ID overload, but the key is read from the row.
		/// </summary>
		private IDbDataParameter[] PKParameters(TimeZoneRow row) 
		{
			IDbDataParameter[] paramArr;

			switch (Config.Provider) 
			{
				case dbProviderType.dbSql:
					paramArr = new SqlParameter[] { 
						new SqlParameter("@ID", SqlDbType.Int) }; 
					paramArr[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					paramArr = new OleDbParameter[] { 
						new OleDbParameter("@ID", OleDbType.Integer) }; 
					paramArr[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					paramArr = new OdbcParameter[] { 
						new OdbcParameter("@?",  OdbcType.Int) }; 
					paramArr[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type"); 
			}

			if (paramArr == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return paramArr;
		}

		/// <summary>
		/// Supplies the one value the INSERT needs, since ID comes from the database.
		/// </summary>
		private IDbDataParameter[] InsertParameters( TimeZoneRow row ) 
		{
			IDbDataParameter[] paramArr;

			switch (Config.Provider) 
			{
				case dbProviderType.dbSql:
					paramArr = new SqlParameter[] { 
						new SqlParameter("@TimeZone", SqlDbType.NVarChar)}; 
					break;
				case dbProviderType.dbOleDb:
					paramArr = new OleDbParameter[] { 
						new OleDbParameter("@TimeZone", OleDbType.VarWChar)}; 
					break;
				case dbProviderType.dbOdbc:
					paramArr = new OdbcParameter[] { 
						new OdbcParameter("@?", OdbcType.NVarChar)}; 
					break;
				default:
					throw new Exception("Invalid provider type"); 
			}

			if (paramArr == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			// The row's TimeZone value goes through DBNullConvert.From before it is bound.
			paramArr[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.TimeZone);


			return paramArr;
		}

		/// <summary>
		/// The order, TimeZone then ID, must match the two ? markers in the Odbc UPDATE text.
		/// </summary>
		private IDbDataParameter[] UpdateParameters( TimeZoneRow row ) 
		{
			IDbDataParameter[] paramArr;

			switch (Config.Provider) 
			{
				case dbProviderType.dbSql:
					paramArr = new SqlParameter[] {
												  
						new SqlParameter("@TimeZone", SqlDbType.NVarChar),
            new SqlParameter("@ID", SqlDbType.Int) }; 
					break;
				case dbProviderType.dbOleDb:
					paramArr = new OleDbParameter[] {
						new OleDbParameter("@TimeZone", OleDbType.VarWChar),
            new OleDbParameter("@ID", OleDbType.Integer) }; 
					break;
				case dbProviderType.dbOdbc:
					paramArr = new OdbcParameter[] {
						new OdbcParameter("@TimeZone", OdbcType.NVarChar),
            new OdbcParameter("@ID", OdbcType.Int) }; 
					break;
				default:
					throw new Exception("Invalid provider type"); 
			}

			if (paramArr == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			paramArr[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.TimeZone);
			paramArr[1].Value = row.ID;

			return paramArr;
		}

		/// <summary>
		/// Lists only the TimeZone column, because the database fills in ID.
		/// </summary>
		private string Insert_TimeZone
		{
			get
			{
				switch (Config.Provider) 
				{
					case dbProviderType.dbSql:
						return "INSERT INTO [TimeZone] ([TimeZone]) VALUES (@TimeZone )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [TimeZone] ([TimeZone]) VALUES (@TimeZone )";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [TimeZone] ([TimeZone]) VALUES (? )";
					default:
						throw new Exception("Invalid command type: Insert_TimeZone"); 
				}
			}
		}

		/// <summary>
		/// The key parameter comes from PKParameters, from either an ID or a restored deleted row.
		/// </summary>
		private string Delete_TimeZone
		{
			get
			{
				switch (Config.Provider) 
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [TimeZone] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [TimeZone] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [TimeZone] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_TimeZone"); 
				}
			}
		}

		/// <summary>
		/// Matches on ID alone, with no check against the row's original values.
		/// </summary>
		private string Update_TimeZone
		{
			get
			{
				switch (Config.Provider) 
				{
					case dbProviderType.dbSql:
						return @"UPDATE [TimeZone] SET [TimeZone] = @TimeZone	WHERE [ID] = @ID"; 
					case dbProviderType.dbOleDb:
						return @"UPDATE [TimeZone] SET [TimeZone] = @TimeZone	WHERE [ID] = @ID"; 
					case dbProviderType.dbOdbc:
						return @"UPDATE [TimeZone] SET [TimeZone] = ?	WHERE [ID] = ?"; 
					default:
						throw new Exception("Invalid command type: Update_TimeZone"); 
				}
			}
		}

		#region IDisposable Members

		/// <summary>
		/// The class keeps no fields, and each method opens and disposes its own connection, so
		/// there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
