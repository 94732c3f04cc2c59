/*
 * Reads and writes rows of the LoanPurpose table for the typed LoanPurposeDataSet, choosing SQL
 * text and parameter objects to match the configured provider (SQL Server, OLE DB or ODBC).
 * Persist is the main write path. It pulls deleted, added and modified rows out of a DataSet with
 * GetChanges, then runs Delete, Insert and Update in that order inside one transaction. The
 * results are merged into a fresh DataSet. Reads open their own connection unless the caller
 * passes one in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

using NullableTypes;
using NullableTypes.HelperFunctions;

using VelveDex.Configuration;

using VelveDex.LA.Common;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;

using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.DataAccessLayer.Helpers;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Derives from MarshalByRefObject so a remoting client works through a proxy to one instance
	/// rather than a copy; most public members are virtual so a derived class can override them.
	/// </summary>
	public class LoanPurposeDAO_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// The caller owns tx: this overload neither commits nor rolls back, so if any step throws,
		/// the rollback is left to the caller.
		/// </summary>
		public virtual LoanPurposeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
		LoanPurposeTable inserted, modified, unchanged;
			LoanPurposeTable original = (LoanPurposeTable)updates.Tables["LoanPurpose"];

			// GetChanges clones the table schema, ReadOnly flags included, so ID is unlocked
			// before Insert takes its copy; otherwise assigning the database key to row.ID in
			// Insert would throw.
			original.ID.ReadOnly = false;

			// Each step selects its own rows from the original table by row state, so none of them
			// sees the others' results.
			Delete(updates, tx);
			inserted = Insert(updates, tx);
			modified = Update(updates, tx);

			// Insert and Update accept changes only on their copies, so the original still holds
			// its added and modified rows and this picks up only rows that were unchanged when
			// Persist began.
			if(RetainUnchangedRows) {
				unchanged = (LoanPurposeTable)updates.Tables["LoanPurpose"].GetChanges(DataRowState.Unchanged);
			} else {
				unchanged = null;
			}

			// Deleted rows are not merged back, so the result holds inserted rows with their new
			// IDs, updated rows and, if requested, unchanged rows.
			LoanPurposeDataSet deltas = new LoanPurposeDataSet();
			if(inserted != null) deltas.LoanPurpose.MergeTable(inserted);
			if(modified != null) deltas.LoanPurpose.MergeTable(modified);
			if(unchanged != null) deltas.LoanPurpose.MergeTable(unchanged);

			// Restores the lock on ID once every step has succeeded.
			original.ID.ReadOnly = true;

			// Leaves every returned row Unchanged, so passing the result straight back to Persist
			// writes nothing.
			deltas.AcceptChanges();
			return deltas;
		}

	/// <summary>
	/// Persist a DataSet using a new transaction.
	/// </summary>
	/// <param name="updates"></param>
	/// <param name="RetainUnchangedRows"></param>
	/// <returns></returns>

		public virtual LoanPurposeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows) 
		{
		LoanPurposeDataSet result;
		IDbTransaction tx;

			// Wraps the whole Persist in one transaction on a new connection: commit if every step
			// succeeds, roll back and rethrow on any exception, and close the connection either
			// way.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();

			try
			{
				result = Persist(updates, tx, RetainUnchangedRows);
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

			return result;
		}

		public virtual LoanPurposeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx)
		{
			// Defaults RetainUnchangedRows to true, so unchanged rows come back alongside the
			// saved ones.
			return Persist(updates, tx, true);
		}

		public virtual LoanPurposeDataSet Persist(System.Data.DataSet updates)
		{
			return Persist(updates, true);
		}

		//************************************************************
		#region GetByID methods
	/// <summary>
	/// Get data from a specific row in the LoanPurpose.LoanPurpose table.
	/// </summary>
	/// <param name="ID"></param>
	/// <param name="conn"></param>
	/// <returns>LoanPurposeDataSet</returns>

		public virtual LoanPurposeDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				LoanPurposeDataSet ds = new LoanPurposeDataSet();
				// PKParameters supplies the ID in the form the provider's query text expects;
				// Tables[0] is the only result set the query produces.
				ds.LoanPurpose.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_LoanPurpose_ByID, PKParameters(ID)).Tables[0]);

				// Marks the merged rows Unchanged so that a later Persist does not send them again
				// as inserts.
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public virtual LoanPurposeDataSet GetByID(int ID) 
		{
			// The using block disposes the connection after the read, whether it succeeds or
			// throws.
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}

		private string Get_LoanPurpose_ByID
		{
			get
			{
				// SQL Server and OLE DB get a named @ID marker and ODBC a positional ?; any other
				// provider value throws before a query runs.
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [LoanPurpose] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LoanPurpose] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LoanPurpose] WHERE( [ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_LoanPurpose_ByID");
				}
			}
		}

		/// <summary>
	/// Get data from the LoanPurpose.LoanPurpose table.
	/// </summary>
	/// <param name="conn"></param>
	/// <returns>LoanPurposeDataSet</returns>
		public virtual LoanPurposeDataSet GetAll(IDbConnection conn)
		{
			try
			{
				LoanPurposeDataSet ds = new LoanPurposeDataSet();
				ds.LoanPurpose.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_LoanPurposes, null).Tables[0]);

				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public virtual LoanPurposeDataSet GetAll() 
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}

		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				// Convert.ToInt32 turns the boxed COUNT(*) result into an int; an empty table
				// yields 0.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_LoanPurposes_Count, null));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public virtual int GetAll_Count() 
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}

		private string Get_All_LoanPurposes
		{
			get
			{
				return "SELECT * FROM [LoanPurpose]";
			}
		}

		private string Get_All_LoanPurposes_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [LoanPurpose]";
			}
		}
		#endregion

		//************************************************************
		#region OPERATION methods

		#region Insert methods

		public virtual LoanPurposeTable Insert(System.Data.DataSet ds, IDbTransaction tx)
		{
			// Works on a copy of the added rows, so rows in the caller's table keep their Added
			// state.
			LoanPurposeTable inserted = (LoanPurposeTable)ds.Tables["LoanPurpose"].GetChanges(DataRowState.Added);

			if(inserted != null && inserted.Rows.Count > 0)
			{
				foreach(LoanPurposeRow row in inserted.Rows)
				{
					try
					{
						// parent_key is the ID the row carried before saving. Example: a row with
						// ID -1 is inserted, the identity query returns 57, row.ID becomes 57, and
						// -1 and 57 are passed on for the child tables in ds.
						int parent_key = row.ID;

						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_LoanPurpose, this.InsertParameters(row));
						// Config.GetIdentityColumn supplies SQL that reads the key just generated,
						// and it runs on the same tx as the insert. The direct cast requires the
						// value to come back as an int.
						int new_key = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = new_key;

						// Passes ds rather than the copy, so the key change reaches the caller's
						// child tables.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "LoanPurpose", "ID", parent_key, new_key);
					}
					catch(Exception ex)
					{
						throw ex;
					}
				}
				// Accepting on the copy makes the returned rows Unchanged with their new IDs.
				inserted.AcceptChanges();
			}
			return inserted;
		}
		#endregion

		#region Update methods

		public virtual LoanPurposeTable Update(System.Data.DataSet ds, IDbTransaction tx)
		{
			LoanPurposeTable modified = (LoanPurposeTable)ds.Tables["LoanPurpose"].GetChanges(DataRowState.Modified);

			if(modified != null && modified.Rows.Count > 0)
			{
				foreach(LoanPurposeRow row in modified.Rows)
				{
					try
					{
						// Rows are sent one statement at a time; the first failure stops the loop
						// and propagates, and statements already run stand or fall with the
						// transaction.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_LoanPurpose, this.UpdateParameters(row));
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
		#endregion

		#region Delete methods

		public virtual void Delete(System.Data.DataSet ds, IDbTransaction tx)
		{
			LoanPurposeTable deleted = (LoanPurposeTable)ds.Tables["LoanPurpose"].GetChanges(DataRowState.Deleted);

			if(deleted != null && deleted.Rows.Count > 0)
			{
				// Deleted rows expose no current values, so reading row.ID would throw;
				// RejectChanges on the copy restores their original values so PKParameters can
				// read the key, and the caller's table is untouched.
				deleted.RejectChanges();
				foreach(LoanPurposeRow row in deleted.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_LoanPurpose, PKParameters(row));
					}
					catch(Exception ex)
					{
						throw ex;
					}
				}
			}
		}

		public virtual void DeleteByID(int ID) 
		{
		IDbTransaction tx;

			// Same open, commit-or-rollback and close pattern as the Persist overload that creates
			// its own transaction.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();

			try
			{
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

		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_LoanPurpose, PKParameters(ID));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#endregion
		//---------------Private declarations-------------
		#region Private member methods

		//****************************************************
		#region PK methods

		private IDbDataParameter[] PKParameters(int ID)
		{
			// Builds a one-element array typed for the configured provider; the single parameter
			// lines up with the single key marker in the ByID and delete queries.
			IDbDataParameter[] parameters = null;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
					{
						new SqlParameter("@ID", SqlDbType.Int)
					};
					parameters[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
					{
						new OleDbParameter("@ID", OleDbType.Integer)
					};
					parameters[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
					{
						new OdbcParameter("@?", OdbcType.Int)
					};
					parameters[0].Value = ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}

		/// <summary>
		/// Same as the ID overload, but the key is read from the row, so the row must expose a
		/// current ID value.
		/// </summary>
		private IDbDataParameter[] PKParameters(LoanPurposeRow row)
		{
			IDbDataParameter[] parameters = null;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
					{
						new SqlParameter("@ID", SqlDbType.Int)
					};
					parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
					{
						new OleDbParameter("@ID", OleDbType.Integer)
					};
					parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
					{
						new OdbcParameter("@?", OdbcType.Int)
					};
					parameters[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}
		#endregion

		//****************************************************
		#region Insert methods

		private IDbDataParameter[] InsertParameters(LoanPurposeRow row)
		{
			IDbDataParameter[] parameters = null;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
					{
						new SqlParameter("@LoanPurpose", SqlDbType.VarChar)
					};
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
					{
						new OleDbParameter("@LoanPurpose", OleDbType.VarChar)
					};
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
					{
						new OdbcParameter("@?", OdbcType.VarChar)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			// DBNullConvert.From maps a null LoanPurpose value to a database null before it is
			// bound.
			parameters[0].Value = DBNullConvert.From(row.LoanPurpose);

			return parameters;
		}

		private string Insert_LoanPurpose
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "INSERT INTO [LoanPurpose] ([LoanPurpose]) VALUES (@LoanPurpose )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [LoanPurpose] ([LoanPurpose]) VALUES (@LoanPurpose )";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [LoanPurpose] ([LoanPurpose]) VALUES (? )";
					default:
						throw new Exception("Invalid command type: Insert_LoanPurpose");
				}
			}
		}
		#endregion

		//****************************************************
		#region Delete methods
		private string Delete_LoanPurpose
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [LoanPurpose] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [LoanPurpose] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [LoanPurpose] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_LoanPurpose");
				}
			}
		}
		#endregion

		//****************************************************
		#region Update methods
		private IDbDataParameter[] UpdateParameters(LoanPurposeRow row)
		{
			// Order matters: the value comes first and the key second, matching the SET and WHERE
			// markers in Update_LoanPurpose, which ODBC binds by position.
			IDbDataParameter[] parameters = null;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
					{
						new SqlParameter("@LoanPurpose", SqlDbType.VarChar),
						new SqlParameter("@ID", SqlDbType.Int)
					};
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
					{
						new OleDbParameter("@LoanPurpose", OleDbType.VarChar),
						new OleDbParameter("@ID", OleDbType.Integer)
					};
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
					{
						new OdbcParameter("@LoanPurpose", OdbcType.VarChar),
						new OdbcParameter("@ID", OdbcType.Int)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			parameters[0].Value = DBNullConvert.From(row.LoanPurpose);
			parameters[1].Value = row.ID;

			return parameters;
		}

		private string Update_LoanPurpose
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						// The tab in the second literal separates the SET clause from WHERE once
						// the two strings are joined.
						return "UPDATE [LoanPurpose] SET [LoanPurpose] = @LoanPurpose" +
							"\tWHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "UPDATE [LoanPurpose] SET [LoanPurpose] = @LoanPurpose" +
							"\tWHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "UPDATE [LoanPurpose] SET [LoanPurpose] = ?" +
							"\tWHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Update_LoanPurpose");
				}
			}
		}
		#endregion

		#endregion 


		#region IDisposable declarations
		/// <summary>
		/// The class keeps no fields, so there is nothing to release.
		/// </summary>
		public void Dispose(){}
		#endregion

	}
}
