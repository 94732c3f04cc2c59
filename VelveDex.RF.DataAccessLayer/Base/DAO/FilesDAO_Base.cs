using System;
using System.Data;
using VelveDex.RF.Common.Base.DataSets;
using VelveDex.RF.DataAccessLayer.Helpers;
using VelveDex.RF.Common.DataSets;
using VelveDex.RF.Common.DataSets.Tables;
using VelveDex.RF.Common.DataSets.Rows;
using VelveDex.RF.Common.Base.DataSets.Tables;
using VelveDex.RF.Common.Base.DataSets.Rows;

using NullableTypes.HelperFunctions;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;


namespace VelveDex.RF.DataAccessLayer.Base.DAO {
	/// <summary>
	/// 
	/// This object represents the properties and methods of a Files Data Access Object.
	/// 
	/// </summary>
	public class FilesDAO_Base : MarshalByRefObject, IDisposable {

		#region default persist methods

		/// <summary>
		/// Persists a dataset's changes to the data store using the provided transaction.
		/// </summary>
		/// <param name="updates">The DataSet object to persist.</param>
		/// <param name="tx">The IDbTransaction used to persist the DataSet.</param>
		/// <param name="RetainUnchangedRows">Whether or not to retain unchanged rows in the return dataset.</param>
		/// <returns>A dataset containing the inserted, deleted, and modified rows, plus unchanged rows if RetainUnchangedRows is true.</returns>
		public virtual FilesDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			// Make sure ID readonly/identity property isn't set.
			FilesTable filesTable = (FilesTable) updates.Tables["Files"];
			// The identity column is made writable for the duration of the save, so that Insert
			// can copy each database-generated key back into its row. It is set read-only again
			// once the results have been merged.
			filesTable.ID.ReadOnly = false;

			// Do all of our deletes first.
			this.Delete(updates, tx);

			//Get our inserted / updated / unchanged rows
			FilesTable insFiles = this.Insert(updates, tx);
			// Update and Insert each work on their own GetChanges copy of the source table.
			// Neither one alters the row states in updates, so running Insert first does not stop
			// Update from finding the Modified rows.
			FilesTable updFiles = this.Update(updates, tx);
			FilesTable unchFiles;
			// GetChanges(Unchanged) returns null when no row is unchanged, and the null is skipped
			// during the merge below.
			if(RetainUnchangedRows)
				unchFiles = (FilesTable) updates.Tables["Files"].GetChanges(DataRowState.Unchanged);
			else
				unchFiles = null;

			// Only inserted, updated and, optionally, unchanged rows are merged here. Deleted rows
			// are never part of the returned data set.
			FilesDataSet ChangedFilesDataSet = new FilesDataSet();
			if (insFiles != null) {
				ChangedFilesDataSet.Files.MergeTable(insFiles);
			}
			if (updFiles != null) {
				ChangedFilesDataSet.Files.MergeTable(updFiles);
			}
			if (unchFiles != null) {
				ChangedFilesDataSet.Files.MergeTable(unchFiles);
			}

			// Make sure ID readonly/identity property is set again.
			filesTable.ID.ReadOnly = true;

			// Every row in the result is marked Unchanged, so the returned data set carries no
			// pending changes back to the caller.
			ChangedFilesDataSet.AcceptChanges();		
			return ChangedFilesDataSet;
		}

		/// <summary>
		/// Persists a dataset's changes to the data store.
		/// </summary>
		/// <param name="updates">The DataSet object to persist.</param>
		/// <param name="RetainUnchangedRows">Whether or not to retain unchanged rows in the return dataset.</param>
		/// <returns>A dataset containing the inserted, deleted, and modified rows, plus unchanged rows if RetainUnchangedRows is true.</returns>
		public virtual FilesDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// This overload owns the connection and the transaction. Deletes, inserts and updates
			// either all commit together or are all rolled back.
			FilesDataSet changedDs;
			IDbTransaction tx;

			// Using the default connection object, open a connection
			//  and begin a new transaction.
			IDbConnection conn = Config.GetConnection();
			// The connection is opened outside the try block. If Open or BeginTransaction fails,
			// no rollback is attempted, and the exception leaves this method without reaching the
			// finally block.
			conn.Open();
			// Every command issued by Persist runs on this transaction, so they all share its
			// connection.
			tx = conn.BeginTransaction();
			try {
				changedDs = this.Persist(updates, tx, RetainUnchangedRows);
				// Commit if successful
				tx.Commit();
			} catch (Exception ex) {
				// Rollback if error
				tx.Rollback();
				// Rollback has already run at this point, so none of the deletes, inserts or
				// updates remain in the database.
				throw ex;
			} finally {
				// Close connection when finished.
				conn.Close();
			}

			// changedDs is assigned on every path that reaches this line, because the catch block
			// always rethrows.
			return changedDs;
		}

		/// <summary>
		/// Persists a dataset's changes to the data store using the provided transaction; always retains unchanged rows.
		/// </summary>
		/// <param name="updates">The DataSet object to persist.</param>
		/// <param name="tx">The IDbTransaction used to persist the DataSet.</param>
		/// <returns>A dataset containing the inserted, deleted, and modified rows, plus unchanged rows.</returns>
		public virtual FilesDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			// Defaults to keeping unchanged rows in the returned data set.
			return this.Persist(updates, tx, true);
		}

		/// <summary>
		/// Persists a dataset's changes to the data store; always retains unchanged rows.
		/// </summary>
		/// <param name="updates">The DataSet object to persist.</param>
		/// <returns>A dataset containing the inserted, deleted, and modified rows, plus unchanged rows.</returns>
		public virtual FilesDataSet Persist(DataSet updates)
		{
			// Opens its own connection and transaction, and keeps unchanged rows in the result.
			return this.Persist(updates, true);
		}

		#endregion

		#region GetByID

		/// <summary>
		/// Gets a data set containing one row, as referenced by the primary key passed into the method.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="ID">Column value to match.</param>
		/// <returns>FilesDataSet populated with a single row, as referenced by the primary key values passed into the method.</returns>
		public virtual FilesDataSet GetByID(int ID, IDbConnection conn) {
			// The caller owns conn. This method neither opens nor closes it.
			try {
				FilesDataSet ds = new FilesDataSet();
				// When no row has the key, an empty Files table is merged, so the result has zero
				// rows rather than being null.
				ds.Files.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_Files_ByID, this.PKParameters(ID)).Tables[0]);
				// Rows loaded from the database are marked Unchanged, so persisting them again
				// sends nothing until they are edited.
				ds.AcceptChanges();
				return ds;
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Gets a data set containing one row, as referenced by the primary key passed into the method.
		/// </summary>
		/// <param name="ID">Column value to match.</param>
		/// <returns>FilesDataSet populated with a single record, as referenced by the primary key values passed into the method.</returns>
		public virtual FilesDataSet GetByID(int ID) {
			// The using block closes the connection even if the query throws.
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.GetByID(ID, conn);
			}
		}
			
		private string Get_Files_ByID {
			get {
				// The SQL text and the parameter objects pick their provider from the same
				// Config.Provider value, so the two must agree. Any provider outside these three
				// throws.
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT * FROM [Files] WHERE( [ID] = @ID )";

					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Files] WHERE( [ID] = @ID )";

					case dbProviderType.dbOdbc:
						// ODBC binds parameters by position. The "?" marker is matched to the
						// parameter array in order, not by name.
						return @"SELECT * FROM [Files] WHERE( [ID] = ? )";

					default:
						throw new Exception("Invalid command type: Get_Files_ByID");
				} // end switch
			}
		}			

		#endregion

		#region GetAll

		/// <summary>
		/// Gets a data containing all rows in the Files table.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <returns>FilesDataSet containing all rows in the Files table.</returns>
		public virtual FilesDataSet GetAll(IDbConnection conn) {
			try {
				FilesDataSet ds = new FilesDataSet();
				// No parameters are passed, so every row in the table is loaded into memory.
				ds.Files.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_All_Filess, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Gets a data containing all rows in the Files table.
		/// </summary>
		/// <returns>FilesDataSet containing all rows in the Files table.</returns>
		public virtual FilesDataSet GetAll() {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.GetAll(conn);
			}
		}

		/// <summary>
		/// Gets a count of all rows in the Files table.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <returns>Count of all rows in the Files table.</returns>
		public virtual int GetAll_Count(IDbConnection conn) {
			try {
				// COUNT(*) may come back as a provider-specific numeric type, and Convert.ToInt32
				// normalises it to an int.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_All_Filess_Count, null));
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Gets a count of all rows in the Files table.
		/// </summary>
		/// <returns>Count of all rows in the Files table.</returns>
		public virtual int GetAll_Count() {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.GetAll_Count(conn);
			}
		}

		/// <summary>
		/// This text is identical for every provider, so it needs no provider switch.
		/// </summary>
		private string Get_All_Filess {
			get {
				return @"SELECT * FROM [Files]";
			}
		}
			
		private string Get_All_Filess_Count {
			get {
				return @"SELECT COUNT(*) FROM [Files]";
			}
		}
	
		#endregion

		#region ByFilename

		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Filename.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="filename_Match">Filename</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByFilename(string filename_Match, IDbConnection conn) {

			// Create Instance of DataSet
			FilesDataSet ds = new FilesDataSet();

			try {
				// The match value goes straight into LIKE, so any wildcards have to come from the
				// caller. Without a % or _, only exact matches are returned.
				ds.Files.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.QueryByFilename, this.Parameters_ByFilename(filename_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Filename.
		/// </summary>
		/// <param name="filename_Match">Filename</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByFilename(string filename_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByFilename(filename_Match, conn);
			}
		}


		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Filename.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="filename_Match">Filename</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByFilename_Count(string filename_Match, IDbConnection conn) {

			try {
				// The count query uses the same filter and parameters as ByFilename, so the count
				// agrees with the number of rows that method returns.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.QueryByFilename_Count, this.Parameters_ByFilename(filename_Match)));
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Filename.
		/// </summary>
		/// <param name="filename_Match">Filename</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByFilename_Count(string filename_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByFilename_Count(filename_Match, conn);
			}
		}

		/// <summary>
		/// A new array is built on every call, because ADO.NET parameter objects cannot be attached
		/// to more than one command at a time.
		/// </summary>
		private IDbDataParameter[] Parameters_ByFilename(string filename_Match) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					// The parameter name must match the placeholder in QueryByFilename and
					// QueryByFilename_Count.
					parameters[0] = new SqlParameter("@filename_Match", SqlDbType.VarChar);
					parameters[0].Value = filename_Match;
					break;

				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@filename_Match", OleDbType.VarChar);
					parameters[0].Value = filename_Match;
					break;

				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					// The name is ignored under ODBC, and only the position of the placeholder
					// counts.
					parameters[0] = new OdbcParameter("@?", OdbcType.VarChar);
					parameters[0].Value = filename_Match;
					break;

				default:
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			return parameters;
		}

		
		/// <summary>
		/// QueryByFilename Property
		/// </summary>
		private string QueryByFilename {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						// The column name is matched as written here; whether the comparison is
						// case sensitive depends on the database collation.
						return @"SELECT * FROM [Files] WHERE( (([filename] LIKE @filename_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Files] WHERE( (([filename] LIKE @filename_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Files] WHERE( (([filename] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByFilename");
				} // end switch
			}
		}

		/// <summary>
		/// QueryByFilename_Count Property
		/// </summary>
		private string QueryByFilename_Count {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([filename] LIKE @filename_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([filename] LIKE @filename_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([filename] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByFilename_Count");
				} // end switch
			}
		}

		#endregion

		#region ByLname

		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Lname.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="lname_Match">Lname</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByLname(string lname_Match, IDbConnection conn) {

			// Create Instance of DataSet
			FilesDataSet ds = new FilesDataSet();

			try {
				// The caller must supply any wildcards in lname_Match, because the value is used
				// with LIKE unchanged.
				ds.Files.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.QueryByLname, this.Parameters_ByLname(lname_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Lname.
		/// </summary>
		/// <param name="lname_Match">Lname</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByLname(string lname_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByLname(lname_Match, conn);
			}
		}


		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Lname.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="lname_Match">Lname</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByLname_Count(string lname_Match, IDbConnection conn) {

			try {
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.QueryByLname_Count, this.Parameters_ByLname(lname_Match)));
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Lname.
		/// </summary>
		/// <param name="lname_Match">Lname</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByLname_Count(string lname_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByLname_Count(lname_Match, conn);
			}
		}

		/// <summary>
		/// This follows the same pattern as Parameters_ByFilename. The single parameter binds to
		/// the one placeholder in the lname queries.
		/// </summary>
		private IDbDataParameter[] Parameters_ByLname(string lname_Match) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@lname_Match", SqlDbType.VarChar);
					parameters[0].Value = lname_Match;
					break;

				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@lname_Match", OleDbType.VarChar);
					parameters[0].Value = lname_Match;
					break;

				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.VarChar);
					parameters[0].Value = lname_Match;
					break;

				default:
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			return parameters;
		}

		
		/// <summary>
		/// QueryByLname Property
		/// </summary>
		private string QueryByLname {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT * FROM [Files] WHERE( (([LastName] LIKE @lname_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Files] WHERE( (([LastName] LIKE @lname_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Files] WHERE( (([LastName] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByLname");
				} // end switch
			}
		}

		/// <summary>
		/// QueryByLname_Count Property
		/// </summary>
		private string QueryByLname_Count {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([LastName] LIKE @lname_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([LastName] LIKE @lname_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([LastName] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByLname_Count");
				} // end switch
			}
		}

		#endregion

		#region ByFname

		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Fname.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="fname_Match">Fname</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByFname(string fname_Match, IDbConnection conn) {

			// Create Instance of DataSet
			FilesDataSet ds = new FilesDataSet();

			try {
				// The caller must supply any wildcards in fname_Match, because the value is used
				// with LIKE unchanged.
				ds.Files.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.QueryByFname, this.Parameters_ByFname(fname_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Fname.
		/// </summary>
		/// <param name="fname_Match">Fname</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByFname(string fname_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByFname(fname_Match, conn);
			}
		}


		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Fname.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="fname_Match">Fname</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByFname_Count(string fname_Match, IDbConnection conn) {

			try {
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.QueryByFname_Count, this.Parameters_ByFname(fname_Match)));
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Fname.
		/// </summary>
		/// <param name="fname_Match">Fname</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByFname_Count(string fname_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByFname_Count(fname_Match, conn);
			}
		}

		/// <summary>
		/// The single parameter binds to the one placeholder in the fname queries.
		/// </summary>
		private IDbDataParameter[] Parameters_ByFname(string fname_Match) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@fname_Match", SqlDbType.VarChar);
					parameters[0].Value = fname_Match;
					break;

				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@fname_Match", OleDbType.VarChar);
					parameters[0].Value = fname_Match;
					break;

				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.VarChar);
					parameters[0].Value = fname_Match;
					break;

				default:
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			return parameters;
		}

		
		/// <summary>
		/// QueryByFname Property
		/// </summary>
		private string QueryByFname {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT * FROM [Files] WHERE( (([FirstName] LIKE @fname_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Files] WHERE( (([FirstName] LIKE @fname_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Files] WHERE( (([FirstName] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByFname");
				} // end switch
			}
		}

		/// <summary>
		/// QueryByFname_Count Property
		/// </summary>
		private string QueryByFname_Count {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([FirstName] LIKE @fname_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([FirstName] LIKE @fname_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([FirstName] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByFname_Count");
				} // end switch
			}
		}

		#endregion

		#region ByAgent

		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Agent.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="agent_Match">Agent</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByAgent(string agent_Match, IDbConnection conn) {

			// Create Instance of DataSet
			FilesDataSet ds = new FilesDataSet();

			try {
				// The caller must supply any wildcards in agent_Match, because the value is used
				// with LIKE unchanged.
				ds.Files.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.QueryByAgent, this.Parameters_ByAgent(agent_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Agent.
		/// </summary>
		/// <param name="agent_Match">Agent</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByAgent(string agent_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByAgent(agent_Match, conn);
			}
		}


		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Agent.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="agent_Match">Agent</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByAgent_Count(string agent_Match, IDbConnection conn) {

			try {
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.QueryByAgent_Count, this.Parameters_ByAgent(agent_Match)));
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Agent.
		/// </summary>
		/// <param name="agent_Match">Agent</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByAgent_Count(string agent_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByAgent_Count(agent_Match, conn);
			}
		}

		/// <summary>
		/// The single parameter binds to the one placeholder in the agent queries.
		/// </summary>
		private IDbDataParameter[] Parameters_ByAgent(string agent_Match) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@agent_Match", SqlDbType.VarChar);
					parameters[0].Value = agent_Match;
					break;

				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@agent_Match", OleDbType.VarChar);
					parameters[0].Value = agent_Match;
					break;

				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.VarChar);
					parameters[0].Value = agent_Match;
					break;

				default:
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			return parameters;
		}

		
		/// <summary>
		/// QueryByAgent Property
		/// </summary>
		private string QueryByAgent {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT * FROM [Files] WHERE( (([agent] LIKE @agent_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Files] WHERE( (([agent] LIKE @agent_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Files] WHERE( (([agent] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByAgent");
				} // end switch
			}
		}

		/// <summary>
		/// QueryByAgent_Count Property
		/// </summary>
		private string QueryByAgent_Count {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([agent] LIKE @agent_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([agent] LIKE @agent_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([agent] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByAgent_Count");
				} // end switch
			}
		}

		#endregion

		#region ByProcessor

		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Processor.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="processor_Match">Processor</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByProcessor(string processor_Match, IDbConnection conn) {

			// Create Instance of DataSet
			FilesDataSet ds = new FilesDataSet();

			try {
				// The caller must supply any wildcards in processor_Match, because the value is
				// used with LIKE unchanged.
				ds.Files.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.QueryByProcessor, this.Parameters_ByProcessor(processor_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Processor.
		/// </summary>
		/// <param name="processor_Match">Processor</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByProcessor(string processor_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByProcessor(processor_Match, conn);
			}
		}


		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Processor.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="processor_Match">Processor</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByProcessor_Count(string processor_Match, IDbConnection conn) {

			try {
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.QueryByProcessor_Count, this.Parameters_ByProcessor(processor_Match)));
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Processor.
		/// </summary>
		/// <param name="processor_Match">Processor</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByProcessor_Count(string processor_Match) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByProcessor_Count(processor_Match, conn);
			}
		}

		/// <summary>
		/// The single parameter binds to the one placeholder in the processor queries.
		/// </summary>
		private IDbDataParameter[] Parameters_ByProcessor(string processor_Match) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@processor_Match", SqlDbType.VarChar);
					parameters[0].Value = processor_Match;
					break;

				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@processor_Match", OleDbType.VarChar);
					parameters[0].Value = processor_Match;
					break;

				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.VarChar);
					parameters[0].Value = processor_Match;
					break;

				default:
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			return parameters;
		}

		
		/// <summary>
		/// QueryByProcessor Property
		/// </summary>
		private string QueryByProcessor {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT * FROM [Files] WHERE( (([processor] LIKE @processor_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Files] WHERE( (([processor] LIKE @processor_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Files] WHERE( (([processor] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByProcessor");
				} // end switch
			}
		}

		/// <summary>
		/// QueryByProcessor_Count Property
		/// </summary>
		private string QueryByProcessor_Count {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([processor] LIKE @processor_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([processor] LIKE @processor_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([processor] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByProcessor_Count");
				} // end switch
			}
		}

		#endregion

		#region ByDate

		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Date.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="dateopened_Lower">Date Lower Limit</param>
		/// <param name="dateopened_Upper">Date Upper Limit</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByDate(DateTime dateopened_Lower, DateTime dateopened_Upper, IDbConnection conn) {

			// Create Instance of DataSet
			FilesDataSet ds = new FilesDataSet();

			try {
				// Both bounds are inclusive. For example, a Lower of 2 Jan 00:00 and an Upper of 2
				// Jan 00:00 match only rows stamped exactly at midnight, not the rest of that day.
				ds.Files.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.QueryByDate, this.Parameters_ByDate(dateopened_Lower, dateopened_Upper)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Gets a datset containing all rows in the Files table that match the filter criteria of Date.
		/// </summary>
		/// <param name="dateopened_Lower">Date Lower Limit</param>
		/// <param name="dateopened_Upper">Date Upper Limit</param>
		/// <returns>Returns a filled DataSet object.</returns>
		public virtual FilesDataSet ByDate(DateTime dateopened_Lower, DateTime dateopened_Upper) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByDate(dateopened_Lower, dateopened_Upper, conn);
			}
		}


		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Date.
		/// </summary>
		/// <param name="conn">An active and valid IDbConnection.</param>
		/// <param name="dateopened_Lower">Date Lower Limit</param>
		/// <param name="dateopened_Upper">Date Upper Limit</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByDate_Count(DateTime dateopened_Lower, DateTime dateopened_Upper, IDbConnection conn) {

			try {
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.QueryByDate_Count, this.Parameters_ByDate(dateopened_Lower, dateopened_Upper)));
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		///	Number of rows in Files table that match the filter criteria of Date.
		/// </summary>
		/// <param name="dateopened_Lower">Date Lower Limit</param>
		/// <param name="dateopened_Upper">Date Upper Limit</param>
		/// <returns>Returns number of rows that match criteria.</returns>
		public virtual int ByDate_Count(DateTime dateopened_Lower, DateTime dateopened_Upper) {
			using (IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.ByDate_Count(dateopened_Lower, dateopened_Upper, conn);
			}
		}

		/// <summary>
		/// The lower bound must stay at index 0 and the upper bound at index 1. Under ODBC they
		/// bind to the two "?" markers in that order.
		/// </summary>
		private IDbDataParameter[] Parameters_ByDate(DateTime dateopened_Lower, DateTime dateopened_Upper) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parameters = new SqlParameter[2];
					parameters[0] = new SqlParameter("@dateopened_Lower", SqlDbType.DateTime);
					parameters[0].Value = dateopened_Lower;
					parameters[1] = new SqlParameter("@dateopened_Upper", SqlDbType.DateTime);
					parameters[1].Value = dateopened_Upper;
					break;

				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[2];
					parameters[0] = new OleDbParameter("@dateopened_Lower", OleDbType.Date);
					parameters[0].Value = dateopened_Lower;
					parameters[1] = new OleDbParameter("@dateopened_Upper", OleDbType.Date);
					parameters[1].Value = dateopened_Upper;
					break;

				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[2];
					// If these two were swapped, the ODBC query would filter on an inverted range
					// and return nothing whenever Lower is less than Upper.
					parameters[0] = new OdbcParameter("@?",  OdbcType.DateTime);
					parameters[0].Value = dateopened_Lower;
					parameters[1] = new OdbcParameter("@?",  OdbcType.DateTime);
					parameters[1].Value = dateopened_Upper;
					break;

				default:
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			return parameters;
		}

		
		/// <summary>
		/// QueryByDate Property
		/// </summary>
		private string QueryByDate {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						// If Lower is later than Upper, no row can satisfy both conditions, and
						// the result is empty rather than an error.
						return @"SELECT * FROM [Files] WHERE( (([dateopened] >= @dateopened_Lower) AND ([dateopened] <= @dateopened_Upper)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Files] WHERE( (([dateopened] >= @dateopened_Lower) AND ([dateopened] <= @dateopened_Upper)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Files] WHERE( (([dateopened] >= ?) AND ([dateopened] <= ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByDate");
				} // end switch
			}
		}

		/// <summary>
		/// QueryByDate_Count Property
		/// </summary>
		private string QueryByDate_Count {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([dateopened] >= @dateopened_Lower) AND ([dateopened] <= @dateopened_Upper)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([dateopened] >= @dateopened_Lower) AND ([dateopened] <= @dateopened_Upper)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Files] WHERE( (([dateopened] >= ?) AND ([dateopened] <= ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByDate_Count");
				} // end switch
			}
		}

		#endregion

		#region Custom Persist Methods
		/// <summary>
		/// Inserts rows from a DataSet's Inserted rows.
		/// </summary>
		/// <param name="ds">DataSet with changed rows</param>
		/// <param name="tx">A valid DbTransaction</param>
		/// <returns></returns>
		public virtual FilesTable Insert(DataSet ds, IDbTransaction tx) {

			// GetChanges returns a detached copy, or null when nothing was added. Changing ID on
			// this copy leaves the row in ds unchanged.
			FilesTable insertedRows = (FilesTable) ds.Tables["Files"].GetChanges(DataRowState.Added);
			if (insertedRows != null && insertedRows.Rows.Count > 0) {
				foreach (FilesRow Files in insertedRows.Rows) {
					try {
						// This ID is the provisional key that child rows in ds currently point to.
						int oldPK = Files.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_Files, this.InsertParameters(Files));
						// The identity query runs on the same transaction and connection right
						// after the insert, so it reads the key generated for this row. The scalar
						// must be a boxed Int32, or the cast throws InvalidCastException.
						int newPK = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						Files.ID = newPK;

						// Child rows in ds that still hold the provisional key are moved to the
						// real key, so that they are saved under the new parent.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "Files", "ID", oldPK, newPK);
					} catch (Exception ex) {
						// A failing row stops the loop. Rows inserted earlier stay pending in the
						// caller's transaction until it commits or rolls back.
						throw ex;
					}
				} // end foreach
				// Marks the copied rows Unchanged before they are merged into the result returned
				// by Persist.
				insertedRows.AcceptChanges();
			}		
			// Returns null when no rows were added. Persist skips a null table.
			return insertedRows;
		}

		/// <summary>
		/// Updates rows from a DataSet's Modified rows.
		/// </summary>
		/// <param name="ds">DataSet with changed rows</param>
		/// <param name="tx">A valid DbTransaction</param>
		/// <returns></returns>
		public virtual FilesTable Update(DataSet ds, IDbTransaction tx) {
			
			// Only Modified rows are included, and each one is written in full by ID. The result
			// is null when nothing was modified.
			FilesTable updatedRows = (FilesTable) ds.Tables["Files"].GetChanges(DataRowState.Modified);
			if (updatedRows != null && updatedRows.Rows.Count > 0) {

				foreach (FilesRow Files in updatedRows.Rows)  {
					try {
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_Files, this.UpdateParameters(Files));
					} catch (Exception ex) {
						throw ex;
					}
				}
				// Marks the copied rows Unchanged before they are merged into the result returned
				// by Persist.
				updatedRows.AcceptChanges();
			}
			return updatedRows;
		}

		/// <summary>
		/// Deletes rows from a DataSet's Deleted rows.
		/// </summary>
		/// <param name="ds">DataSet with changed rows</param>
		/// <param name="tx">A valid IDbTransaction</param>
		public virtual void Delete(DataSet ds, IDbTransaction tx) {
			// Deleted rows have no current version, so reading row.ID from them would throw.
			FilesTable deletedRows = (FilesTable) ds.Tables["Files"].GetChanges(DataRowState.Deleted);
			if (deletedRows != null && deletedRows.Rows.Count > 0) {
				// RejectChanges brings the copied rows back to their original values, so ID can be
				// read. This affects only the copy, not ds.
				deletedRows.RejectChanges();
				foreach (FilesRow Files in deletedRows.Rows) {
					try {
						// Each delete uses the original ID of the row, which is the key held in
						// the database.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_Files, this.PKParameters(Files));
					} catch (Exception ex) {
						throw ex;
					}
				}
			}
		}

		#endregion
			
		#region DeleteByPK Methods
	
		/// <summary>
		/// Deletes a row from the Files table by a unique Primary Key.
		/// </summary>
		public virtual void DeleteByID(int ID) {
			// This overload owns the connection and the transaction. The single delete is
			// committed on its own.
			IDbTransaction tx;
			// Using the default connection object, open a connection
			//  and begin a new transaction.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();
			try {
				this.DeleteByID(ID, tx);
				// Commit if successful
				tx.Commit();
			} catch (Exception ex) {
				// Rollback if error
				tx.Rollback();
				throw ex;
			} finally {
				// Close connection when finished.
				conn.Close();
			}			
		}

		/// <summary>
		/// Deletes a row from the Files table by a unique Primary Key.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx) {
			try {
				// No error is raised when ID matches no row. The delete simply affects zero rows.
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_Files, this.PKParameters(ID));
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Builds the single key parameter used by GetByID, DeleteByID and Delete_Files.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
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
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			return parameters;
		}
		
		/// <summary>
		/// Reads the current ID of the row. Delete makes this readable by rejecting changes first.
		/// </summary>
		private IDbDataParameter[] PKParameters(FilesRow row) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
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
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			return parameters;
		}

		#endregion

		#region Parameters

		/// <summary>
		/// ID is left out because the database assigns it. The order of the array must match the
		/// column order in Insert_Files, which ODBC depends on.
		/// </summary>
		private IDbDataParameter[] InsertParameters(FilesRow row) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parameters = new SqlParameter[13];
					parameters[0] = new SqlParameter("@Los_ID", SqlDbType.Int);
					parameters[1] = new SqlParameter("@FileName", SqlDbType.VarChar);
					parameters[2] = new SqlParameter("@LastName", SqlDbType.VarChar);
					parameters[3] = new SqlParameter("@FirstName", SqlDbType.VarChar);
					parameters[4] = new SqlParameter("@CoFirstname", SqlDbType.VarChar);
					parameters[5] = new SqlParameter("@Email", SqlDbType.VarChar);
					parameters[6] = new SqlParameter("@HomePhone", SqlDbType.VarChar);
					parameters[7] = new SqlParameter("@WorkPhone", SqlDbType.VarChar);
					parameters[8] = new SqlParameter("@CellPhone", SqlDbType.VarChar);
					parameters[9] = new SqlParameter("@FaxPhone", SqlDbType.VarChar);
					parameters[10] = new SqlParameter("@Agent", SqlDbType.VarChar);
					parameters[11] = new SqlParameter("@Processor", SqlDbType.VarChar);
					parameters[12] = new SqlParameter("@DateOpened", SqlDbType.DateTime);
					break;

				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[13];
					parameters[0] = new OleDbParameter("@Los_ID", OleDbType.Integer);
					parameters[1] = new OleDbParameter("@FileName", OleDbType.VarChar);
					parameters[2] = new OleDbParameter("@LastName", OleDbType.VarChar);
					parameters[3] = new OleDbParameter("@FirstName", OleDbType.VarChar);
					parameters[4] = new OleDbParameter("@CoFirstname", OleDbType.VarChar);
					parameters[5] = new OleDbParameter("@Email", OleDbType.VarChar);
					parameters[6] = new OleDbParameter("@HomePhone", OleDbType.VarChar);
					parameters[7] = new OleDbParameter("@WorkPhone", OleDbType.VarChar);
					parameters[8] = new OleDbParameter("@CellPhone", OleDbType.VarChar);
					parameters[9] = new OleDbParameter("@FaxPhone", OleDbType.VarChar);
					parameters[10] = new OleDbParameter("@Agent", OleDbType.VarChar);
					parameters[11] = new OleDbParameter("@Processor", OleDbType.VarChar);
					parameters[12] = new OleDbParameter("@DateOpened", OleDbType.Date);
					break;

				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[13];
					parameters[0] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[1] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[2] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[3] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[4] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[5] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[6] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[7] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[8] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[9] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[10] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[11] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[12] = new OdbcParameter("@?",  OdbcType.DateTime);
					break;

				default:
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			// DBNullConvert maps a null value to DBNull, so that the column is written as NULL.
			parameters[0].Value = DBNullConvert.From(row.Los_ID);
			// FileName is passed directly, without DBNullConvert, unlike every other column.
			parameters[1].Value = row.FileName;
			parameters[2].Value = DBNullConvert.From(row.LastName);
			parameters[3].Value = DBNullConvert.From(row.FirstName);
			parameters[4].Value = DBNullConvert.From(row.CoFirstname);
			parameters[5].Value = DBNullConvert.From(row.Email);
			parameters[6].Value = DBNullConvert.From(row.HomePhone);
			parameters[7].Value = DBNullConvert.From(row.WorkPhone);
			parameters[8].Value = DBNullConvert.From(row.CellPhone);
			parameters[9].Value = DBNullConvert.From(row.FaxPhone);
			parameters[10].Value = DBNullConvert.From(row.Agent);
			parameters[11].Value = DBNullConvert.From(row.Processor);
			parameters[12].Value = DBNullConvert.From(row.DateOpened);
			return parameters;
		}

		/// <summary>
		/// Same layout as InsertParameters, plus ID last, matching the placeholder in the WHERE
		/// clause of Update_Files.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(FilesRow row) {

			IDbDataParameter[] parameters;

			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parameters = new SqlParameter[14];
					parameters[0] = new SqlParameter("@Los_ID", SqlDbType.Int);
					parameters[1] = new SqlParameter("@FileName", SqlDbType.VarChar);
					parameters[2] = new SqlParameter("@LastName", SqlDbType.VarChar);
					parameters[3] = new SqlParameter("@FirstName", SqlDbType.VarChar);
					parameters[4] = new SqlParameter("@CoFirstname", SqlDbType.VarChar);
					parameters[5] = new SqlParameter("@Email", SqlDbType.VarChar);
					parameters[6] = new SqlParameter("@HomePhone", SqlDbType.VarChar);
					parameters[7] = new SqlParameter("@WorkPhone", SqlDbType.VarChar);
					parameters[8] = new SqlParameter("@CellPhone", SqlDbType.VarChar);
					parameters[9] = new SqlParameter("@FaxPhone", SqlDbType.VarChar);
					parameters[10] = new SqlParameter("@Agent", SqlDbType.VarChar);
					parameters[11] = new SqlParameter("@Processor", SqlDbType.VarChar);
					parameters[12] = new SqlParameter("@DateOpened", SqlDbType.DateTime);
					parameters[13] = new SqlParameter("@ID", SqlDbType.Int);
					break;

				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[14];
					parameters[0] = new OleDbParameter("@Los_ID", OleDbType.Integer);
					parameters[1] = new OleDbParameter("@FileName", OleDbType.VarChar);
					parameters[2] = new OleDbParameter("@LastName", OleDbType.VarChar);
					parameters[3] = new OleDbParameter("@FirstName", OleDbType.VarChar);
					parameters[4] = new OleDbParameter("@CoFirstname", OleDbType.VarChar);
					parameters[5] = new OleDbParameter("@Email", OleDbType.VarChar);
					parameters[6] = new OleDbParameter("@HomePhone", OleDbType.VarChar);
					parameters[7] = new OleDbParameter("@WorkPhone", OleDbType.VarChar);
					parameters[8] = new OleDbParameter("@CellPhone", OleDbType.VarChar);
					parameters[9] = new OleDbParameter("@FaxPhone", OleDbType.VarChar);
					parameters[10] = new OleDbParameter("@Agent", OleDbType.VarChar);
					parameters[11] = new OleDbParameter("@Processor", OleDbType.VarChar);
					parameters[12] = new OleDbParameter("@DateOpened", OleDbType.Date);
					parameters[13] = new OleDbParameter("@ID", OleDbType.Integer);
					break;

				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[14];
					// Under ODBC these names have no effect. Only the order of the array matches
					// the "?" markers.
					parameters[0] = new OdbcParameter("@Los_ID",  OdbcType.Int);
					parameters[1] = new OdbcParameter("@FileName",  OdbcType.VarChar);
					parameters[2] = new OdbcParameter("@LastName",  OdbcType.VarChar);
					parameters[3] = new OdbcParameter("@FirstName",  OdbcType.VarChar);
					parameters[4] = new OdbcParameter("@CoFirstname",  OdbcType.VarChar);
					parameters[5] = new OdbcParameter("@Email",  OdbcType.VarChar);
					parameters[6] = new OdbcParameter("@HomePhone",  OdbcType.VarChar);
					parameters[7] = new OdbcParameter("@WorkPhone",  OdbcType.VarChar);
					parameters[8] = new OdbcParameter("@CellPhone",  OdbcType.VarChar);
					parameters[9] = new OdbcParameter("@FaxPhone",  OdbcType.VarChar);
					parameters[10] = new OdbcParameter("@Agent",  OdbcType.VarChar);
					parameters[11] = new OdbcParameter("@Processor",  OdbcType.VarChar);
					parameters[12] = new OdbcParameter("@DateOpened",  OdbcType.DateTime);
					parameters[13] = new OdbcParameter("@ID",  OdbcType.Int);
					break;

				default:
					throw new System.Exception("Invalid provider type");
			} // end switch

			if(parameters == null) { throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"); }
 
			parameters[0].Value = DBNullConvert.From(row.Los_ID);
			parameters[1].Value = row.FileName;
			parameters[2].Value = DBNullConvert.From(row.LastName);
			parameters[3].Value = DBNullConvert.From(row.FirstName);
			parameters[4].Value = DBNullConvert.From(row.CoFirstname);
			parameters[5].Value = DBNullConvert.From(row.Email);
			parameters[6].Value = DBNullConvert.From(row.HomePhone);
			parameters[7].Value = DBNullConvert.From(row.WorkPhone);
			parameters[8].Value = DBNullConvert.From(row.CellPhone);
			parameters[9].Value = DBNullConvert.From(row.FaxPhone);
			parameters[10].Value = DBNullConvert.From(row.Agent);
			parameters[11].Value = DBNullConvert.From(row.Processor);
			parameters[12].Value = DBNullConvert.From(row.DateOpened);
			// Binds the WHERE key. It must stay last so it lines up with the final placeholder
			// under ODBC.
			parameters[13].Value = row.ID;
			return parameters;
		}
		#endregion
		
		#region SQL Commands

		private string Insert_Files {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						// The column list, the VALUES list and InsertParameters must all keep the
						// same order.
						return @"INSERT INTO [Files] ([Los_ID], [FileName], [LastName], [FirstName], [CoFirstname], [Email], [HomePhone], [WorkPhone], [CellPhone], [FaxPhone], [Agent], [Processor], [DateOpened]) VALUES (@Los_ID, @FileName, @LastName, @FirstName, @CoFirstname, @Email, @HomePhone, @WorkPhone, @CellPhone, @FaxPhone, @Agent, @Processor, @DateOpened )";

					case dbProviderType.dbOleDb:
						return @"INSERT INTO [Files] ([Los_ID], [FileName], [LastName], [FirstName], [CoFirstname], [Email], [HomePhone], [WorkPhone], [CellPhone], [FaxPhone], [Agent], [Processor], [DateOpened]) VALUES (@Los_ID, @FileName, @LastName, @FirstName, @CoFirstname, @Email, @HomePhone, @WorkPhone, @CellPhone, @FaxPhone, @Agent, @Processor, @DateOpened )";

					case dbProviderType.dbOdbc:
						return @"INSERT INTO [Files] ([Los_ID], [FileName], [LastName], [FirstName], [CoFirstname], [Email], [HomePhone], [WorkPhone], [CellPhone], [FaxPhone], [Agent], [Processor], [DateOpened]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";

					default:
						throw new System.Exception("Invalid command type: Insert_Files");
				} // end switch
			}
		}

		/// <summary>
		/// Used by both the data set delete path and DeleteByID, and takes a single key parameter.
		/// </summary>
		private string Delete_Files {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						return @"DELETE FROM [Files] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return @"DELETE FROM [Files] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return @"DELETE FROM [Files] WHERE [ID] = ?";
					default:
						throw new System.Exception("Invalid command type: Delete_Files");
				} // end switch
			}
		}

		private string Update_Files {
			get {
				switch (Config.Provider) {
					case dbProviderType.dbSql:
						// The SET list order, followed by ID, must match UpdateParameters.
						return "UPDATE [Files] SET [Los_ID] = @Los_ID, [FileName] = @FileName, [LastName] = @LastName, [FirstName] = @FirstName, [CoFirstname] = @CoFirstname, [Email] = @Email, [HomePhone] = @HomePhone, [WorkPhone] = @WorkPhone, [CellPhone] = @CellPhone, [FaxPhone] = @FaxPhone, [Agent] = @Agent, [Processor] = @Processor, [DateOpened] = @DateOpened	WHERE [ID] = @ID";

					case dbProviderType.dbOleDb:
						return "UPDATE [Files] SET [Los_ID] = @Los_ID, [FileName] = @FileName, [LastName] = @LastName, [FirstName] = @FirstName, [CoFirstname] = @CoFirstname, [Email] = @Email, [HomePhone] = @HomePhone, [WorkPhone] = @WorkPhone, [CellPhone] = @CellPhone, [FaxPhone] = @FaxPhone, [Agent] = @Agent, [Processor] = @Processor, [DateOpened] = @DateOpened	WHERE [ID] = @ID";

					case dbProviderType.dbOdbc:
						return "UPDATE [Files] SET [Los_ID] = ?, [FileName] = ?, [LastName] = ?, [FirstName] = ?, [CoFirstname] = ?, [Email] = ?, [HomePhone] = ?, [WorkPhone] = ?, [CellPhone] = ?, [FaxPhone] = ?, [Agent] = ?, [Processor] = ?, [DateOpened] = ?	WHERE [ID] = ?";

					default:
						throw new System.Exception("Invalid command type: Update_Files");
				} // end switch
			}
		}

		#endregion

		#region IDisposable Members
		/// <summary>
		/// Nothing is released here, because every method closes its own connection or leaves the
		/// connection with the caller.
		/// </summary>
		public void Dispose() {}
		#endregion

	} // end class FilesDAO_Base
} // end namespace VelveDex.RF.DataAccessLayer.Base.DAO
