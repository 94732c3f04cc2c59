/*
 * Reads, counts, inserts, updates and deletes rows of the State table through ADO.NET. For each
 * command it picks the SQL text and parameter objects from Config.Provider: SQL Server, OLE DB or
 * ODBC. Reads run a query through DAOHelper and merge the first result table into a new
 * StateDataSet, then call AcceptChanges so the returned rows are Unchanged. Persist drives writes
 * inside one transaction, running Delete, Insert and Update over the row states of the caller's
 * "State" table and merging what comes back into a fresh dataset. Overloads that take no
 * connection or transaction open their own from Config.GetConnection and close it before
 * returning.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Xml.Serialization;
using System.ComponentModel;

using NullableTypes;
using NullableTypes.HelperFunctions;

using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.Base.DataSets;
using VelveDex.LA.Common.Base.DataSets.Rows;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Deriving from MarshalByRefObject lets an instance be used by reference across application
	/// domain boundaries. The class keeps no fields: each call builds its SQL and parameters from
	/// Config.Provider at the time of the call.
	/// </summary>
	public class StateDAO_Base : MarshalByRefObject, IDisposable
	{
		#region "Persistence methods"
	
		/// <summary>
		/// Core persistence step; the caller owns tx and must commit or roll it back. Delete,
		/// Insert and Update each take their own copy of the changed rows through GetChanges, so
		/// the caller's table keeps its row states. The result holds the inserted rows (with
		/// database keys) and the updated rows, plus the caller's Unchanged rows when
		/// RetainUnchangedRows is true. Deleted rows are never part of the result.
		/// </summary>
		public virtual StateDataSet Persist( DataSet updates, IDbTransaction tx, bool RetainUnchangedRows )
		{
			StateTable state_Updates = null, state_Inserts = null, state_Deletes = null;
			VelveDex.LA.Common.DataSets.Tables.StateTable state_tmp = (VelveDex.LA.Common.DataSets.Tables.StateTable) updates.Tables["State"];
			// The ID column is made writable before Insert runs. GetChanges copies the table
			// schema, so the copy Insert works on gets a writable ID and can take the generated
			// key.
			state_tmp.ID.ReadOnly = false;
			this.Delete(updates, tx);
			state_Inserts = this.Insert(updates, tx);
			state_Updates = this.Update(updates, tx);
			if(RetainUnchangedRows){
				// Despite its name, state_Deletes holds the rows that were already Unchanged in
				// the caller's table. GetChanges returns null when there are none, which the merge
				// steps below allow for.
				state_Deletes = (VelveDex.LA.Common.DataSets.Tables.StateTable) updates.Tables["State"].GetChanges(DataRowState.Unchanged);
			}else{
				state_Deletes = null;
			}
			
			// Every part is null when its kind of change is absent, so each merge is guarded. With
			// no changes and RetainUnchangedRows false the caller gets an empty StateDataSet.
			StateDataSet mergedDs = new StateDataSet();

			if(state_Inserts != null){
				mergedDs.State.MergeTable(state_Inserts);
			}
			if(state_Updates != null){
				mergedDs.State.MergeTable(state_Updates);
			}
			if(state_Deletes != null){
				mergedDs.State.MergeTable(state_Deletes);
			}
			// Reset only on the success path; an exception thrown above leaves the column
			// writable.
			state_tmp.ID.ReadOnly = true;
			// Marks every merged row Unchanged, so the returned dataset shows no pending changes.
			mergedDs.AcceptChanges();
			 
			return mergedDs;
		}
		
		/// <summary>
		/// Wraps the transactional Persist in its own connection and transaction. Commit happens
		/// only if every delete, insert and update succeeded. Any exception rolls back all the
		/// writes of this call and is thrown again, and the finally block closes the connection in
		/// both cases.
		/// </summary>
		public virtual StateDataSet Persist( DataSet updates, bool RetainUnchangedRows )
		{
			StateDataSet updatedDataSet;
		
			IDbConnection conn = Config.GetConnection() ;
			
			conn.Open() ;
			IDbTransaction tx = conn.BeginTransaction() ;
			
			try
			{
				updatedDataSet = Persist( updates, tx, RetainUnchangedRows);
				tx.Commit() ;
			}
			catch(Exception exp)
			{
				tx.Rollback() ;
				throw exp;
			}
			finally
			{
				conn.Close() ;
			}
			return updatedDataSet;
		}
		
		/// <summary>
		/// Uses the caller's transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual StateDataSet Persist( DataSet updates, IDbTransaction tx )
		{
			return this.Persist(updates, tx, true);
		}

		/// <summary>
		/// Opens its own connection and transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual StateDataSet Persist( DataSet updates )
		{
			return this.Persist(updates, true);
		}
		
		#endregion
		
		#region GetByPK methods
	
		/// <summary>
		/// The caller's connection must already be open and stays open afterwards. An ID with no
		/// matching row gives an empty State table rather than an error.
		/// </summary>
		public virtual StateDataSet GetByID(int ID, IDbConnection conn)
		{

			try
			{
				StateDataSet ds = new StateDataSet();
				// Only Tables[0] is read, the single result set of the SELECT.
				ds.State.MergeTable(
					DAOHelper.ExecuteDataset(
							conn,
							CommandType.Text, 
							this.Get_State_ByID, 
							this.PKParameters(ID)
					).Tables[0]
				);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}
		
		public virtual StateDataSet GetByID(int ID)
		{
			// The using block disposes the connection whether the query returns or throws.
			using(IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.GetByID(ID, conn) ;
			}
		}

		private string Get_State_ByID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT * FROM [State] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [State] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [State] WHERE( [ID] = ? )";
						
					default:
						throw new Exception("Invalid command type: " +  "Get_State_ByID" );
				}
			}
		}
		#endregion

		#region GetAll methods

		/// <summary>
		/// Returns every State row; an empty table gives an empty dataset. The connection must be
		/// open and is not closed here.
		/// </summary>
		public virtual StateDataSet GetAll(IDbConnection conn)
		{
			try
			{
				StateDataSet ds = new StateDataSet();
				ds.State.MergeTable(
					DAOHelper.ExecuteDataset(
							conn,
							CommandType.Text, 
							this.Get_All_States,
							null
					).Tables[0]
				);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}

		public virtual StateDataSet GetAll() 
		{
			using(IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.GetAll(conn) ;
			}

		}

		/// <summary>
		/// COUNT(*) always returns one value, so Convert.ToInt32 receives a number and not null.
		/// For example, 50 rows gives 50.
		/// </summary>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn,
							CommandType.Text,
							Get_All_States_Count,
							null));
			}
			catch(Exception exp)
			{
				throw exp;
			}
			
		}

		public virtual int GetAll_Count() 
		{
			using(IDbConnection conn = Config.GetConnection()) {
				conn.Open();
				return this.GetAll_Count(conn) ;
			}
		}

		/// <summary>
		/// Same text for every provider because it has no placeholders, so this property never
		/// throws for an unsupported provider.
		/// </summary>
		private string Get_All_States
		{
			get
			{
				return @"SELECT * FROM [State]";
			}
		}
		
		private string Get_All_States_Count
		{
			get
			{
				return @"SELECT COUNT(*) FROM [State]";
			}
		}
		#endregion

		#region GetByFK_TimeZone_ID methods

		/// <summary>
		/// Filters on the TimeZone_ID foreign key. A key with no rows gives an empty dataset, not
		/// an error.
		/// </summary>
		public virtual StateDataSet GetAllByTimeZone_ID(int TimeZone_ID, IDbConnection conn)
		{
			try
			{
				StateDataSet ds = new StateDataSet();
				ds.State.MergeTable(
					DAOHelper.ExecuteDataset(
							conn,
							CommandType.Text, 
							this.Get_States_ByFK_TimeZone_ID,
							this.FKParameters_TimeZone_ID(TimeZone_ID)
					).Tables[0]
				);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}
		
		public virtual StateDataSet GetAllByTimeZone_ID(int TimeZone_ID)
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetAllByTimeZone_ID(TimeZone_ID, conn) ;
			}
		}

		/// <summary>
		/// Runs the COUNT variant of the foreign-key query with the same parameter array; zero
		/// matching rows gives 0.
		/// </summary>
		public virtual int GetAllByTimeZone_ID_Count(int TimeZone_ID, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32
					(
					DAOHelper.ExecuteScalar
					(
					conn,
					CommandType.Text,
					this.Get_States_ByFK_TimeZone_ID_Count,
					FKParameters_TimeZone_ID(TimeZone_ID)
					)
					);
			}
			catch(Exception exp)
			{
				throw exp;
			}

		}

		public virtual int GetAllByTimeZone_ID_Count(int TimeZone_ID)
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetAllByTimeZone_ID_Count(TimeZone_ID, conn) ;
			}
		}

		/// <summary>
		/// Builds the one-element parameter array matching the placeholder in
		/// Get_States_ByFK_TimeZone_ID and its count variant. ODBC binds parameters by position, so
		/// the "@?" name is not used for matching there.
		/// </summary>
		private IDbDataParameter[] FKParameters_TimeZone_ID(int TimeZone_ID)
		{
			IDbDataParameter[] parameters;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
						{
							new SqlParameter( "@TimeZone_ID", SqlDbType.Int )
						};
				parameters[0].Value = TimeZone_ID;
				break;
				
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
						{
							new OleDbParameter( "@TimeZone_ID", OleDbType.Integer )
						};
				parameters[0].Value = TimeZone_ID;
				break;
				
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
						{
							new OdbcParameter( "@?", OdbcType.Int )
						};
				parameters[0].Value = TimeZone_ID;
				break;

				default:
					throw new Exception("Invalid provider type");
			}
			if(parameters == null) {
				throw new Exception("Failed to get IDbBDataParameter object [" + "IDbDataParameter" + "]" );
			}
			return parameters;
		}

		private string Get_States_ByFK_TimeZone_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT * FROM [State] WHERE( [TimeZone_ID] = @TimeZone_ID )";
						
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [State] WHERE( [TimeZone_ID] = @TimeZone_ID)";
						
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [State] WHERE( [TimeZone_ID] = ? )";
						
					
					default:
						throw new Exception("Invalid command type: " +  "Get_States_ByFK_TimeZone_ID" );
				}
			}
		}

		private string Get_States_ByFK_TimeZone_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [State] WHERE( [TimeZone_ID] = @TimeZone_ID )";
						
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [State] WHERE( [TimeZone_ID] = @TimeZone_ID )";
						
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [State] WHERE( [TimeZone_ID] = ? )";
						
					default:
						throw new Exception("Invalid command type: " +  "Get_States_ByFK_TimeZone_ID_Count" );
				}
			}
		}
		#endregion


		#region Insert methods

		public virtual StateTable Insert(DataSet ds, IDbTransaction tx)
		{
			// GetChanges returns a copy holding only Added rows, or null if there are none; null
			// is returned to Persist as is.
			StateTable new_rows = (StateTable) ds.Tables["State"].GetChanges(DataRowState.Added);
			

			/*----stop execution of sub if new_rows are null---------*/
			if(	new_rows != null && new_rows.Rows.Count > 0 ) 
			{
				foreach(StateRow row in new_rows.Rows)
				{
					try
					{
						// Keeps the ID the row had before the insert, usually a temporary value,
						// so child rows still pointing at it can be remapped.
						int currentID = row.ID;
						// The INSERT omits ID, so the database generates the key.
						DAOHelper.ExecuteNonQuery(tx,
							CommandType.Text,
							this.Insert_State,
							this.InsertParameters(row)
						);
						// Fetches the generated key with the text from Config.GetIdentityColumn on
						// the same transaction, so it can see the insert just made. The (int) cast
						// only succeeds if the scalar is a boxed int. Example: a row held with ID
						// -1 is inserted, the query returns 57, and row.ID becomes 57.
						int newID = (int) DAOHelper.ExecuteScalar(tx, 
							CommandType.Text,
							Config.GetIdentityColumn(),
							null
						);
						row.ID = newID;
						// Passes the old and new key, here -1 and 57, with the whole dataset and
						// the "State"/"ID" names, so child tables in ds can be moved to the
						// database key.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "State", "ID", currentID, newID);
					}
					catch(Exception exp)
					{
						// A failure stops the loop; rows already inserted stay in tx until the
						// caller rolls back.
						throw exp;
					}
				} // end of foreach block
				// Marks the copied rows Unchanged so Persist merges them as saved rows carrying
				// their new IDs.
				new_rows.AcceptChanges();
			}

			return new_rows;
		}
		#endregion
		
		#region Update methods
	
		public virtual StateTable Update(DataSet ds, IDbTransaction tx)
		{
			// Copy of the Modified rows only, or null when nothing was edited.
			StateTable updated_rows = (StateTable) ds.Tables["State"].GetChanges(DataRowState.Modified);
			
			if( updated_rows != null && updated_rows.Rows.Count > 0 )
			{
				foreach(StateRow row in updated_rows.Rows)
				{
					try
					{
						// Each row is written by its ID; an ID with no row in the database updates
						// nothing and does not raise an error here.
						DAOHelper.ExecuteNonQuery(tx,
							CommandType.Text,
							this.Update_State,
							this.UpdateParameters(row)
						);
					}
					catch(Exception exp)
					{
						throw exp;
					}

				} // end of foreach block
				// Accepts changes on the copy only; Persist's final AcceptChanges covers the
				// merged result.
				updated_rows.AcceptChanges();
			}

			return updated_rows;
		}
		#endregion


		#region Delete methods

		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// Copy of the Deleted rows, or null if none were removed.
			StateTable deleted_rows = (StateTable) ds.Tables["State"].GetChanges(DataRowState.Deleted);

			if(deleted_rows != null && deleted_rows.Rows.Count > 0)
			{

/// ADONETAppGen: Delete Method - Custom Code Block Start ///

				deleted_rows.RejectChanges();

/// ADONETAppGen: Delete Method - Custom Code Block End ///

				foreach(StateRow row in deleted_rows.Rows)
				{
					// Each row is deleted by its restored ID inside the caller's transaction; the
					// first failure stops the loop.
					try
					{
						DAOHelper.ExecuteNonQuery(tx,
							CommandType.Text,
							this.Delete_State,
							this.PKParameters(row)
						);
					}
					catch(Exception exp)
					{
						throw exp;
					}
				} // end of foreach block

			}

		}
		#endregion


	
		#region Delete methods
	
		/// <summary>
		/// Runs the delete in its own connection and transaction: commit on success, rollback and
		/// rethrow on any exception, and the connection is closed either way.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			IDbTransaction tx;
			IDbConnection conn = Config.GetConnection() ;

			conn.Open() ;
			tx = conn.BeginTransaction() ;
		
			try{
				this.DeleteByID(ID, tx) ;
				tx.Commit() ;
			}
			catch(Exception exp)
			{
				tx.Rollback() ;
				throw exp;
			}
			finally{
				conn.Close() ;
			}
		}
	
		/// <summary>
		/// Runs inside the caller's transaction. An ID with no row deletes nothing and raises no
		/// error, since the affected-row count is not checked.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(
					tx,
					CommandType.Text,
					this.Delete_State,
					this.PKParameters(ID)
				);
			}
			catch(Exception exp)
			{
				throw exp;
			}
		}
		#endregion


		#region Dynamic Parameter methods

		/// <summary>
		/// Builds the single ID parameter for Get_State_ByID and Delete_State from a plain key, as
		/// used by GetByID and DeleteByID. The provider switch matches the one in the command text
		/// properties, so the parameter type fits the placeholder style.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parameters;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
						{
							new SqlParameter( "@ID", SqlDbType.Int ) 
						};
				parameters[0].Value = ID;
				break;
				
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
						{
							new OleDbParameter( "@ID", OleDbType.Integer ) 
						};
				parameters[0].Value = ID;
				break;
				
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
						{
							new OdbcParameter( "@?", OdbcType.Int ) 
						};
				parameters[0].Value = ID;
				break;

				default:
					throw new Exception("Invalid provider type");
			}
			if(parameters == null) {
				throw new Exception("Failed to get IDbBDataParameter object [" + "IDbDataParameter" + "]" );
			}
			return parameters;
		}
		
		/// <summary>
		/// Same as the int overload but reads the key from a row; Delete calls it on rows whose
		/// values were restored by RejectChanges.
		/// </summary>
		private IDbDataParameter[] PKParameters(StateRow row)
		{
			IDbDataParameter[] parameters;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
						{
							new SqlParameter( "@ID", SqlDbType.Int )
						};
				parameters[0].Value = row.ID;
				break;
				
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
						{
							new OleDbParameter( "@ID", OleDbType.Integer )
						};
				parameters[0].Value = row.ID;
				break;
				
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
						{
							new OdbcParameter( "@?", OdbcType.Int )
						};
				parameters[0].Value = row.ID;
				break;

				default:
					throw new Exception("Invalid provider type");
			}
			if(parameters == null) {
				throw new Exception("Failed to get IDbBDataParameter object [" + "IDbDataParameter" + "]" );
			}
			return parameters;
		}
		
		


		/// <summary>
		/// Thirteen parameters in the exact order of the Insert_State column list; ODBC fills its
		/// "?" placeholders by position, so reordering either side would put values in the wrong
		/// columns. ID is not included because the database generates it.
		/// </summary>
		private IDbDataParameter[] InsertParameters(StateRow row)     
		{
			IDbDataParameter[] parameters;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
						{

							new SqlParameter( "@TimeZone_ID"	, SqlDbType.Int ),
							new SqlParameter( "@State"	, SqlDbType.NVarChar  ),
							new SqlParameter( "@FullName"	, SqlDbType.NVarChar  ),
							new SqlParameter( "@Wet"	, SqlDbType.Bit ), 
							new SqlParameter( "@Attorney"	, SqlDbType.Bit ), 
							new SqlParameter( "@PPPAvailable"	, SqlDbType.Bit ), 
							new SqlParameter( "@Capital"	, SqlDbType.NVarChar  ), 
							new SqlParameter( "@AdmittedOrder"	, SqlDbType.Int ), 
							new SqlParameter( "@AreaSqMiLand"	, SqlDbType.Int ), 
							new SqlParameter( "@AreaSqMiLandWater"	, SqlDbType.Int ), 
							new SqlParameter( "@AreaSqMiWat"	, SqlDbType.Int ), 
							new SqlParameter( "@RankArea"	, SqlDbType.Int ), 
							new SqlParameter( "@YearAdmitted"	, SqlDbType.NVarChar  )
						};
				break;
				
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
						{

							new OleDbParameter( "@TimeZone_ID"	, OleDbType.Integer ),
							new OleDbParameter( "@State"	, OleDbType.VarWChar  ),
							new OleDbParameter( "@FullName"	, OleDbType.VarWChar  ),
							new OleDbParameter( "@Wet"	, OleDbType.Boolean ), 
							new OleDbParameter( "@Attorney"	, OleDbType.Boolean ), 
							new OleDbParameter( "@PPPAvailable"	, OleDbType.Boolean ), 
							new OleDbParameter( "@Capital"	, OleDbType.VarWChar  ), 
							new OleDbParameter( "@AdmittedOrder"	, OleDbType.Integer ), 
							new OleDbParameter( "@AreaSqMiLand"	, OleDbType.Integer ), 
							new OleDbParameter( "@AreaSqMiLandWater"	, OleDbType.Integer ), 
							new OleDbParameter( "@AreaSqMiWat"	, OleDbType.Integer ), 
							new OleDbParameter( "@RankArea"	, OleDbType.Integer ), 
							new OleDbParameter( "@YearAdmitted"	, OleDbType.VarWChar  )
						};
				break;
				
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
						{

							new OdbcParameter( "@?", OdbcType.Int ),
							new OdbcParameter( "@?", OdbcType.NVarChar ),
							new OdbcParameter( "@?", OdbcType.NVarChar ),
							new OdbcParameter( "@?", OdbcType.Bit ), 
							new OdbcParameter( "@?", OdbcType.Bit ), 
							new OdbcParameter( "@?", OdbcType.Bit ), 
							new OdbcParameter( "@?", OdbcType.NVarChar ), 
							new OdbcParameter( "@?", OdbcType.Int ), 
							new OdbcParameter( "@?", OdbcType.Int ), 
							new OdbcParameter( "@?", OdbcType.Int ), 
							new OdbcParameter( "@?", OdbcType.Int ), 
							new OdbcParameter( "@?", OdbcType.Int ), 
							new OdbcParameter( "@?", OdbcType.NVarChar ) 
						};
				break;

				default:
					throw new Exception("Invalid provider type");
			}

			if(parameters == null) {
				throw new Exception("Failed to get IDbBDataParameter object [" + "IDbDataParameter" + "]" );
			}

			// TimeZone_ID is assigned directly. Each other column passes through
			// DBNullConvert.From, so a null value on the row is sent to the database as a database
			// null.
			parameters[0].Value	= row.TimeZone_ID; 
			parameters[1].Value	= DBNullConvert.From(row.State);
			parameters[2].Value	= DBNullConvert.From(row.FullName);
			parameters[3].Value	= DBNullConvert.From(row.Wet);
			parameters[4].Value	= DBNullConvert.From(row.Attorney);
			parameters[5].Value	= DBNullConvert.From(row.PPPAvailable);
			parameters[6].Value	= DBNullConvert.From(row.Capital);
			parameters[7].Value	= DBNullConvert.From(row.AdmittedOrder);
			parameters[8].Value	= DBNullConvert.From(row.AreaSqMiLand);
			parameters[9].Value	= DBNullConvert.From(row.AreaSqMiLandWater);
			parameters[10].Value	= DBNullConvert.From(row.AreaSqMiWat);
			parameters[11].Value	= DBNullConvert.From(row.RankArea);
			parameters[12].Value	= DBNullConvert.From(row.YearAdmitted);
			
			return parameters;
		}
		
		/// <summary>
		/// Fourteen parameters: the thirteen data columns in the order of the SET clause, then ID
		/// for the WHERE clause. For ODBC the names here differ from the other arrays but binding
		/// is still by position, so ID must stay last.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(StateRow row)     
		{
			IDbDataParameter[] parameters;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[]
						{

							new SqlParameter( "@TimeZone_ID"	, SqlDbType.Int ),
							new SqlParameter( "@State"	, SqlDbType.NVarChar  ),
							new SqlParameter( "@FullName"	, SqlDbType.NVarChar  ),
							new SqlParameter( "@Wet"	, SqlDbType.Bit ), 
							new SqlParameter( "@Attorney"	, SqlDbType.Bit ), 
							new SqlParameter( "@PPPAvailable"	, SqlDbType.Bit ), 
							new SqlParameter( "@Capital"	, SqlDbType.NVarChar  ), 
							new SqlParameter( "@AdmittedOrder"	, SqlDbType.Int ), 
							new SqlParameter( "@AreaSqMiLand"	, SqlDbType.Int ), 
							new SqlParameter( "@AreaSqMiLandWater"	, SqlDbType.Int ), 
							new SqlParameter( "@AreaSqMiWat"	, SqlDbType.Int ), 
							new SqlParameter( "@RankArea"	, SqlDbType.Int ), 
							new SqlParameter( "@YearAdmitted"	, SqlDbType.NVarChar  ),
							new SqlParameter( "@ID"	, SqlDbType.Int ) 
						};
				break;
				
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[]
						{

							new OleDbParameter( "@TimeZone_ID"	, OleDbType.Integer ),
							new OleDbParameter( "@State"	, OleDbType.VarWChar  ),
							new OleDbParameter( "@FullName"	, OleDbType.VarWChar  ),
							new OleDbParameter( "@Wet"	, OleDbType.Boolean ), 
							new OleDbParameter( "@Attorney"	, OleDbType.Boolean ), 
							new OleDbParameter( "@PPPAvailable"	, OleDbType.Boolean ), 
							new OleDbParameter( "@Capital"	, OleDbType.VarWChar  ), 
							new OleDbParameter( "@AdmittedOrder"	, OleDbType.Integer ), 
							new OleDbParameter( "@AreaSqMiLand"	, OleDbType.Integer ), 
							new OleDbParameter( "@AreaSqMiLandWater"	, OleDbType.Integer ), 
							new OleDbParameter( "@AreaSqMiWat"	, OleDbType.Integer ), 
							new OleDbParameter( "@RankArea"	, OleDbType.Integer ), 
							new OleDbParameter( "@YearAdmitted"	, OleDbType.VarWChar  ),
							new OleDbParameter( "@ID"	, OleDbType.Integer ) 
						};
				break;
				
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[]
						{

							new OdbcParameter( "@TimeZone_ID"	, OdbcType.Int ),
							new OdbcParameter( "@State"	, OdbcType.NVarChar ),
							new OdbcParameter( "@FullName"	, OdbcType.NVarChar ),
							new OdbcParameter( "@Wet"	, OdbcType.Bit ), 
							new OdbcParameter( "@Attorney"	, OdbcType.Bit ), 
							new OdbcParameter( "@PPPAvailable"	, OdbcType.Bit ), 
							new OdbcParameter( "@Capital"	, OdbcType.NVarChar ), 
							new OdbcParameter( "@AdmittedOrder"	, OdbcType.Int ), 
							new OdbcParameter( "@AreaSqMiLand"	, OdbcType.Int ), 
							new OdbcParameter( "@AreaSqMiLandWater"	, OdbcType.Int ), 
							new OdbcParameter( "@AreaSqMiWat"	, OdbcType.Int ), 
							new OdbcParameter( "@RankArea"	, OdbcType.Int ), 
							new OdbcParameter( "@YearAdmitted"	, OdbcType.NVarChar ) ,
							new OdbcParameter( "@ID"	, OdbcType.Int ) 
						};
				break;

				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parameters == null) {
				throw new Exception("Failed to get IDbBDataParameter object [" + "IDbDataParameter" + "]" );
			}

			parameters[0].Value	= row.TimeZone_ID;
			parameters[1].Value	= DBNullConvert.From(row.State);
			parameters[2].Value	= DBNullConvert.From(row.FullName);
			parameters[3].Value	= DBNullConvert.From(row.Wet);
			parameters[4].Value	= DBNullConvert.From(row.Attorney);
			parameters[5].Value	= DBNullConvert.From(row.PPPAvailable);
			parameters[6].Value	= DBNullConvert.From(row.Capital);
			parameters[7].Value	= DBNullConvert.From(row.AdmittedOrder);
			parameters[8].Value	= DBNullConvert.From(row.AreaSqMiLand);
			parameters[9].Value	= DBNullConvert.From(row.AreaSqMiLandWater);
			parameters[10].Value	= DBNullConvert.From(row.AreaSqMiWat);
			parameters[11].Value	= DBNullConvert.From(row.RankArea);
			parameters[12].Value	= DBNullConvert.From(row.YearAdmitted);
			// ID fills the final placeholder, the WHERE [ID] filter, so only the row with this key
			// is changed.
			parameters[13].Value	= row.ID;
			return parameters;
		}
		#endregion

		#region Command Text Properties
		
		/// <summary>
		/// Column list and placeholders line up with InsertParameters index for index; adding a
		/// column means changing both in the same order.
		/// </summary>
		private string Insert_State
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"INSERT INTO [State] ([TimeZone_ID], [State], [FullName], [Wet], [Attorney], [PPPAvailable], [Capital], [AdmittedOrder], [AreaSqMiLand], [AreaSqMiLandWater], [AreaSqMiWat], [RankArea], [YearAdmitted]) VALUES (@TimeZone_ID, @State, @FullName, @Wet, @Attorney, @PPPAvailable, @Capital, @AdmittedOrder, @AreaSqMiLand, @AreaSqMiLandWater, @AreaSqMiWat, @RankArea, @YearAdmitted )";
					case dbProviderType.dbOleDb:
						return @"INSERT INTO [State] ([TimeZone_ID], [State], [FullName], [Wet], [Attorney], [PPPAvailable], [Capital], [AdmittedOrder], [AreaSqMiLand], [AreaSqMiLandWater], [AreaSqMiWat], [RankArea], [YearAdmitted]) VALUES (@TimeZone_ID, @State, @FullName, @Wet, @Attorney, @PPPAvailable, @Capital, @AdmittedOrder, @AreaSqMiLand, @AreaSqMiLandWater, @AreaSqMiWat, @RankArea, @YearAdmitted )";					
					case dbProviderType.dbOdbc:
						return @"INSERT INTO [State] ([TimeZone_ID], [State], [FullName], [Wet], [Attorney], [PPPAvailable], [Capital], [AdmittedOrder], [AreaSqMiLand], [AreaSqMiLandWater], [AreaSqMiWat], [RankArea], [YearAdmitted]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
						
					default:
						throw new Exception("Invalid command type: " +  "Insert_State" );

				}
			}
		}

		
		/// <summary>
		/// One statement serves both DeleteByID and Delete; its single placeholder is filled from
		/// PKParameters.
		/// </summary>
		private string Delete_State
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"DELETE FROM [State] WHERE [ID] = @ID";

					case dbProviderType.dbOleDb:
						return @"DELETE FROM [State] WHERE [ID] = @ID";

					case dbProviderType.dbOdbc:
						return @"DELETE FROM [State] WHERE [ID] = ?";

					default:
						throw new Exception("Invalid command type: " +  "Delete_State" );
				}
			}
		}

		
		/// <summary>
		/// The SET order must match UpdateParameters indexes 0 to 12, and the WHERE placeholder
		/// takes index 13. The \t before WHERE is only whitespace in the SQL.
		/// </summary>
		private string Update_State
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "UPDATE [State] SET [TimeZone_ID] = @TimeZone_ID, [State] = @State, [FullName] = @FullName, [Wet] = @Wet, [Attorney] = @Attorney, [PPPAvailable] = @PPPAvailable, [Capital] = @Capital, [AdmittedOrder] = @AdmittedOrder, [AreaSqMiLand] = @AreaSqMiLand, [AreaSqMiLandWater] = @AreaSqMiLandWater, [AreaSqMiWat] = @AreaSqMiWat, [RankArea] = @RankArea, [YearAdmitted] = @YearAdmitted\tWHERE [ID] = @ID";

					case dbProviderType.dbOleDb:
						return "UPDATE [State] SET [TimeZone_ID] = @TimeZone_ID, [State] = @State, [FullName] = @FullName, [Wet] = @Wet, [Attorney] = @Attorney, [PPPAvailable] = @PPPAvailable, [Capital] = @Capital, [AdmittedOrder] = @AdmittedOrder, [AreaSqMiLand] = @AreaSqMiLand, [AreaSqMiLandWater] = @AreaSqMiLandWater, [AreaSqMiWat] = @AreaSqMiWat, [RankArea] = @RankArea, [YearAdmitted] = @YearAdmitted\tWHERE [ID] = @ID";

					case dbProviderType.dbOdbc:
						return "UPDATE [State] SET [TimeZone_ID] = ?, [State] = ?, [FullName] = ?, [Wet] = ?, [Attorney] = ?, [PPPAvailable] = ?, [Capital] = ?, [AdmittedOrder] = ?, [AreaSqMiLand] = ?, [AreaSqMiLandWater] = ?, [AreaSqMiWat] = ?, [RankArea] = ?, [YearAdmitted] = ?\tWHERE [ID] = ?";

					default:
						throw new Exception("Invalid command type: " +  "Update_State" );
				}
			}
		}

		#endregion

		#region IDisposable Members
		/// <summary>
		/// Nothing to release: connections are opened and closed inside each method, and
		/// transactions belong to their callers.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
	}
}
