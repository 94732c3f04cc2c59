/*
 * Reads and writes rows of the Title table through ADO.NET, picking SQL text and parameter classes
 * for whichever provider Config.Provider names: SqlClient, OleDb or Odbc. Persist drives all
 * writes in one transaction: deletes run first, then inserts, then updates, and the written rows
 * are returned in a new TitleDataSet whose changes are already accepted. Inserts read back the
 * identity the database generated and push it into child tables of the caller's DataSet through
 * DataSetNavigator, so related rows follow their new parent key. Read and count methods either use
 * a connection the caller has opened, or open one from Config and dispose it before returning.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;

	using NullableTypes;
	using NullableTypes.HelperFunctions;

	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.Configuration;

	/// <summary>
	/// Holds no connection or other state between calls, so Dispose has nothing to release. Each
	/// public method either receives its connection or transaction from the caller or creates and
	/// closes its own.
	/// </summary>
	public class TitleDAO_Base : System.MarshalByRefObject, System.IDisposable
	{

		//--------------------------------------------------------------
		#region transaction-bound method(s)

		public virtual TitleDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			// Insert and Update each return a changed-rows copy, or null when there is nothing of
			// that kind; the three tables collected here are combined into the result.
			TitleTable InsertedTable;
			TitleTable UpdatedTable;
			TitleTable UnchangedTable;

			// The DataSet must contain a table named "Title" that is a typed TitleTable, or this
			// cast fails before any SQL runs.
			TitleTable TitleTbl = (TitleTable)updates.Tables["Title"];

			// The ID column is made writable so Insert can store the database-generated identity
			// on its rows, and it is locked again once all three phases have run.
			TitleTbl.ID.ReadOnly = false;

			// Delete, Insert and Update each take their own GetChanges copy of the caller's table,
			// so the caller's row states are not altered by this call.
			Delete(updates, tx);
			InsertedTable = Insert(updates, tx);
			UpdatedTable = Update(updates, tx);
			if(RetainUnchangedRows){
				// GetChanges returns null when no row is in the Unchanged state, which is why each
				// merge below is guarded.
				UnchangedTable = (TitleTable)updates.Tables["Title"].GetChanges(DataRowState.Unchanged);
			}else{
				UnchangedTable = null;
			}

			TitleDataSet ds_rtn = new TitleDataSet();
			if(InsertedTable != null ) ds_rtn.Title.MergeTable(InsertedTable);
			if(UpdatedTable  != null ) ds_rtn.Title.MergeTable(UpdatedTable);
			if(UnchangedTable != null) ds_rtn.Title.MergeTable(UnchangedTable);

			TitleTbl.ID.ReadOnly = true;

		   // Accepting changes makes every returned row Unchanged, so the result can be used as a
		   // freshly read set.
		   ds_rtn.AcceptChanges();
		   return ds_rtn;
		}

		#endregion

		//--------------------------------------------------------------
		#region non-transation-bound method(s)

		public virtual TitleDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// Opens its own connection and transaction; the caller has no way to join other work
			// to this unit.
			IDbConnection conn		= Config.GetConnection();
			IDbTransaction tx;
			TitleDataSet ds_rtn;

			conn.Open();
			tx = conn.BeginTransaction();
			try{
				// Commit is reached only after every delete, insert and update has succeeded; any
				// exception rolls all of them back, and the finally block closes the connection in
				// both cases.
				ds_rtn = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}catch(Exception ex){
				tx.Rollback();
				throw ex;
			}finally{
				conn.Close();
			}
			return ds_rtn;
		}
		#endregion

		//--------------------------------------------------------------
		#region default operation method override
		public virtual TitleDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			// third parameter as true ensures the unchanged rows will be part of resulting DataSet
			return Persist(updates, tx, true);
		}

		/// <summary>
		/// Defaults to keeping unchanged rows, so the result mirrors the whole input table rather
		/// than only the rows written.
		/// </summary>
		public virtual TitleDataSet Persist(DataSet updates)
		{
			// second parameter as true ensures the unchanged rows will be part of resulting DataSet
			return Persist(updates, true);
		}
		#endregion

		//--------------------------------------------------------------
		#region GetByID method(s)

		public virtual TitleDataSet GetByID(
			int ID,
			IDbConnection conn
			)
		{
			try{
			   TitleDataSet ds_rtn = new TitleDataSet();
			   // The first table of the query result is merged into a typed TitleDataSet so
			   // callers get TitleRow objects instead of an untyped table.
			   ds_rtn.Title.MergeTable( DAOHelper.ExecuteDataset(
				  conn,
				  CommandType.Text,
				  Get_Title_ByID,
				  PKParameters(ID)
				  ).Tables[0]
				  );
			   ds_rtn.AcceptChanges();
			   return ds_rtn;
			}catch(Exception ex){
				throw ex;
			}
		}


		public virtual TitleDataSet GetByID(
			int ID
			)
		{
			// The using block disposes the connection after GetByID has built its result, so the
			// returned DataSet stays usable without a live connection.
			using(IDbConnection conn = Config.GetConnection()){
				conn.Open();
				return GetByID(
				 ID,
				 conn
				 );
			}
		}

		private string Get_Title_ByID
		{
			get{
				switch(Config.Provider){
					case dbProviderType.dbSql:
						return "SELECT * FROM [Title] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Title] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Title] WHERE( [ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Title_ByID");
				}
			}
		}
		#endregion

		//--------------------------------------------------------------
		#region GetAll method(s)

		public virtual TitleDataSet GetAll(IDbConnection conn)
		{
			try{
				TitleDataSet ds_rtn = new TitleDataSet();
				ds_rtn.Title.MergeTable(
					DAOHelper.ExecuteDataset(
					conn,
					CommandType.Text,
					Get_All_Titles,
					null).Tables[0]
					);
				ds_rtn.AcceptChanges();
				return ds_rtn;
			}catch(Exception ex){
				throw ex;
			}
		}


		public virtual TitleDataSet GetAll()
		{
			using(IDbConnection conn = Config.GetConnection()){
				conn.Open();
				return GetAll(
					conn
					);
			}
		}


		public virtual int GetAll_Count(IDbConnection conn)
		{
		   try{
				// COUNT(*) comes back as a scalar object, which Convert.ToInt32 turns into the int
				// result.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_Titles_Count, null));
		   }catch(Exception ex){
			  throw(ex);
		   }
		}


		public virtual int GetAll_Count()
		{
			using(IDbConnection conn = Config.GetConnection()){
				conn.Open();
				return GetAll_Count(
				 conn
				 );
			}
		}


		/// <summary>
		/// Both whole-table queries are the same for every provider, so unlike the other SQL
		/// properties they never check Config.Provider.
		/// </summary>
		private string Get_All_Titles
		{
			get{
				return "SELECT * FROM [Title]";
			}
		}

		private string Get_All_Titles_Count
		{
			get{
				return "SELECT COUNT(*) FROM [Title]";
			}
		}
		#endregion

		//--------------------------------------------------------------
		#region Insert method(s)

		public virtual TitleTable Insert(DataSet ds, IDbTransaction tx)
		{
			// GetChanges returns a copy holding only Added rows; IDs written to this copy do not
			// reach the caller's Title table, but DataSetNavigator does rewrite the caller's child
			// tables.
			TitleTable chgTbl = (TitleTable)ds.Tables["Title"].GetChanges(DataRowState.Added);
			if(chgTbl != null && chgTbl.Rows.Count > 0){
				// oldID is the key the row carried before insertion, used to find child rows that
				// still point at it.
				int oldID, newID;
				foreach(TitleRow row in chgTbl.Rows){
					// The identity query runs on the same transaction as the insert, so it reads
					// the key generated for this row; for example, a row holding ID -1 that the
					// database gives identity 57 gets row.ID 57, and child rows in ds referencing
					// -1 are rewritten to 57.
					try{
						// get old ID
						oldID = row.ID;

						// execute insert command
						DAOHelper.ExecuteNonQuery(
							tx,
							CommandType.Text,
							Insert_Title,
							InsertParameters(row)
							);

						// get new ID
						newID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);

						// update change table with new ID
						row.ID = newID;

						// update all child tables with new ID

						DataSetNavigator.UpdateChildTableForeignKeys(ds, "Title", "ID", oldID, newID);
					}catch(Exception ex){
						throw ex;
					}
				}
				// Marks the copied rows Unchanged, so Persist merges them as already-saved data.
				chgTbl.AcceptChanges();
			}
			// Returns null when the table has no added rows, which Persist checks for before
			// merging.
			return chgTbl;
		}

		#endregion

		//--------------------------------------------------------------
		#region Update method(s)


		public virtual TitleTable Update(DataSet ds, IDbTransaction tx)
		{
			// Only Modified rows are sent; each goes out as one UPDATE keyed on its ID.
			TitleTable chgTbl = (TitleTable)ds.Tables["Title"].GetChanges(DataRowState.Modified);
			if(chgTbl != null && chgTbl.Rows.Count > 0){
				foreach(TitleRow row in chgTbl.Rows){
					try{
						// execute update command
						DAOHelper.ExecuteNonQuery(
							tx,
							CommandType.Text,
							Update_Title,
							UpdateParameters(row)
							);
					}catch(Exception ex){
						throw ex;
					}
				}
				chgTbl.AcceptChanges();
			}
			return chgTbl;
		}

		#endregion

		//--------------------------------------------------------------
		#region Delete method(s)

		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// Fields of rows in the Deleted state cannot be read, so the copy's deletions are
			// rejected to restore each row's values and make row.ID available for the DELETE
			// parameter.
			TitleTable chgTbl = (TitleTable)ds.Tables["Title"].GetChanges(DataRowState.Deleted);
			if(chgTbl != null && chgTbl.Rows.Count > 0){
				// RejectChanges affects only this copy; rows in the caller's table stay marked
				// Deleted.
				chgTbl.RejectChanges();

				foreach(TitleRow row in chgTbl.Rows){

					try{
						DAOHelper.ExecuteNonQuery(
							tx,
							CommandType.Text,
							Delete_Title,
							PKParameters(row)
							);
					}catch(Exception ex){
						throw ex;
					}
				}

			}
		}

		public virtual void DeleteByID(int ID)
		{
			// Deletes one row inside its own transaction, which is committed on success and rolled
			// back when the delete throws.
			IDbConnection conn		= Config.GetConnection();
			IDbTransaction tx;

			conn.Open();
			tx = conn.BeginTransaction();
			try{
				DeleteByID(ID, tx);
				tx.Commit();
			}catch(Exception ex){
				tx.Rollback();
				throw ex;
			}finally{
				conn.Close();
			}

		}

		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try{
			   DAOHelper.ExecuteNonQuery(
				tx,
				CommandType.Text,
				Delete_Title,
				PKParameters(ID)
				);
			}catch(Exception ex){
				throw ex;
			}
		}

		#endregion

		//--------------------------------------------------------------
		#region Data Parameter Methods

		private IDbDataParameter[] PKParameters(int ID)
		{
			// Builds the single key parameter used by the ID lookup and by DeleteByID; the
			// parameter class and type follow the provider, and the Odbc name is not used because
			// Odbc binds by position.
			IDbDataParameter[] parms = null;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:  
				{
					parms = new SqlParameter[1];
					parms[0] = new SqlParameter("@ID", SqlDbType.Int);
					parms[0].Value = ID;
					break;
				}
				case dbProviderType.dbOleDb:  
				{
					 parms = new OleDbParameter[1]; 
					 parms[0] = new OleDbParameter("@ID", OleDbType.Integer);
					 parms[0].Value = ID;
					break;
				}
				case dbProviderType.dbOdbc:  
				{
					 parms = new OdbcParameter[1]; 
					 parms[0] = new OdbcParameter("@?", OdbcType.Int);
					 parms[0].Value = ID;
					break;
				}
				default:
					throw new Exception("Invalid provider type");
			}
			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parms;	
		}

		/// <summary>
		/// Same as the int overload but takes the key from a row, which Delete uses for rows it has
		/// restored.
		/// </summary>
		private IDbDataParameter[] PKParameters(TitleRow row)
		{
			IDbDataParameter[] parms = null;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:  
				{
					parms = new SqlParameter[1];
					parms[0] = new SqlParameter("@ID", SqlDbType.Int);
					parms[0].Value = row.ID;
					break;
				}
				case dbProviderType.dbOleDb:  
				{
					 parms = new OleDbParameter[1]; 
					 parms[0] = new OleDbParameter("@ID", OleDbType.Integer);
					 parms[0].Value = row.ID;
					break;
				}
				case dbProviderType.dbOdbc:  
				{
					 parms = new OdbcParameter[1]; 
					 parms[0] = new OdbcParameter("@?", OdbcType.Int);
					 parms[0].Value = row.ID;
					break;
				}
				default:
					throw new Exception("Invalid provider type");
			}
			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parms;	
		}


		private IDbDataParameter[] InsertParameters(TitleRow row)
		{ 
			IDbDataParameter[] parms = null;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:  
				{
					parms = new SqlParameter[1];
					  parms[0] = new SqlParameter("@Company", SqlDbType.VarChar);
					break;
				}
				case dbProviderType.dbOleDb:  
				{
					 parms = new OleDbParameter[1]; 
					  parms[0] = new OleDbParameter("@Company", OleDbType.VarChar);
					break;
				}
				case dbProviderType.dbOdbc:  
				{
					 parms = new OdbcParameter[1]; 
					  parms[0] = new OdbcParameter("@?", OdbcType.VarChar);
					break;
				}
				default:
					throw new Exception("Invalid provider type");
			}
			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			// DBNullConvert.From turns the row's Company value into a database value, sending
			// DBNull when Company is null.
			parms[0].Value = DBNullConvert.From(row.Company);
			return (parms);
		}

		/// <summary>
		/// Parameter order must match the SQL text: Company for the SET clause first, then ID for
		/// the WHERE clause, since Odbc binds only by position.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(TitleRow row)
		{
			IDbDataParameter[] parms = null;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:  
				{
					parms = new SqlParameter[2];
					   parms[0] = new SqlParameter("@Company", SqlDbType.VarChar);
					 parms[1] = new SqlParameter("@ID", SqlDbType.Int);
					break;
				}
				case dbProviderType.dbOleDb:  
				{
					parms = new OleDbParameter[2];
					   parms[0] = new OleDbParameter("@Company", OleDbType.VarChar);
					 parms[1] = new OleDbParameter("@ID", OleDbType.Integer);
					break;
				}
				case dbProviderType.dbOdbc:  
				{
					parms = new OdbcParameter[2];
					   parms[0] = new OdbcParameter("@Company", OdbcType.VarChar);
					 parms[1] = new OdbcParameter("@ID", OdbcType.Int);
					break;
				}
				default:
					throw new Exception("Invalid provider type");
			}
			if (parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			parms[0].Value = DBNullConvert.From(row.Company);
			parms[1].Value = row.ID;
			return (parms);
		}
		#endregion

		//--------------------------------------------------------------
		#region SQL Methods

		private string Insert_Title
		{
			// Only Company is inserted; the ID comes from the database as an identity and is read
			// back afterwards in Insert.
			get{
				switch(Config.Provider){
					case dbProviderType.dbSql:
						return "INSERT INTO [Title] ([Company]) VALUES (" +
							"@Company )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [Title] ([Company]) VALUES (" +
							"@Company )";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [Title] ([Company]) VALUES (" +
							"? )";
					default:
						throw new Exception("Invalid command type: Insert_Title");
				}
			}
		}

		private string Delete_Title
		{
			get{
				switch(Config.Provider){
					case dbProviderType.dbSql:
						return "DELETE FROM [Title] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [Title] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [Title] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_Title");
				}
			}
		}

		private string Update_Title
		{
			get{
				switch(Config.Provider){
					case dbProviderType.dbSql:
						// The tab inside the second string keeps the SET value and the WHERE
						// keyword apart once the two pieces are joined.
						return "UPDATE [Title] SET [Company] = @Company" + 	"\tWHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "UPDATE [Title] SET [Company] = @Company" + 	"\tWHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "UPDATE [Title] SET [Company] = ?" + 	"\tWHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Update_Title");
				}
			}
		}
		#endregion

		//--------------------------------------------------------------
		public void Dispose()
		{
		}
	}
}
