/*
 * Reads and writes rows of the LwGfe table through ADO.NET DataSets, choosing the SQL text and
 * parameter types from the configured provider (SQL Server client, OLE DB or ODBC). Persist
 * applies a DataSet's pending changes on one transaction in the order delete, insert, update. It
 * returns a new LwGfeDataSet holding the inserted, updated and, if asked, unchanged rows, all with
 * their changes accepted. Updates and stamped deletes match on both ID and the Stamp value the
 * client last read, and a failed update is explained by reading the row back. Each read and count
 * method has an overload that takes a connection and one that opens and disposes its own from
 * Config. Every parameter array is built in the same order as the placeholders in its SQL text,
 * because ODBC's ? markers bind by position.
 */
using System;
using System.Data;
using NullableTypes;
using NullableTypes.HelperFunctions;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.Base.DataSets;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.Base.DataSets.Rows;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO {

	/// <summary>
	/// Declares no fields, and every method reads the provider, connection and identity query from
	/// Config at call time. One instance can therefore serve many calls, and Dispose has nothing to
	/// release.
	/// </summary>
	public class LwGfeDAO_Base : MarshalByRefObject, System.IDisposable {
		/// <summary>
		/// Runs the three write passes on the caller's transaction and never commits; the caller
		/// owns commit or rollback. Each pass works on a GetChanges copy of the LwGfe table. New
		/// IDs, stamps and row errors therefore appear only in the returned dataset, while the rows
		/// in updates keep their own values.
		/// </summary>
		public virtual LwGfeDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows) {
			DataTable dtAdd;
			DataTable dtUpdate;
			DataTable dtUnchanged;
			LwGfeTable tmpT = (LwGfeTable) updates.Tables["LwGfe"];
			// ID and Stamp are unlocked before any GetChanges call, so the copies taken by Insert
			// and Update carry writable columns that can receive the identity value and the new
			// stamp. The flags are locked again on the original table near the end.
			tmpT.ID.ReadOnly = false;
			tmpT.Stamp.ReadOnly = false;
			// Deletes run first, then inserts, then updates, all on the same tx, so one rollback
			// by the caller undoes all three passes.
			Delete(updates,tx);
			dtAdd = Insert(updates,tx);
			dtUpdate = Update(updates,tx);
			// When requested, rows the client sent without edits are copied into the result as
			// well. GetChanges returns null when there are none, which the merge checks below
			// allow for.
			if (RetainUnchangedRows) {
				dtUnchanged = (LwGfeTable) updates.Tables["LwGfe"].GetChanges(DataRowState.Unchanged);
			}
			else {
				dtUnchanged = null;
			}

			// The result is built only from the three copies, so deleted rows never appear in it.
			// Any copy may be null when its pass found no rows, and that copy is skipped.
			LwGfeDataSet tmpRet = new LwGfeDataSet();
			if (dtAdd != null) {
				tmpRet.LwGfe.MergeTable(dtAdd);
			}
			if (dtUpdate != null) {
				tmpRet.LwGfe.MergeTable(dtUpdate);
			}
			if (dtUnchanged!= null) {
				tmpRet.LwGfe.MergeTable(dtUnchanged);
			}

			tmpT.ID.ReadOnly = true;
			tmpT.Stamp.ReadOnly = true;

			// Accepting changes marks every merged row Unchanged. The caller can then keep editing
			// the returned set and send it back through Persist as a new change set.
			tmpRet.AcceptChanges();
			return tmpRet;
		}
		/// <summary>
		/// Wraps the transactional overload in its own connection and transaction from Config. It
		/// commits when every pass succeeds, rolls back and rethrows on any exception, and closes
		/// the connection in both cases.
		/// </summary>
		public virtual LwGfeDataSet Persist(DataSet updates, bool RetainUnchangedRows) {
			LwGfeDataSet retDataSet;
			IDbConnection tmpConn = Config.GetConnection();
			tmpConn.Open();
			IDbTransaction tx = tmpConn.BeginTransaction();
			try 
			{
				retDataSet = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			} 
			catch (System.Exception ex) {
				tx.Rollback();
				throw ex;
			}
			finally {
				tmpConn.Close();
			}
			return retDataSet;
		}
		/// <summary>
		/// Defaults RetainUnchangedRows to true, so unchanged rows come back along with the written
		/// ones, and runs on the caller's transaction.
		/// </summary>
		public virtual LwGfeDataSet Persist(DataSet updates, IDbTransaction tx) {
			return Persist(updates, tx, true);
		}
		/// <summary>
		/// Opens its own connection and transaction through the two-argument overload and returns
		/// unchanged rows too.
		/// </summary>
		public virtual LwGfeDataSet Persist(DataSet updates) {
			return Persist(updates, true);
		}

		/// <summary>
		/// Loads the rows whose ID equals the argument into a new typed dataset and accepts them,
		/// so they read as Unchanged. An unknown ID yields an empty table rather than an exception.
		/// </summary>
		public virtual LwGfeDataSet GetByID(int ID, IDbConnection conn) {
			try 
			{
				LwGfeDataSet dstLwGfe = new LwGfeDataSet();
				// Tables[0] is the one result set of the SELECT; its rows are merged into the
				// typed LwGfe table.
				dstLwGfe.LwGfe.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_LwGfe_ByID, PKParameters(ID)).Tables[0]);
				dstLwGfe.AcceptChanges();
				return dstLwGfe;
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Opens a connection from Config for this one query and disposes it when the using block
		/// ends. Update also calls this overload to read a row back after a failed write, so that
		/// read runs on a connection of its own.
		/// </summary>
		public virtual LwGfeDataSet GetByID(int ID) {
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return (GetByID(ID,conn));
			}
		}
		private string Get_LwGfe_ByID {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwGfe] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwGfe] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwGfe] WHERE( [ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_LwGfe_ByID");
				}
			}
		}

		/// <summary>
		/// Reads the whole table with no parameters, so one SQL text serves every provider.
		/// </summary>
		public virtual LwGfeDataSet GetAll(IDbConnection conn) {
			try 
			{
				LwGfeDataSet dstLwGfe = new LwGfeDataSet();
				dstLwGfe.LwGfe.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_LwGfes, null).Tables[0]);
				dstLwGfe.AcceptChanges();
				return dstLwGfe;
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		public virtual LwGfeDataSet GetAll() {
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return (GetAll(conn));
			}
		}
		/// <summary>
		/// ExecuteScalar returns the COUNT(*) result as an object, and Convert.ToInt32 turns it
		/// into an int.
		/// </summary>
		public virtual int  GetAll_Count(IDbConnection conn) {
			try 
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_LwGfes_Count, null));
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		public virtual int GetAll_Count() {
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return (GetAll_Count(conn));
			}
		}
		private string Get_All_LwGfes {
			get {  return "SELECT * FROM [LwGfe]";} 
		}

		private string Get_All_LwGfes_Count {
			get {  return "SELECT COUNT(*) FROM [LwGfe]";} 
		}
		/// <summary>
		/// Returns the rows whose Contact_ID equals the argument, accepted as Unchanged; a value
		/// with no matches gives an empty table.
		/// </summary>
		public virtual LwGfeDataSet GetAllByContact_ID(int Contact_ID, IDbConnection conn) {
			try 
			{
				LwGfeDataSet dstLwGfe = new LwGfeDataSet();
				dstLwGfe.LwGfe.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_LwGfes_ByFK_Contact_ID, FKParameters_Contact_ID(Contact_ID)).Tables[0]);
				dstLwGfe.AcceptChanges();
				return dstLwGfe;
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		public virtual LwGfeDataSet GetAllByContact_ID(int Contact_ID) {
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return (GetAllByContact_ID(Contact_ID,conn));
			}
		}
		/// <summary>
		/// Counts with the same WHERE clause and parameter as GetAllByContact_ID, so for the same
		/// value the count equals the number of rows that method returns.
		/// </summary>
		public virtual int  GetAllByContact_ID_Count(int Contact_ID, IDbConnection conn) {
			try 
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_LwGfes_ByFK_Contact_ID_Count, FKParameters_Contact_ID(Contact_ID)));
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		public virtual int GetAllByContact_ID_Count(int Contact_ID) {
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return (GetAllByContact_ID_Count(Contact_ID,conn));
			}
		}
		private IDbDataParameter[] FKParameters_Contact_ID(int Contact_ID) {
			IDbDataParameter[] parms;
			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parms = new System.Data.SqlClient.SqlParameter[1];
					parms[0] = new System.Data.SqlClient.SqlParameter("@Contact_ID", System.Data.SqlDbType.Int);
					parms[0].Value = Contact_ID;
					break;
				case dbProviderType.dbOleDb:
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@Contact_ID", System.Data.OleDb.OleDbType.Integer);
					parms[0].Value = Contact_ID;
					break;
				case dbProviderType.dbOdbc:
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					parms[0].Value = Contact_ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
            
			if (parms == null) {
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
            
			return parms;
		}
		/// <summary>
		/// The three texts differ only in the placeholder style each provider expects; an unknown
		/// provider throws.
		/// </summary>
		private string Get_LwGfes_ByFK_Contact_ID {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwGfe] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwGfe] WHERE( [Contact_ID] = @Contact_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwGfe] WHERE( [Contact_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_LwGfes_ByFK_Contact_ID");
				}
			}
		}

		private string Get_LwGfes_ByFK_Contact_ID_Count {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( [Contact_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_LwGfes_ByFK_Contact_ID_Count");
				}
			}
		}
		/// <summary>
		/// Same pattern as GetAllByContact_ID, filtering on GfeType_ID instead.
		/// </summary>
		public virtual LwGfeDataSet GetAllByGfeType_ID(int GfeType_ID, IDbConnection conn) {
			try 
			{
				LwGfeDataSet dstLwGfe = new LwGfeDataSet();
				dstLwGfe.LwGfe.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_LwGfes_ByFK_GfeType_ID, FKParameters_GfeType_ID(GfeType_ID)).Tables[0]);
				dstLwGfe.AcceptChanges();
				return dstLwGfe;
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		public virtual LwGfeDataSet GetAllByGfeType_ID(int GfeType_ID) {
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return (GetAllByGfeType_ID(GfeType_ID,conn));
			}
		}
		/// <summary>
		/// Counts with the same clause and parameter as GetAllByGfeType_ID, so the two agree for
		/// the same value.
		/// </summary>
		public virtual int  GetAllByGfeType_ID_Count(int GfeType_ID, IDbConnection conn) {
			try 
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_LwGfes_ByFK_GfeType_ID_Count, FKParameters_GfeType_ID(GfeType_ID)));
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		public virtual int GetAllByGfeType_ID_Count(int GfeType_ID) {
			using (IDbConnection conn = Config.GetConnection()) 
			{
				conn.Open();
				return (GetAllByGfeType_ID_Count(GfeType_ID,conn));
			}
		}
		/// <summary>
		/// One integer parameter for GfeType_ID, named for SQL Server and OLE DB and bound by
		/// position for ODBC.
		/// </summary>
		private IDbDataParameter[] FKParameters_GfeType_ID(int GfeType_ID) {
			IDbDataParameter[] parms;
			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parms = new System.Data.SqlClient.SqlParameter[1];
					parms[0] = new System.Data.SqlClient.SqlParameter("@GfeType_ID", System.Data.SqlDbType.Int);
					parms[0].Value = GfeType_ID;
					break;
				case dbProviderType.dbOleDb:
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@GfeType_ID", System.Data.OleDb.OleDbType.Integer);
					parms[0].Value = GfeType_ID;
					break;
				case dbProviderType.dbOdbc:
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					parms[0].Value = GfeType_ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
            
			if (parms == null) {
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
            
			return parms;
		}
		private string Get_LwGfes_ByFK_GfeType_ID {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwGfe] WHERE( [GfeType_ID] = @GfeType_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwGfe] WHERE( [GfeType_ID] = @GfeType_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwGfe] WHERE( [GfeType_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_LwGfes_ByFK_GfeType_ID");
				}
			}
		}

		private string Get_LwGfes_ByFK_GfeType_ID_Count {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( [GfeType_ID] = @GfeType_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( [GfeType_ID] = @GfeType_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( [GfeType_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_LwGfes_ByFK_GfeType_ID_Count");
				}
			}
		}
		/// <summary>
		/// Compares GfeType_ID with LIKE rather than = against the single integer parameter from
		/// Parameters_ByGfeType_LwGfe. The returned rows are accepted as Unchanged.
		/// </summary>
		public virtual LwGfeDataSet ByGfeType_LwGfe(int GfeType_ID_Match, IDbConnection conn) {
			try {
				LwGfeDataSet dstLwGfe = new LwGfeDataSet();
				dstLwGfe.LwGfe.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByGfeType_LwGfe, Parameters_ByGfeType_LwGfe(GfeType_ID_Match)).Tables[0]);
				dstLwGfe.AcceptChanges();
				return dstLwGfe;
			}
			catch (System.Exception ex) {
				throw ex;
			}
		}
		public virtual LwGfeDataSet ByGfeType_LwGfe(int GfeType_ID_Match) {
			using (IDbConnection conn = Config.GetConnection())  {
				conn.Open();
				return (ByGfeType_LwGfe(GfeType_ID_Match, conn));
			}
		}
		/// <summary>
		/// Counts with the same LIKE clause and parameter as ByGfeType_LwGfe.
		/// </summary>
		public virtual int ByGfeType_LwGfe_Count(int GfeType_ID_Match, IDbConnection conn) {
			try {
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByGfeType_LwGfe_Count, Parameters_ByGfeType_LwGfe(GfeType_ID_Match)));
			}
			catch (System.Exception ex) {
				throw ex;
			}
		}
		public virtual int ByGfeType_LwGfe_Count(int GfeType_ID_Match) {
			using (IDbConnection conn = Config.GetConnection())  {
				conn.Open();
				return (ByGfeType_LwGfe_Count(GfeType_ID_Match, conn));
			}
		}
		/// <summary>
		/// Builds the one parameter for the LIKE marker in both the row query and the count query.
		/// </summary>
		private IDbDataParameter[] Parameters_ByGfeType_LwGfe(int GfeType_ID_Match) {
			IDbDataParameter[] parms;
			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parms = new System.Data.SqlClient.SqlParameter[1];
					parms[0] = new System.Data.SqlClient.SqlParameter("@GfeType_ID_Match", System.Data.SqlDbType.Int);
					parms[0].Value = GfeType_ID_Match;
					break;
				case dbProviderType.dbOleDb:
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@GfeType_ID_Match", System.Data.OleDb.OleDbType.Integer);
					parms[0].Value = GfeType_ID_Match;
					break;
				case dbProviderType.dbOdbc:
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					parms[0].Value = GfeType_ID_Match;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
            
			if (parms == null){
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
            
			return parms;
		}
		private string  QueryByGfeType_LwGfe {
			get {
				switch(Config.Provider) {
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwGfe] WHERE( (([GfeType_ID] LIKE @GfeType_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwGfe] WHERE( (([GfeType_ID] LIKE @GfeType_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwGfe] WHERE( (([GfeType_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByGfeType_LwGfe");
				}
			}
		}
		private string  QueryByGfeType_LwGfe_Count {
			get {
				switch(Config.Provider) {
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( (([GfeType_ID] LIKE @GfeType_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( (([GfeType_ID] LIKE @GfeType_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwGfe] WHERE( (([GfeType_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByGfeType_LwGfe_Count");
				}
			}
		}
		/// <summary>
		/// Inserts each Added row on tx one at a time, then reads the new identity on the same
		/// transaction so the query sees the row just inserted. Returns the copied table holding
		/// the real IDs and stamps, or null when nothing was added.
		/// </summary>
		public virtual LwGfeTable Insert(DataSet ds, IDbTransaction tx) {
			LwGfeTable dtabNew;
			dtabNew = (LwGfeTable)ds.Tables["LwGfe"].GetChanges(DataRowState.Added);

			if (dtabNew != null && dtabNew.Rows.Count > 0) {
				int OldID;
				int NewID;
				foreach (LwGfeRow row in dtabNew.Rows) {
					try 
					{
						// Formatting Now in the current culture's default format and parsing it
						// back drops the fraction of a second. The stored stamp is then exactly
						// the value a later WHERE [Stamp] = check sends.
						row.Stamp = DateTime.Parse(System.DateTime.Now.ToString());
						// OldID is the key the row carried on the client. The INSERT text leaves
						// ID out, so the database never sees this value and assigns its own.
						OldID = row.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_LwGfe, InsertParameters(row));
						// Config.GetIdentityColumn supplies the provider's query for the last
						// identity value; the cast requires that the scalar comes back as an int.
						NewID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text,Config.GetIdentityColumn(), null);
						row.ID = NewID;
						// Child rows in ds that still point at OldID are switched to NewID, so
						// they are saved with the real key. Example: a new row held ID -1, the
						// database assigns 57, and child rows whose LwGfe ID was -1 now hold 57.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "LwGfe","ID",OldID,NewID);
					} 
					catch (System.Exception ex) {
						throw ex;
					}
				}
				// Marks the copy's rows Unchanged before Persist merges them into its result.
				dtabNew.AcceptChanges();
			}
			return dtabNew;
		}

		/// <summary>
		/// Sends each Modified row as an UPDATE that matches both ID and the row's Stamp. When the
		/// database changes nothing, the row is kept with its original values, a RowError and
		/// per-column errors describing the stored version. It is still returned, so the caller
		/// sees the conflict on the row rather than as an exception.
		/// </summary>
		public virtual LwGfeTable Update(DataSet ds, IDbTransaction tx) {
			LwGfeTable dtabUpdated;
			dtabUpdated = (LwGfeTable)ds.Tables["LwGfe"].GetChanges(DataRowState.Modified);
			if (dtabUpdated != null && dtabUpdated.Rows.Count > 0) {
				foreach (LwGfeRow row in dtabUpdated.Rows) {
					try 
					{
						IDbDataParameter[] parms;
						int iRet;
						// UpdateParameters puts the row's stamp in both slot 10, the SET value,
						// and slot 12, the WHERE value. Only slot 10 is replaced with the new
						// time, so the WHERE still matches the stamp the client read. Example: row
						// stamp S0 and current time S1 give SET [Stamp] = S1 WHERE [ID] = id AND
						// [Stamp] = S0.
						parms = UpdateParameters(row);
						parms[10].Value = DateTime.Parse(System.DateTime.Now.ToString());
						// ExecuteNonQuery returns the number of rows changed; 0 means no row had
						// this ID with this stamp.
						iRet = DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_LwGfe, parms);
						// The returned row carries the stamp now held in the database.
						if (iRet != 0) {
							row.Stamp = (DateTime)parms[10].Value;
						}
						// Zero rows changed means another write changed the stamp or the row is
						// gone. The branch below tells these apart by reading the row back by ID.
						if (iRet == 0) {
							if (row.RowState == DataRowState.Modified) {
								// RejectChanges will pull the data back out of the row so we can get additional details to return.
								row.RejectChanges();
							}
							// Nothing updated, so recreate the error as best as possible
							LwGfeDataSet tmpDS = this.GetByID(row.ID);
							// One row back means the row still exists with a different stamp; no
							// rows means it was deleted.
							LwGfeTable tmpTable = tmpDS.LwGfe;
							if (tmpTable.Rows.Count == 1) {
								LwGfeRow tmpRow = tmpTable[0];
								// After RejectChanges, row.Stamp is the value the client read, so
								// comparing it with the stored stamp shows which side is newer.
								if ((row.Stamp < tmpRow.Stamp)) {
									row.RowError = "Row has been changed in the database.  Version in data store is Newer.";
								}
								else {
									row.RowError = "Row has been changed in the database. Version in data store is Older.";
								}
								// Walks the stored table's columns by index and reads the same
								// index from row, so both tables must keep the same column order.
								// Null on only one side gets its own message. Any other values are
								// compared as text, so a client Description of "A" against a
								// stored "B" sets the error "Value in data store is [B]" on that
								// column.
								for (int i =0; i < tmpTable.Columns.Count; i++) {
									if (tmpRow[i] == System.DBNull.Value && row[i] != System.DBNull.Value) {
										row.SetColumnError(i,"Value in data store is Null, yours isn't Null.");
									}
									else if (row[i] == System.DBNull.Value && tmpRow[i] != System.DBNull.Value) {
										row.SetColumnError(i,"Value in data store isn't Null, yours is Null.");
									}
									else if (row[i].ToString() != tmpRow[i].ToString()) {
										row.SetColumnError(i,"Value in data store is [" + tmpRow[i] + "]");
									}
								}
							}
							else {
								row.RowError = "Row has been deleted from the database.";
							}
						}
					}
					catch (System.Exception ex) {
						throw ex;
					}
				}
				// Marks the copy's rows Unchanged, including any rows that carry conflict errors,
				// before they are merged into Persist's result.
				dtabUpdated.AcceptChanges();
			}
			return dtabUpdated;

		}

		/// <summary>
		/// Issues a DELETE matching both ID and Stamp for each Deleted row on tx. Persist does not
		/// return these rows.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx) {
			LwGfeTable dtabDeleted;
			dtabDeleted = (LwGfeTable)ds.Tables["LwGfe"].GetChanges(DataRowState.Deleted);
			if (dtabDeleted != null && dtabDeleted.Rows.Count > 0) {
				// Deleted rows cannot be read through normal column access. RejectChanges on the
				// copy makes them readable again with their original ID and Stamp before
				// parameters are built, and the caller's dataset is not touched because the copy
				// is separate.
				dtabDeleted.RejectChanges();
				foreach (LwGfeRow row in dtabDeleted.Rows) {
					try 
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LwGfe_Stamp, DeleteParameters(row));
					} 
					catch (System.Exception ex) {
						throw ex;
					}
				}
			}
		}
		/// <summary>
		/// Deletes by ID alone, with no stamp check, in its own connection and transaction. It
		/// commits on success and rolls back and rethrows on failure.
		/// </summary>
		public virtual void DeleteByID(int ID) {
			using (IDbConnection conn = Config.GetConnection())  {
				conn.Open();
				using(IDbTransaction tx = conn.BeginTransaction()) {
					try {
						DeleteByID(ID, tx);
						tx.Commit();
					}
					catch (System.Exception ex) {
						tx.Rollback();
						throw ex;
					} 
				}
			}
		}
		/// <summary>
		/// Runs on the caller's transaction; an ID with no row deletes nothing and raises no
		/// exception.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx) {
			try 	   {
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LwGfe, PKParameters(ID));
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		private IDbDataParameter[] PKParameters(int ID) {
			IDbDataParameter[] parms;
			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parms = new System.Data.SqlClient.SqlParameter[1];
					parms[0] = new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int);
					parms[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
					parms[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					parms[0].Value = ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
            
			if (parms == null) {
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
            
			return parms;
		}
		/// <summary>
		/// Builds the same key parameter as PKParameters(int), taking the value from a row's ID.
		/// </summary>
		private IDbDataParameter[] PKParameters(LwGfeRow row) {
			IDbDataParameter[] parms;
			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parms = new System.Data.SqlClient.SqlParameter[1];
					parms[0] = new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int);
					parms[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
					parms[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					parms[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
            
			if (parms == null) {
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
            
			return parms;
		}

		/// <summary>
		/// Builds eleven parameters in the exact column order of the INSERT text, so positional
		/// binding under ODBC lines each value up with its column. Contact_ID and GfeType_ID are
		/// passed as plain values, and the other nine pass through DBNullConvert.From to match
		/// their nullable row properties.
		/// </summary>
		private IDbDataParameter[] InsertParameters(LwGfeRow row) {
			IDbDataParameter[] parms;
			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parms = new System.Data.SqlClient.SqlParameter[11];
					parms[0] = new System.Data.SqlClient.SqlParameter("@Contact_ID", System.Data.SqlDbType.Int);
					parms[1] = new System.Data.SqlClient.SqlParameter("@GfeType_ID", System.Data.SqlDbType.Int);
					parms[2] = new System.Data.SqlClient.SqlParameter("@LineNumber", System.Data.SqlDbType.SmallInt);
					parms[3] = new System.Data.SqlClient.SqlParameter("@Point", System.Data.SqlDbType.Real);
					parms[4] = new System.Data.SqlClient.SqlParameter("@Balance", System.Data.SqlDbType.Float);
					parms[5] = new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar);
					parms[6] = new System.Data.SqlClient.SqlParameter("@IsPFC", System.Data.SqlDbType.Bit);
					parms[7] = new System.Data.SqlClient.SqlParameter("@IsSPC", System.Data.SqlDbType.Bit);
					parms[8] = new System.Data.SqlClient.SqlParameter("@IsFHA", System.Data.SqlDbType.Bit);
					parms[9] = new System.Data.SqlClient.SqlParameter("@IsPOC", System.Data.SqlDbType.Bit);
					parms[10] = new System.Data.SqlClient.SqlParameter("@Stamp", System.Data.SqlDbType.DateTime);
					break;
				case dbProviderType.dbOleDb:
					parms = new System.Data.OleDb.OleDbParameter[11];
					parms[0] = new System.Data.OleDb.OleDbParameter("@Contact_ID", System.Data.OleDb.OleDbType.Integer);
					parms[1] = new System.Data.OleDb.OleDbParameter("@GfeType_ID", System.Data.OleDb.OleDbType.Integer);
					parms[2] = new System.Data.OleDb.OleDbParameter("@LineNumber", System.Data.OleDb.OleDbType.SmallInt);
					parms[3] = new System.Data.OleDb.OleDbParameter("@Point", System.Data.OleDb.OleDbType.Single);
					parms[4] = new System.Data.OleDb.OleDbParameter("@Balance", System.Data.OleDb.OleDbType.Double);
					parms[5] = new System.Data.OleDb.OleDbParameter("@Description", System.Data.OleDb.OleDbType.VarChar);
					parms[6] = new System.Data.OleDb.OleDbParameter("@IsPFC", System.Data.OleDb.OleDbType.Boolean);
					parms[7] = new System.Data.OleDb.OleDbParameter("@IsSPC", System.Data.OleDb.OleDbType.Boolean);
					parms[8] = new System.Data.OleDb.OleDbParameter("@IsFHA", System.Data.OleDb.OleDbType.Boolean);
					parms[9] = new System.Data.OleDb.OleDbParameter("@IsPOC", System.Data.OleDb.OleDbType.Boolean);
					parms[10] = new System.Data.OleDb.OleDbParameter("@Stamp", System.Data.OleDb.OleDbType.Date);
					break;
				case dbProviderType.dbOdbc:
					parms = new System.Data.Odbc.OdbcParameter[11];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					parms[1] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					parms[2] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.SmallInt);
					parms[3] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Real);
					parms[4] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Double);
					parms[5] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.VarChar);
					parms[6] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Bit);
					parms[7] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Bit);
					parms[8] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Bit);
					parms[9] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Bit);
					parms[10] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.DateTime);
					break;
				default:
					throw new Exception("Invalid provider type");
			}
            
			if (parms == null) {
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
            
			parms[0].Value = row.Contact_ID;
			parms[1].Value = row.GfeType_ID;
			parms[2].Value = DBNullConvert.From(row.LineNumber);
			parms[3].Value = DBNullConvert.From(row.Point);
			parms[4].Value = DBNullConvert.From(row.Balance);
			parms[5].Value = DBNullConvert.From(row.Description);
			parms[6].Value = DBNullConvert.From(row.IsPFC);
			parms[7].Value = DBNullConvert.From(row.IsSPC);
			parms[8].Value = DBNullConvert.From(row.IsFHA);
			parms[9].Value = DBNullConvert.From(row.IsPOC);
			// Stamp here holds the whole-second time Insert set just before building the
			// parameters.
			parms[10].Value = DBNullConvert.From(row.Stamp);
			return parms;
		}

		/// <summary>
		/// Thirteen parameters: the eleven SET values in INSERT order, then ID and the original
		/// stamp for the WHERE clause. This matches the order of the markers in Update_LwGfe.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(LwGfeRow row) {
			IDbDataParameter[] parms;
			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parms = new System.Data.SqlClient.SqlParameter[13];
					parms[0] = new System.Data.SqlClient.SqlParameter("@Contact_ID", System.Data.SqlDbType.Int);
					parms[1] = new System.Data.SqlClient.SqlParameter("@GfeType_ID", System.Data.SqlDbType.Int);
					parms[2] = new System.Data.SqlClient.SqlParameter("@LineNumber", System.Data.SqlDbType.SmallInt);
					parms[3] = new System.Data.SqlClient.SqlParameter("@Point", System.Data.SqlDbType.Real);
					parms[4] = new System.Data.SqlClient.SqlParameter("@Balance", System.Data.SqlDbType.Float);
					parms[5] = new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar);
					parms[6] = new System.Data.SqlClient.SqlParameter("@IsPFC", System.Data.SqlDbType.Bit);
					parms[7] = new System.Data.SqlClient.SqlParameter("@IsSPC", System.Data.SqlDbType.Bit);
					parms[8] = new System.Data.SqlClient.SqlParameter("@IsFHA", System.Data.SqlDbType.Bit);
					parms[9] = new System.Data.SqlClient.SqlParameter("@IsPOC", System.Data.SqlDbType.Bit);
					parms[10] = new System.Data.SqlClient.SqlParameter("@Stamp", System.Data.SqlDbType.DateTime);
					parms[11] = new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int);
					parms[12] = new System.Data.SqlClient.SqlParameter("@OrigStamp", System.Data.SqlDbType.DateTime);
					break;
				case dbProviderType.dbOleDb:
					parms = new System.Data.OleDb.OleDbParameter[13];
					parms[0] = new System.Data.OleDb.OleDbParameter("@Contact_ID", System.Data.OleDb.OleDbType.Integer);
					parms[1] = new System.Data.OleDb.OleDbParameter("@GfeType_ID", System.Data.OleDb.OleDbType.Integer);
					parms[2] = new System.Data.OleDb.OleDbParameter("@LineNumber", System.Data.OleDb.OleDbType.SmallInt);
					parms[3] = new System.Data.OleDb.OleDbParameter("@Point", System.Data.OleDb.OleDbType.Single);
					parms[4] = new System.Data.OleDb.OleDbParameter("@Balance", System.Data.OleDb.OleDbType.Double);
					parms[5] = new System.Data.OleDb.OleDbParameter("@Description", System.Data.OleDb.OleDbType.VarChar);
					parms[6] = new System.Data.OleDb.OleDbParameter("@IsPFC", System.Data.OleDb.OleDbType.Boolean);
					parms[7] = new System.Data.OleDb.OleDbParameter("@IsSPC", System.Data.OleDb.OleDbType.Boolean);
					parms[8] = new System.Data.OleDb.OleDbParameter("@IsFHA", System.Data.OleDb.OleDbType.Boolean);
					parms[9] = new System.Data.OleDb.OleDbParameter("@IsPOC", System.Data.OleDb.OleDbType.Boolean);
					parms[10] = new System.Data.OleDb.OleDbParameter("@Stamp", System.Data.OleDb.OleDbType.Date);
					parms[11] = new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
					parms[12] = new System.Data.OleDb.OleDbParameter("@OrigStamp", System.Data.OleDb.OleDbType.Date);
					break;
				case dbProviderType.dbOdbc:
					parms = new System.Data.Odbc.OdbcParameter[13];
					parms[0] = new System.Data.Odbc.OdbcParameter("@Contact_ID", System.Data.Odbc.OdbcType.Int);
					parms[1] = new System.Data.Odbc.OdbcParameter("@GfeType_ID", System.Data.Odbc.OdbcType.Int);
					parms[2] = new System.Data.Odbc.OdbcParameter("@LineNumber", System.Data.Odbc.OdbcType.SmallInt);
					parms[3] = new System.Data.Odbc.OdbcParameter("@Point", System.Data.Odbc.OdbcType.Real);
					parms[4] = new System.Data.Odbc.OdbcParameter("@Balance", System.Data.Odbc.OdbcType.Double);
					parms[5] = new System.Data.Odbc.OdbcParameter("@Description", System.Data.Odbc.OdbcType.VarChar);
					parms[6] = new System.Data.Odbc.OdbcParameter("@IsPFC", System.Data.Odbc.OdbcType.Bit);
					parms[7] = new System.Data.Odbc.OdbcParameter("@IsSPC", System.Data.Odbc.OdbcType.Bit);
					parms[8] = new System.Data.Odbc.OdbcParameter("@IsFHA", System.Data.Odbc.OdbcType.Bit);
					parms[9] = new System.Data.Odbc.OdbcParameter("@IsPOC", System.Data.Odbc.OdbcType.Bit);
					parms[10] = new System.Data.Odbc.OdbcParameter("@Stamp", System.Data.Odbc.OdbcType.DateTime);
					parms[11] = new System.Data.Odbc.OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int);
					parms[12] = new System.Data.Odbc.OdbcParameter("@OrigStamp", System.Data.Odbc.OdbcType.DateTime);
					break;
				default:
					throw new Exception("Invalid provider type");
			}
            
			if (parms == null) {
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
            
			parms[0].Value = row.Contact_ID;
			parms[1].Value = row.GfeType_ID;
			parms[2].Value = DBNullConvert.From(row.LineNumber);
			parms[3].Value = DBNullConvert.From(row.Point);
			parms[4].Value = DBNullConvert.From(row.Balance);
			parms[5].Value = DBNullConvert.From(row.Description);
			parms[6].Value = DBNullConvert.From(row.IsPFC);
			parms[7].Value = DBNullConvert.From(row.IsSPC);
			parms[8].Value = DBNullConvert.From(row.IsFHA);
			parms[9].Value = DBNullConvert.From(row.IsPOC);
			parms[10].Value = DBNullConvert.From(row.Stamp);
			parms[11].Value = row.ID;
			// Slot 12 starts equal to slot 10. Update overwrites only slot 10, so this one stays
			// as the stamp the WHERE clause checks.
			parms[12].Value = DBNullConvert.From(row.Stamp);
			return parms;
		}

		/// <summary>
		/// ID then Stamp, in the same order as the markers in Delete_LwGfe_Stamp.
		/// </summary>
		private IDbDataParameter[] DeleteParameters(LwGfeRow row) {
			IDbDataParameter[] parms;
			switch (Config.Provider) {
				case dbProviderType.dbSql:
					parms = new System.Data.SqlClient.SqlParameter[2];
					parms[0] = new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int);
					parms[0].Value = row.ID;
					parms[1] = new System.Data.SqlClient.SqlParameter("@Stamp", System.Data.SqlDbType.DateTime);
					parms[1].Value = DBNullConvert.From(row.Stamp);
					break;
				case dbProviderType.dbOleDb:
					parms = new System.Data.OleDb.OleDbParameter[2];
					parms[0] = new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
					parms[0].Value = row.ID;
					parms[1] = new System.Data.OleDb.OleDbParameter("@Stamp", System.Data.OleDb.OleDbType.Date);
					parms[1].Value = DBNullConvert.From(row.Stamp);
					break;
				case dbProviderType.dbOdbc:
					parms = new System.Data.Odbc.OdbcParameter[2];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int);
					parms[0].Value = row.ID;
					parms[1] = new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.DateTime);
					parms[1].Value = DBNullConvert.From(row.Stamp);
					break;
				default:
					throw new Exception("Invalid provider type");
			}
            
			if (parms == null) {
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
            
			return parms;
		}

		#region SQL Method String Wrappers
		/// <summary>
		/// ID is left out of the column list so the database assigns it, and Insert reads it back
		/// through the identity query.
		/// </summary>
		private string Insert_LwGfe {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "INSERT INTO [LwGfe] ([Contact_ID], [GfeType_ID], [LineNumber], [Point], [Balance], [Description], [IsPFC], [IsSPC], [IsFHA], [IsPOC], [Stamp]) VALUES (@Contact_ID, @GfeType_ID, @LineNumber, @Point, @Balance, @Description, @IsPFC, @IsSPC, @IsFHA, @IsPOC, @Stamp )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [LwGfe] ([Contact_ID], [GfeType_ID], [LineNumber], [Point], [Balance], [Description], [IsPFC], [IsSPC], [IsFHA], [IsPOC], [Stamp]) VALUES (@Contact_ID, @GfeType_ID, @LineNumber, @Point, @Balance, @Description, @IsPFC, @IsSPC, @IsFHA, @IsPOC, @Stamp )";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [LwGfe] ([Contact_ID], [GfeType_ID], [LineNumber], [Point], [Balance], [Description], [IsPFC], [IsSPC], [IsFHA], [IsPOC], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
					default:
						throw new Exception("Invalid command type: Insert_LwGfe");
				}
			}
		}
		/// <summary>
		/// Deletes by key only, with no stamp check; DeleteByID uses it.
		/// </summary>
		private string Delete_LwGfe {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [LwGfe] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [LwGfe] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [LwGfe] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_LwGfe");
				}
			}
		}
		/// <summary>
		/// Adds the stamp match, so a row whose stamp has changed since it was read is left in
		/// place.
		/// </summary>
		private string Delete_LwGfe_Stamp {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [LwGfe] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [LwGfe] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [LwGfe] WHERE [ID] = ? AND [Stamp] = ?";
					default:
						throw new Exception("Invalid command type: Delete_LwGfe_Stamp");
				}
			}
		}
		/// <summary>
		/// Sets every column except ID, including the new stamp, and only where the stored stamp
		/// still equals the client's. A mismatch changes zero rows, which Update turns into row
		/// errors.
		/// </summary>
		private string Update_LwGfe {
			get 
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "UPDATE [LwGfe] SET [Contact_ID] = @Contact_ID, [GfeType_ID] = @GfeType_ID, [LineNumber] = @LineNumber, [Point] = @Point, [Balance] = @Balance, [Description] = @Description, [IsPFC] = @IsPFC, [IsSPC] = @IsSPC, [IsFHA] = @IsFHA, [IsPOC] = @IsPOC, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOleDb:
						return "UPDATE [LwGfe] SET [Contact_ID] = @Contact_ID, [GfeType_ID] = @GfeType_ID, [LineNumber] = @LineNumber, [Point] = @Point, [Balance] = @Balance, [Description] = @Description, [IsPFC] = @IsPFC, [IsSPC] = @IsSPC, [IsFHA] = @IsFHA, [IsPOC] = @IsPOC, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOdbc:
						return "UPDATE [LwGfe] SET [Contact_ID] = ?, [GfeType_ID] = ?, [LineNumber] = ?, [Point] = ?, [Balance] = ?, [Description] = ?, [IsPFC] = ?, [IsSPC] = ?, [IsFHA] = ?, [IsPOC] = ?, [Stamp] = ?	WHERE [ID] = ? AND [Stamp] = ?";
					default:
						throw new Exception("Invalid command type: Update_LwGfe");
				}
			}
		}
		#endregion

		/// <summary>
		/// Empty because the class holds no connection or other resource; each call opens and
		/// closes its own connection or uses the one it was given.
		/// </summary>
		public void Dispose() {}
	}
}
