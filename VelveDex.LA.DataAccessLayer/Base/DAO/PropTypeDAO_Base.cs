using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using NullableTypes.HelperFunctions;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// This class provides the basic CRUD operations for the entity class
	/// that represents the data from the PropType table in the database.
	/// 
	/// WARNING: THIS IS A GENERATED CLASS. AVOID MANUALLY EDITING IT AS THE
	/// CHANGES WILL BE LOST WHEN THE CLASS IS REGENERATED
	/// </summary>
	public class PropTypeDAO_Base : MarshalByRefObject, IDisposable
	{
		#region Public methods

		/// <summary>
		/// Saves the modifications made to the dataset in the database
		/// Returns a new dataset which contains the saved rows
		/// </summary>
		/// <param name="updates">the dataset containing the changes made to the data</param>
		/// <param name="tx">the transaction to be used by these operations; a null value means to not use transactions</param>
		/// <param name="RetainUnchangedRows">a bool value that indicates whether to retain the unchanged rows in the returned dataset</param>
		/// <returns>a new dataset which contains the saved rows</returns>
		public virtual PropTypeDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows )
		{
			PropTypeTable inserts, updated, unchanged;

			// ensure the ID column is read/write while we still
			// have a reference to the updates
			PropTypeTable t = (PropTypeTable)updates.Tables["PropType"];
			// GetChanges copies the column schema, so the copies taken by Insert inherit this
			// writable ID and can be given the identity value the database assigns. It must be set
			// before Insert runs, while 't' still points at the caller's table.
			t.ID.ReadOnly = false;
			
			// execute the operations in the right order
			Delete( updates, tx );
			// Insert runs before Update, and each new row rewrites child foreign keys in the same
			// dataset. Any child tables persisted later with this dataset therefore see the real
			// IDs, not the temporary ones.
			inserts = Insert( updates, tx );
			updated = Update( updates, tx );

			// retrieve the unchanged rows only when requested to do so
			if (RetainUnchangedRows)
			{
				// GetChanges returns null when no row is unchanged, and the merge below skips null
				// tables.
				unchanged = (PropTypeTable)updates.Tables["PropType"].GetChanges( DataRowState.Unchanged );
			}
			else
			{
				unchanged = null;
			}

			// The result holds only the inserted, updated and, if requested, unchanged rows.
			// Deleted rows never appear in it.
			PropTypeDataSet resultSet = new PropTypeDataSet();
			if (inserts != null)
			{
				resultSet.PropType.MergeTable(inserts);
			}
			if (updated != null)
			{
				resultSet.PropType.MergeTable(updated);
			}
			if (unchanged != null)
			{
				resultSet.PropType.MergeTable(unchanged);
			}

			// make the ID column read/only again
			t.ID.ReadOnly = true;
			
			// Marks every merged row Unchanged, so the returned set has no pending changes and can
			// be edited and persisted again.
			resultSet.AcceptChanges();

			return resultSet;
		}

		/// <summary>
		/// Creates a connection (and transaction) to the database,
		/// Saves the modifications made to the dataset in the database by calling the overloaded Persist method,
		/// commits the transaction only if the save succeeded,
		/// and finally closes the connection.
		/// 
		/// Returns a new dataset which contains the saved rows
		/// </summary>
		/// <param name="updates">the dataset containing the changes made to the data</param>
		/// <param name="RetainUnchangedRows">a bool value that indicates whether to retain the unchanged rows in the returned dataset</param>
		/// <returns>a new dataset which contains the saved rows</returns>
		public virtual PropTypeDataSet Persist(DataSet updates, bool RetainUnchangedRows )
		{
			PropTypeDataSet resultSet;
			
			// The connection is not in a using block. The finally clause below is what closes it
			// on both success and failure.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				// All deletes, inserts and updates share one transaction, so a failure on any row
				// rolls back every row before it.
				resultSet = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch (Exception ex)
			{
				// Roll back before rethrowing so the connection is not closed with the transaction
				// still open.
				tx.Rollback();
				throw ex;
			}
			finally
			{
				// Runs after Commit or Rollback, whichever happened.
				conn.Close();
			}
			return resultSet;
		}

		/// <summary>
		/// Calls the overloaded Persist method with the RetainUnchangedRows parameter
		/// set to true, and returns the dataset generated by that method
		/// </summary>
		/// <param name="updates">the modified dataset containing the changes to be saved to the database</param>
		/// <param name="tx">the transaction to be used by these operations; a null value means to not use transactions</param>
		/// <returns>a new dataset which contains the saved rows</returns>
		public virtual PropTypeDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}

		/// <summary>
		/// Calls the overloaded Persist method with the RetainUnchangedRows parameter
		/// set to true, and returns the dataset generated by that method
		/// </summary>
		/// <param name="updates">the modified dataset containing the changes to be saved to the database</param>
		/// <returns>a new dataset which contains the saved rows</returns>
		public virtual PropTypeDataSet Persist(DataSet updates)
		{
			return Persist(updates, true);
		}

		/// <summary>
		/// Finds and returns a dataset matching the specified query
		/// </summary>
		/// <param name="ID">parameter used in the query</param>
		/// <param name="conn">the connection to be used; a value of null means a new connection is to be created</param>
		/// <returns>a dataset containing the results from the query</returns>
		public virtual PropTypeDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				PropTypeDataSet ds = new PropTypeDataSet();
				// Only the first result table is merged. The query returns at most the rows with
				// this ID.
				ds.PropType.MergeTable( DAOHelper.ExecuteDataset( conn, CommandType.Text, Get_PropType_ByID,
					PKParameters(ID))
					.Tables[0]);
				// The rows arrive through MergeTable as Added. Accepting them makes them
				// Unchanged, so persisting the set untouched writes nothing.
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Creates a new connection, calls the overloaded GetByID method 
		/// (passing it the newly created connection), and finally closes the connection.
		/// </summary>
		/// <param name="ID">parameter used in the query</param>
		/// <returns>a dataset containing the results from the query</returns>
		public virtual PropTypeDataSet GetByID(int ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				// The connection is disposed when the using block exits, after the dataset has
				// been filled.
				return GetByID(ID, conn);
			}
		}
		private string Get_PropType_ByID
		{
			get
			{
				// Each provider writes parameters differently, so the SQL text is chosen to match
				// Config.Provider. Any other provider throws.
				switch(Config.Provider)
				{
					case dbProviderType.dbSql :
						return "SELECT * FROM [PropType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb :
						return "SELECT * FROM [PropType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc :
						// ODBC binds parameters by position, not by name, so the placeholder only
						// marks where the value goes.
						return "SELECT * FROM [PropType] WHERE( [ID] = ? )";
					default :
						throw new Exception("Invalid command type: Get_PropType_ByID");
				}
			}
		}

		/// <summary>
		/// Finds and returns a dataset matching the specified query
		/// </summary>
		/// <param name="conn">the connection to be used; a value of null means a new connection is to be created</param>
		/// <returns>a dataset containing the results from the query</returns>
		public virtual PropTypeDataSet GetAll(IDbConnection conn)
		{
			try
			{
				PropTypeDataSet ds = new PropTypeDataSet();
				ds.PropType.MergeTable( DAOHelper.ExecuteDataset( conn, CommandType.Text, Get_All_PropTypes,
					null)
					.Tables[0]);
				// Same as in GetByID: the loaded rows become Unchanged so they are not seen as
				// inserts.
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Creates a new connection, calls the overloaded GetAll method 
		/// (passing it the newly created connection), and finally closes the connection.
		/// </summary>
		/// <returns>a dataset containing the results from the query</returns>
		public virtual PropTypeDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}
		/// <summary>
		/// Counts the records in the PropType table
		/// </summary>
		/// <param name="conn">the connection to be used; a value of null means a new connection is to be created</param>
		/// <returns>the number of records</returns>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				// The provider's scalar type for COUNT(*) can vary, and Convert.ToInt32 accepts
				// any numeric type it gives back.
				return Convert.ToInt32( DAOHelper.ExecuteScalar( conn, CommandType.Text, Get_All_PropTypes_Count,
					null));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Creates a new connection, calls the overloaded GetAll_Count method 
		/// (passing it the newly created connection), and finally closes the connection.
		/// </summary>
		/// <returns>the number of records</returns>
		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}
		private string Get_All_PropTypes
		{
			get
			{
				// No parameters and no provider-specific syntax, so one string serves every
				// provider.
				return "SELECT * FROM [PropType]";
			}
		}
		private string Get_All_PropTypes_Count
		{
			get {
				return "SELECT COUNT(*) FROM [PropType]";
			}
		}

		/// <summary>
		/// Inserts records into the PropType table in the database whose row state is set to DataRowState.Added
		/// </summary>
		/// <param name="ds">the dataset containing the rows being inserted</param>
		/// <param name="tx">the transaction to be used by these operations; a null value means to not use transactions</param>
		/// <returns>the new PropTypeTable containing the rows inserted</returns>
		public virtual PropTypeTable Insert(DataSet ds, IDbTransaction tx)
		{
			// get the newly added records
			PropTypeTable inserts = (PropTypeTable) ds.Tables["PropType"].GetChanges(DataRowState.Added);

			// insert the new records
			if (inserts != null && inserts.Rows.Count > 0)
			{
				int oldID, newID;

				foreach (PropTypeRow row in inserts.Rows)
				{
					try
					{
						// Keep the client-side key before it is replaced. For example, a new row
						// held as -1 that the database numbers 42 makes every child row holding -1
						// point to 42.
						oldID = row.ID;
						
						DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Insert_PropType,
							InsertParameters(row));

						// update the identity column value
						newID = (int) DAOHelper.ExecuteScalar( tx, CommandType.Text, Config.GetIdentityColumn(), null );

						// This needs the ID column to be writable, which Persist arranges
						// beforehand. A direct caller of Insert must do the same.
						row.ID = newID;
						
						// update any child tables
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "PropType", "ID", oldID, newID);
					}
					catch (Exception ex)
					{
						throw ex;
					}
				} // foreach

				// Only the copied rows are accepted. The rows in 'ds' stay in the Added state, so
				// calling Insert again on the same dataset inserts them a second time.
				inserts.AcceptChanges();
			}
			return inserts;
		}

		/// <summary>
		/// Updates all rows in the PropType table whose row state is set to DataRowState.Modified
		/// </summary>
		/// <param name="ds">the dataset containing the rows being updated</param>
		/// <param name="tx">the transaction to be used by these operations; a null value means to not use transactions</param>
		/// <returns>the new PropTypeTable containing the rows updated</returns>
		public virtual PropTypeTable Update(DataSet ds, IDbTransaction tx)
		{
			// get the updated records
			PropTypeTable updated = (PropTypeTable) ds.Tables["PropType"].GetChanges(DataRowState.Modified);

			// update the modified records
			if (updated != null && updated.Rows.Count > 0)
			{
				foreach (PropTypeRow row in updated.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Update_PropType,
							UpdateParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				updated.AcceptChanges();
			}
			return updated;
		}

		/// <summary>
		/// Deletes all records from the PropType table whose row state is set to DataRowState.Deleted
		/// </summary>
		/// <param name="ds">the dataset containing the rows being deleted</param>
		/// <param name="tx">the transaction to be used by these operations; a null value means to not use transactions</param>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// get the deleted records
			PropTypeTable deletes = (PropTypeTable) ds.Tables["PropType"].GetChanges(DataRowState.Deleted);
			
			// delete the deleted records
			if (deletes != null && deletes.Rows.Count > 0)
			{
				// must do this so we can access the records being deleted
				deletes.RejectChanges();
				
				// RejectChanges above turned the copies back into Unchanged rows with their
				// original values. Without it, reading row.ID from a Deleted row would throw.
				foreach (PropTypeRow row in deletes.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Delete_PropType,
							PKParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
			}
		}

		/// <summary>
		/// Creates a connection (and transaction) to the database,
		/// Deletes the PropType records with the specified ID by calling the overloaded DeleteByID method,
		/// commits the transaction only if the deletion succeeded,
		/// and finally closes the connection.
		/// </summary>
		/// <param name="ID">the ID to be deleted</param>
		public virtual void DeleteByID(int ID)
		{
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			// Even a single-row delete gets its own transaction, committed only if the statement
			// does not throw.
			IDbTransaction tx = conn.BeginTransaction();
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

		/// <summary>
		/// Deletes the PropType records with the specified ID
		/// </summary>
		/// <param name="ID">the ID to be deleted</param>
		/// <param name="tx">the transaction to be used by these operations; a null value means to not use transactions</param>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				// A statement that matches no row raises no error here, so a missing ID deletes
				// nothing without any sign of it.
				DAOHelper.ExecuteNonQuery( tx, CommandType.Text, Delete_PropType,
					PKParameters(ID));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The class holds no connection or other resource between calls, so there is nothing to
		/// release. Each method opens and closes its own connection or uses the caller's.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion

		#region helper methods

		/// <summary>
		/// Returns an array of IDbDataParameter objects based on the primary key (PK) information supplied as parameter
		/// </summary>
		/// <param name="ID">ID (PK) for PropType</param>
		/// <returns>array of IDbDataParameter objects</returns>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] prams;
			// The parameter class has to match the provider of the connection that Config hands
			// out, or the command will not accept it.
			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					prams = new SqlParameter[1] {
						new SqlParameter( "@ID", SqlDbType.Int ),
					};
					prams[0].Value = ID;
					break;

				case dbProviderType.dbOleDb :
					prams = new OleDbParameter[1] {
						new OleDbParameter( "@ID", OleDbType.Integer ),
					};
					prams[0].Value = ID;
					break;

				case dbProviderType.dbOdbc :
					// With ODBC the name is not used for binding. Only the position within the
					// array counts.
					prams = new OdbcParameter[1] {
						new OdbcParameter( "@?", OdbcType.Int ),
					};
					prams[0].Value = ID;
					break;
				
				default :
					throw new Exception("Invalid provider type");
			}

			if (prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			
			return prams;
		}
		
		/// <summary>
		/// Returns an array of IDbDataParameter objects based on the primary key (PK) information in the DataRow
		/// </summary>
		/// <param name="row">the DataRow from which the primary key (PK) information is to be retrieved</param>
		/// <returns>array of IDbDataParameter objects</returns>
		private IDbDataParameter[] PKParameters(PropTypeRow row)
		{
			IDbDataParameter[] prams;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					prams = new SqlParameter[1] {
						new SqlParameter( "@ID", SqlDbType.Int ),
					};
					prams[0].Value = row.ID;
					break;

				case dbProviderType.dbOleDb :
					prams = new OleDbParameter[1] {
						new OleDbParameter( "@ID", OleDbType.Integer ),
					};
					prams[0].Value = row.ID;
					break;

				case dbProviderType.dbOdbc :
					prams = new OdbcParameter[1] {
						new OdbcParameter( "@?", OdbcType.Int ),
					};
					prams[0].Value = row.ID;
					break;
				
				default :
					throw new Exception("Invalid provider type");
			}

			if (prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			
			return prams;
		}

		
		/// <summary>
		/// Returns an array of IDbDataParameter objects based on the supplied PropTypeRow
		/// </summary>
		/// <param name="row">the PropTypeRow used to build the array of IDbDataParameter objects</param>
		/// <returns>an array of IDbDataParameter objects</returns>
		private IDbDataParameter[] InsertParameters(PropTypeRow row)
		{
			IDbDataParameter[] prams;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					prams = new SqlParameter[1] {
						new SqlParameter( "@PropType", SqlDbType.NVarChar ),
					};
					break;

				case dbProviderType.dbOleDb :
					prams = new OleDbParameter[1] {
						new OleDbParameter( "@PropType", OleDbType.VarWChar ),
					};
					break;

				case dbProviderType.dbOdbc :
					prams = new OdbcParameter[1] {
						new OdbcParameter( "@?", OdbcType.NVarChar ),
					};
					break;
				
				default :
					throw new Exception("Invalid provider type");
			}

			if (prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			
			// A null property type is sent as a database null and not as a null reference.
			prams[0].Value = DBNullConvert.From(row.PropType);

			return prams;
		}
		/// <summary>
		/// Returns an array of IDbDataParameter objects based on the supplied PropTypeRow
		/// </summary>
		/// <param name="row">the PropTypeRow used to build the array of IDbDataParameter objects</param>
		/// <returns>an array of IDbDataParameter objects</returns>
		private IDbDataParameter[] UpdateParameters(PropTypeRow row)
		{
			IDbDataParameter[] prams;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					// The array order follows the statement: the SET value first, then the WHERE
					// key. ODBC binds by position, so swapping these two would write the ID into
					// PropType and filter on the text.
					prams = new SqlParameter[2] {
						new SqlParameter( "@PropType", SqlDbType.NVarChar ),
new SqlParameter( "@ID", SqlDbType.Int ),

					};
					break;

				case dbProviderType.dbOleDb :
					prams = new OleDbParameter[2] {
						new OleDbParameter( "@PropType", OleDbType.VarWChar ),
new OleDbParameter( "@ID", OleDbType.Integer ),

					};
					break;

				case dbProviderType.dbOdbc :
					prams = new OdbcParameter[2] {
						new OdbcParameter( "@PropType", OdbcType.NVarChar ),
new OdbcParameter( "@ID", OdbcType.Int ),

					};
					break;
				
				default :
					throw new Exception("Invalid provider type");
			}

			if (prams == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			
			prams[0].Value = DBNullConvert.From(row.PropType);
// The key comes from the row's current ID. Rows only change in place on the client, so this is the
// ID the row was loaded with.
prams[1].Value = row.ID;

			return prams;
		}

		/// <summary>
		/// SQL statement that inserts the values into the PropType table
		/// </summary>
		/// <value>an SQL statement that can insert records</value>
		private string Insert_PropType
		{
			get {
				switch(Config.Provider)
				{
					case dbProviderType.dbSql :
						// The ID is left out, so the database assigns it as an identity. Insert
						// then reads it back.
						return @"INSERT INTO [PropType] ([PropType]) VALUES (@PropType )";
					case dbProviderType.dbOleDb :
						return @"INSERT INTO [PropType] ([PropType]) VALUES (@PropType )";
					case dbProviderType.dbOdbc :
						// ODBC needs only one positional marker, matching the single parameter
						// built in InsertParameters.
						return @"INSERT INTO [PropType] ([PropType]) VALUES (? )";
					default :
						throw new Exception("Invalid command type: Insert_PropType");
				}
			}
		}


		/// <summary>
		/// SQL statement that deletes from the PropType table based on the supplied ID
		/// </summary>
		/// <value>an SQL statement that can delete records</value>
		private string Delete_PropType
		{
			get {
				switch(Config.Provider)
				{
					case dbProviderType.dbSql :
						return @"DELETE FROM [PropType] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb :
						return @"DELETE FROM [PropType] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc :
						return @"DELETE FROM [PropType] WHERE [ID] = ?";
					default :
						throw new Exception("Invalid command type: Delete_PropType");
				}
			}
		}

		
		/// <summary>
		/// SQL statement that updates the fields of the PropType table
		/// </summary>
		/// <value>an SQL statement that can update records</value>
		private string Update_PropType
		{
			get {
				switch(Config.Provider)
				{
					case dbProviderType.dbSql :
						// The tab inside the string only separates the SET clause from the WHERE
						// clause.
						return "UPDATE [PropType] SET [PropType] = @PropType\tWHERE [ID] = @ID";
					case dbProviderType.dbOleDb :
						return "UPDATE [PropType] SET [PropType] = @PropType\tWHERE [ID] = @ID";
					case dbProviderType.dbOdbc :
						// The two markers bind in array order: PropType first, then ID.
						return "UPDATE [PropType] SET [PropType] = ?\tWHERE [ID] = ?";
					default :
						throw new Exception("Invalid command type: Update_PropType");
				}
			}
		}
		#endregion

	}
}
