/*
 * Reads and writes rows of the ZipCode table through a typed ZipCodeDataSet. It picks SQL text and
 * parameter objects to suit whichever provider Config.Provider names: SQL Server, OLE DB or ODBC.
 * Each read comes as a pair: one overload takes an open connection the caller owns, and the other
 * opens its own from Config.GetConnection and disposes it afterwards. Writes go through Persist,
 * which runs Delete, Insert and Update in that order inside one transaction and then gathers the
 * saved rows into a new dataset. The SQL text properties and parameter builders must agree on
 * names, and for ODBC on order, because ODBC binds each '?' by position.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;

using NullableTypes;
using NullableTypes.HelperFunctions;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	#region Server Access Code
	/// <summary>
	/// Deriving from MarshalByRefObject lets instances be reached by reference across
	/// application-domain or remoting boundaries. Every public member is virtual, so a derived
	/// class can replace a single step, such as Insert, while the Persist sequence stays the same.
	/// </summary>
	public class ZipCodeDAO_Base : MarshalByRefObject, IDisposable
	{

		#region Persist Method and Virtual Hooks for Derived Classes
		/// <summary>
		/// Saves all pending changes in the table named "ZipCode" within the caller's transaction.
		/// It returns a new dataset holding the saved rows, all marked Unchanged. The caller's rows
		/// are never accepted here, because Delete, Insert and Update each work on GetChanges
		/// copies. Those rows therefore keep their Added, Modified or Deleted state, and committing
		/// tx is the caller's job.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			// Each of these stays null when its category has no rows, because GetChanges returns
			// null when nothing matches the requested state.
			VelveDex.LA.Common.DataSets.Tables.ZipCodeTable insertedRows, updatedRows, retainedRows;
			// The cast throws InvalidCastException if the caller's table is a plain DataTable
			// rather than the typed ZipCodeTable.
			VelveDex.LA.Common.DataSets.Tables.ZipCodeTable zipCodeTable = (VelveDex.LA.Common.DataSets.Tables.ZipCodeTable) updates.Tables["ZipCode"];
			// Unlocks the key column before any copies are made. GetChanges clones column
			// settings, so the copy that Insert works on inherits a writable ID and can receive
			// the key the database assigns.
			zipCodeTable.ID.ReadOnly = false;

			// delete rows first to minimize the likelihood of exceeding transactionlog
			Delete( updates, tx);
			// Insert replaces each new row's temporary ID with the database key and passes both
			// keys on to the dataset navigator before any UPDATE statement is sent.
			insertedRows = Insert( updates, tx);
			// Update sends every Modified row, matched on its ID.
			updatedRows = Update( updates, tx);

			// When RetainUnchangedRows is true, rows with no pending change are copied into the
			// result too, so the result mirrors the input table minus deleted rows. When it is
			// false, the result holds only inserted and updated rows.
			if( RetainUnchangedRows) 
				retainedRows = (VelveDex.LA.Common.DataSets.Tables.ZipCodeTable) updates.Tables["ZipCode"].GetChanges(DataRowState.Unchanged);
			else
				retainedRows = null;

			// A fresh dataset is used, so rows removed by Delete never appear in what Persist
			// returns.
			VelveDex.LA.Common.DataSets.ZipCodeDataSet insertedSet = new VelveDex.LA.Common.DataSets.ZipCodeDataSet();
			// Each non-null copy is merged into the result's ZipCode table in turn; categories
			// that had no rows are skipped.
			if ( insertedRows != null) insertedSet.ZipCode.MergeTable( insertedRows);
			if ( updatedRows != null) insertedSet.ZipCode.MergeTable( updatedRows);
			if ( retainedRows != null) insertedSet.ZipCode.MergeTable( retainedRows);
 
			// Puts the read-only key back on the caller's table once the copies have been saved.
			zipCodeTable.ID.ReadOnly = true;

			// Marks every merged row Unchanged, so passing the returned set back into Persist
			// sends nothing until a row is edited.
			insertedSet.AcceptChanges();
			return insertedSet;
		}

		/// <summary>
		/// Wraps the core Persist in its own connection and transaction. It commits on success,
		/// rolls back and rethrows on any exception, and closes the connection in every case. Use
		/// the transaction overload instead when ZipCode changes must commit together with changes
		/// to other tables.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet Persist( System.Data.DataSet updates, bool RetainUnchangedRows)
		{
			VelveDex.LA.Common.DataSets.ZipCodeDataSet ds;
			IDbConnection cn = Config.GetConnection();
			cn.Open();
			// Every statement Delete, Insert and Update send below is bound to this transaction,
			// so a failure partway through undoes the statements already sent.
			IDbTransaction tx = cn.BeginTransaction();
    
			try
			{
				ds = Persist( updates, tx, RetainUnchangedRows); 
				tx.Commit();
			}
			catch(Exception ex)
			{
				tx.Rollback();
				throw ex;
			}
			finally
			{
				// Runs after a commit, after a rollback, and when the rethrow leaves the method.
				cn.Close();
			}

			// Reached only after a successful commit, so ds is always assigned by this point.
			return ds;
 
		}

		/// <summary>
		/// Defaults to keeping unchanged rows in the result; the caller still owns and commits tx.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet Persist( System.Data.DataSet updates, IDbTransaction tx)
		{
			return Persist( updates, tx, true); 
		}

		/// <summary>
		/// The simplest entry point: it uses its own connection and transaction and keeps unchanged
		/// rows in the result.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet Persist( System.Data.DataSet updates)
		{ 
			return Persist( updates, true); 
		}
		#endregion
	
		#region GetByID Code
		/// <summary>
		/// Loads the row whose ID equals the argument, using the caller's open connection, which is
		/// left open afterwards. An ID with no matching row yields an empty ZipCode table rather
		/// than null.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.ZipCodeDataSet ds = new VelveDex.LA.Common.DataSets.ZipCodeDataSet();  
				// The first table ExecuteDataset returns is merged into the typed ZipCode table.
				// PKParameters supplies the single key value, named @ID or bound by position for
				// ODBC.
				ds.ZipCode.MergeTable( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteDataset( conn, CommandType.Text, Get_ZipCode_ByID, PKParameters(ID)).Tables[0]);			
				// Accepting marks the loaded rows Unchanged, so they carry no pending changes into
				// a later Persist.
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}  

		/// <summary>
		/// Opens a connection from Config, runs the lookup, and disposes the connection through
		/// using even when the query throws.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet GetByID(int ID)
		{ 
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}

		string Get_ZipCode_ByID
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [ZipCode] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [ZipCode] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [ZipCode] WHERE( [ID] = ? )";
                    default:
                        throw new Exception("Invalid command type: Get_ZipCode_ByID");
				}
			}
		}
		#endregion

		#region GetVersion and GetAll Code
		/// <summary>
		/// Returns every ZipCode row on the caller's open connection. The query has no
		/// placeholders, so null is passed for the parameters.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet GetAll(IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.ZipCodeDataSet ds = new VelveDex.LA.Common.DataSets.ZipCodeDataSet();  
				ds.ZipCode.MergeTable( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteDataset( conn, CommandType.Text, Get_All_ZipCodes, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same as the overload above, but with a connection opened and disposed here.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet GetAll()
		{ 
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return GetAll(conn);
			}
		}

		/// <summary>
		/// Convert.ToInt32 turns the boxed COUNT(*) scalar into an int, whatever numeric type the
		/// provider boxes it as.
		/// </summary>
		public virtual int GetAll_Count(IDbConnection conn)
		{	
			try
			{
				return Convert.ToInt32( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar( conn, CommandType.Text, Get_All_ZipCodes_Count, null));
			}
			catch(Exception ex)
			{ 
				throw ex;
			}
		}

		/// <summary>
		/// Opens and disposes its own connection around the count.
		/// </summary>
		public virtual int GetAll_Count()
		{ 
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return GetAll_Count( conn);
			}
		}

		/// <summary>
		/// The same text works for every provider because it contains no placeholders.
		/// </summary>
		string Get_All_ZipCodes
		{
			get
			{
				return "SELECT * FROM [ZipCode]";
			}
		}
		string Get_All_ZipCodes_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [ZipCode]";
			}
		}
		#endregion

		#region GetAllByState_ID Code
		/// <summary>
		/// Loads every row whose State_ID equals the argument; a state with no zip codes gives an
		/// empty table.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet GetAllByState_ID(int State_ID, IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.ZipCodeDataSet ds = new VelveDex.LA.Common.DataSets.ZipCodeDataSet();  
				ds.ZipCode.MergeTable( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteDataset( conn, CommandType.Text, Get_ZipCodes_ByFK_State_ID, FKParameters_State_ID(State_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		} 

		/// <summary>
		/// Wrapper that opens a connection, loads, and disposes the connection through using.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet GetAllByState_ID(int State_ID)
		{ 
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return GetAllByState_ID(State_ID, conn);
			}
		}	

		/// <summary>
		/// Counts the rows GetAllByState_ID would load, using the same parameter builder so the two
		/// always filter alike.
		/// </summary>
		public virtual int GetAllByState_ID_Count(int State_ID, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar( conn, CommandType.Text, Get_ZipCodes_ByFK_State_ID_Count, FKParameters_State_ID(State_ID)));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public virtual int GetAllByState_ID_Count(int State_ID)
		{
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return GetAllByState_ID_Count( State_ID, conn);
			}
		}

		/// <summary>
		/// Builds the one-element parameter array for both State_ID filters. The array and element
		/// type must match the provider, because each provider's command accepts only its own
		/// parameter class. For ODBC the name "@?" plays no part, since the value binds to the
		/// single '?' by position.
		/// </summary>
		private System.Data.IDbDataParameter[] FKParameters_State_ID( int State_ID)
		{
			System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[1];
					workParams[0] = new SqlParameter( "@State_ID", SqlDbType.Int);
					workParams[0].Value = State_ID;
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[1];
					workParams[0] = new OleDbParameter( "@State_ID", OleDbType.Integer);
					workParams[0].Value = State_ID;
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[1];
					workParams[0] = new OdbcParameter( "@?", OdbcType.Int);
					workParams[0].Value = State_ID;
					break;
                default:
                    throw new Exception("Invalid provider type");
			}
			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return workParams;
		}

		string Get_ZipCodes_ByFK_State_ID
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [ZipCode] WHERE( [State_ID] = @State_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [ZipCode] WHERE( [State_ID] = @State_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [ZipCode] WHERE( [State_ID] = ? )";
                    default:
                        throw new Exception("Invalid command type: Get_ZipCodes_ByFK_State_ID");
				}
			}
		}

		string Get_ZipCodes_ByFK_State_ID_Count
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( [State_ID] = @State_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( [State_ID] = @State_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( [State_ID] = ? )";
                    default:
                        throw new Exception("Invalid command type: Get_ZipCodes_ByFK_State_ID_Count");
				}
			}
		}
		#endregion

		#region ByState_ZipCode Code
		/// <summary>
		/// Selects rows through the LIKE-based State_ID query on the caller's connection; the same
		/// parameter builder also feeds the count variant.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet ByState_ZipCode(int State_ID_Match, IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.ZipCodeDataSet ds = new VelveDex.LA.Common.DataSets.ZipCodeDataSet();  
				ds.ZipCode.MergeTable( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteDataset( conn, CommandType.Text, QueryByState_ZipCode, Parameters_ByState_ZipCode(State_ID_Match)).Tables[0]);			
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		} 

		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet ByState_ZipCode(int State_ID_Match)
		{ 
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return ByState_ZipCode(State_ID_Match, conn);
			}
		}
		
		/// <summary>
		/// Counts with the same filter and parameter as ByState_ZipCode, so a load and a count
		/// under the same conditions agree.
		/// </summary>
		public virtual int ByState_ZipCode_Count(int State_ID_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar( conn, CommandType.Text, QueryByState_ZipCode_Count, Parameters_ByState_ZipCode(State_ID_Match)));			
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int ByState_ZipCode_Count(int State_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return ByState_ZipCode_Count( State_ID_Match, conn);
			}
		}

		private System.Data.IDbDataParameter[] Parameters_ByState_ZipCode(int State_ID_Match)
		{
			System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[1];
					workParams[0] = new SqlParameter( "@State_ID_Match", SqlDbType.Int);
					workParams[0].Value = State_ID_Match;
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[1];
					workParams[0] = new OleDbParameter( "@State_ID_Match", OleDbType.Integer);
					workParams[0].Value = State_ID_Match;
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[1];
					workParams[0] = new OdbcParameter( "@?", OdbcType.Int);
					workParams[0].Value = State_ID_Match;
					break;
                default:
                    throw new Exception("Invalid provider type");
			}
			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return workParams;
		}

		string QueryByState_ZipCode
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [ZipCode] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [ZipCode] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [ZipCode] WHERE( (([State_ID] LIKE ?)) )";
                    default:
                        throw new Exception("Invalid command type: QueryByState_ZipCode");
				}
			}
		}
		/// <summary>
		/// Mirrors QueryByState_ZipCode with COUNT(*), so both share one parameter array.
		/// </summary>
		string QueryByState_ZipCode_Count
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([State_ID] LIKE ?)) )";
                    default:
                        throw new Exception("Invalid command type: QueryByState_ZipCode_Count");
				}
			}
		}
		#endregion

		#region ByAreaCode_ZipCode Code
		/// <summary>
		/// Matches AreaCode with LIKE, so the caller's string may carry SQL wildcards. For example,
		/// on SQL Server '213%' selects every area code beginning with 213, while '213' with no
		/// wildcard matches only that exact value.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet ByAreaCode_ZipCode(string AreaCode_Match, IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.ZipCodeDataSet ds = new VelveDex.LA.Common.DataSets.ZipCodeDataSet();  
				ds.ZipCode.MergeTable( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteDataset( conn, CommandType.Text, QueryByAreaCode_ZipCode, Parameters_ByAreaCode_ZipCode(AreaCode_Match)).Tables[0]);			
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		} 

		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet ByAreaCode_ZipCode(string AreaCode_Match)
		{ 
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return ByAreaCode_ZipCode(AreaCode_Match, conn);
			}
		}
		
		/// <summary>
		/// Counts with the same LIKE filter as the load, sharing Parameters_ByAreaCode_ZipCode.
		/// </summary>
		public virtual int ByAreaCode_ZipCode_Count(string AreaCode_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar( conn, CommandType.Text, QueryByAreaCode_ZipCode_Count, Parameters_ByAreaCode_ZipCode(AreaCode_Match)));			
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int ByAreaCode_ZipCode_Count(string AreaCode_Match)
		{
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return ByAreaCode_ZipCode_Count( AreaCode_Match, conn);
			}
		}

		/// <summary>
		/// Text parameters use NVarChar (VarWChar for OLE DB) with no size set, so the provider
		/// works out the length from the value.
		/// </summary>
		private System.Data.IDbDataParameter[] Parameters_ByAreaCode_ZipCode(string AreaCode_Match)
		{
			System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[1];
					workParams[0] = new SqlParameter( "@AreaCode_Match", SqlDbType.NVarChar);
					workParams[0].Value = AreaCode_Match;
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[1];
					workParams[0] = new OleDbParameter( "@AreaCode_Match", OleDbType.VarWChar);
					workParams[0].Value = AreaCode_Match;
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[1];
					workParams[0] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[0].Value = AreaCode_Match;
					break;
                default:
                    throw new Exception("Invalid provider type");
			}
			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return workParams;
		}

		string QueryByAreaCode_ZipCode
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [ZipCode] WHERE( (([AreaCode] LIKE @AreaCode_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [ZipCode] WHERE( (([AreaCode] LIKE @AreaCode_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [ZipCode] WHERE( (([AreaCode] LIKE ?)) )";
                    default:
                        throw new Exception("Invalid command type: QueryByAreaCode_ZipCode");
				}
			}
		}
		string QueryByAreaCode_ZipCode_Count
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([AreaCode] LIKE @AreaCode_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([AreaCode] LIKE @AreaCode_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([AreaCode] LIKE ?)) )";
                    default:
                        throw new Exception("Invalid command type: QueryByAreaCode_ZipCode_Count");
				}
			}
		}
		#endregion

		#region ByFips_ZipCode Code
		/// <summary>
		/// Matches FIPS with LIKE. On SQL Server, '06%' selects every FIPS value beginning with 06,
		/// while a value without wildcards matches only itself.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet ByFips_ZipCode(string FIPS_Match, IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.ZipCodeDataSet ds = new VelveDex.LA.Common.DataSets.ZipCodeDataSet();  
				ds.ZipCode.MergeTable( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteDataset( conn, CommandType.Text, QueryByFips_ZipCode, Parameters_ByFips_ZipCode(FIPS_Match)).Tables[0]);			
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		} 

		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet ByFips_ZipCode(string FIPS_Match)
		{ 
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return ByFips_ZipCode(FIPS_Match, conn);
			}
		}
		
		/// <summary>
		/// Counts with the same filter and parameter builder as ByFips_ZipCode.
		/// </summary>
		public virtual int ByFips_ZipCode_Count(string FIPS_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar( conn, CommandType.Text, QueryByFips_ZipCode_Count, Parameters_ByFips_ZipCode(FIPS_Match)));			
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int ByFips_ZipCode_Count(string FIPS_Match)
		{
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return ByFips_ZipCode_Count( FIPS_Match, conn);
			}
		}

		private System.Data.IDbDataParameter[] Parameters_ByFips_ZipCode(string FIPS_Match)
		{
			System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[1];
					workParams[0] = new SqlParameter( "@FIPS_Match", SqlDbType.NVarChar);
					workParams[0].Value = FIPS_Match;
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[1];
					workParams[0] = new OleDbParameter( "@FIPS_Match", OleDbType.VarWChar);
					workParams[0].Value = FIPS_Match;
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[1];
					workParams[0] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[0].Value = FIPS_Match;
					break;
                default:
                    throw new Exception("Invalid provider type");
			}
			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return workParams;
		}

		string QueryByFips_ZipCode
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [ZipCode] WHERE( (([FIPS] LIKE @FIPS_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [ZipCode] WHERE( (([FIPS] LIKE @FIPS_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [ZipCode] WHERE( (([FIPS] LIKE ?)) )";
                    default:
                        throw new Exception("Invalid command type: QueryByFips_ZipCode");
				}
			}
		}
		string QueryByFips_ZipCode_Count
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([FIPS] LIKE @FIPS_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([FIPS] LIKE @FIPS_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([FIPS] LIKE ?)) )";
                    default:
                        throw new Exception("Invalid command type: QueryByFips_ZipCode_Count");
				}
			}
		}
		#endregion

		#region ByZip_ZipCode Code
		/// <summary>
		/// Matches Zip with LIKE. On SQL Server, '902%' returns every row whose Zip begins with
		/// 902, and '90210' returns only exact matches.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet ByZip_ZipCode(string Zip_Match, IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.ZipCodeDataSet ds = new VelveDex.LA.Common.DataSets.ZipCodeDataSet();  
				ds.ZipCode.MergeTable( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteDataset( conn, CommandType.Text, QueryByZip_ZipCode, Parameters_ByZip_ZipCode(Zip_Match)).Tables[0]);			
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		} 

		public virtual VelveDex.LA.Common.DataSets.ZipCodeDataSet ByZip_ZipCode(string Zip_Match)
		{ 
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return ByZip_ZipCode(Zip_Match, conn);
			}
		}
		
		/// <summary>
		/// Counts with the same filter and parameter builder as ByZip_ZipCode.
		/// </summary>
		public virtual int ByZip_ZipCode_Count(string Zip_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32( VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar( conn, CommandType.Text, QueryByZip_ZipCode_Count, Parameters_ByZip_ZipCode(Zip_Match)));			
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int ByZip_ZipCode_Count(string Zip_Match)
		{
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return ByZip_ZipCode_Count( Zip_Match, conn);
			}
		}

		private System.Data.IDbDataParameter[] Parameters_ByZip_ZipCode(string Zip_Match)
		{
			System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[1];
					workParams[0] = new SqlParameter( "@Zip_Match", SqlDbType.NVarChar);
					workParams[0].Value = Zip_Match;
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[1];
					workParams[0] = new OleDbParameter( "@Zip_Match", OleDbType.VarWChar);
					workParams[0].Value = Zip_Match;
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[1];
					workParams[0] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[0].Value = Zip_Match;
					break;
                default:
                    throw new Exception("Invalid provider type");
			}
			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return workParams;
		}

		string QueryByZip_ZipCode
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [ZipCode] WHERE( (([Zip] LIKE @Zip_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [ZipCode] WHERE( (([Zip] LIKE @Zip_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [ZipCode] WHERE( (([Zip] LIKE ?)) )";
                    default:
                        throw new Exception("Invalid command type: QueryByZip_ZipCode");
				}
			}
		}
		string QueryByZip_ZipCode_Count
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([Zip] LIKE @Zip_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([Zip] LIKE @Zip_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [ZipCode] WHERE( (([Zip] LIKE ?)) )";
                    default:
                        throw new Exception("Invalid command type: QueryByZip_ZipCode_Count");
				}
			}
		}
		#endregion


		#region Insert, Update and Delete Code
		/// <summary>
		/// Sends one INSERT per Added row in the caller's transaction, reads back the key the
		/// database assigned, and writes it into the copied row. Returns that copy with its rows
		/// accepted, or null when nothing was added; this is what Persist merges into its result.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Tables.ZipCodeTable Insert(System.Data.DataSet ds, IDbTransaction tx)
		{
			VelveDex.LA.Common.DataSets.Tables.ZipCodeTable inserts = (VelveDex.LA.Common.DataSets.Tables.ZipCodeTable ) ds.Tables["ZipCode"].GetChanges(DataRowState.Added);
			if (inserts != null && inserts.Rows.Count > 0)
			{
				// childKey holds the temporary key the row had in the dataset, and parentKey holds
				// the key the database assigned.
				int childKey;
				int parentKey;
				foreach( VelveDex.LA.Common.DataSets.Rows.ZipCodeRow row in inserts.Rows)
				{
					try
					{
						// Captured before the insert because row.ID is overwritten below, and the
						// old value is still needed afterwards.
						childKey = row.ID;
						VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Insert_ZipCode, InsertParameters(row));
						// Runs the identity query text that Config.GetIdentityColumn returns, on
						// the same transaction immediately after the INSERT. The unboxing cast
						// requires the scalar to be a boxed int.
						parentKey = (int) VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteScalar( tx, CommandType.Text, Config.GetIdentityColumn(), null);
						// This works only because Persist cleared ID.ReadOnly before GetChanges
						// made this copy. Called directly with a read-only ID column, this
						// assignment throws.
						row.ID = parentKey;
						// For example, a new row built with temporary ID -1 that the database
						// stores as 42 hands DataSetNavigator.UpdateChildTableForeignKeys the
						// whole dataset, the table and key column names, and the pair -1 and 42.
						VelveDex.LA.DataAccessLayer.Helpers.DataSetNavigator.UpdateChildTableForeignKeys( ds, "ZipCode", "ID", childKey, parentKey);
					}  
					catch (Exception ex) 
					{
						throw ex;
					}
				}
				// Accepts only the copy; the rows in ds keep their Added state.
				inserts.AcceptChanges();
			}
			return inserts;
		}
		
		/// <summary>
		/// Sends one UPDATE per Modified row, matched on ID. It writes the row's current value into
		/// all nine data columns, whether or not each one changed.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Tables.ZipCodeTable Update(System.Data.DataSet ds, IDbTransaction tx)
		{
			VelveDex.LA.Common.DataSets.Tables.ZipCodeTable updates = (VelveDex.LA.Common.DataSets.Tables.ZipCodeTable ) ds.Tables["ZipCode"].GetChanges(DataRowState.Modified);
			if (updates != null && updates.Rows.Count > 0)
			{
				foreach( VelveDex.LA.Common.DataSets.Rows.ZipCodeRow row in updates.Rows)
				{
					try
					{ 
						VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Update_ZipCode, UpdateParameters(row)); 
					}
					catch (Exception ex) 
					{
						throw ex;
					}
				}
				// Accepting the copy gives Persist Unchanged rows to merge.
				updates.AcceptChanges();
			}
			return updates;
		}

		/// <summary>
		/// Removes from the database each row marked Deleted in ds, matched on ID. Nothing is
		/// returned, so deleted rows never reach Persist's result.
		/// </summary>
		public virtual void Delete(System.Data.DataSet ds, IDbTransaction tx)
		{
			VelveDex.LA.Common.DataSets.Tables.ZipCodeTable deletes = (VelveDex.LA.Common.DataSets.Tables.ZipCodeTable ) ds.Tables["ZipCode"].GetChanges(DataRowState.Deleted);
			if (deletes != null && deletes.Rows.Count > 0)
			{
				// A Deleted row's current values cannot be read, so row.ID would throw. Rejecting
				// changes on this copy restores its rows to Unchanged with readable values, while
				// ds itself still holds them as Deleted.
				deletes.RejectChanges();
				foreach( VelveDex.LA.Common.DataSets.Rows.ZipCodeRow row in deletes.Rows)
				{
					try
					{
						// PKParameters(row) reads the ID that RejectChanges made readable above.
						VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Delete_ZipCode, PKParameters(row)); 
					}
					catch (Exception ex) 
					{
						throw ex;
					}
				}
			}
		}

		/// <summary>
		/// Deletes one row by key in its own transaction. It commits on success, rolls back and
		/// rethrows on failure, and closes the connection in every case.
		/// </summary>
		public virtual void DeleteByID(int ID) 
		{
			IDbConnection cn = Config.GetConnection();
			cn.Open();
			IDbTransaction tx = cn.BeginTransaction();
    
			try
			{
				DeleteByID( ID, tx); 
				tx.Commit();
			}
			catch(Exception ex)
			{
				tx.Rollback();
				throw ex;
			}
			finally
			{
				cn.Close();
			}
 
		}

		/// <summary>
		/// Use this overload to delete within a larger transaction owned by the caller, who must
		/// commit it.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx) 
		{
			try
			{
				VelveDex.LA.DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Delete_ZipCode, PKParameters(ID)); 
			}
			catch (Exception ex) 
			{
				throw ex;
			}
 		}

		private System.Data.IDbDataParameter[] PKParameters(int ID) 
		{
            System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[1];
					workParams[0] = new SqlParameter( "@ID", SqlDbType.Int);
					workParams[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[1];
					workParams[0] = new OleDbParameter( "@ID", OleDbType.Integer);
					workParams[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[1];
					workParams[0] = new OdbcParameter( "@?", OdbcType.Int);
					workParams[0].Value = ID;
					break;
                default:
                    throw new Exception("Invalid provider type");
			}
			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return workParams;
        }
        
        /// <summary>
        /// Same as the int overload, but reads the key from a row. Delete must restore the row
        /// before calling this so that its ID can be read.
        /// </summary>
        private System.Data.IDbDataParameter[] PKParameters(VelveDex.LA.Common.DataSets.Rows.ZipCodeRow row) 
		{
            System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[1];
					workParams[0] = new SqlParameter( "@ID", SqlDbType.Int);
					workParams[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[1];
					workParams[0] = new OleDbParameter( "@ID", OleDbType.Integer);
					workParams[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[1];
					workParams[0] = new OdbcParameter( "@?", OdbcType.Int);
					workParams[0].Value = row.ID;
					break;
                default:
                    throw new Exception("Invalid provider type");
			}
			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return workParams;
        }        

        /// <summary>
        /// Builds nine parameters whose order must follow the column list in Insert_ZipCode. ID is
        /// not among them, because the database assigns it and Insert reads it back.
        /// </summary>
        private System.Data.IDbDataParameter[] InsertParameters(VelveDex.LA.Common.DataSets.Rows.ZipCodeRow row)
		{
            System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[9];

					workParams[0] = new SqlParameter( "@State_ID", SqlDbType.Int);
					workParams[1] = new SqlParameter( "@City", SqlDbType.NVarChar);
					workParams[2] = new SqlParameter( "@Zip", SqlDbType.NVarChar);
					workParams[3] = new SqlParameter( "@AreaCode", SqlDbType.NVarChar);
					workParams[4] = new SqlParameter( "@FIPS", SqlDbType.NVarChar);
					workParams[5] = new SqlParameter( "@County", SqlDbType.NVarChar);
					workParams[6] = new SqlParameter( "@Pref", SqlDbType.NVarChar);
					workParams[7] = new SqlParameter( "@Latitude", SqlDbType.Float);
					workParams[8] = new SqlParameter( "@Longitude", SqlDbType.Float); 
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[9];

					workParams[0] = new OleDbParameter( "@State_ID", OleDbType.Integer);
					workParams[1] = new OleDbParameter( "@City", OleDbType.VarWChar);
					workParams[2] = new OleDbParameter( "@Zip", OleDbType.VarWChar);
					workParams[3] = new OleDbParameter( "@AreaCode", OleDbType.VarWChar);
					workParams[4] = new OleDbParameter( "@FIPS", OleDbType.VarWChar);
					workParams[5] = new OleDbParameter( "@County", OleDbType.VarWChar);
					workParams[6] = new OleDbParameter( "@Pref", OleDbType.VarWChar);
					workParams[7] = new OleDbParameter( "@Latitude", OleDbType.Double);
					workParams[8] = new OleDbParameter( "@Longitude", OleDbType.Double); 
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[9];

					workParams[0] = new OdbcParameter( "@?", OdbcType.Int);
					workParams[1] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[2] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[3] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[4] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[5] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[6] = new OdbcParameter( "@?", OdbcType.NVarChar);
					workParams[7] = new OdbcParameter( "@?", OdbcType.Double);
					workParams[8] = new OdbcParameter( "@?", OdbcType.Double); 
					break;
                default:
                    throw new Exception("Invalid provider type");
			}

			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            // State_ID is assigned directly, while the other columns go through the NullableTypes
            // DBNullConvert.From helper, which turns a null nullable value into DBNull for the
            // database.
            workParams[0].Value = row.State_ID;
            workParams[1].Value = DBNullConvert.From(row.City);
            workParams[2].Value = DBNullConvert.From(row.Zip);
            workParams[3].Value = DBNullConvert.From(row.AreaCode);
            workParams[4].Value = DBNullConvert.From(row.FIPS);
            workParams[5].Value = DBNullConvert.From(row.County);
            workParams[6].Value = DBNullConvert.From(row.Pref);
            workParams[7].Value = DBNullConvert.From(row.Latitude);
            workParams[8].Value = DBNullConvert.From(row.Longitude);

			return workParams;
		}

        /// <summary>
        /// Builds ten parameters: the nine data columns in SET order, then ID for the WHERE clause.
        /// For ODBC this order is the only link to the ten '?' in Update_ZipCode.
        /// </summary>
        private System.Data.IDbDataParameter[] UpdateParameters(VelveDex.LA.Common.DataSets.Rows.ZipCodeRow row)
		{
            System.Data.IDbDataParameter[] workParams;
			switch( Config.Provider)
			{
				case dbProviderType.dbSql:
					workParams = new SqlParameter[10];

					workParams[0] = new SqlParameter( "@State_ID", SqlDbType.Int);
					workParams[1] = new SqlParameter( "@City", SqlDbType.NVarChar);
					workParams[2] = new SqlParameter( "@Zip", SqlDbType.NVarChar);
					workParams[3] = new SqlParameter( "@AreaCode", SqlDbType.NVarChar);
					workParams[4] = new SqlParameter( "@FIPS", SqlDbType.NVarChar);
					workParams[5] = new SqlParameter( "@County", SqlDbType.NVarChar);
					workParams[6] = new SqlParameter( "@Pref", SqlDbType.NVarChar);
					workParams[7] = new SqlParameter( "@Latitude", SqlDbType.Float);
					workParams[8] = new SqlParameter( "@Longitude", SqlDbType.Float); 
					workParams[9] = new SqlParameter( "@ID", SqlDbType.Int); 
					break;
				case dbProviderType.dbOleDb:
					workParams = new OleDbParameter[10];

					workParams[0] = new OleDbParameter( "@State_ID", OleDbType.Integer);
					workParams[1] = new OleDbParameter( "@City", OleDbType.VarWChar);
					workParams[2] = new OleDbParameter( "@Zip", OleDbType.VarWChar);
					workParams[3] = new OleDbParameter( "@AreaCode", OleDbType.VarWChar);
					workParams[4] = new OleDbParameter( "@FIPS", OleDbType.VarWChar);
					workParams[5] = new OleDbParameter( "@County", OleDbType.VarWChar);
					workParams[6] = new OleDbParameter( "@Pref", OleDbType.VarWChar);
					workParams[7] = new OleDbParameter( "@Latitude", OleDbType.Double);
					workParams[8] = new OleDbParameter( "@Longitude", OleDbType.Double); 
					workParams[9] = new OleDbParameter( "@ID", OleDbType.Integer); 
					break;
				case dbProviderType.dbOdbc:
					workParams = new OdbcParameter[10];

					// These ODBC parameters carry names, unlike the insert ones, but ODBC ignores
					// names when binding; position alone decides.
					workParams[0] = new OdbcParameter( "@State_ID", OdbcType.Int);
					workParams[1] = new OdbcParameter( "@City", OdbcType.NVarChar);
					workParams[2] = new OdbcParameter( "@Zip", OdbcType.NVarChar);
					workParams[3] = new OdbcParameter( "@AreaCode", OdbcType.NVarChar);
					workParams[4] = new OdbcParameter( "@FIPS", OdbcType.NVarChar);
					workParams[5] = new OdbcParameter( "@County", OdbcType.NVarChar);
					workParams[6] = new OdbcParameter( "@Pref", OdbcType.NVarChar);
					workParams[7] = new OdbcParameter( "@Latitude", OdbcType.Double);
					workParams[8] = new OdbcParameter( "@Longitude", OdbcType.Double); 
					workParams[9] = new OdbcParameter( "@ID", OdbcType.Int); 
					break;
                default:
                    throw new Exception("Invalid provider type");
			}

			
			if (workParams == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            workParams[0].Value = row.State_ID;
            workParams[1].Value = DBNullConvert.From(row.City);
            workParams[2].Value = DBNullConvert.From(row.Zip);
            workParams[3].Value = DBNullConvert.From(row.AreaCode);
            workParams[4].Value = DBNullConvert.From(row.FIPS);
            workParams[5].Value = DBNullConvert.From(row.County);
            workParams[6].Value = DBNullConvert.From(row.Pref);
            workParams[7].Value = DBNullConvert.From(row.Latitude);
            workParams[8].Value = DBNullConvert.From(row.Longitude);
            // The key goes last to line up with WHERE [ID] at the end of the UPDATE text.
            workParams[9].Value = row.ID;
		    
			return workParams;
		}        

	 	/// <summary>
	 	/// The column list, placeholders and InsertParameters must change together. For ODBC this
	 	/// is the nine "?" in this same order.
	 	/// </summary>
	 	string Insert_ZipCode
		{
			// The SQL Server and OLE DB texts use named placeholders that match InsertParameters,
			// and the column list leaves out ID.
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "INSERT INTO [ZipCode] ([State_ID], [City], [Zip], [AreaCode], [FIPS], [County], [Pref], [Latitude], [Longitude]) VALUES (@State_ID, @City, @Zip, @AreaCode, @FIPS, @County, @Pref, @Latitude, @Longitude )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [ZipCode] ([State_ID], [City], [Zip], [AreaCode], [FIPS], [County], [Pref], [Latitude], [Longitude]) VALUES (@State_ID, @City, @Zip, @AreaCode, @FIPS, @County, @Pref, @Latitude, @Longitude )";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [ZipCode] ([State_ID], [City], [Zip], [AreaCode], [FIPS], [County], [Pref], [Latitude], [Longitude]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ? )";
                    default:
                        throw new Exception("Invalid command type: Insert_ZipCode");
				}
			}
		}

		/// <summary>
		/// Shared by Delete and DeleteByID, which both feed it a one-element PKParameters array.
		/// </summary>
		string Delete_ZipCode
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [ZipCode] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [ZipCode] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [ZipCode] WHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Delete_ZipCode");
				}
			}
		}

		/// <summary>
		/// Writes all nine data columns for the row with the given ID. The SQL Server and OLE DB
		/// texts bind by name, and the ODBC text's ten '?' pair with UpdateParameters by position.
		/// </summary>
		string Update_ZipCode
		{
			get
			{
				switch( Config.Provider)
				{
					case dbProviderType.dbSql:
						return "UPDATE [ZipCode] SET [State_ID] = @State_ID, [City] = @City, [Zip] = @Zip, [AreaCode] = @AreaCode, [FIPS] = @FIPS, [County] = @County, [Pref] = @Pref, [Latitude] = @Latitude, [Longitude] = @Longitude	WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "UPDATE [ZipCode] SET [State_ID] = @State_ID, [City] = @City, [Zip] = @Zip, [AreaCode] = @AreaCode, [FIPS] = @FIPS, [County] = @County, [Pref] = @Pref, [Latitude] = @Latitude, [Longitude] = @Longitude	WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "UPDATE [ZipCode] SET [State_ID] = ?, [City] = ?, [Zip] = ?, [AreaCode] = ?, [FIPS] = ?, [County] = ?, [Pref] = ?, [Latitude] = ?, [Longitude] = ?	WHERE [ID] = ?";
                    default:
                        throw new Exception("Invalid command type: Update_ZipCode");
				}
			}
		}

		#endregion

		/// <summary>
		/// The class holds no fields, so there is nothing to release here. Any connection this
		/// class opens is closed within the call that opened it.
		/// </summary>
		public void Dispose()
		{
		}
    }
	#endregion
}
