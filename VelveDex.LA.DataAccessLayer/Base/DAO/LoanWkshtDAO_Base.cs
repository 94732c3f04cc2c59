/*
 * Reads and writes LoanWksht rows through ADO.NET, choosing SQL text and parameter types for
 * whichever of the SQL Server, OLE DB or ODBC providers Config.Provider names. Persist takes a
 * DataSet holding a LoanWksht table and runs Delete, Insert and Update in that order, then merges
 * the resulting rows into a fresh LoanWkshtDataSet. Updates and dataset deletes match on both ID
 * and Stamp, so a concurrent change makes a write affect no row. A failed update is then marked
 * with row and column errors instead of throwing. Read and count methods each come as a pair: one
 * takes an open connection, the other opens and disposes its own.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;
	using VelveDex.LA.DataAccessLayer;
	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.LA.Common;
	using VelveDex.LA.Common.Base.DataSets;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.Base.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.Base.DataSets.Rows;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.LA.DataAccessLayer.Base.DAO;
	using VelveDex.LA.DataAccessLayer.Base;
	using VelveDex.LA.DataAccessLayer;
	using VelveDex.Configuration;
	
	
	// ==============================================================================================
	// Base CLASS FOR [LoanWkshtDAO]
	// ==============================================================================================
	public class LoanWkshtDAO_Base : MarshalByRefObject, IDisposable
	{
		// ====================================================================
		// Persist Methods 
		// Contains CRUD for the LoanWksht table
		// ====================================================================
		#region Persist Methods
		// ====================================================================
		// Persist for LoanWkshtDataSet  [Tx]
		// ====================================================================
		public virtual LoanWkshtDataSet  Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			#region Templated Code
			// Core persist step. The caller owns the transaction and must commit or roll it back;
			// nothing here closes tx or its connection. Rows whose update hit a stamp conflict
			// stay in the Updates copy, so they are still passed to MergeTable with the other
			// updated rows.
			LoanWkshtTable  Inserts, Updates, Unchanged;

			// The cast needs updates to hold a table named LoanWksht of the typed LoanWkshtTable
			// class; a missing table leaves modifications null and the next line throws. ID and
			// Stamp are made writable before Delete, Insert and Update call GetChanges. Those
			// copies take the column settings as they stand at that moment, and Insert then
			// assigns row.ID and row.Stamp on its copy.
			LoanWkshtTable  modifications = (LoanWkshtTable)updates.Tables["LoanWksht"];
			// Change ReadOnly PK Columns to ReadWrite PK Columns
			modifications.ID.ReadOnly = false;
			modifications.Stamp.ReadOnly = false;
			// Process deletions
			this.Delete(updates, tx);
			// Process new records
			Inserts = this.Insert(updates, tx);
			// Process existing records
			Updates = this.Update(updates, tx);
			// Process unchanged records
			if( RetainUnchangedRows )
				Unchanged = (LoanWkshtTable)updates.Tables["LoanWksht"].GetChanges( DataRowState.Unchanged );
			else 
				Unchanged = null;
			
			// Merge the updates into 1 dataset.
			LoanWkshtDataSet ReturnSet = new LoanWkshtDataSet();
			// Any of the three tables may be null. GetChanges returns null when no row has the
			// requested state, and Unchanged is null when RetainUnchangedRows is false. Deleted
			// rows are never merged, so they are absent from the returned set.
			if(Inserts != null )
				ReturnSet.LoanWksht.MergeTable( Inserts );
			if( Updates != null )
				ReturnSet.LoanWksht.MergeTable( Updates );
			if( Unchanged != null )
				ReturnSet.LoanWksht.MergeTable( Unchanged );
			
			// Restores read-only ID and Stamp on the caller's table; the returned set has its own
			// schema and is not affected by these two lines.
			modifications.ID.ReadOnly = true;
			modifications.Stamp.ReadOnly = true;
			// Accept Changes
			ReturnSet.AcceptChanges();
					
			// After AcceptChanges every returned row is Unchanged, so passing the result straight
			// back to Persist writes nothing until a row is edited again.
			return ReturnSet;
			#endregion
		}

		// ====================================================================
		// Persist for LoanWkshtDataSet 
		// ====================================================================
		public virtual LoanWkshtDataSet  Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// Opens a connection from Config and calls the transactional Persist inside a new
			// transaction. It commits on success, and on any exception it rolls back and rethrows.
			// Once the connection has been opened, the finally block closes it in every case.
			LoanWkshtDataSet returnSet;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();

			try
			{
				returnSet = this.Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch (Exception ex)
			{
				tx.Rollback();
				throw ex;
			}
			finally
			{
				conn.Close();
			}

			return returnSet;
		}

		/// <summary>
		/// Defaults RetainUnchangedRows to true, so rows the caller did not touch are also
		/// returned.
		/// </summary>
		public virtual LoanWkshtDataSet  Persist(DataSet updates, IDbTransaction tx)
		{
			return this.Persist(updates, tx, true);
		}

		/// <summary>
		/// Same default, but with its own connection and transaction via the two-argument overload.
		/// </summary>
		public virtual LoanWkshtDataSet  Persist(DataSet updates)
		{
			return this.Persist(updates, true);
		}
		#endregion

		// ====================================================================
		// Get PK for LoanWkshtDataSet  GetByID
		// Get Single Values By [LoanWkshtDataSet] PK
		// ====================================================================
		public virtual LoanWkshtDataSet  GetByID(System.Int32  ID, IDbConnection conn)
		{
			// Runs the select on the caller's open connection and leaves that connection open. The
			// first result table is merged into a typed set and accepted, so its rows are
			// Unchanged. An ID with no match gives an empty table, which Update relies on when it
			// tests for exactly one row.
			try
			{
				LoanWkshtDataSet ds = new LoanWkshtDataSet();
				ds.LoanWksht.MergeTable( DAOHelper.ExecuteDataset( conn, CommandType.Text, this.Get_LoanWksht_ByID, this.PKParameters(ID) ).Tables[0]  );
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual LoanWkshtDataSet  GetByID(System.Int32  ID)
		{
			// The using block disposes the connection after the read, even when the query throws.
			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				return this.GetByID(ID, conn);
			}
		}
		
		// ====================================================================
		// LoanWksht table: CommandText for GetByID
		// ====================================================================
		private string Get_LoanWksht_ByID
		{
			get {
				// SQL Server and OLE DB use the named @ID marker, while ODBC uses a positional ?
				// filled by the first parameter of PKParameters.
				switch(Config.Provider) {
				case dbProviderType.dbSql: {
					return "SELECT * FROM [LoanWksht] WHERE( [ID] = @ID )";
					}
				case dbProviderType.dbOleDb: {
					return "SELECT * FROM [LoanWksht] WHERE( [ID] = @ID )";
					}
				case dbProviderType.dbOdbc: {
					return "SELECT * FROM [LoanWksht] WHERE( [ID] = ? )";
					}
				}
				// Reached only when Config.Provider is none of the three handled values.
				throw new Exception("Invalid command type: Get_LoanWksht_ByID");
			}
		}
		
		// ====================================================================
		// Get All Entries in LoanWkshtDataSet 
		// ====================================================================
		public virtual LoanWkshtDataSet  GetAll(IDbConnection conn)
		{
			try
			{
				LoanWkshtDataSet ds = new LoanWkshtDataSet();
				// Reads the whole table with no filter or paging, so the result grows with the
				// table.
				ds.LoanWksht.MergeTable( DAOHelper.ExecuteDataset( conn, CommandType.Text, this.Get_All_LoanWkshts ).Tables[0]  );
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual LoanWkshtDataSet  GetAll()
		{
			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				// Opens and disposes its own connection around the connection-taking overload.
				return this.GetAll(conn);
			}
		}
		
		// ====================================================================
		// Get All Count for LoanWkshtDataSet 
		// ====================================================================
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				// Convert.ToInt32 accepts whatever numeric type the provider boxes COUNT(*) as, so
				// the caller always gets an int.
				return Convert.ToInt32( DAOHelper.ExecuteScalar( conn, CommandType.Text, this.Get_All_LoanWkshts_Count ) );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAll_Count()
		{
			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				return this.GetAll_Count(conn);
			}
		}

		// ====================================================================
		// LoanWksht table: CommandText for GetAll
		// ====================================================================
		private string Get_All_LoanWkshts
		{
			get {
				// No provider switch is needed: the statement has no parameters, so one text
				// serves all three providers.
				return "SELECT * FROM [LoanWksht]";
			}
		}
		// ====================================================================
		// LoanWksht table: CommandText for GetAll_Count
		// ====================================================================
		private string Get_All_LoanWkshts_Count
		{
			get {
				return "SELECT COUNT(*) FROM [LoanWksht]";
			}
		}
		// ====================================================================
		// Get FK for LoanWkshtDataSet  GetAllByContact_ID
		// Get All [LoanWkshtDataSet] Rows By Contact_ID
		// ====================================================================
		public virtual LoanWkshtDataSet  GetAllByContact_ID(System.Int32  Contact_ID, IDbConnection conn)
		{
			try
			{
				LoanWkshtDataSet ds = new LoanWkshtDataSet();
				// Same pattern as GetByID but filtered on Contact_ID, so zero, one or many rows
				// may come back.
				ds.LoanWksht.MergeTable( DAOHelper.ExecuteDataset( conn, CommandType.Text, this.Get_LoanWkshts_ByFK_Contact_ID, this.FKParameters_Contact_ID(Contact_ID) ).Tables[0]  );
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual LoanWkshtDataSet  GetAllByContact_ID(System.Int32  Contact_ID)
		{
			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				return this.GetAllByContact_ID(Contact_ID, conn);
			}
		}
		
		// ====================================================================
		// Get Count for LoanWkshtDataSet  GetAllByContact_ID
		// Get All [LoanWkshtDataSet] Rows By Contact_ID
		// ====================================================================
		public virtual int GetAllByContact_ID_Count(System.Int32  Contact_ID, IDbConnection conn)
		{
			try
			{
				// Uses the same Contact_ID parameter builder as the row query, so both see the
				// same filter value.
				return Convert.ToInt32( DAOHelper.ExecuteScalar( conn, CommandType.Text, this.Get_LoanWkshts_ByFK_Contact_ID_Count, this.FKParameters_Contact_ID(Contact_ID) ) );
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByContact_ID_Count(System.Int32  Contact_ID)
		{
			using( IDbConnection conn = Config.GetConnection() )
			{
				conn.Open();
				return this.GetAllByContact_ID_Count(Contact_ID, conn);
			}
		}
		// ====================================================================
		// LoanWksht table: FK Parameter Collection for GetAllByContact_ID
		// ====================================================================
		private IDbDataParameter[] FKParameters_Contact_ID(System.Int32  Contact_ID)
		{
			IDbDataParameter[] dbParams;
			// Builds a one-element array typed for the active provider. ODBC binds by position, so
			// the @? name plays no part in matching; the value fills the single ? in the query.
			switch (Config.Provider) {
				case dbProviderType.dbSql: {			dbParams = new SqlParameter[]{
							new SqlParameter("@Contact_ID", SqlDbType.Int ) };
						((System.Data.SqlClient.SqlParameter)dbParams[0]).Value = Contact_ID;
						break;	
					}
				case dbProviderType.dbOleDb:
				{
					dbParams = new OleDbParameter[]{
							new OleDbParameter("@Contact_ID", OleDbType.Integer ) };
					((OleDbParameter)dbParams[0]).Value = Contact_ID;
					break;	
				}
				case dbProviderType.dbOdbc:
				{
					dbParams = new OdbcParameter[]{
							new OdbcParameter("@?", OdbcType.Int ) };
					((OdbcParameter)dbParams[0]).Value = Contact_ID;
					break;	
				}
				default: throw new Exception("Invalid provider type");
				}
				if( dbParams == null )
					throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

				return dbParams;
		}
		// ====================================================================
		// LoanWksht table: CommandText for GetAllByContact_ID
		// ====================================================================
		private string Get_LoanWkshts_ByFK_Contact_ID
		{
			get {
				// Provider-specific text; the ODBC form's ? takes the first parameter from
				// FKParameters_Contact_ID.
				switch(Config.Provider) {
				case dbProviderType.dbSql: {
					return "SELECT * FROM [LoanWksht] WHERE( [Contact_ID] = @Contact_ID )";
					}
				case dbProviderType.dbOleDb: {
					return "SELECT * FROM [LoanWksht] WHERE( [Contact_ID] = @Contact_ID)";
					}
				case dbProviderType.dbOdbc: {
					return "SELECT * FROM [LoanWksht] WHERE( [Contact_ID] = ? )";
					}
				}
				throw new Exception("Invalid command type: Get_LoanWkshts_ByFK_Contact_ID");
			}
		}
		// ====================================================================
		// LoanWksht table: CommandText for GetAllByContact_ID_Count
		// ====================================================================
		private string Get_LoanWkshts_ByFK_Contact_ID_Count
		{
			get {
				// Count form of the Contact_ID filter, with the same markers per provider as the
				// row query.
				switch(Config.Provider) {
				case dbProviderType.dbSql: {
					return "SELECT COUNT(*) FROM [LoanWksht] WHERE( [Contact_ID] = @Contact_ID )";
					}
				case dbProviderType.dbOleDb: {
					return "SELECT COUNT(*) FROM [LoanWksht] WHERE( [Contact_ID] = @Contact_ID )";
					}
				case dbProviderType.dbOdbc: {
					return "SELECT COUNT(*) FROM [LoanWksht] WHERE( [Contact_ID] = ? )";
					}
				}
				throw new Exception("Invalid command type: Get_LoanWkshts_ByFK_Contact_ID_Count");
			}
		}
		#region Templated Code

		#region Persist Method: Insert
		// ==============================================================================================
		// Insert all new rows into the datastore
		// ==============================================================================================
		public virtual LoanWkshtTable Insert(DataSet ds, IDbTransaction tx) 
		{
			// Works on a GetChanges copy holding only Added rows. The ID and Stamp assigned below
			// change that copy, while child foreign keys are rewritten in the caller's dataset ds.
			// Returns null when nothing was added; otherwise it returns the copy after accepting
			// its changes.
			LoanWkshtTable table = (LoanWkshtTable)ds.Tables["LoanWksht"].GetChanges(DataRowState.Added);
			// Check to make sure there are new records to process
			if (table != null && table.Rows.Count > 0)
			{	
				int pk;
				int oldPK;

				// Iterate through each row ad add to the database.
				foreach (LoanWkshtRow row in table.Rows)
				{
					// Any exception stops the loop and propagates, leaving earlier inserts inside
					// the caller's transaction. Example: a new row with a temporary ID such as -1
					// is inserted. The identity query from Config.GetIdentityColumn then runs on
					// the same transaction and returns 42. row.ID becomes 42, and
					// UpdateChildTableForeignKeys is called on ds to move keys from -1 to 42. The
					// (int) cast unboxes the scalar, so it must come back as an Int32.
					try
					{
						// Set the Stamp Values
						row.Stamp = DateTime.Parse(DateTime.Now.ToString());
						
						// The stamp set just above comes from formatting DateTime.Now as text and
						// parsing it back, which drops fractional seconds; for example
						// 10:15:30.482 becomes 10:15:30. oldPK keeps the temporary key so child
						// rows that use it can be moved to the generated one.
						oldPK = row.ID;
						// Insert New Entry
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_LoanWksht, this.InsertParameters(row));
							
						// Get new PK
						pk = (int)DAOHelper.ExecuteScalar( tx, CommandType.Text, Config.GetIdentityColumn() );
						
						// Set new PK
						row.ID = pk;

						// Update Temp PK and FK to new PK
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "LoanWksht", "ID", oldPK, pk);
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				// Accept Table Changes
				table.AcceptChanges();
			}

			// AcceptChanges ran on the copy only. The caller's rows stay Added, which keeps them
			// out of the Unchanged rows that Persist collects.
			return table;
		}
		#endregion
		#region Persist Method: Update
		// ==============================================================================================
		// Update all modified records in the datastore
		// ==============================================================================================
		public virtual LoanWkshtTable Update(DataSet ds, IDbTransaction tx) 
		{
			// Works on a GetChanges copy of Modified rows and returns null if there are none. A
			// write that hits a row refreshes the copy's Stamp. A write that hits nothing, because
			// the ID is gone or the Stamp changed, leaves the row flagged with errors instead of
			// throwing, so the other rows are still processed.
			LoanWkshtTable table = (LoanWkshtTable)ds.Tables["LoanWksht"].GetChanges(DataRowState.Modified);
			// Check to make sure there are changed records to process
			if (table != null && table.Rows.Count > 0)
			{	
					
				foreach (LoanWkshtRow row in table.Rows)
				{
					try
					{
						// Get update parameters
						IDbDataParameter[] updateParameters = this.UpdateParameters(row);
							
						// Set the Stamp Values
						updateParameters[11].Value = DateTime.Parse(DateTime.Now.ToString());
											
						// Update entry
						int updatedRow = DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_LoanWksht, updateParameters);
						// Index 11 is @Stamp in UpdateParameters, so reordering that array breaks
						// this lookup. A positive affected count means the store now holds the new
						// stamp, so the copy takes the same value.
						if(updatedRow > 0)
							row.Stamp = (DateTime)updateParameters[11].Value;
															
						// If no rows were updated we need to check if it is becuase the row has been deleted
						// or if it has been updated elseware with a conflicting stamp
						if(updatedRow == 0)
						{
							// RejectChanges on the Modified copy returns its values to their
							// originals. The checks below therefore compare what the row held
							// before the edit with what the store holds now.
							if(row.RowState == DataRowState.Modified)
							{
								row.RejectChanges();
							}
							
							// Test for Modified rows
							LoanWkshtDataSet storedDataSet = this.GetByID(row.ID);
							// GetByID(row.ID) opens its own connection from Config rather than
							// using tx, so it reads outside this transaction. One row means the
							// record still exists under a different Stamp; no row leads to the
							// deleted message.
							if(storedDataSet.LoanWksht.Rows.Count == 1)
							{
								// A stored Stamp later than the row's original gives the Newer
								// message; an equal or earlier one gives Older.
								LoanWkshtRow storedRow = storedDataSet.LoanWksht[0];
								
								// Match stamps against the stored data and note conflict
									if(row.Stamp < storedRow.Stamp)
										row.RowError = "Row has been changed in the database.  Version in data store is Newer.";
									else
										row.RowError = "Row has been changed in the database. Version in data store is Older.";
									
									// Columns are matched by index, which works because both rows
									// are LoanWkshtRow with the same column order. A column gets
									// an error when only one side is null or when the ToString
									// texts differ. For example, PaymentCap 3.5 against a stored 4
									// gives "Value in data store is [4]". Stamp is compared too,
									// so it is normally flagged.
									for(int j =0; j < storedDataSet.LoanWksht.Columns.Count; j++){
										if(storedRow[j] == System.DBNull.Value && row[j] != System.DBNull.Value)
											row.SetColumnError(j,"Value in data store is Null, yours isn't Null.");
										else if(row[j] == System.DBNull.Value && storedRow[j] != System.DBNull.Value)
											row.SetColumnError(j,"Value in data store isn't Null, yours is Null.");
										else if(row[j].ToString() != storedRow[j].ToString())
											row.SetColumnError(j,"Value in data store is [" + storedRow[j] + "]");
									}
			
							}
							else
								row.RowError = "Row has been deleted from the database.";
						}
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				// Accept Table Changes
				table.AcceptChanges();
			}

			// Returns null when no rows were Modified; otherwise it returns the accepted copy,
			// which Persist passes to MergeTable.
			return table;
		}
		#endregion
		#region Persist Method: Delete
		// ==============================================================================================
		// Deletes all records which have been marked for deletion in the datastore
		// ==============================================================================================
		public virtual void Delete(DataSet ds, IDbTransaction tx) 
		{
			// Works on a GetChanges copy of Deleted rows. RejectChanges turns them back into
			// Unchanged rows, because reading the current ID or Stamp of a row in Deleted state
			// throws. Only the copy is restored; the caller's rows stay Deleted.
			LoanWkshtTable table = (LoanWkshtTable)ds.Tables["LoanWksht"].GetChanges(DataRowState.Deleted);
			// Check to make sure there are deleted records to process
			if (table != null && table.Rows.Count > 0)
			{	
				table.RejectChanges();
				// Iterate through each row ad delete from the database.
				foreach (LoanWkshtRow row in table.Rows)
				{
					// Each delete matches both ID and the row's Stamp, so a row whose stored Stamp
					// has changed since it was read matches nothing. The affected count is not
					// examined here. Delete returns nothing, which is why deleted rows never
					// appear in Persist's result.
					try
					{
						// Delete Entry
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LoanWksht_Stamp, this.DeleteParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
			}
		}
		#endregion
		// ====================================================================
		// Delete Methods: DeleteByID
		// ====================================================================
		#region Delete Methods: DeleteByID
		
		// ====================================================================
		// Delete By [LoanWkshtDataSet] PK  [id] 
		// ===================================================================
		public virtual void DeleteByID( System.Int32  ID)
		{
			// Same connection and transaction handling as Persist(DataSet, bool): it commits on
			// success, rolls back and rethrows on failure, and closes the connection in the
			// finally block.
			IDbTransaction tx;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();

			try
			{
			   DeleteByID(ID, tx);
			   tx.Commit();
			}
			catch (Exception ex)
			{
				tx.Rollback();
 				throw ex;
			}
			finally
			{
				conn.Close();
			}
		}


		// ====================================================================
		// Delete By [LoanWkshtDataSet] PK  [tx]
		// ==================================================================== 
		public virtual void   DeleteByID(  System.Int32  ID, IDbTransaction tx)
		{
			// Deletes by ID alone, with no Stamp check, on the caller's transaction; an unknown ID
			// matches no row.
			try
			{
			
				// Delete existing item
				DAOHelper.ExecuteNonQuery( tx, CommandType.Text, this.Delete_LoanWksht, this.PKParameters(ID));

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
		
		// ====================================================================
		// Parameter Collections
		// ====================================================================
		#region Parameter Collections

		// ====================================================================
		// Get IDbDataParameter Collection for LoanWkshtDataSet
		// ====================================================================
		private IDbDataParameter[] PKParameters(System.Int32  ID)
		{
				// Returns one Int32 key parameter typed for Config.Provider, used by GetByID and
				// DeleteByID. Any provider value other than the three handled ones throws.
				IDbDataParameter[] dbParams;
				switch (Config.Provider) {
				case dbProviderType.dbSql: {		
					dbParams = new SqlParameter[]{
							new SqlParameter("@ID", SqlDbType.Int ) };

						((System.Data.SqlClient.SqlParameter)dbParams[0]).Value = 			ID;
						break;					}
				case dbProviderType.dbOleDb:
				{
					dbParams = new OleDbParameter[]{
							new OleDbParameter("@ID", OleDbType.Integer ) };

					
					((OleDbParameter)dbParams[0]).Value = 			ID;
					break;	
				}
				case dbProviderType.dbOdbc:
				{
					dbParams = new OdbcParameter[]{
							new OdbcParameter("@?", OdbcType.Int ) };

					
					((OdbcParameter)dbParams[0]).Value = 			ID;
					break;	
				}
				default: throw new Exception("Invalid provider type");
				}

				if( dbParams == null )
					throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

				return dbParams;
		
		}
		// ====================================================================
		// Get PK Parameters
		// Generated by: LoanWkshtRow
		// ====================================================================
		private IDbDataParameter[] PKParameters(LoanWkshtRow row)
		{
				// Same shape as PKParameters(int), except that the key is read from row.ID.
				IDbDataParameter[] dbParams;
				switch (Config.Provider) {
				case dbProviderType.dbSql: {		
					dbParams = new SqlParameter[]{
							new SqlParameter("@ID", SqlDbType.Int )
						};

					((SqlParameter)dbParams[0]).Value = 			row.ID;
					break;					}
				case dbProviderType.dbOleDb:
				{
					dbParams = new OleDbParameter[]{
							new OleDbParameter("@ID", OleDbType.Integer )
						};

					((OleDbParameter)dbParams[0]).Value = 			row.ID;
					break;	
				}
				case dbProviderType.dbOdbc:
				{
					dbParams = new OdbcParameter[]{
							new OdbcParameter("@?", OdbcType.Int )
						};

					((OdbcParameter)dbParams[0]).Value = 			row.ID;
					break;	
				}
				default: throw new Exception("Invalid provider type");
				}

				if( dbParams == null )
					throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

				return dbParams;
		}
		// ==============================================================================================
		// Get Insert Parameters
		// Generated by: LoanWkshtRow
		// ==============================================================================================
		private IDbDataParameter[] InsertParameters(LoanWkshtRow row)
		{
			// Builds twelve parameters in the exact order of the columns in Insert_LoanWksht and
			// then fills them by index. ODBC matches the ? markers by position, so array order
			// rather than the @? names decides which value lands in which column.
			IDbDataParameter[] dbParams;
			switch (Config.Provider) {
			case dbProviderType.dbSql: {
				dbParams = new SqlParameter[]{
					new SqlParameter("@Contact_ID", SqlDbType.Int ),
					new SqlParameter("@HasOptionARM", SqlDbType.Bit ),
					new SqlParameter("@NumberOfOptions", SqlDbType.SmallInt ),
					new SqlParameter("@DateCreated", SqlDbType.DateTime ),
					new SqlParameter("@PaymentCap", SqlDbType.Real ),
					new SqlParameter("@ComparisonPaymentNumber", SqlDbType.SmallInt ),
					new SqlParameter("@ComparisonPaymentOption", SqlDbType.SmallInt ),
					new SqlParameter("@RoiAnnualRate", SqlDbType.Float ),
					new SqlParameter("@IsSynchronized", SqlDbType.Bit ),
					new SqlParameter("@SynchFileName", SqlDbType.VarChar ),
					new SqlParameter("@ChosenOption", SqlDbType.SmallInt ),
					new SqlParameter("@Stamp", SqlDbType.DateTime )
                };
				break;
                }
			case dbProviderType.dbOleDb:
			{
				dbParams = new OleDbParameter[]{
					new OleDbParameter("@Contact_ID", OleDbType.Integer ),
					new OleDbParameter("@HasOptionARM", OleDbType.Boolean ),
					new OleDbParameter("@NumberOfOptions", OleDbType.SmallInt ),
					new OleDbParameter("@DateCreated", OleDbType.Date ),
					new OleDbParameter("@PaymentCap", OleDbType.Single ),
					new OleDbParameter("@ComparisonPaymentNumber", OleDbType.SmallInt ),
					new OleDbParameter("@ComparisonPaymentOption", OleDbType.SmallInt ),
					new OleDbParameter("@RoiAnnualRate", OleDbType.Double ),
					new OleDbParameter("@IsSynchronized", OleDbType.Boolean ),
					new OleDbParameter("@SynchFileName", OleDbType.VarChar ),
					new OleDbParameter("@ChosenOption", OleDbType.SmallInt ),
					new OleDbParameter("@Stamp", OleDbType.Date )
                };
				break;
                }
			case dbProviderType.dbOdbc:
			{
				dbParams = new OdbcParameter[]{
					new OdbcParameter("@?", OdbcType.Int ),
					new OdbcParameter("@?", OdbcType.Bit ),
					new OdbcParameter("@?", OdbcType.SmallInt ),
					new OdbcParameter("@?", OdbcType.DateTime ),
					new OdbcParameter("@?", OdbcType.Real ),
					new OdbcParameter("@?", OdbcType.SmallInt ),
					new OdbcParameter("@?", OdbcType.SmallInt ),
					new OdbcParameter("@?", OdbcType.Double ),
					new OdbcParameter("@?", OdbcType.Bit ),
					new OdbcParameter("@?", OdbcType.VarChar ),
					new OdbcParameter("@?", OdbcType.SmallInt ),
					new OdbcParameter("@?", OdbcType.DateTime )
                };
				break;
            }
			default: throw new Exception("Invalid provider type");
            }

			if( dbParams == null )
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			((System.Data.IDataParameter)dbParams[0]).Value = 			row.Contact_ID;
			((System.Data.IDataParameter)dbParams[1]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.HasOptionARM);
			((System.Data.IDataParameter)dbParams[2]).Value = 			row.NumberOfOptions;
			((System.Data.IDataParameter)dbParams[3]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.DateCreated);
			((System.Data.IDataParameter)dbParams[4]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.PaymentCap);
			((System.Data.IDataParameter)dbParams[5]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.ComparisonPaymentNumber);
			((System.Data.IDataParameter)dbParams[6]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.ComparisonPaymentOption);
			((System.Data.IDataParameter)dbParams[7]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.RoiAnnualRate);
			((System.Data.IDataParameter)dbParams[8]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.IsSynchronized);
			((System.Data.IDataParameter)dbParams[9]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.SynchFileName);
			((System.Data.IDataParameter)dbParams[10]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.ChosenOption);
			((System.Data.IDataParameter)dbParams[11]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);

		
			// Contact_ID and NumberOfOptions are assigned as they are. The other ten go through
			// NullableTypes' DBNullConvert.From, which turns their nullable wrapper values into
			// provider values, with null becoming DBNull.
			return dbParams;
		}
		// ==============================================================================================
		// Get Update Parameters
		// Generated by: LoanWkshtRow
		// ==============================================================================================
		private IDbDataParameter[] UpdateParameters(LoanWkshtRow row)
		{
			// Fourteen parameters: the twelve SET values in Insert's order, then @ID and
			// @OrigStamp for the WHERE clause. Update overwrites index 11 with a fresh time, while
			// index 13 keeps the row's Stamp. Example: a row read at 09:00:00 is sent with @Stamp
			// 10:15:30 and @OrigStamp 09:00:00. If another writer already moved the stored Stamp
			// to 09:30:00, no row matches. ODBC binds by position, so this order must follow the ?
			// markers.
			IDbDataParameter[] dbParams;
			switch (Config.Provider) {
			case dbProviderType.dbSql: {
				dbParams = new SqlParameter[]{
					new SqlParameter("@Contact_ID", SqlDbType.Int ),
					new SqlParameter("@HasOptionARM", SqlDbType.Bit ),
					new SqlParameter("@NumberOfOptions", SqlDbType.SmallInt ),
					new SqlParameter("@DateCreated", SqlDbType.DateTime ),
					new SqlParameter("@PaymentCap", SqlDbType.Real ),
					new SqlParameter("@ComparisonPaymentNumber", SqlDbType.SmallInt ),
					new SqlParameter("@ComparisonPaymentOption", SqlDbType.SmallInt ),
					new SqlParameter("@RoiAnnualRate", SqlDbType.Float ),
					new SqlParameter("@IsSynchronized", SqlDbType.Bit ),
					new SqlParameter("@SynchFileName", SqlDbType.VarChar ),
					new SqlParameter("@ChosenOption", SqlDbType.SmallInt ),
					new SqlParameter("@Stamp", SqlDbType.DateTime ),
					new SqlParameter("@ID", SqlDbType.Int ),
					new SqlParameter("@OrigStamp", SqlDbType.DateTime )
                };
				break;
                }
			case dbProviderType.dbOleDb:
			{
				dbParams = new OleDbParameter[]{
					new OleDbParameter("@Contact_ID", OleDbType.Integer ),
					new OleDbParameter("@HasOptionARM", OleDbType.Boolean ),
					new OleDbParameter("@NumberOfOptions", OleDbType.SmallInt ),
					new OleDbParameter("@DateCreated", OleDbType.Date ),
					new OleDbParameter("@PaymentCap", OleDbType.Single ),
					new OleDbParameter("@ComparisonPaymentNumber", OleDbType.SmallInt ),
					new OleDbParameter("@ComparisonPaymentOption", OleDbType.SmallInt ),
					new OleDbParameter("@RoiAnnualRate", OleDbType.Double ),
					new OleDbParameter("@IsSynchronized", OleDbType.Boolean ),
					new OleDbParameter("@SynchFileName", OleDbType.VarChar ),
					new OleDbParameter("@ChosenOption", OleDbType.SmallInt ),
					new OleDbParameter("@Stamp", OleDbType.Date ),
					new OleDbParameter("@ID", OleDbType.Integer ),
					new OleDbParameter("@OrigStamp", OleDbType.Date )
                };
				break;
                }
			case dbProviderType.dbOdbc:
			{
				dbParams = new OdbcParameter[]{
					new OdbcParameter("@Contact_ID", OdbcType.Int ),
					new OdbcParameter("@HasOptionARM", OdbcType.Bit ),
					new OdbcParameter("@NumberOfOptions", OdbcType.SmallInt ),
					new OdbcParameter("@DateCreated", OdbcType.DateTime ),
					new OdbcParameter("@PaymentCap", OdbcType.Real ),
					new OdbcParameter("@ComparisonPaymentNumber", OdbcType.SmallInt ),
					new OdbcParameter("@ComparisonPaymentOption", OdbcType.SmallInt ),
					new OdbcParameter("@RoiAnnualRate", OdbcType.Double ),
					new OdbcParameter("@IsSynchronized", OdbcType.Bit ),
					new OdbcParameter("@SynchFileName", OdbcType.VarChar ),
					new OdbcParameter("@ChosenOption", OdbcType.SmallInt ),
					new OdbcParameter("@Stamp", OdbcType.DateTime ),
					new OdbcParameter("@ID", OdbcType.Int ),
					new OdbcParameter("@OrigStamp", OdbcType.DateTime )
                };
				break;
            }
			default: throw new Exception("Invalid provider type");
            }

			if( dbParams == null )
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			((System.Data.IDataParameter)dbParams[0]).Value = 			row.Contact_ID;
			((System.Data.IDataParameter)dbParams[1]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.HasOptionARM);
			((System.Data.IDataParameter)dbParams[2]).Value = 			row.NumberOfOptions;
			((System.Data.IDataParameter)dbParams[3]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.DateCreated);
			((System.Data.IDataParameter)dbParams[4]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.PaymentCap);
			((System.Data.IDataParameter)dbParams[5]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.ComparisonPaymentNumber);
			((System.Data.IDataParameter)dbParams[6]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.ComparisonPaymentOption);
			((System.Data.IDataParameter)dbParams[7]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.RoiAnnualRate);
			((System.Data.IDataParameter)dbParams[8]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.IsSynchronized);
			((System.Data.IDataParameter)dbParams[9]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.SynchFileName);
			((System.Data.IDataParameter)dbParams[10]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.ChosenOption);
			((System.Data.IDataParameter)dbParams[11]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
			((System.Data.IDataParameter)dbParams[12]).Value = 			row.ID;
			((System.Data.IDataParameter)dbParams[13]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);

			return dbParams;
		}
		
		// ==============================================================================================
		// Get Delete Parameters
		// Generated by: LoanWkshtRow
		// ==============================================================================================
		private IDbDataParameter[] DeleteParameters(LoanWkshtRow row)
		{
			// ID first, then Stamp, matching the order of the two markers in
			// Delete_LoanWksht_Stamp. The Stamp is read from the row after Delete has restored it
			// from the Deleted state.
			IDbDataParameter[] dbParams;
			switch (Config.Provider) {
			case dbProviderType.dbSql: {
				dbParams = new SqlParameter[]{
					new SqlParameter("@ID", SqlDbType.Int ),
					new SqlParameter("@Stamp", SqlDbType.DateTime )
                };
					break;
                }
			case dbProviderType.dbOleDb:
			{
				dbParams = new OleDbParameter[]{
					new OleDbParameter("@ID", OleDbType.Integer ),
					new OleDbParameter("@Stamp", OleDbType.Date )
                };
				break;
                }
			case dbProviderType.dbOdbc:
			{
				dbParams = new OdbcParameter[]{
					new OdbcParameter("@?", OdbcType.Int ),
					new OdbcParameter("@?", OdbcType.DateTime )
                };
				break;
            }
			default: throw new Exception("Invalid provider type");
            }

			if( dbParams == null )
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			((System.Data.IDataParameter)dbParams[0]).Value = 			row.ID;
			((System.Data.IDataParameter)dbParams[1]).Value = 			NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
		
			return dbParams;
		}
		
		#endregion

		// ====================================================================
		// Query Calls for Persist Methods
		// ====================================================================
		#region Query Calls

		// ==============================================================================================
		// Insert Query
		// Generated by: LoanWkshtRow
		// ==============================================================================================
		private string Insert_LoanWksht
		{
			get {
				switch(Config.Provider) {
				case dbProviderType.dbSql: {
					// The column list leaves out ID, whose value Insert reads back with the
					// identity query after this statement runs.
					return "INSERT INTO [LoanWksht] ([Contact_ID], [HasOptionARM], [NumberOfOptions], [DateCreated], [PaymentCap], [ComparisonPaymentNumber], [ComparisonPaymentOption], [RoiAnnualRate], [IsSynchronized], [SynchFileName], [ChosenOption], [Stamp]) VALUES (@Contact_ID, @HasOptionARM, @NumberOfOptions, @DateCreated, @PaymentCap, @ComparisonPaymentNumber, @ComparisonPaymentOption, @RoiAnnualRate, @IsSynchronized, @SynchFileName, @ChosenOption, @Stamp )";
					}
				case dbProviderType.dbOleDb: {
					return "INSERT INTO [LoanWksht] ([Contact_ID], [HasOptionARM], [NumberOfOptions], [DateCreated], [PaymentCap], [ComparisonPaymentNumber], [ComparisonPaymentOption], [RoiAnnualRate], [IsSynchronized], [SynchFileName], [ChosenOption], [Stamp]) VALUES (@Contact_ID, @HasOptionARM, @NumberOfOptions, @DateCreated, @PaymentCap, @ComparisonPaymentNumber, @ComparisonPaymentOption, @RoiAnnualRate, @IsSynchronized, @SynchFileName, @ChosenOption, @Stamp )";
					}
				case dbProviderType.dbOdbc: {
					return "INSERT INTO [LoanWksht] ([Contact_ID], [HasOptionARM], [NumberOfOptions], [DateCreated], [PaymentCap], [ComparisonPaymentNumber], [ComparisonPaymentOption], [RoiAnnualRate], [IsSynchronized], [SynchFileName], [ChosenOption], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
					}
				}
				throw new Exception("Invalid command type: Insert_LoanWksht");
			}
		}
		// ==============================================================================================
		// Delete Query
		// Generated by: LoanWkshtRow
		// ==============================================================================================
		private string Delete_LoanWksht
		{
			get { 
				switch(Config.Provider) {
				case dbProviderType.dbSql: {
					// Unconditional delete by key, used only by DeleteByID(ID, tx).
					return "DELETE FROM [LoanWksht] WHERE [ID] = @ID";
					}
				case dbProviderType.dbOleDb: {
					return "DELETE FROM [LoanWksht] WHERE [ID] = @ID";
					}
				case dbProviderType.dbOdbc: {
					return "DELETE FROM [LoanWksht] WHERE [ID] = ?";
					}
				}
				throw new Exception("Invalid command type: Delete_LoanWksht");
			}
		}
		// ==============================================================================================
		// Delete w/ Stamp Query
		// Generated by: LoanWkshtRow
		// ==============================================================================================
		private string Delete_LoanWksht_Stamp
		{
			get {
				switch(Config.Provider) {
				case dbProviderType.dbSql: {
					// Stamp-checked delete used by Delete for rows removed from a dataset; its two
					// markers take ID and Stamp in that order.
					return "DELETE FROM [LoanWksht] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					}
				case dbProviderType.dbOleDb: {
					return "DELETE FROM [LoanWksht] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					}
				case dbProviderType.dbOdbc: {
					return "DELETE FROM [LoanWksht] WHERE [ID] = ? AND [Stamp] = ?";
					}
				}
				throw new Exception("Invalid command type: Delete_LoanWksht_Stamp");
			}
		}
		// ==============================================================================================
		// Update Query
		// Generated by: LoanWkshtRow
		// ==============================================================================================
		private string Update_LoanWksht
		{
			get { 
			switch(Config.Provider) {
				case dbProviderType.dbSql: {
					// The WHERE clause on both ID and @OrigStamp is what turns a concurrent change
					// into zero affected rows, which Update then reports as a conflict.
					return "UPDATE [LoanWksht] SET [Contact_ID] = @Contact_ID, [HasOptionARM] = @HasOptionARM, [NumberOfOptions] = @NumberOfOptions, [DateCreated] = @DateCreated, [PaymentCap] = @PaymentCap, [ComparisonPaymentNumber] = @ComparisonPaymentNumber, [ComparisonPaymentOption] = @ComparisonPaymentOption, [RoiAnnualRate] = @RoiAnnualRate, [IsSynchronized] = @IsSynchronized, [SynchFileName] = @SynchFileName, [ChosenOption] = @ChosenOption, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					}
				case dbProviderType.dbOleDb: {
					return "UPDATE [LoanWksht] SET [Contact_ID] = @Contact_ID, [HasOptionARM] = @HasOptionARM, [NumberOfOptions] = @NumberOfOptions, [DateCreated] = @DateCreated, [PaymentCap] = @PaymentCap, [ComparisonPaymentNumber] = @ComparisonPaymentNumber, [ComparisonPaymentOption] = @ComparisonPaymentOption, [RoiAnnualRate] = @RoiAnnualRate, [IsSynchronized] = @IsSynchronized, [SynchFileName] = @SynchFileName, [ChosenOption] = @ChosenOption, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					}
				case dbProviderType.dbOdbc: {
					return "UPDATE [LoanWksht] SET [Contact_ID] = ?, [HasOptionARM] = ?, [NumberOfOptions] = ?, [DateCreated] = ?, [PaymentCap] = ?, [ComparisonPaymentNumber] = ?, [ComparisonPaymentOption] = ?, [RoiAnnualRate] = ?, [IsSynchronized] = ?, [SynchFileName] = ?, [ChosenOption] = ?, [Stamp] = ?	WHERE [ID] = ? AND [Stamp] = ?";
					}
				}
				throw new Exception("Invalid command type: Update_LoanWksht");
			}
		}	
		#endregion	
		
		#endregion // Templated Code
		
		#region IDisposable Members

		/// <summary>
		/// Empty because the class holds no fields. Methods that open a connection close or dispose
		/// it themselves, and methods that take a connection or transaction leave it to the caller.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
