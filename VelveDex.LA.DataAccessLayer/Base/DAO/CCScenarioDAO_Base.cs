using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using NullableTypes.HelperFunctions;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.Base.DataSets;
using VelveDex.LA.Common.Base.DataSets.Rows;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.Configuration;
using VelveDex.LA.DataAccessLayer.Helpers;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	#region CCScenarioDAO_Base class
	/// <summary>
	/// This is the Base Data Access Object where all basic Data Access Operations 
	/// for [CCScenario] table  in database is implemented. It class provides methods to 
	/// [Update],[ Insert],[ Delete],[Get] records in the database. Records are 
	/// identified by their [ID] column only.
	/// </summary>
	public class CCScenarioDAO_Base : MarshalByRefObject, IDisposable
	{
		#region Persist Methods
		/// <summary>
		/// The Persist method will save all the changes made to the datarows in the system
		/// ie. It will internally call the Insert/Update/Delete methods to save data to the
		/// database table [CCScenario] . This method will also Accept the Dataset.
		/// </summary>
		/// <param name="updates">The Dataset with the updates.</param>
		/// <param name="tx">The transaction under which the updates should occur.</param>
		/// <param name="RetainUnchangedRows">Boolean specifying whether to preserve the unchanged rows in the dataset.</param>
		/// <returns>CCScenarioDataSet with values after database persistence</returns>
		public virtual VelveDex.LA.Common.DataSets.CCScenarioDataSet Persist(System.Data.DataSet updates, System.Data.IDbTransaction tx, bool RetainUnchangedRows)
		{
			//Get Tables having persistent data
			VelveDex.LA.Common.DataSets.Tables.CCScenarioTable deleted = (VelveDex.LA.Common.DataSets.Tables.CCScenarioTable)updates.Tables["CCScenario"];
			// The ID column is made writable before the changes are copied out, because GetChanges
			// copies the column settings and Insert must write the database-generated key into
			// row.ID on that copy. Line 67 sets it back to read-only once all writes are done.
			deleted.ID.ReadOnly = false;
			
			//Update the database
			Delete(updates,tx);
			VelveDex.LA.Common.DataSets.Tables.CCScenarioTable added = Insert(updates,tx);				
			VelveDex.LA.Common.DataSets.Tables.CCScenarioTable updated = Update(updates,tx);				
			
			//Next we must preserve the unchanged rows if neccessary
			VelveDex.LA.Common.DataSets.Tables.CCScenarioTable unchanged;
			// GetChanges returns null when no row matches the state, so unchanged can be null even
			// when RetainUnchangedRows is true. The merges below skip any null table.
			if (RetainUnchangedRows)
				unchanged = (VelveDex.LA.Common.DataSets.Tables.CCScenarioTable)updates.Tables["CCScenario"].GetChanges(System.Data.DataRowState.Unchanged);	
			else
				unchanged = null;
			
			//Return the updated row, which will be sent to the client
			VelveDex.LA.Common.DataSets.CCScenarioDataSet returns = new VelveDex.LA.Common.DataSets.CCScenarioDataSet();
			// added and updated are copies made inside Insert and Update. For inserted rows they
			// hold the database-assigned IDs, not the temporary ones.
			if (added != null)
				returns.CCScenario.MergeTable(added);
			if (updated != null)
				returns.CCScenario.MergeTable(updated);
			if (unchanged != null)
				returns.CCScenario.MergeTable(unchanged);
			deleted.ID.ReadOnly = true; 

			// Every row in the returned dataset ends in the Unchanged state, so passing it
			// straight back to Persist writes nothing.
			returns.AcceptChanges();
			return returns;
		}
		/// <summary>
		/// The Persist method will save all the changes made to the datarows in the system
		/// ie. It will internally call the Insert/Update/Delete methods to save data to the
		/// database table [CCScenario] . This method will also Accept the Dataset.
		/// </summary>
		/// <param name="updates">The Dataset with the updates.</param>
		/// <param name="RetainUnchangedRows">Boolean specifying whether to preserve the unchanged rows in the dataset.</param>
		/// <returns>CCScenarioDataSet with values after database persistence</returns>
		public virtual VelveDex.LA.Common.DataSets.CCScenarioDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
		{			
			VelveDex.LA.Common.DataSets.CCScenarioDataSet returns;
			// This overload owns the connection and transaction. Either all deletes, inserts and
			// updates are committed, or none are.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try{
				returns=this.Persist(updates,tx, RetainUnchangedRows);		
				tx.Commit();				
			}catch(Exception ex){
				// A failure at any row rolls back the rows already written in this call before the
				// exception goes back to the caller.
				tx.Rollback();
				throw ex;	
			}finally{
				// The connection is closed whether the commit succeeds or fails.
				conn.Close();
			}
			return returns;
		}
		/// <summary>
		/// The Persist method will save all the changes made to the datarows in the system
		/// ie. It will internally call the Insert/Update/Delete methods to save data to the
		/// database table [CCScenario] . This method will also Accept the Dataset. 
		/// This method always assumes that the unchanged rows should be preserved in the 
		/// returned dataset.
		/// </summary>
		/// <param name="updates">The Dataset with the updates.</param>
		/// <param name="tx">The transaction under which the updates should occur.</param>
		/// <returns>CCScenarioDataSet with values after database persistence</returns>
		public virtual VelveDex.LA.Common.DataSets.CCScenarioDataSet Persist(System.Data.DataSet updates, System.Data.IDbTransaction tx)
		{
			// Unchanged rows are kept in the result by default.
			return Persist(updates,tx,true);
		}
		/// <summary>
		/// The Persist method will save all the changes made to the datarows in the system
		/// ie. It will internally call the Insert/Update/Delete methods to save data to the
		/// database table [CCScenario] . This method will also Accept the Dataset. 
		/// This method always assumes that the unchanged rows should be preserved in the 
		/// returned dataset.
		/// </summary>
		/// <param name="updates">The Dataset with the updates.</param>		
		/// <returns>CCScenarioDataSet with values after database persistence</returns>
		public virtual VelveDex.LA.Common.DataSets.CCScenarioDataSet Persist(System.Data.DataSet updates)
		{
			// Uses the default connection and its own transaction, and keeps unchanged rows.
			return Persist(updates,true);
		}
		#endregion

		#region GetByPrimaryKey Methods
		/// <summary>
		/// This GetByID method is used to GetByID object from the database, using the
		/// connection object and passed in GetByID field as condition. 
		/// </summary>
		/// <param name="ID">Primary key value.</param>
		/// <param name="conn">Connection object.</param>
		/// <returns>CCScenarioDataSet</returns>
		public virtual VelveDex.LA.Common.DataSets.CCScenarioDataSet GetByID(int ID, System.Data.IDbConnection conn)
		{
			try{
				VelveDex.LA.Common.DataSets.CCScenarioDataSet returns = new VelveDex.LA.Common.DataSets.CCScenarioDataSet();				
				// Only the first result table is used. When no row has the key, the returned
				// dataset holds an empty CCScenario table and no exception is raised.
				returns.CCScenario.MergeTable(DAOHelper.ExecuteDataset(conn,CommandType.Text,Get_CCScenario_ByID,PKParameters(ID)).Tables[0]);
				returns.AcceptChanges();
				return returns;
			}catch(Exception ex){
				throw ex;
			}
		}
		/// <summary>
		/// This GetByID method is used to GetByID object from the database, using 
		/// the default connection object, which is opened and closed by this method.
		/// </summary>
		/// <param name="ID">Primary key value.</param>
		/// <returns>CCScenarioDataSet.</returns>
		public virtual VelveDex.LA.Common.DataSets.CCScenarioDataSet GetByID(int ID)
		{
			// The connection is disposed when the method returns, so the dataset returned by the
			// inner call is already filled by then.
			using(IDbConnection conn = Config.GetConnection()){
				conn.Open();
				return GetByID(ID,conn);
			}
		}

		/// <summary>
		/// Simple retrieval method, it returns the commandtext based on the configured
		/// provider.
		/// </summary>
		private string Get_CCScenario_ByID {
			get {
				switch(Config.Provider)
				{						
					// SQL Server and OLE DB bind @ID by name here, while ODBC uses a positional
					// marker. The parameter order in PKParameters must therefore match the order
					// of the markers.
					case dbProviderType.dbSql : return "SELECT * FROM [CCScenario] WHERE( [ID] = @ID )";				
					case dbProviderType.dbOleDb : return "SELECT * FROM [CCScenario] WHERE( [ID] = @ID )";				
					case dbProviderType.dbOdbc : return "SELECT * FROM [CCScenario] WHERE( [ID] = ? )";				
					default: throw new Exception("Invalid command type: "+"Get_CCScenario_ByID");
				}
			}
		}
		#endregion

		#region But_GetAll_Method
		/// <summary>
		/// This GetAll method is used to GetByID all objects from the database, using the
		/// connection object.
		/// </summary>
		/// <param name="conn">Connection object.</param>
		/// <returns>CCScenarioDataSet</returns>
		public virtual VelveDex.LA.Common.DataSets.CCScenarioDataSet GetAll(System.Data.IDbConnection conn)
		{
			try{
				VelveDex.LA.Common.DataSets.CCScenarioDataSet returns = new VelveDex.LA.Common.DataSets.CCScenarioDataSet();				
				returns.CCScenario.MergeTable(DAOHelper.ExecuteDataset(conn,CommandType.Text,Get_All_CCScenarios,null).Tables[0]);
				returns.AcceptChanges();
				return returns;
			}catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// This GetAll method is used to GetByID all CCScenario objects from the database,
		/// using the default connection object, which is opened and closed by this method.
		/// </summary>
		/// <returns>CCScenarioDataSet.</returns>
		public virtual VelveDex.LA.Common.DataSets.CCScenarioDataSet GetAll()
		{
			using(IDbConnection conn = Config.GetConnection()){
				conn.Open();
				return GetAll(conn);
			}
		}

		/// <summary>
		/// This GetAll_Count method is used to GetByID all the count of objects from the database, using the
		/// connection object.
		/// </summary>
		/// <param name="conn">Connection object.</param>
		/// <returns>integer count.</returns>
		public virtual int GetAll_Count(System.Data.IDbConnection conn)
		{
			try{				
				// COUNT(*) is converted to an int, so an empty table gives 0.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn,CommandType.Text,Get_All_CCScenarios_Count,null));
			}catch(Exception ex){
				throw ex;
			}
		}

		/// <summary>
		/// This GetAll_Count method is used to GetByID all the count of CCScenario objects from the database,
		/// using the default connection object, which is opened and closed by this method.
		/// </summary>
		/// <returns>integer count.</returns>
		public virtual int GetAll_Count()
		{
			using(IDbConnection conn = Config.GetConnection()){
				conn.Open();
				return GetAll_Count(conn);
			}
		}

		/// <summary>
		/// Simple retrieval method, it returns the commandtext.
		/// </summary>
		private string Get_All_CCScenarios {
			get {
				return "SELECT * FROM [CCScenario]";
			}
		}
		
		/// <summary>
		/// Simple retrieval method, it returns the commandtext.
		/// </summary>
		private string Get_All_CCScenarios_Count {
			get {
				return "SELECT COUNT(*) FROM [CCScenario]";
			}
		}
		#endregion

		#region Insert Methods
		/// <summary>
		/// This method is used to save all the newly added datarows of the table 
		/// [CCScenario] to the database.		
		/// </summary>
		/// <param name="ds">The DataSet with the newly added records.</param>
		/// <param name="tx">The transaction under which the update should occur.</param>
		public virtual VelveDex.LA.Common.DataSets.Tables.CCScenarioTable Insert(System.Data.DataSet ds, System.Data.IDbTransaction tx)
		{
			// This works on a copy of the Added rows. Writing row.ID here changes the copy, while
			// the child key update is done on ds itself.
			VelveDex.LA.Common.DataSets.Tables.CCScenarioTable added = (VelveDex.LA.Common.DataSets.Tables.CCScenarioTable)ds.Tables["CCScenario"].GetChanges(System.Data.DataRowState.Added);						
			if (added != null && added.Rows.Count > 0){
				int oldID, newID;
				
				foreach(VelveDex.LA.Common.DataSets.Rows.CCScenarioRow row in added.Rows){
					try{
						// The temporary key has to be read before row.ID is overwritten, because
						// it is what the child rows still hold.
						oldID = row.ID;
						DAOHelper.ExecuteNonQuery(tx,CommandType.Text,Insert_CCScenario,InsertParameters(row));											
						// The identity query runs on the same transaction directly after the
						// INSERT, so it reads the key made by that insert and not by another
						// statement. The result is cast straight to int.
						newID = (int)DAOHelper.ExecuteScalar(tx,CommandType.Text,Config.GetIdentityColumn(),null);						
						row.ID = newID;						      
						// Child tables in the whole dataset are moved from the temporary client
						// key to the real one. For example, a row added with ID -1 that gets
						// identity 57 makes every child row holding -1 in its foreign key hold 57.
						// Without this step, child rows saved later would point at a key that does
						// not exist.
						DataSetNavigator.UpdateChildTableForeignKeys(ds,"CCScenario","ID",oldID,newID);
					}catch(Exception ex){
						throw ex;
					}
				}
				// The copied rows are accepted so they are returned as saved rows.
				added.AcceptChanges();		
			}
			return added;
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// This method is used to save all the modified datarows of the table [CCScenario] to the database.		
		/// </summary>
		/// <param name="ds">The DataSet with the modified records.</param>
		/// <param name="tx">The transaction under which the update should occur.</param>
		public virtual VelveDex.LA.Common.DataSets.Tables.CCScenarioTable Update(System.Data.DataSet ds, IDbTransaction tx)
		{						
			// Modified rows send their current values. The WHERE clause uses row.ID, which is the
			// current key value.
			VelveDex.LA.Common.DataSets.Tables.CCScenarioTable updated = (VelveDex.LA.Common.DataSets.Tables.CCScenarioTable)ds.Tables["CCScenario"].GetChanges(System.Data.DataRowState.Modified);			
			if (updated != null && updated.Rows.Count > 0){							
				foreach(VelveDex.LA.Common.DataSets.Rows.CCScenarioRow row in updated.Rows){
					try{
						DAOHelper.ExecuteNonQuery(tx ,CommandType.Text,Update_CCScenario,UpdateParameters(row));
					}catch(Exception ex){
						throw ex;
					}
				}
				// Only the copy is accepted. The caller's dataset keeps its row states until
				// Persist builds the returned dataset.
				updated.AcceptChanges();	
			}
			return updated;
		}
		#endregion

		#region Delete Methods
		/// <summary>
		/// This method is used to Delete all the deleted datarows of the table [CCScenario] to the database.		
		/// </summary>
		/// <param name="ds">The DataSet with the deleted records.</param>
		/// <param name="tx">The transaction under which the delete should occur.</param>
		public virtual void Delete(System.Data.DataSet ds, System.Data.IDbTransaction tx)
		{
			VelveDex.LA.Common.DataSets.Tables.CCScenarioTable deleted = (VelveDex.LA.Common.DataSets.Tables.CCScenarioTable)ds.Tables["CCScenario"].GetChanges(System.Data.DataRowState.Deleted);
			if (deleted != null && deleted.Rows.Count > 0){
				// Rows in the Deleted state throw when their current values are read.
				// RejectChanges returns the copied rows to their original values so row.ID can be
				// read for the DELETE. Only the copy returned by GetChanges is affected, not the
				// caller's dataset.
				deleted.RejectChanges();//so that we can get the original values

				foreach(VelveDex.LA.Common.DataSets.Rows.CCScenarioRow row in deleted.Rows){	
					try{					
						DAOHelper.ExecuteNonQuery(tx ,CommandType.Text,Delete_CCScenario,PKParameters(row));
						
					}catch(Exception ex){
						throw ex;
					}
				}				
			}
		}
		/// <summary>
		/// This DeleteByID method is used to delete a datarow from the table [CCScenario] 
		/// </summary>
		/// <param name="ID">The selected row for the specified primary keys shall be deleted
		/// . The default db connection shall be used and a wrapper transaction will be used.
		/// </param>
		public virtual void DeleteByID(int ID)
		{
			// Like Persist without a transaction, this owns the connection and transaction, and
			// commits or rolls back the single delete.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try{
				this.DeleteByID(ID,tx);		
				tx.Commit();				
			}catch(Exception ex){
				tx.Rollback();
				throw ex;	
			}finally{
				conn.Close();
			}
		}
		/// <summary>
		/// This DeleteByID method is used to delete a datarow from the table [CCScenario] 
		/// </summary>
		/// <param name="ID">The selected row for the specified primary keys shall be deleted
		/// </param>
		/// <param name="tx">The transaction to be used is passed.</param>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try{					
				// Deleting a key that does not exist affects no row and raises no error here.
				DAOHelper.ExecuteNonQuery(tx ,CommandType.Text,Delete_CCScenario,PKParameters(ID));				
			}catch(Exception ex){
				throw ex;
			}
		}
		#endregion

		#region PKParameters
		/// <summary>
		/// Private method populates the command's parameter list with the 
		/// Primary key field values to be passed to the command
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			#region Initialization			
				IDbDataParameter[] param;
				switch(Config.Provider)
				{
			
					// Each provider gets its own parameter type. Which branch runs depends on
					// Config.Provider, which must agree with the connection that
					// Config.GetConnection returns.
					case dbProviderType.dbSql : param = new SqlParameter[] {
					#region Sql-Parameters
					#region ID
					new SqlParameter("@ID",SqlDbType.Int),
					#endregion
					#endregion
					};
					break;
					case dbProviderType.dbOleDb : param = new OleDbParameter[] {
					#region OleDb-Parameters
					#region ID
					new OleDbParameter("@ID",OleDbType.Integer),
					#endregion
					#endregion
					};
					break;
					case dbProviderType.dbOdbc : param = new OdbcParameter[] {
					#region Odbc-Parameters
					#region ID
					new OdbcParameter("@?",OdbcType.Int),
					#endregion
					#endregion
					};
					break;
					default:
						throw new Exception("Invalid provider type");
				}
				// The key value is set after the array is built, because the array's element type
				// depends on the provider.
				param[0].Value = ID;
				if (param == null)
					throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			#endregion Initialization

			return param;
		}
		/// <summary>
		/// Private method populates the command's parameter list with the 
		/// Primary key field values to be passed to the command
		/// </summary>
		private IDbDataParameter[] PKParameters( VelveDex.LA.Common.DataSets.Rows.CCScenarioRow row)
		{
			#region Initialization			
				IDbDataParameter[] param;
				switch(Config.Provider)
				{
			
					case dbProviderType.dbSql : param = new SqlParameter[] {
					#region Sql-Parameters
					#region ID
					new SqlParameter("@ID",SqlDbType.Int),
					#endregion
					#endregion
					};
					break;
					case dbProviderType.dbOleDb : param = new OleDbParameter[] {
					#region OleDb-Parameters
					#region ID
					new OleDbParameter("@ID",OleDbType.Integer),
					#endregion
					#endregion
					};
					break;
					case dbProviderType.dbOdbc : param = new OdbcParameter[] {
					#region Odbc-Parameters
					#region ID
					new OdbcParameter("@?",OdbcType.Int),
					#endregion
					#endregion
					};
					break;
					default:
						throw new Exception("Invalid provider type");
				}
				param[0].Value = row.ID;
				if (param == null)
					throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			#endregion Initialization

			return param;
		}
		#endregion

		#region Insert_Methods
		/// <summary>
		/// This method is used to specify which parameters are to be passed to the 
		/// insert command while executing it on the database. This method
		/// also sets the value of each parameter based on the dataset row.
		/// </summary>
		/// <param name="row">Row of the target table [CCScenario] in the dataset 
		/// containing data values to be persisted to the table row in the database.</param>
		private IDbDataParameter[] InsertParameters(VelveDex.LA.Common.DataSets.Rows.CCScenarioRow row)
		{	
			#region Initialization			
				IDbDataParameter[] param;
				switch(Config.Provider)
				{
			
					case dbProviderType.dbSql : param = new SqlParameter[] {
					#region Sql-Parameters
					#region CCScenario
					new SqlParameter("@CCScenario",SqlDbType.NVarChar),
					#endregion
					#endregion
					};
					break;
					case dbProviderType.dbOleDb : param = new OleDbParameter[] {
					#region OleDb-Parameters
					#region CCScenario
					new OleDbParameter("@CCScenario",OleDbType.VarWChar),
					#endregion
					#endregion
					};
					break;
					case dbProviderType.dbOdbc : param = new OdbcParameter[] {
					#region Odbc-Parameters
					#region CCScenario
					new OdbcParameter("@?",OdbcType.NVarChar),
					#endregion
					#endregion
					};
					break;
					default:
						throw new Exception("Invalid provider type");
				}
				//if we get here, then we have already initialized the param var
				if (param == null)
					throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			#endregion Initialization

			#region ParameterValues
				#region CCScenario
				// A null CCScenario value is sent as DBNull, so the column is stored as NULL and
				// not as an empty string.
				param[0].Value = DBNullConvert.From(row.CCScenario);
				#endregion
			#endregion

			return param;
		}
		#endregion

		#region Update_Methods
		/// <summary>
		/// This method is used to specify which parameters are to be passed to the 
		/// update command while executing it on the database.
		/// </summary>
		/// <param name="row">Row of the target table [CCScenario] in the dataset 
		/// containing modified data values to be persisted to the table row in the database.</param>
		private IDbDataParameter[] UpdateParameters(VelveDex.LA.Common.DataSets.Rows.CCScenarioRow row)
		{	
			#region Initialization			
				IDbDataParameter[] param;
				switch(Config.Provider)
				{
			
					case dbProviderType.dbSql : param = new SqlParameter[] {
					#region Sql-Parameters
					#region CCScenario
					new SqlParameter("@CCScenario",SqlDbType.NVarChar),
					#endregion
					#region ID
					new SqlParameter("@ID",SqlDbType.Int),
					#endregion
					#endregion
					};
					break;
					case dbProviderType.dbOleDb : param = new OleDbParameter[] {
					#region OleDb-Parameters
					#region CCScenario
					new OleDbParameter("@CCScenario",OleDbType.VarWChar),
					#endregion
					#region ID
					new OleDbParameter("@ID",OleDbType.Integer),
					#endregion
					#endregion
					};
					break;
					case dbProviderType.dbOdbc : param = new OdbcParameter[] {
					#region Odbc-Parameters
					#region CCScenario
					new OdbcParameter("@CCScenario",OdbcType.NVarChar),
					#endregion
					#region ID
					new OdbcParameter("@ID",OdbcType.Int),
					#endregion
					#endregion
					};
					break;
					default:
						throw new Exception("Invalid provider type");
				}
				//if we get here, then we have already initialized the param var
				if (param == null)
					throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			#endregion Initialization

			#region ParameterValues
				#region CCScenario
				// The value order follows the array order: index 0 is the CCScenario text and
				// index 1 is the key.
				param[0].Value = DBNullConvert.From(row.CCScenario);
				#endregion
				#region ID
				param[1].Value = row.ID;
				#endregion
			#endregion

			return param;
		}
		#endregion
		
		#region Insert_CCScenario
		/// <summary>
		/// Simple retrieval method, it returns the commandtext based on the configured
		/// provider.
		/// </summary>
		private string Insert_CCScenario {
			get {
				switch(Config.Provider)
				{
					// The ID column is not listed in the INSERT because the database generates it.
					// Line 272 reads it back afterwards.
					case dbProviderType.dbSql : return "INSERT INTO [CCScenario] ([CCScenario]) VALUES (@CCScenario )";									
					case dbProviderType.dbOleDb : return "INSERT INTO [CCScenario] ([CCScenario]) VALUES (@CCScenario )";									
					case dbProviderType.dbOdbc : return "INSERT INTO [CCScenario] ([CCScenario]) VALUES (? )";									
					default: throw new Exception("Invalid command type: "+"Insert_CCScenario");
				}
			}
		}
		#endregion
		
		#region Delete_CCScenario
		/// <summary>
		/// Simple retrieval method, it returns the commandtext based on the configured
		/// provider.
		/// </summary>
		private string Delete_CCScenario {
			get {
				switch(Config.Provider)
				{
					// Rows are matched by ID only, as the class summary states.
					case dbProviderType.dbSql : return "DELETE FROM [CCScenario] WHERE [ID] = @ID";									
					case dbProviderType.dbOleDb : return "DELETE FROM [CCScenario] WHERE [ID] = @ID";									
					case dbProviderType.dbOdbc : return "DELETE FROM [CCScenario] WHERE [ID] = ?";									
					default: throw new Exception("Invalid command type: "+"Delete_CCScenario");
				}
			}
		}
		#endregion
		
		#region Update_CCScenario
		/// <summary>
		/// Simple retrieval method, it returns the commandtext based on the configured
		/// provider.
		/// </summary>
		private string Update_CCScenario {
			get {
				switch(Config.Provider)
				{
					// Only the CCScenario column is written. ID is used just to find the row, so a
					// changed key in the dataset would update a different row or none.
					case dbProviderType.dbSql : return "UPDATE [CCScenario] SET [CCScenario] = @CCScenario	WHERE [ID] = @ID";									
					case dbProviderType.dbOleDb : return "UPDATE [CCScenario] SET [CCScenario] = @CCScenario	WHERE [ID] = @ID";									
					case dbProviderType.dbOdbc : return "UPDATE [CCScenario] SET [CCScenario] = ?	WHERE [ID] = ?";									
					default: throw new Exception("Invalid command type: "+"Update_CCScenario");
				}
			}
		}
		#endregion

		#region Dispose
			/// <summary>
			/// Releases the object; there are no resources to free.
			/// </summary>
			public void Dispose(){}
		#endregion
	}
	#endregion
}
