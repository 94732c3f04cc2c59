/*
 * Reads and writes rows of the TitleFee table through the ADO.NET interfaces, building SQL text
 * and parameter arrays for whichever provider Config.Provider names: SQL Server, OLE DB or ODBC.
 * Each read comes as a pair of overloads: one opens its own connection from Config, and the other
 * runs on a connection the caller has already opened. Both run through DAOHelper and return a new
 * TitleFeeDataSet whose rows are marked Unchanged. Writes go through Persist, which runs deletes,
 * then inserts, then updates on one transaction and returns a fresh dataset of the resulting rows.
 * Concurrency checks rest on the Stamp column: updates and deletes match both ID and Stamp, and
 * each insert or update writes a new Stamp. Most SQL texts and parameter builders switch on
 * Config.Provider on every call, so a query text and its parameter array must agree in count and
 * order, above all for ODBC's positional markers.
 */
using System;
using System.Data;
using NullableTypes;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// The class has no fields, so every call takes its connection or transaction from its
	/// arguments or from Config. Deriving from MarshalByRefObject lets a caller in another
	/// application domain use an instance by reference, and Dispose has nothing to release.
	/// </summary>
	public class TitleFeeDAO_Base : System.MarshalByRefObject , IDisposable 
	{				
		/// <summary>
		/// Persists with unchanged rows kept in the result, which is the same as passing true to
		/// the two-argument overload.
		/// </summary>
		public virtual TitleFeeDataSet Persist(System.Data.DataSet updates)
		{
			return Persist(updates, true);
		}
		/// <summary>
		/// Opens its own connection and transaction so that the delete, insert and update steps
		/// commit or roll back as one unit. RetainUnchangedRows decides whether rows with no
		/// pending change are copied into the returned dataset alongside the inserted and updated
		/// ones.
		/// </summary>
		public virtual TitleFeeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
		{
			TitleFeeDataSet theResults;

			// Config supplies a connection of the configured provider's type. It has to be opened
			// before BeginTransaction can be called on it.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();

			try
			{	
				// Every command in the inner Persist runs on tx. A failure on any row therefore
				// leaves nothing written once the catch block below rolls back.
				theResults = Persist(updates, tx, RetainUnchangedRows);
				// Commit is reached only after the inner Persist has returned normally. Update
				// conflicts are reported as row errors, not exceptions, so they still commit the
				// rows that did succeed.
				tx.Commit();
			}
			catch(Exception ex)
			{
				// Undoes every delete, insert and update made so far in this call before the
				// exception is passed on to the caller.
				tx.Rollback();
				throw ex;
			}
			finally
			{
				// Runs on both paths, so the connection is closed whether the transaction
				// committed or rolled back.
				conn.Close();
			}

			return theResults;
		}
		/// <summary>
		/// Overload for callers that already hold a transaction. It keeps unchanged rows in the
		/// result and leaves commit and rollback to the caller.
		/// </summary>
		public virtual TitleFeeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}
		/// <summary>
		/// Works on the table named "TitleFee" in updates, which must be a TitleFeeTable or the
		/// cast throws. The steps run in a fixed order: deletes, then inserts, then updates. Insert
		/// and Update each work on a GetChanges copy, and the results are merged into a new
		/// dataset. The caller's dataset is changed as well, because Insert rewrites child-table
		/// foreign keys in it to the new database IDs.
		/// </summary>
		public virtual TitleFeeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			TitleFeeTable updatesTable = (TitleFeeTable) updates.Tables["TitleFee"];
			// ID and Stamp are unlocked because Insert writes the new identity and stamp into its
			// rows and Update writes the new stamp. GetChanges clones the column schema, ReadOnly
			// included, so the unlock must come before Delete, Insert and Update take their
			// copies.
			updatesTable.ID.ReadOnly = false;
			updatesTable.Stamp.ReadOnly = false;

			// Perform delete first
			Delete(updates, tx);

			// Get a table with the inserted rows, if any
			TitleFeeTable insertedTable = Insert(updates, tx);

			// Get a table with the updated rows, if any
			TitleFeeTable updatedTable = Update(updates, tx);

			// returnTable stays null when RetainUnchangedRows is false. GetChanges also returns
			// null when no row is Unchanged, and the merge below skips a null table in either
			// case.
			TitleFeeTable returnTable;
			if (RetainUnchangedRows){
			// Get unchanged rows
			returnTable = (TitleFeeTable) updates.Tables["TitleFee"].GetChanges(DataRowState.Unchanged);
			}else{
				returnTable = null;
			}

			// Construct the results table
			TitleFeeDataSet results = new TitleFeeDataSet();
			// Inserted rows are merged first, then updated rows, then unchanged rows. Each source
			// is null when there were no rows of that kind. Deleted rows never appear in the
			// result.
			if (insertedTable != null) results.TitleFee.MergeTable(insertedTable);
			if (updatedTable != null) results.TitleFee.MergeTable(updatedTable);
			if (returnTable != null) results.TitleFee.MergeTable(returnTable);

			// Locks ID and Stamp again on the caller's table. This line is reached only when every
			// step above returned without throwing.
			updatesTable.ID.ReadOnly = true;
			updatesTable.Stamp.ReadOnly = true;

			// AcceptChanges marks every merged row Unchanged. The returned dataset therefore
			// carries no pending changes and would send nothing if it were passed back to Persist
			// unedited.
			results.AcceptChanges();
			return results;
		}
				
		/// <summary>
		/// Opens a connection only for this read. The using block disposes it after the inner
		/// overload returns, so the returned dataset is disconnected from the database.
		/// </summary>
		public virtual TitleFeeDataSet GetByID(int ID)
		{
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return GetByID(ID, connection);
			}
		}
		/// <summary>
		/// Runs on a connection the caller has already opened and leaves it open. It takes the
		/// first table of the result, merges it into a new typed dataset and accepts changes so
		/// every row is Unchanged. An ID with no match gives an empty TitleFee table, and Update
		/// relies on this to tell a deleted row from a changed one.
		/// </summary>
		public virtual TitleFeeDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				TitleFeeDataSet ds = new TitleFeeDataSet();
				// PKParameters(ID) builds the single ID parameter in the provider's own type,
				// matching the one marker in Get_TitleFee_ByID.
				ds.TitleFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_TitleFee_ByID, PKParameters(ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				// Nothing is handled here. Any failure from the query or the merge goes on to the
				// caller.
				throw ex;
			}
		}
		/// <summary>
		/// The ODBC form binds parameters by position, so the "?" marker is matched to the single
		/// parameter by order, not by name.
		/// </summary>
		private string Get_TitleFee_ByID
		{
			get
			{
				// The same Config.Provider value drives PKParameters, so the marker style here and
				// the parameter type there agree on every call.
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [TitleFee] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [TitleFee] WHERE( [ID] = @ID )";
                    case dbProviderType.dbOdbc:
						return "SELECT * FROM [TitleFee] WHERE( [ID] = ? )";
					default:
						// Any provider value other than the three handled ones throws here, before
						// a command is built or sent.
						throw new Exception("Invalid command type: Get_TitleFee_ByID");
				}
			}
		}

				
		/// <summary>
		/// Opens a connection just for this read of the whole table and disposes it when the inner
		/// overload returns.
		/// </summary>
		public virtual TitleFeeDataSet GetAll()
		{
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return GetAll(connection);
			}
		}
		/// <summary>
		/// No parameters are passed because Get_All_TitleFees contains no markers. An empty table
		/// comes back as an empty TitleFee table, not null.
		/// </summary>
		public virtual TitleFeeDataSet GetAll(IDbConnection conn)
		{
			try
			{
				TitleFeeDataSet ds = new TitleFeeDataSet();
				ds.TitleFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_TitleFees, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Opens a connection only for the count and disposes it when the inner overload returns.
		/// </summary>
		public virtual int GetAll_Count()
		{

			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return GetAll_Count(connection);
			}
		}

		/// <summary>
		/// Convert.ToInt32 accepts the scalar in whatever numeric type the provider returns for
		/// COUNT(*). For example, an Int32 or an Int64 holding 12 both give 12.
		/// </summary>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_TitleFees_Count, null));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Has no provider switch because the text has no parameter markers, so one string serves
		/// all three providers.
		/// </summary>
		private string Get_All_TitleFees
		{
			get
			{
				return "SELECT * FROM [TitleFee]";
			}
		}

		/// <summary>
		/// Like Get_All_TitleFees, this needs no parameters and uses the same text for every
		/// provider.
		/// </summary>
		private string Get_All_TitleFees_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [TitleFee]";
			}
		}
				
		/// <summary>
		/// Opens its own connection and returns every row whose State_ID equals the given value.
		/// </summary>
		public virtual TitleFeeDataSet GetAllByState_ID(int State_ID)
		{
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return GetAllByState_ID(State_ID, connection);

			}
		}
		/// <summary>
		/// Follows the same pattern as GetByID on a caller's open connection, but filters on
		/// State_ID, so any number of rows, including none, can come back.
		/// </summary>
		public virtual TitleFeeDataSet GetAllByState_ID(int State_ID, IDbConnection conn)
		{
			try
			{
				TitleFeeDataSet ds = new TitleFeeDataSet();
				ds.TitleFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_TitleFees_ByFK_State_ID, FKParameters_State_ID(State_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Opens its own connection for the count by State_ID and disposes it afterwards.
		/// </summary>
		public virtual int GetAllByState_ID_Count(int State_ID)
		{

			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return GetAllByState_ID_Count(State_ID, connection);

			}
		}

		/// <summary>
		/// Uses the same parameter builder as GetAllByState_ID, so the count and the row query
		/// always filter on the same value.
		/// </summary>
		public virtual int GetAllByState_ID_Count(int State_ID, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_TitleFees_ByFK_State_ID_Count, FKParameters_State_ID(State_ID)));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Builds a one-element array holding the State_ID value. With ODBC the name "@?" plays no
		/// part, because ODBC binds by position and only the order of the array matters.
		/// </summary>
		private IDbDataParameter[] FKParameters_State_ID(int State_ID)
		{
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@State_ID", State_ID)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@State_ID", State_ID)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return oleDbParms;
				case dbProviderType.dbOdbc:
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", State_ID)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		private string Get_TitleFees_ByFK_State_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [TitleFee] WHERE( [State_ID] = @State_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [TitleFee] WHERE( [State_ID] = @State_ID)";
                    case dbProviderType.dbOdbc:
						return "SELECT * FROM [TitleFee] WHERE( [State_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_TitleFees_ByFK_State_ID");
				}
			}
		}
		/// <summary>
		/// Pairs with Get_TitleFees_ByFK_State_ID and takes the same one-element parameter array.
		/// </summary>
		private string Get_TitleFees_ByFK_State_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( [State_ID] = @State_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( [State_ID] = @State_ID )";
                    case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( [State_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_TitleFees_ByFK_State_ID_Count");
				}
			}
		}

				
		/// <summary>
		/// Opens its own connection and returns every row whose Title_ID equals the given value.
		/// </summary>
		public virtual TitleFeeDataSet GetAllByTitle_ID(int Title_ID)
		{
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return GetAllByTitle_ID(Title_ID, connection);

			}
		}
		/// <summary>
		/// Follows the same pattern as GetAllByState_ID, but the filter column is Title_ID.
		/// </summary>
		public virtual TitleFeeDataSet GetAllByTitle_ID(int Title_ID, IDbConnection conn)
		{
			try
			{
				TitleFeeDataSet ds = new TitleFeeDataSet();
				ds.TitleFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_TitleFees_ByFK_Title_ID, FKParameters_Title_ID(Title_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Opens its own connection for the count by Title_ID and disposes it afterwards.
		/// </summary>
		public virtual int GetAllByTitle_ID_Count(int Title_ID)
		{

			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return GetAllByTitle_ID_Count(Title_ID, connection);

			}
		}

		/// <summary>
		/// Shares FKParameters_Title_ID with the row query so both filter on the same value.
		/// </summary>
		public virtual int GetAllByTitle_ID_Count(int Title_ID, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_TitleFees_ByFK_Title_ID_Count, FKParameters_Title_ID(Title_ID)));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Builds a one-element array for Title_ID. For ODBC the value is bound to the single ? by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_Title_ID(int Title_ID)
		{
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@Title_ID", Title_ID)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@Title_ID", Title_ID)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return oleDbParms;
				case dbProviderType.dbOdbc:
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", Title_ID)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		/// <summary>
		/// Provider-specific forms of the Title_ID filter; only the marker style differs between
		/// them.
		/// </summary>
		private string Get_TitleFees_ByFK_Title_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [TitleFee] WHERE( [Title_ID] = @Title_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [TitleFee] WHERE( [Title_ID] = @Title_ID)";
                    case dbProviderType.dbOdbc:
						return "SELECT * FROM [TitleFee] WHERE( [Title_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_TitleFees_ByFK_Title_ID");
				}
			}
		}
		/// <summary>
		/// Count form of Get_TitleFees_ByFK_Title_ID, taking the same single parameter.
		/// </summary>
		private string Get_TitleFees_ByFK_Title_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( [Title_ID] = @Title_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( [Title_ID] = @Title_ID )";
                    case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( [Title_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_TitleFees_ByFK_Title_ID_Count");
				}
			}
		}

		/// <summary>
		/// Opens its own connection and returns rows matching both the title and the state value.
		/// </summary>
		public virtual TitleFeeDataSet ByTitleAndState_TitleFee(int Title_ID_Match, int State_ID_Match)
		{
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return ByTitleAndState_TitleFee(Title_ID_Match, State_ID_Match, connection);
			}
		}
		/// <summary>
		/// Runs QueryByTitleAndState_TitleFee with two parameters on the caller's open connection
		/// and leaves the connection open.
		/// </summary>
		public virtual TitleFeeDataSet ByTitleAndState_TitleFee(int Title_ID_Match, int State_ID_Match, IDbConnection conn)
		{
			try
			{
				TitleFeeDataSet ds = new TitleFeeDataSet();
				ds.TitleFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByTitleAndState_TitleFee, Parameters_ByTitleAndState_TitleFee(Title_ID_Match, State_ID_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Opens its own connection for the two-value count and disposes it afterwards.
		/// </summary>
		public virtual int ByTitleAndState_TitleFee_Count(int Title_ID_Match, int State_ID_Match)
		{
			
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return ByTitleAndState_TitleFee_Count(Title_ID_Match, State_ID_Match, connection);
			}
		}

		/// <summary>
		/// Uses the same two-parameter builder as the row query, so both apply identical
		/// conditions.
		/// </summary>
		public virtual int ByTitleAndState_TitleFee_Count(int Title_ID_Match, int State_ID_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByTitleAndState_TitleFee_Count, Parameters_ByTitleAndState_TitleFee(Title_ID_Match, State_ID_Match)));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// The array order, Title_ID_Match then State_ID_Match, follows the order of the markers in
		/// both query texts. For ODBC that order is the only link between a value and its ?.
		/// </summary>
		private IDbDataParameter[]  Parameters_ByTitleAndState_TitleFee(int Title_ID_Match, int State_ID_Match)
		{
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@Title_ID_Match", Title_ID_Match), new System.Data.SqlClient.SqlParameter("@State_ID_Match", State_ID_Match)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@Title_ID_Match", Title_ID_Match), new System.Data.OleDb.OleDbParameter("@State_ID_Match", State_ID_Match)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return oleDbParms;
				case dbProviderType.dbOdbc:
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", Title_ID_Match), new System.Data.Odbc.OdbcParameter("@?", State_ID_Match)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		/// <summary>
		/// Both conditions are joined with AND, so a row must meet the title condition and the
		/// state condition to be returned.
		/// </summary>
		private string QueryByTitleAndState_TitleFee
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [TitleFee] WHERE( (([Title_ID] LIKE @Title_ID_Match)) AND (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [TitleFee] WHERE( (([Title_ID] LIKE @Title_ID_Match)) AND (([State_ID] LIKE @State_ID_Match)) )";
                    case dbProviderType.dbOdbc:
						return "SELECT * FROM [TitleFee] WHERE( (([Title_ID] LIKE ?)) AND (([State_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByTitleAndState_TitleFee");
				}
			}
		}
		/// <summary>
		/// Count form of QueryByTitleAndState_TitleFee with the same two markers in the same order.
		/// </summary>
		private string QueryByTitleAndState_TitleFee_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([Title_ID] LIKE @Title_ID_Match)) AND (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([Title_ID] LIKE @Title_ID_Match)) AND (([State_ID] LIKE @State_ID_Match)) )";
                    case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([Title_ID] LIKE ?)) AND (([State_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByTitleAndState_TitleFee_Count");
				}
			}
		}
				
		/// <summary>
		/// Opens its own connection and returns rows matching the title value.
		/// </summary>
		public virtual TitleFeeDataSet ByTitle_TitleFee(int Title_ID_Match)
		{
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return ByTitle_TitleFee(Title_ID_Match, connection);
			}
		}
		/// <summary>
		/// Runs QueryByTitle_TitleFee on the caller's connection and merges the first result table
		/// into a new dataset.
		/// </summary>
		public virtual TitleFeeDataSet ByTitle_TitleFee(int Title_ID_Match, IDbConnection conn)
		{
			try
			{
				TitleFeeDataSet ds = new TitleFeeDataSet();
				ds.TitleFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByTitle_TitleFee, Parameters_ByTitle_TitleFee(Title_ID_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Opens its own connection for the title-only count.
		/// </summary>
		public virtual int ByTitle_TitleFee_Count(int Title_ID_Match)
		{
			
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return ByTitle_TitleFee_Count(Title_ID_Match, connection);
			}
		}

		/// <summary>
		/// Shares Parameters_ByTitle_TitleFee with the row query.
		/// </summary>
		public virtual int ByTitle_TitleFee_Count(int Title_ID_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByTitle_TitleFee_Count, Parameters_ByTitle_TitleFee(Title_ID_Match)));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Builds a one-element array for the title match value, bound by position under ODBC.
		/// </summary>
		private IDbDataParameter[]  Parameters_ByTitle_TitleFee(int Title_ID_Match)
		{
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@Title_ID_Match", Title_ID_Match)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@Title_ID_Match", Title_ID_Match)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return oleDbParms;
				case dbProviderType.dbOdbc:
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", Title_ID_Match)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		/// <summary>
		/// Single-condition form of the title-and-state query, with only the Title_ID test.
		/// </summary>
		private string QueryByTitle_TitleFee
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [TitleFee] WHERE( (([Title_ID] LIKE @Title_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [TitleFee] WHERE( (([Title_ID] LIKE @Title_ID_Match)) )";
                    case dbProviderType.dbOdbc:
						return "SELECT * FROM [TitleFee] WHERE( (([Title_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByTitle_TitleFee");
				}
			}
		}
		/// <summary>
		/// Count form of QueryByTitle_TitleFee.
		/// </summary>
		private string QueryByTitle_TitleFee_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([Title_ID] LIKE @Title_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([Title_ID] LIKE @Title_ID_Match)) )";
                    case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([Title_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByTitle_TitleFee_Count");
				}
			}
		}
				
		/// <summary>
		/// Opens its own connection and returns rows matching the state value.
		/// </summary>
		public virtual TitleFeeDataSet ByState_TitleFee(int State_ID_Match)
		{
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return ByState_TitleFee(State_ID_Match, connection);
			}
		}
		/// <summary>
		/// Runs QueryByState_TitleFee on the caller's connection, which it leaves open.
		/// </summary>
		public virtual TitleFeeDataSet ByState_TitleFee(int State_ID_Match, IDbConnection conn)
		{
			try
			{
				TitleFeeDataSet ds = new TitleFeeDataSet();
				ds.TitleFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByState_TitleFee, Parameters_ByState_TitleFee(State_ID_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Opens its own connection for the state-only count.
		/// </summary>
		public virtual int ByState_TitleFee_Count(int State_ID_Match)
		{
			
			using (IDbConnection connection = Config.GetConnection())
			{
				connection.Open();

				return ByState_TitleFee_Count(State_ID_Match, connection);
			}
		}

		/// <summary>
		/// Shares Parameters_ByState_TitleFee with the row query.
		/// </summary>
		public virtual int ByState_TitleFee_Count(int State_ID_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByState_TitleFee_Count, Parameters_ByState_TitleFee(State_ID_Match)));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Builds a one-element array for the state match value, bound by position under ODBC.
		/// </summary>
		private IDbDataParameter[]  Parameters_ByState_TitleFee(int State_ID_Match)
		{
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@State_ID_Match", State_ID_Match)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@State_ID_Match", State_ID_Match)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return oleDbParms;
				case dbProviderType.dbOdbc:
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", State_ID_Match)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		/// <summary>
		/// Single-condition form with only the State_ID test.
		/// </summary>
		private string QueryByState_TitleFee
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [TitleFee] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [TitleFee] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
                    case dbProviderType.dbOdbc:
						return "SELECT * FROM [TitleFee] WHERE( (([State_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByState_TitleFee");
				}
			}
		}
		/// <summary>
		/// Count form of QueryByState_TitleFee.
		/// </summary>
		private string QueryByState_TitleFee_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
                    case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [TitleFee] WHERE( (([State_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByState_TitleFee_Count");
				}
			}
		}

		/// <summary>
		/// Takes a copy of the Added rows of the TitleFee table in ds. For each row it stamps the
		/// row, runs the INSERT on tx, reads back the database identity, writes it into the copy's
		/// ID and rewrites matching foreign keys in ds's child tables. Returns the copy with
		/// changes accepted, or null when there were no Added rows.
		/// </summary>
		public virtual TitleFeeTable Insert(DataSet ds, IDbTransaction tx)
		{
			TitleFeeTable dt  = (TitleFeeTable) ds.Tables["TitleFee"].GetChanges(DataRowState.Added);
			// Updated to handle GetChanges returning Null
			if (dt != null && dt.Rows.Count > 0){
				// Iterate all the records we are requested to insert			
				int newIdentity = 0;			
				int oldId = 0;

				// Rows are inserted one at a time because each needs its own identity read right
				// after its INSERT, on the same transaction, before the next row is sent.
				foreach (TitleFeeRow row in dt.Rows)
				{
					try
					{
						// Round-tripping DateTime.Now through its default string form drops the
						// fraction of a second, so 10:05:30.742 becomes 10:05:30. InsertParameters
						// then sends this same stamp to the database.
						row.Stamp = DateTime.Parse(DateTime.Now.ToString());

						// Saves the in-memory key before it is overwritten, so that child rows
						// still pointing at it can be found. For example, a row added with ID -1
						// that the database numbers 57 has child rows holding -1 changed to 57.
						// The identity scalar is unboxed with an (int) cast, which succeeds only
						// when the provider returns an Int32.
						oldId = row.ID;
						//insert new row				
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text,Insert_TitleFee, InsertParameters(row));

						//Get new Identity
						newIdentity = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						
						//Update in-memory DataTable primary key with value found in the database.
						row.ID = newIdentity;

                        // Update all child table foreign keys for this column
                        DataSetNavigator.UpdateChildTableForeignKeys(ds, "TitleFee", "ID", oldId, newIdentity);

					}
					catch(Exception ex)
					{
						// A failure on any row stops the loop and leaves the remaining rows
						// unsent. Undoing the earlier inserts is left to the transaction's owner.
						throw ex;
					}
				}			
				((System.Data.DataTable) dt).AcceptChanges();
			}
			// Null when GetChanges found no Added rows. Persist skips a null table when it builds
			// the results.
			return dt;
		}
		/// <summary>
		/// Takes a copy of the Modified rows. Each row is sent with a fresh Stamp, and its WHERE
		/// clause matches both the ID and the stamp the row currently holds. When no database row
		/// is affected, the row is reverted and given row and column errors saying why. Conflicts
		/// are not thrown, so the caller has to inspect row errors on the returned table.
		/// </summary>
		public virtual TitleFeeTable Update(DataSet ds, IDbTransaction tx)
		{

			TitleFeeTable dt  = (TitleFeeTable) ds.Tables["TitleFee"].GetChanges(DataRowState.Modified);
			// Updated to handle GetChanges returning Null
			if (dt != null && dt.Rows.Count > 0){
				// Iterate all the records we are requested to update			
				foreach (TitleFeeRow row in dt.Rows)
				{
					try
					{
						// UpdateParameters fills both index 19 (@Stamp) and index 21 (@OrigStamp)
						// from row.Stamp. Only index 19 is replaced, so the WHERE still matches
						// the old stamp. For example, with row.Stamp at 10:00:00 and now at
						// 10:05:30, the command becomes SET [Stamp] = 10:05:30 WHERE [Stamp] =
						// 10:00:00.
						IDbDataParameter[] parameters = UpdateParameters(row);
						parameters[19].Value = DateTime.Parse(DateTime.Now.ToString());

						// result is the number of affected rows. A nonzero value means a database
						// row with this ID and stamp existed and has been changed.
						int result = DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_TitleFee, parameters);
						if (result != 0)
						{
							// Keep the returned row in step with the Stamp now stored in the database.
							row.Stamp = (DateTime) parameters[19].Value;
						}
						// Zero affected rows means that no row had both this ID and this stamp.
						if (result == 0)
						{
							// RejectChanges puts the row back to its original values. The
							// comparisons below and the returned row then show what the caller
							// started from rather than the edit that failed.
							if (row.RowState == DataRowState.Modified)
							{
								row.RejectChanges();
							}

							//If the result == 0 then it can be caused by 2 things, either the item was
							//removed from the database, or the Stamp is incorrect.  In order to find out
							//which one we just do a quick Get on the item and if we get a value back
							//then it's an optimistic concurrency error otherwise it's been removed.
							TitleFeeDataSet ds2 = GetByID(row.ID);

							// GetByID(int) opens its own connection, so this read runs outside tx.
							TitleFeeTable dt2 = ds2.TitleFee;
							// One row means the record still exists but with a different stamp. No
							// rows means it has gone from the table.
							if (dt2.Rows.Count == 1)
							{
								// We have found the offending row.  Identify each column and mark with an error.
								TitleFeeRow dr2 = dt2[0];
								// Compares the row's own stamp with the stored one. For example, a
								// row stamped 10:00:00 against a stored 10:07:00 is reported as
								// Newer.
								if (row.Stamp < dr2.Stamp)
								{
									row.RowError = "Row has been changed in the database.  Version in data store is Newer.";
								}
								else
								{
									row.RowError = "Row has been changed in the database. Version in data store is Older.";
								}

								// Iterate over the columns comparing values.
								for (int k = 0; k < dt2.Columns.Count; k++)
								{
									if (dr2[k] == DBNull.Value && row[k] != DBNull.Value)
									{
										row.SetColumnError(k, "Value in data store is Null, yours isn't Null.");
									}
									else if (row[k] == DBNull.Value && dr2[k] != DBNull.Value)
									{
										row.SetColumnError(k, "Value in data store isn't Null, yours is Null.");
									}
									else if (row[k].ToString() != dr2[k].ToString())
									{
										row.SetColumnError(k, "Value in data store is [" + dr2[k] + "]");
									}

								}
							}
							else
							{
								row.RowError = "Row has been deleted from the database.";

							}
						}
					}
					catch(Exception ex)
					{
						// Only command failures reach this point, and they stop the loop.
						// Concurrency conflicts were recorded as row errors above and do not
						// throw.
						throw ex;
					}
				}			
				((System.Data.DataTable) dt).AcceptChanges();
			}
			// Null when there were no Modified rows. Otherwise the copy is returned with its
			// changes accepted and any row or column errors still set.
			return dt;
		}
		/// <summary>
		/// Sends one DELETE per Deleted row, matching both ID and Stamp, on the caller's
		/// transaction. It returns nothing, so deleted rows never appear in Persist's results.
		/// </summary>
		public virtual void  Delete(DataSet ds, IDbTransaction tx)
		{			
			TitleFeeTable dt  = (TitleFeeTable) ds.Tables["TitleFee"].GetChanges(DataRowState.Deleted);
			// Updated to handle GetChanges returning Null
			if (dt != null && dt.Rows.Count > 0){
                // The current values of a Deleted row cannot be read. RejectChanges restores the
                // rows in this copy so row.ID and row.Stamp are available for the parameters. The
                // caller's own rows stay deleted.
                dt.RejectChanges();
				// Iterate all the records we are requested to delete			
				foreach (TitleFeeRow row in dt.Rows)
				{
					try
					{
						//Now delete the record
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_TitleFee_Stamp, DeleteParameters(row));

					}
					catch(Exception ex)
					{
						// A failing DELETE stops the loop. Rows before it have already been sent
						// on tx.
						throw ex;
					}
				}
			}
		}
		/// <summary>
		/// Opens its own connection and transaction just to delete one row by ID, commits on
		/// success and rolls back on any failure.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			// The single DELETE runs inside a transaction so the rollback below applies when it
			// fails.
			IDbTransaction tx = conn.BeginTransaction();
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
		/// <summary>
		/// Deletes by ID alone on the caller's transaction. Because no stamp is checked, the row
		/// goes whatever its current stamp is.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_TitleFee, PKParameters(ID));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
				
		/// <summary>
		/// Builds the single ID parameter used by GetByID and DeleteByID. Under ODBC it binds to
		/// the one ? by position.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@ID", ID)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@ID", ID)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return oleDbParms;
				case dbProviderType.dbOdbc:
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", ID)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return  odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		/// <summary>
		/// Same as the int overload, but the ID is read from a row.
		/// </summary>
		private IDbDataParameter[] PKParameters(TitleFeeRow row)
		{
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@ID", row.ID)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@ID", row.ID)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return oleDbParms;
				case dbProviderType.dbOdbc:
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", row.ID)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return  odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		/// <summary>
		/// Builds 20 parameters in the order of the INSERT column list: Title_ID and State_ID, the
		/// two LA bounds, the premium and percent columns, the la100 to la1mil columns, then Stamp
		/// last. Integer columns use the provider's int type and the remaining numeric columns its
		/// 32-bit real type. Title_ID and State_ID are assigned directly, while the other columns
		/// go through DBNullConvert.From.
		/// </summary>
		private IDbDataParameter[] InsertParameters(TitleFeeRow row)
		{
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@Title_ID", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@State_ID", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@MinLA", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@MaxLA", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@MinPrem", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@MaxPrem", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@ShortTermPercent", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@RefinancePercent", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@ConcurrentPercent", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la100", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la200", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la300", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la400", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la500", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la600", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la700", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la800", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la900", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la1mil", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@Stamp", SqlDbType.DateTime, 0)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					sqlParms[0].Value = row.Title_ID;
					sqlParms[1].Value = row.State_ID;
					sqlParms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinLA);
					sqlParms[3].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxLA);
					sqlParms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinPrem);
					sqlParms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxPrem);
					sqlParms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ShortTermPercent);
					sqlParms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RefinancePercent);
					sqlParms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ConcurrentPercent);
					sqlParms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la100);
					sqlParms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la200);
					sqlParms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la300);
					sqlParms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la400);
					sqlParms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la500);
					sqlParms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la600);
					sqlParms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la700);
					sqlParms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la800);
					sqlParms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la900);
					sqlParms[18].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la1mil);
					sqlParms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@Title_ID", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@State_ID", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@MinLA", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@MaxLA", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@MinPrem", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@MaxPrem", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@ShortTermPercent", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@RefinancePercent", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@ConcurrentPercent", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la100", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la200", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la300", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la400", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la500", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la600", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la700", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la800", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la900", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la1mil", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@Stamp", System.Data.OleDb.OleDbType.Date)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					oleDbParms[0].Value = row.Title_ID;
					oleDbParms[1].Value = row.State_ID;
					oleDbParms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinLA);
					oleDbParms[3].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxLA);
					oleDbParms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinPrem);
					oleDbParms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxPrem);
					oleDbParms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ShortTermPercent);
					oleDbParms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RefinancePercent);
					oleDbParms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ConcurrentPercent);
					oleDbParms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la100);
					oleDbParms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la200);
					oleDbParms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la300);
					oleDbParms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la400);
					oleDbParms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la500);
					oleDbParms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la600);
					oleDbParms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la700);
					oleDbParms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la800);
					oleDbParms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la900);
					oleDbParms[18].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la1mil);
					oleDbParms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					return oleDbParms;
				case dbProviderType.dbOdbc:
					// Under ODBC every parameter is named "@?", and the values bind to the twenty
					// ? markers purely in array order.
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.DateTime)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					odbcParms[0].Value = row.Title_ID;
					odbcParms[1].Value = row.State_ID;
					odbcParms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinLA);
					odbcParms[3].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxLA);
					odbcParms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinPrem);
					odbcParms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxPrem);
					odbcParms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ShortTermPercent);
					odbcParms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RefinancePercent);
					odbcParms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ConcurrentPercent);
					odbcParms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la100);
					odbcParms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la200);
					odbcParms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la300);
					odbcParms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la400);
					odbcParms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la500);
					odbcParms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la600);
					odbcParms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la700);
					odbcParms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la800);
					odbcParms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la900);
					odbcParms[18].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la1mil);
					odbcParms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					return odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		private IDbDataParameter[] UpdateParameters(TitleFeeRow row)
		{
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@Title_ID", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@State_ID", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@MinLA", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@MaxLA", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@MinPrem", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@MaxPrem", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@ShortTermPercent", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@RefinancePercent", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@ConcurrentPercent", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la100", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la200", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la300", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la400", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la500", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la600", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la700", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la800", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la900", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@la1mil", SqlDbType.Real, 0),new System.Data.SqlClient.SqlParameter("@Stamp", SqlDbType.DateTime, 0),new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int, 0),new System.Data.SqlClient.SqlParameter("@OrigStamp", SqlDbType.DateTime, 0)};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					sqlParms[0].Value = row.Title_ID;
					sqlParms[1].Value = row.State_ID;
					sqlParms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinLA);
					sqlParms[3].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxLA);
					sqlParms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinPrem);
					sqlParms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxPrem);
					sqlParms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ShortTermPercent);
					sqlParms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RefinancePercent);
					sqlParms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ConcurrentPercent);
					sqlParms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la100);
					sqlParms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la200);
					sqlParms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la300);
					sqlParms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la400);
					sqlParms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la500);
					sqlParms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la600);
					sqlParms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la700);
					sqlParms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la800);
					sqlParms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la900);
					sqlParms[18].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la1mil);
					sqlParms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					sqlParms[20].Value = row.ID;
					sqlParms[21].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@Title_ID", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@State_ID", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@MinLA", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@MaxLA", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@MinPrem", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@MaxPrem", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@ShortTermPercent", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@RefinancePercent", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@ConcurrentPercent", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la100", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la200", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la300", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la400", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la500", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la600", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la700", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la800", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la900", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@la1mil", System.Data.OleDb.OleDbType.Single),new System.Data.OleDb.OleDbParameter("@Stamp", System.Data.OleDb.OleDbType.Date),new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer),new System.Data.OleDb.OleDbParameter("@OrigStamp", System.Data.OleDb.OleDbType.Date)};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					oleDbParms[0].Value = row.Title_ID;
					oleDbParms[1].Value = row.State_ID;
					oleDbParms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinLA);
					oleDbParms[3].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxLA);
					oleDbParms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinPrem);
					oleDbParms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxPrem);
					oleDbParms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ShortTermPercent);
					oleDbParms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RefinancePercent);
					oleDbParms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ConcurrentPercent);
					oleDbParms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la100);
					oleDbParms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la200);
					oleDbParms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la300);
					oleDbParms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la400);
					oleDbParms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la500);
					oleDbParms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la600);
					oleDbParms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la700);
					oleDbParms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la800);
					oleDbParms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la900);
					oleDbParms[18].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la1mil);
					oleDbParms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					oleDbParms[20].Value = row.ID;
					oleDbParms[21].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					return oleDbParms;
				case dbProviderType.dbOdbc:
					// These ODBC parameters carry real names, but ODBC still binds them to the ?
					// markers by position, so the array order is what counts.
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@Title_ID", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@State_ID", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@MinLA", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@MaxLA", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@MinPrem", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@MaxPrem", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@ShortTermPercent", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@RefinancePercent", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@ConcurrentPercent", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la100", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la200", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la300", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la400", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la500", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la600", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la700", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la800", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la900", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@la1mil", System.Data.Odbc.OdbcType.Real),new System.Data.Odbc.OdbcParameter("@Stamp", System.Data.Odbc.OdbcType.DateTime),new System.Data.Odbc.OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int),new System.Data.Odbc.OdbcParameter("@OrigStamp", System.Data.Odbc.OdbcType.DateTime)};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					odbcParms[0].Value = row.Title_ID;
					odbcParms[1].Value = row.State_ID;
					odbcParms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinLA);
					odbcParms[3].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxLA);
					odbcParms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MinPrem);
					odbcParms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.MaxPrem);
					odbcParms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ShortTermPercent);
					odbcParms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RefinancePercent);
					odbcParms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.ConcurrentPercent);
					odbcParms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la100);
					odbcParms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la200);
					odbcParms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la300);
					odbcParms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la400);
					odbcParms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la500);
					odbcParms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la600);
					odbcParms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la700);
					odbcParms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la800);
					odbcParms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la900);
					odbcParms[18].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.la1mil);
					odbcParms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					odbcParms[20].Value = row.ID;
					odbcParms[21].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
					return odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}
		/// <summary>
		/// Builds the ID and Stamp parameters in that order, matching the two markers in
		/// Delete_TitleFee_Stamp.
		/// </summary>
		private IDbDataParameter[] DeleteParameters(TitleFeeRow row)
		{
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					IDbDataParameter[] sqlParms = {new System.Data.SqlClient.SqlParameter("@ID", row.ID), new System.Data.SqlClient.SqlParameter("@Stamp", NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp))};
					if (sqlParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return sqlParms;
				case dbProviderType.dbOleDb:
					IDbDataParameter[] oleDbParms = {new System.Data.OleDb.OleDbParameter("@ID", row.ID), new System.Data.OleDb.OleDbParameter("@Stamp", NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp))};
					if (oleDbParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return oleDbParms;
				case dbProviderType.dbOdbc:
					IDbDataParameter[] odbcParms = {new System.Data.Odbc.OdbcParameter("@?", row.ID), new System.Data.Odbc.OdbcParameter("@?", NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp))};
					if (odbcParms == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
					return odbcParms;
				default:
					throw new Exception("Invalid provider type");
			}
		}

		/// <summary>
		/// The column list leaves out ID because the database assigns it. Insert reads the value
		/// back right after this command on the same transaction.
		/// </summary>
		private string Insert_TitleFee
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "INSERT INTO [TitleFee] ([Title_ID], [State_ID], [MinLA], [MaxLA], [MinPrem], [MaxPrem], [ShortTermPercent], [RefinancePercent], [ConcurrentPercent], [la100], [la200], [la300], [la400], [la500], [la600], [la700], [la800], [la900], [la1mil], [Stamp]) VALUES (@Title_ID, @State_ID, @MinLA, @MaxLA, @MinPrem, @MaxPrem, @ShortTermPercent, @RefinancePercent, @ConcurrentPercent, @la100, @la200, @la300, @la400, @la500, @la600, @la700, @la800, @la900, @la1mil, @Stamp )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [TitleFee] ([Title_ID], [State_ID], [MinLA], [MaxLA], [MinPrem], [MaxPrem], [ShortTermPercent], [RefinancePercent], [ConcurrentPercent], [la100], [la200], [la300], [la400], [la500], [la600], [la700], [la800], [la900], [la1mil], [Stamp]) VALUES (@Title_ID, @State_ID, @MinLA, @MaxLA, @MinPrem, @MaxPrem, @ShortTermPercent, @RefinancePercent, @ConcurrentPercent, @la100, @la200, @la300, @la400, @la500, @la600, @la700, @la800, @la900, @la1mil, @Stamp )";
                    case dbProviderType.dbOdbc:
						return "INSERT INTO [TitleFee] ([Title_ID], [State_ID], [MinLA], [MaxLA], [MinPrem], [MaxPrem], [ShortTermPercent], [RefinancePercent], [ConcurrentPercent], [la100], [la200], [la300], [la400], [la500], [la600], [la700], [la800], [la900], [la1mil], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
					default:
						throw new Exception("Invalid command type: Insert_TitleFee");
				}
			}
		}
		
		/// <summary>
		/// Used by DeleteByID. It matches on ID only, with no stamp condition.
		/// </summary>
		private string Delete_TitleFee
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [TitleFee] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [TitleFee] WHERE [ID] = @ID";
                    case dbProviderType.dbOdbc:
						return "DELETE FROM [TitleFee] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_TitleFee");
				}
			}
		}
		
		/// <summary>
		/// Used by Delete. A row is removed only when both its ID and its stamp still match the
		/// values the caller loaded.
		/// </summary>
		private string Delete_TitleFee_Stamp
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [TitleFee] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [TitleFee] WHERE [ID] = @ID AND [Stamp] = @Stamp";
                    case dbProviderType.dbOdbc:
						return "DELETE FROM [TitleFee] WHERE [ID] = ? AND [Stamp] = ?";
					default:
						throw new Exception("Invalid command type: Delete_TitleFee_Stamp");
				}
			}
		}
		/// <summary>
		/// Sets twenty columns, ending with the new Stamp, and matches on ID and the old stamp. A
		/// stale stamp therefore changes zero rows, which is the signal Update reacts to. A tab
		/// inside the string separates the SET list from the WHERE clause.
		/// </summary>
		private string Update_TitleFee
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "UPDATE [TitleFee] SET [Title_ID] = @Title_ID, [State_ID] = @State_ID, [MinLA] = @MinLA, [MaxLA] = @MaxLA, [MinPrem] = @MinPrem, [MaxPrem] = @MaxPrem, [ShortTermPercent] = @ShortTermPercent, [RefinancePercent] = @RefinancePercent, [ConcurrentPercent] = @ConcurrentPercent, [la100] = @la100, [la200] = @la200, [la300] = @la300, [la400] = @la400, [la500] = @la500, [la600] = @la600, [la700] = @la700, [la800] = @la800, [la900] = @la900, [la1mil] = @la1mil, [Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOleDb:
						return "UPDATE [TitleFee] SET [Title_ID] = @Title_ID, [State_ID] = @State_ID, [MinLA] = @MinLA, [MaxLA] = @MaxLA, [MinPrem] = @MinPrem, [MaxPrem] = @MaxPrem, [ShortTermPercent] = @ShortTermPercent, [RefinancePercent] = @RefinancePercent, [ConcurrentPercent] = @ConcurrentPercent, [la100] = @la100, [la200] = @la200, [la300] = @la300, [la400] = @la400, [la500] = @la500, [la600] = @la600, [la700] = @la700, [la800] = @la800, [la900] = @la900, [la1mil] = @la1mil, [Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
                    case dbProviderType.dbOdbc:
						return "UPDATE [TitleFee] SET [Title_ID] = ?, [State_ID] = ?, [MinLA] = ?, [MaxLA] = ?, [MinPrem] = ?, [MaxPrem] = ?, [ShortTermPercent] = ?, [RefinancePercent] = ?, [ConcurrentPercent] = ?, [la100] = ?, [la200] = ?, [la300] = ?, [la400] = ?, [la500] = ?, [la600] = ?, [la700] = ?, [la800] = ?, [la900] = ?, [la1mil] = ?, [Stamp] = ?\tWHERE [ID] = ? AND [Stamp] = ?";
					default:
						throw new Exception("Invalid command type: Update_TitleFee");
				}
			}
		}
		
		/// <summary>
		/// Empty because the class holds no connection or other state. Each method opens and closes
		/// its own connection or uses the caller's.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
