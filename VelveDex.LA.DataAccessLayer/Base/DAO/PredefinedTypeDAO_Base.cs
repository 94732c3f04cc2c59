/*
 * Reads and writes rows of the PredefinedType table through ADO.NET. It picks SQL text and
 * parameter arrays for SQL Server, OLE DB or ODBC by switching on Config.Provider each time one is
 * needed. Persist sends a DataSet's pending changes in the order delete, insert, update on one
 * transaction, and returns a new PredefinedTypeDataSet of the written rows with changes accepted.
 * Each query comes as a pair: one overload uses an open connection the caller owns, and the other
 * opens a Config connection, delegates to it and disposes it. The class derives from
 * MarshalByRefObject, so callers in another application domain reach it by reference through a
 * proxy.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.Configuration;

	/// <summary>
	/// Summary description for PredefinedTypeDAO.
	/// </summary>
	public class PredefinedTypeDAO_Base : MarshalByRefObject, IDisposable
	{
		#region Persistance

		/// <summary>
		/// Runs on a transaction the caller owns and neither commits nor rolls it back. Delete,
		/// Insert and Update each work on their own GetChanges copy of the PredefinedType table, so
		/// the rows in updates keep their states. The result holds the inserted rows with their new
		/// IDs, the modified rows, and, if RetainUnchangedRows is set, the untouched rows. Deleted
		/// rows never appear in it.
		/// </summary>
		public virtual PredefinedTypeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			PredefinedTypeTable d = (PredefinedTypeTable)updates.Tables["PredefinedType"];
			d.ID.ReadOnly = false;

			Delete(updates, tx);
			PredefinedTypeTable insertedTable = Insert(updates, tx);
			PredefinedTypeTable modifiedTable = Update(updates, tx);

			PredefinedTypeTable table;
			// GetChanges(DataRowState.Unchanged) returns a copy of the rows nobody edited, or null
			// if there are none. Merging it makes the result match the whole table minus deleted
			// rows.
			if (RetainUnchangedRows)
				table = (PredefinedTypeTable)updates.Tables["PredefinedType"].GetChanges(DataRowState.Unchanged);
			else
				table = null;

			// Each of the three source tables may be null when it has no rows of its kind. That is
			// why each merge is guarded.
			PredefinedTypeDataSet ds = new PredefinedTypeDataSet();

			if(insertedTable != null)
				ds.PredefinedType.MergeTable(insertedTable);

			if(modifiedTable != null)
				ds.PredefinedType.MergeTable(modifiedTable);

			if(table != null)
				ds.PredefinedType.MergeTable(table);

			d.ID.ReadOnly = true;

			// Marks every merged row Unchanged, so the returned set can be edited and passed to
			// Persist again without resending these rows. The caller's updates DataSet is not
			// accepted here.
			ds.AcceptChanges();
			return ds;	
		}
		
		/// <summary>
		/// Opens a Config connection and starts a transaction, then commits only if the whole
		/// Persist succeeds. Any exception rolls back and is rethrown, and the finally block closes
		/// the connection either way. GetConnection, Open and BeginTransaction run before the try,
		/// so a failure there propagates with nothing to roll back.
		/// </summary>
		public virtual PredefinedTypeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
		{
			PredefinedTypeDataSet ds;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				ds = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
				return ds;
			}
			catch(Exception exc)
			{
				tx.Rollback();
				throw exc;
			}
			finally
			{
				conn.Close();
			}
		}
		
		/// <summary>
		/// Uses the caller's transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual PredefinedTypeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}

		
		/// <summary>
		/// Opens its own connection and transaction, and keeps unchanged rows in the result.
		/// </summary>
		public virtual PredefinedTypeDataSet Persist(System.Data.DataSet updates)
		{
			return Persist(updates, true);
		}

		#endregion
		
		#region GetByID

		/// <summary>
		/// The caller must pass an open connection, and it is left open. The result holds the rows
		/// whose ID equals the argument, or an empty table if none match.
		/// </summary>
		public virtual PredefinedTypeDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				PredefinedTypeDataSet ds = new PredefinedTypeDataSet();
				// Tables[0] is the first result set the helper returns. AcceptChanges at the next
				// line leaves the fetched rows Unchanged, so a later Persist on this set sends
				// nothing until the caller edits it.
				ds.PredefinedType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_PredefinedType_ByID, this.PKParameters(ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}

		/// <summary>
		/// The using block disposes the connection even when the query throws.
		/// </summary>
		public virtual PredefinedTypeDataSet GetByID(int ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetByID(ID, conn);
			}
		}

		private String Get_PredefinedType_ByID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT * FROM [PredefinedType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [PredefinedType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [PredefinedType] WHERE( [ID] = ? )";
					default:	
						throw new Exception("Invalid command type: Get_PredefinedType_ByID");
				}
			}
		}

		#endregion
		
		#region GetAll
		
		/// <summary>
		/// Passes null parameters because the SELECT has no markers. The caller's connection must
		/// already be open.
		/// </summary>
		public virtual PredefinedTypeDataSet GetAll(IDbConnection conn)
		{
			try
			{
				PredefinedTypeDataSet ds = new PredefinedTypeDataSet();
				ds.PredefinedType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_PredefinedTypes, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}
		
		public virtual PredefinedTypeDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetAll(conn);
			}
		}

		/// <summary>
		/// Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT(*), where a
		/// plain cast would need an exact Int32.
		/// </summary>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_PredefinedTypes_Count, null));
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}

		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.GetAll_Count(conn);
			}
		}
        
		/// <summary>
		/// The text has no markers, so it is the same for every provider and needs no switch.
		/// </summary>
		private String Get_All_PredefinedTypes
		{
			get
			{
				return @"SELECT * FROM [PredefinedType]";
			}
		}
		private String Get_All_PredefinedTypes_Count
		{
			get
			{
				return @"SELECT COUNT(*) FROM [PredefinedType]";
			}
		}

		#endregion

		#region ByID_Type

		/// <summary>
		/// Filters ID with LIKE against ID_Match. ByID_Type_Count builds its parameter with the
		/// same method and uses the same WHERE clause, so the list and its count agree.
		/// </summary>
		public virtual PredefinedTypeDataSet ByID_Type(int ID_Match, IDbConnection conn)
		{
			try
			{
				PredefinedTypeDataSet ds = new PredefinedTypeDataSet();
				ds.PredefinedType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByID_Type, this.Parameters_ByID_Type(ID_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}

		public virtual PredefinedTypeDataSet ByID_Type(int ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.ByID_Type(ID_Match, conn);
			}
		}

		public virtual int ByID_Type_Count(int ID_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByID_Type_Count, this.Parameters_ByID_Type(ID_Match)));
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}

		public virtual int ByID_Type_Count(int ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return this.ByID_Type_Count(ID_Match, conn);
			}
		}

		private IDbDataParameter[] Parameters_ByID_Type(int ID_Match)
		{
			IDbDataParameter[] prams;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{
    					                          new System.Data.SqlClient.SqlParameter("@ID_Match", System.Data.SqlDbType.Int)
					};					
					prams[0].Value = ID_Match;
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{
    					                          new System.Data.OleDb.OleDbParameter("@ID_Match", System.Data.OleDb.OleDbType.Integer)
					};					
					prams[0].Value = ID_Match;
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{
    					                          new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int)
					};					
					prams[0].Value = ID_Match;
					break;
				default:
					throw new Exception("Invalid provider type");	
			}
			if(prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return prams;
		}

		private String QueryByID_Type
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT * FROM [PredefinedType] WHERE( (([ID] LIKE @ID_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [PredefinedType] WHERE( (([ID] LIKE @ID_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [PredefinedType] WHERE( (([ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByID_Type");
				}
			}
		}
        
		private String QueryByID_Type_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [PredefinedType] WHERE( (([ID] LIKE @ID_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [PredefinedType] WHERE( (([ID] LIKE @ID_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [PredefinedType] WHERE( (([ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByID_Type_Count");
				}
			}
		}
		#endregion
		
		#region Inserting
		
		/// <summary>
		/// Takes a copy of the Added rows and inserts them one at a time on tx. Returns null when
		/// no row was added. Called outside Persist, the ID column of the passed table must already
		/// be writable.
		/// </summary>
		public virtual PredefinedTypeTable Insert(System.Data.DataSet ds, IDbTransaction tx)
		{ 
			PredefinedTypeTable inserted = (PredefinedTypeTable)ds.Tables["PredefinedType"].GetChanges(DataRowState.Added);

			if (inserted != null && inserted.Rows.Count > 0)
			{
				foreach(PredefinedTypeRow row in inserted.Rows)
				{
					try
					{
						//Cache the old PK value
						int oldPK = row.ID;

						// The INSERT leaves out ID, so the database assigns it. The identity query
						// must run next on the same transaction so that it reports this row's key.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_PredefinedType, this.InsertParameters(row));

						// The (int) cast needs the identity query's scalar to be a boxed Int32;
						// any other type throws InvalidCastException. For example, a row with
						// temporary ID -1 that gets key 42 has 42 written to the copy, and the
						// helper receives -1 and 42 for the child tables of ds.
						int newID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = newID;

						//Update all child tables that have FK's pointing to this table
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "PredefinedType", "ID", oldPK, newID);
					}
					catch(Exception exc)
					{
						throw exc;
					}
				}

				// Accepts the copy so the returned rows are Unchanged and carry their database
				// keys.
				inserted.AcceptChanges();
			}
			return inserted;
		}

		#endregion
		
		#region Updating
		
		/// <summary>
		/// Sends one UPDATE per Modified row in a copy, using current values for every column. The
		/// WHERE clause takes the row's current ID, so an edited ID targets the new value rather
		/// than the original. Returns null when nothing was modified.
		/// </summary>
		public virtual PredefinedTypeTable Update(System.Data.DataSet ds, IDbTransaction tx)
		{
			PredefinedTypeTable modified = (PredefinedTypeTable)ds.Tables["PredefinedType"].GetChanges(DataRowState.Modified);

			if (modified != null && modified.Rows.Count > 0)
			{
				foreach(PredefinedTypeRow row in modified.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_PredefinedType, this.UpdateParameters(row));
					}
					catch(Exception exc)
					{
						throw exc;
					}
				}

				modified.AcceptChanges();
			}
			return modified;
		}
		#endregion
		
		#region Deleting
		
		public virtual void Delete(System.Data.DataSet ds, IDbTransaction tx)
		{
			// The current values of a Deleted row cannot be read, so row.ID would throw.
			PredefinedTypeTable deleted = (PredefinedTypeTable)ds.Tables["PredefinedType"].GetChanges(DataRowState.Deleted);

			if (deleted != null && deleted.Rows.Count > 0)
			{
				// Reverting the copy makes its rows Unchanged with their original values, which
				// lets row.ID give the key to delete. Only the copy is reverted; the caller's rows
				// stay Deleted.
				deleted.RejectChanges();
				foreach(PredefinedTypeRow row in deleted.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_PredefinedType, this.PKParameters(row));
					}
					catch(Exception exc)
					{
						throw exc;
					}
				}
			}
		}

		/// <summary>
		/// Deletes one row on its own connection and transaction, with the same commit, rollback
		/// and close pattern as the self-contained Persist.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				this.DeleteByID(ID, tx);
				tx.Commit();
			}
			catch(Exception exc)
			{
				tx.Rollback();
				throw exc;
			}
			finally
			{
    			conn.Close();
    		}
		}

		/// <summary>
		/// Runs on the caller's transaction and leaves commit or rollback to the caller. It builds
		/// the key parameter from the integer, where Delete builds it from a row.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_PredefinedType, this.PKParameters(ID));
			}
			catch(Exception exc)
			{
				throw exc;
			}
		}
		#endregion
		
		#region Parameters
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] prams;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{
    					                          new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int)
					};					
					prams[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{
    					                          new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer)
					};					
					prams[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{
    					                          new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int)
					};					
					prams[0].Value = ID;
					break;
				default:
					throw new Exception("Invalid provider type");	
			}
			if(prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return prams;
		}
		/// <summary>
		/// Same parameter as the integer overload, but the value comes from row.ID.
		/// </summary>
		private IDbDataParameter[] PKParameters(PredefinedTypeRow row)
		{
			IDbDataParameter[] prams;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{
    					                          new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int)
					};					
					prams[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{
    					                          new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer)
					};					
					prams[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{
    					                          new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int)
					};					
					prams[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");	
			}
			if(prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			return prams;
		}
		/// <summary>
		/// The four parameters follow the column order of the INSERT. This matters most for ODBC,
		/// whose ? markers bind by position. Values are set after the switch, so indices 0 to 3
		/// must keep matching SystemType, CSharpType, ByteSize and Signed for every provider.
		/// </summary>
		private IDbDataParameter[] InsertParameters(PredefinedTypeRow row)
		{
			IDbDataParameter[] prams;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{
    					                          new System.Data.SqlClient.SqlParameter("@SystemType", System.Data.SqlDbType.VarChar)
					                        ,new System.Data.SqlClient.SqlParameter("@CSharpType", System.Data.SqlDbType.VarChar)
					                        ,new System.Data.SqlClient.SqlParameter("@ByteSize", System.Data.SqlDbType.Int)
					                        ,new System.Data.SqlClient.SqlParameter("@Signed", System.Data.SqlDbType.Bit)
					};					
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{
    					                          new System.Data.OleDb.OleDbParameter("@SystemType", System.Data.OleDb.OleDbType.VarChar)
					                        ,new System.Data.OleDb.OleDbParameter("@CSharpType", System.Data.OleDb.OleDbType.VarChar)
					                        ,new System.Data.OleDb.OleDbParameter("@ByteSize", System.Data.OleDb.OleDbType.Integer)
					                        ,new System.Data.OleDb.OleDbParameter("@Signed", System.Data.OleDb.OleDbType.Boolean)
					};					
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{
    					                          new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.VarChar)
					                        ,new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.VarChar)
					                        ,new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int)
					                        ,new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Bit)
					};					
					break;
				default:
					throw new Exception("Invalid provider type");	
			}
			if(prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			prams[0].Value = row.SystemType;
			prams[1].Value = row.CSharpType;
			prams[2].Value = row.ByteSize;
			prams[3].Value = row.Signed;
			return prams;
		}
		/// <summary>
		/// ID comes fifth because it appears after the SET list in the UPDATE text. The ODBC
		/// parameters carry names here, but ODBC still binds them by position, so only their order
		/// counts.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(PredefinedTypeRow row)
		{
			IDbDataParameter[] prams;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{
    					                          new System.Data.SqlClient.SqlParameter("@SystemType", System.Data.SqlDbType.VarChar)
					                        ,new System.Data.SqlClient.SqlParameter("@CSharpType", System.Data.SqlDbType.VarChar)
					                        ,new System.Data.SqlClient.SqlParameter("@ByteSize", System.Data.SqlDbType.Int)
					                        ,new System.Data.SqlClient.SqlParameter("@Signed", System.Data.SqlDbType.Bit)
					                        ,new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int)
					};					
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{
    					                          new System.Data.OleDb.OleDbParameter("@SystemType", System.Data.OleDb.OleDbType.VarChar)
					                        ,new System.Data.OleDb.OleDbParameter("@CSharpType", System.Data.OleDb.OleDbType.VarChar)
					                        ,new System.Data.OleDb.OleDbParameter("@ByteSize", System.Data.OleDb.OleDbType.Integer)
					                        ,new System.Data.OleDb.OleDbParameter("@Signed", System.Data.OleDb.OleDbType.Boolean)
					                        ,new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer)
					};					
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{
    					                          new System.Data.Odbc.OdbcParameter("@SystemType", System.Data.Odbc.OdbcType.VarChar)
					                        ,new System.Data.Odbc.OdbcParameter("@CSharpType", System.Data.Odbc.OdbcType.VarChar)
					                        ,new System.Data.Odbc.OdbcParameter("@ByteSize", System.Data.Odbc.OdbcType.Int)
					                        ,new System.Data.Odbc.OdbcParameter("@Signed", System.Data.Odbc.OdbcType.Bit)
					                        ,new System.Data.Odbc.OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int)
					};					
					break;
				default:
					throw new Exception("Invalid provider type");	
			}
			if(prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			prams[0].Value = row.SystemType;
			prams[1].Value = row.CSharpType;
			prams[2].Value = row.ByteSize;
			prams[3].Value = row.Signed;
			prams[4].Value = row.ID;
			return prams;
		}
		#endregion

		#region Commands
		
		/// <summary>
		/// The column list leaves out ID so the database generates it, and Insert then reads it
		/// back.
		/// </summary>
		private String Insert_PredefinedType
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"INSERT INTO [PredefinedType] ([SystemType], [CSharpType], [ByteSize], [Signed]) VALUES (@SystemType, @CSharpType, @ByteSize, @Signed )";
					case dbProviderType.dbOleDb:
						return @"INSERT INTO [PredefinedType] ([SystemType], [CSharpType], [ByteSize], [Signed]) VALUES (@SystemType, @CSharpType, @ByteSize, @Signed )";
					case dbProviderType.dbOdbc:
						return @"INSERT INTO [PredefinedType] ([SystemType], [CSharpType], [ByteSize], [Signed]) VALUES (?, ?, ?, ? )";
					default:
						throw new Exception("Invalid command type: Insert_PredefinedType");
				}
			}
		}

		private String Delete_PredefinedType
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"DELETE FROM [PredefinedType] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return @"DELETE FROM [PredefinedType] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return @"DELETE FROM [PredefinedType] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_PredefinedType");
				}
			}
		}

		private String Update_PredefinedType
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						// This is not a verbatim string, so \t puts a tab between the SET list and
						// WHERE.
						return "UPDATE [PredefinedType] SET [SystemType] = @SystemType, [CSharpType] = @CSharpType, [ByteSize] = @ByteSize, [Signed] = @Signed\tWHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "UPDATE [PredefinedType] SET [SystemType] = @SystemType, [CSharpType] = @CSharpType, [ByteSize] = @ByteSize, [Signed] = @Signed\tWHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "UPDATE [PredefinedType] SET [SystemType] = ?, [CSharpType] = ?, [ByteSize] = ?, [Signed] = ?\tWHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Update_PredefinedType");
				}
			}
		}
		
		#endregion
		
        #region IDisposable Members

        /// <summary>
        /// The class has no fields to release; each method either uses the caller's connection or
        /// opens and closes its own.
        /// </summary>
        public void Dispose(){}
        
        #endregion
	}
}
