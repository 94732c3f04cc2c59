/*
 * Loads and saves rows of the QuickApp table through typed QuickAppDataSet objects on SQL Server,
 * OLE DB or ODBC. The provider is read from Config on every call, and it selects both the SQL text
 * and the parameter objects. Reads merge the first result table into a new typed set and accept
 * changes, so callers get rows in the Unchanged state. Persist runs Delete, Insert and Update in
 * that order inside one transaction. Each step works on GetChanges copies of the caller's table
 * and returns those copies. Persist merges the inserted, updated and (optionally) unchanged rows
 * into a fresh dataset for the client to merge back.
 */
using System;
using System.Data;
using NullableTypes;
using NullableTypes.HelperFunctions;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.LA;
using VelveDex.LA.DataAccessLayer.Base;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.Configuration;




namespace VelveDex.LA.DataAccessLayer.Base.DAO
{

	/// <summary>
	/// Deriving from MarshalByRefObject lets an instance be used by reference across application
	/// domain boundaries. The class holds no fields, so every call depends only on its arguments
	/// and on Config. Dispose does nothing, so wrapping an instance in using is harmless.
	/// </summary>
	public class QuickAppDAO_Base : System.MarshalByRefObject, System.IDisposable
    {
	
/* NOTE TABLE NAME: QuickApp */

// Persist
//
// This methods passed in a DataSet that has been created from the UI 
// using the QuickAppTable. The method does an insert, update or delete
// based whether it is insert update or delete command and returns the 
// new data back to the client. The client needs to apply the changes 
// using DataSet.Merge or DataTable.Merge method.
//
		// Persist
        public virtual QuickAppDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
        {
			QuickAppTable Inserts;
			QuickAppTable Updates;
			QuickAppTable Unchanged;
			// The cast needs a typed QuickAppTable named "QuickApp" in the incoming set. If that
			// table is missing, updtable is null and the next line throws NullReferenceException
			// before any database work starts.
			QuickAppTable updtable = (QuickAppTable)updates.Tables["QuickApp"];


			// set readonly properties on the primary key and stamp fields to make the
			// dataset writable so the data can be substituted.
			updtable.ID.ReadOnly = false;
			// Delete, Insert and Update each take GetChanges copies, and those copies clone the
			// column settings current at that moment. The flags must therefore be cleared before
			// those calls, or Insert could not write the new ID and Stamp into its copy.
			updtable.Stamp.ReadOnly = false;

			// perform deletes
			Delete(updates, tx);
			
			// perform inserts
			Inserts = Insert(updates, tx);

			// perform updates
			Updates = Update(updates, tx);

			// return unchanged rows
			if (RetainUnchangedRows) Unchanged = (QuickAppTable)updates.Tables["QuickApp"].GetChanges(DataRowState.Unchanged);
			else Unchanged = null;

			// The result is a fresh set. Deleted rows never appear in it, so the client's own
			// Merge is what removes nothing. Only inserted, updated and retained rows come back.
			QuickAppDataSet qds = new QuickAppDataSet();
			if (Inserts != null)	qds.QuickApp.MergeTable(Inserts);
			if (Updates != null)	qds.QuickApp.MergeTable(Updates);
			// GetChanges(Unchanged) returns null when no row is unchanged, which is why each merge
			// is guarded. The same null check covers Insert and Update when they had nothing to
			// do.
			if (Unchanged != null)	qds.QuickApp.MergeTable(Unchanged);

			// set readonly properties back to true for the primary key and stamp fields
			updtable.ID.ReadOnly = true;
			// These lines run only on the success path. If Delete, Insert or Update throws, the ID
			// and Stamp columns of the caller's table stay writable.
			updtable.Stamp.ReadOnly = true;

			// Marking every merged row Unchanged means the returned set carries new IDs and Stamps
			// as settled values, not as pending edits.
			qds.AcceptChanges();
			return qds;
		}


		// Persist
		public virtual QuickAppDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// The transaction spans all deletes, inserts and updates, so a failure in any row
			// undoes every statement already run in this call.
			QuickAppDataSet qds;

			// create connection and transaction
			IDbConnection conn = Config.GetConnection();
			// The connection is not in a using block. The finally clause below is what closes it
			// on both the commit and the rollback paths.
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try
			{

				// persist the dataset
				qds = Persist(updates, tx, RetainUnchangedRows);

				// commit the transaction
				tx.Commit();

			}
			catch (Exception ex)
			{
				// roll back the transaction on an error condition
				tx.Rollback();
				// The exception is rethrown after the rollback, and the finally block still closes
				// the connection first.
				throw ex;
			}
			finally
			{
				// close up the connection
				conn.Close();
			}

			// Reached only after a successful commit. qds is always assigned here, because the
			// catch block always throws.
			return qds;
		}


		// Persist
		public virtual QuickAppDataSet Persist(DataSet updates, IDbTransaction tx) {return Persist(updates, tx, true);}

		// Persist
		public virtual QuickAppDataSet Persist(DataSet updates) {return Persist(updates, true);}









		// GetByID
        public virtual QuickAppDataSet GetByID(Int32 ID, IDbConnection conn)
        {
			// The caller owns the connection and must supply it already open, as the wrapper below
			// does. This method never closes it.
			try
			{
				QuickAppDataSet ds = new QuickAppDataSet();
				
				// The query filters on the primary key, so the merged table holds zero or one row.
				// Update relies on that count to tell a deleted row from a changed one.
				ds.QuickApp.MergeTable(DataAccessLayer.Helpers.DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_QuickApp_ByID, PKParameters(ID)).Tables[0]);
				
				// AcceptChanges leaves the fetched rows Unchanged, so passing this set straight to
				// Persist would write nothing.
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }


		// GetByID
        public virtual QuickAppDataSet GetByID(Int32 ID)
        {
			// Disposing the connection at the end of the using block closes it, even though the
			// inner call never does.
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID, conn);
			}
        }

		/* GetByID Helper Methods */
		private string Get_QuickApp_ByID
		{
            get { 
				// The provider is checked on every read of this property. Changing Config.Provider
				// at run time changes the SQL returned on the next call.
				switch (Config.Provider)
				{
					// For ODBC the parameter is positional. The "?" marker binds by order, not by
					// name.
					case dbProviderType.dbSql:	return "SELECT * FROM [QuickApp] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:	return "SELECT * FROM [QuickApp] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:	return "SELECT * FROM [QuickApp] WHERE( [ID] = ? )";
					// An unrecognised provider value fails here, before any command is sent.
					default:	throw new Exception("Invalid command type: Get_QuickApp_ByID");
				}
			}
		}







		// GetAll
        public virtual QuickAppDataSet GetAll(IDbConnection conn)
        {
			// The connection must be open and stays open afterwards. Errors are rethrown unchanged
			// in meaning.
			try
			{
				QuickAppDataSet ds = new QuickAppDataSet();
				
				// A null parameter array is passed because the statement has no markers. The same
				// SQL therefore serves all three providers without a switch.
				ds.QuickApp.MergeTable(DataAccessLayer.Helpers.DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_QuickApps, null).Tables[0]);
				
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }


		// GetAll
        public virtual QuickAppDataSet GetAll()
        {
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
        }


		// GetAll_Count
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				// Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT(*),
				// such as Int32 or Int64. This differs from the direct (int) unboxing cast used in
				// Insert.
				return Convert.ToInt32(DataAccessLayer.Helpers.DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_QuickApps_Count, null));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		// GetAll_Count
		public virtual int GetAll_Count()
		{
			// Opens a dedicated connection for a single scalar query. The using block closes it.
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}



		/* GetAll helper methods */

		private string Get_All_QuickApps
		{
            // No provider switch is needed because the statement has no parameters.
            get { return "SELECT * FROM [QuickApp]"; }
        }



		private string Get_All_QuickApps_Count
		{
			// Returns one row with one column, which ExecuteScalar reads as the count. An empty
			// table gives 0.
			get { return "SELECT COUNT(*) FROM [QuickApp]"; }
		}







		// GetAllByFK
		public virtual QuickAppDataSet GetAllByContact_ID(Int32 Contact_ID, IDbConnection conn)
		{
			// Returns every QuickApp row whose Contact_ID equals the argument. An unmatched value
			// yields an empty typed table, not null.
			try
			{
				QuickAppDataSet ds = new QuickAppDataSet();
				
				// The SQL text and the parameter builder both switch on Config.Provider. Both must
				// resolve to the same provider for the marker names or positions to line up.
				ds.QuickApp.MergeTable(DataAccessLayer.Helpers.DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_QuickApps_ByFK_Contact_ID, FKParameters_Contact_ID(Contact_ID)).Tables[0]);
				
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}



		/// <summary>
		/// Wrapper that opens and disposes its own connection around the connection-taking
		/// overload.
		/// </summary>
		public virtual QuickAppDataSet GetAllByContact_ID(Int32 Contact_ID)
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByContact_ID(Contact_ID, conn);
			}
		}



		/// <summary>
		/// Same filter as GetAllByContact_ID, but it returns the matching row count instead of the
		/// rows.
		/// </summary>
		public virtual Int32 GetAllByContact_ID_Count(Int32 Contact_ID, IDbConnection conn)
		{
			try
			{
				// The parameter array is rebuilt on each call. A fresh array is passed to every
				// command, so no command reuses another's parameter objects.
				return Convert.ToInt32(DataAccessLayer.Helpers.DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_QuickApps_ByFK_Contact_ID_Count, FKParameters_Contact_ID(Contact_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens its own connection. The count reflects committed data visible to that connection.
		/// </summary>
		public virtual Int32 GetAllByContact_ID_Count(Int32 Contact_ID)
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByContact_ID_Count(Contact_ID, conn);
			}
		}


		/* FK Parameters */
		private IDbDataParameter[] FKParameters_Contact_ID(int Contact_ID)
		{
			// Builds a one-element array of the provider's concrete parameter type, holding
			// Contact_ID as a 32-bit integer.
			IDbDataParameter[] parameters;

			switch (Config.Provider)
			{
				//  Microsoft SQL Server
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@Contact_ID",  SqlDbType.Int);
					parameters[0].Value = Contact_ID;
					break;

				//  Microsoft OLE-DB
				case dbProviderType.dbOleDb:

					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@Contact_ID",  OleDbType.Integer);
					parameters[0].Value = Contact_ID;
					break;

				//  ODBC
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					// For ODBC the name is only a label. The value binds to the single "?" marker
					// by its position.
					parameters[0] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[0].Value = Contact_ID;
					break;
			    
				default:
					// Mirrors the SQL property's default case, so an unknown provider fails
					// whichever of the two is evaluated first.
					throw new Exception("Invalid provider type");
			}

			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}


		
		/* GetAllByFKHelper Methods */
		private string Get_QuickApps_ByFK_Contact_ID
		{
			get	{ 
				// The three statements differ only in the marker style: named for SQL Server and
				// OLE DB, "?" for ODBC.
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:	return "SELECT * FROM [QuickApp] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb:	return "SELECT * FROM [QuickApp] WHERE( [Contact_ID] = @Contact_ID)";
					case dbProviderType.dbOdbc:	return "SELECT * FROM [QuickApp] WHERE( [Contact_ID] = ? )";
					default:	throw new Exception("Invalid command type: Get_QuickApps_ByFK_Contact_ID");
				}
			}
		}
			


		/// <summary>
		/// The count variant uses the same WHERE clause, so it takes the same one-element parameter
		/// array.
		/// </summary>
		private string Get_QuickApps_ByFK_Contact_ID_Count
		{
			get	{ 
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:						return "SELECT COUNT(*) FROM [QuickApp] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb:					return "SELECT COUNT(*) FROM [QuickApp] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOdbc:					return "SELECT COUNT(*) FROM [QuickApp] WHERE( [Contact_ID] = ? )";
					default:						throw new Exception("Invalid command type: Get_QuickApps_ByFK_Contact_ID_Count");
				}
			}
		}
		
		// GetAllByFK
		public virtual QuickAppDataSet GetAllByPropType_ID(Int32 PropType_ID, IDbConnection conn)
		{
			// Same pattern as GetAllByContact_ID, filtered on PropType_ID instead.
			try
			{
				QuickAppDataSet ds = new QuickAppDataSet();
				
				ds.QuickApp.MergeTable(DataAccessLayer.Helpers.DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_QuickApps_ByFK_PropType_ID, FKParameters_PropType_ID(PropType_ID)).Tables[0]);
				
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}



		/// <summary>
		/// Opens and disposes its own connection, then delegates.
		/// </summary>
		public virtual QuickAppDataSet GetAllByPropType_ID(Int32 PropType_ID)
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByPropType_ID(PropType_ID, conn);
			}
		}



		/// <summary>
		/// Counts the rows whose PropType_ID equals the argument.
		/// </summary>
		public virtual Int32 GetAllByPropType_ID_Count(Int32 PropType_ID, IDbConnection conn)
		{
			try
			{
				// Convert.ToInt32 tolerates either Int32 or Int64 from the provider's COUNT(*).
				return Convert.ToInt32(DataAccessLayer.Helpers.DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_QuickApps_ByFK_PropType_ID_Count, FKParameters_PropType_ID(PropType_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Connection-owning wrapper for the count.
		/// </summary>
		public virtual Int32 GetAllByPropType_ID_Count(Int32 PropType_ID)
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByPropType_ID_Count(PropType_ID, conn);
			}
		}


		/* FK Parameters */
		private IDbDataParameter[] FKParameters_PropType_ID(int PropType_ID)
		{
			// Same shape as the Contact_ID builder, with PropType_ID as the single integer value.
			IDbDataParameter[] parameters;

			switch (Config.Provider)
			{
				//  Microsoft SQL Server
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@PropType_ID",  SqlDbType.Int);
					parameters[0].Value = PropType_ID;
					break;

				//  Microsoft OLE-DB
				case dbProviderType.dbOleDb:

					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@PropType_ID",  OleDbType.Integer);
					parameters[0].Value = PropType_ID;
					break;

				//  ODBC
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					// Positional ODBC binding: this value fills the only "?" in the PropType_ID
					// statements.
					parameters[0] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[0].Value = PropType_ID;
					break;
			    
				default:
					throw new Exception("Invalid provider type");
			}

			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}


		
		/* GetAllByFKHelper Methods */
		private string Get_QuickApps_ByFK_PropType_ID
		{
			// The SQL Server and OLE DB texts use the @PropType_ID name that the builder above
			// assigns.
			get	{ 
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:	return "SELECT * FROM [QuickApp] WHERE( [PropType_ID] = @PropType_ID )";
					case dbProviderType.dbOleDb:	return "SELECT * FROM [QuickApp] WHERE( [PropType_ID] = @PropType_ID)";
					case dbProviderType.dbOdbc:	return "SELECT * FROM [QuickApp] WHERE( [PropType_ID] = ? )";
					default:	throw new Exception("Invalid command type: Get_QuickApps_ByFK_PropType_ID");
				}
			}
		}
			


		/// <summary>
		/// The count statement shares the WHERE clause, and hence the parameter builder, with the
		/// row query.
		/// </summary>
		private string Get_QuickApps_ByFK_PropType_ID_Count
		{
			get	{ 
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:						return "SELECT COUNT(*) FROM [QuickApp] WHERE( [PropType_ID] = @PropType_ID )";
					case dbProviderType.dbOleDb:					return "SELECT COUNT(*) FROM [QuickApp] WHERE( [PropType_ID] = @PropType_ID )";
					case dbProviderType.dbOdbc:					return "SELECT COUNT(*) FROM [QuickApp] WHERE( [PropType_ID] = ? )";
					default:						throw new Exception("Invalid command type: Get_QuickApps_ByFK_PropType_ID_Count");
				}
			}
		}
		




// Insert
		public virtual QuickAppTable Insert(DataSet ds, IDbTransaction tx)
		{
			// insert all the added rows in the dataset
			QuickAppTable addedRows = (QuickAppTable)ds.Tables["QuickApp"].GetChanges(DataRowState.Added);

			// no rows to insert
			if (addedRows == null || addedRows.Rows.Count == 0) return addedRows;

			// insert all the rows
			int oldPK;
			// The caller's transaction is used for every statement. Persist commits or rolls back
			// the whole batch.
			int newPK;
			// The loop works on the GetChanges copy. IDs and Stamps written here change the copy,
			// not the rows in ds.
			foreach (QuickAppRow row in addedRows.Rows)
			{
				// The stamp set below is rebuilt from a string, which drops fractions of a second.
				// For example, 14:03:27.618 becomes 14:03:27. The row then holds the same value
				// the database stores, so later WHERE [Stamp] = ... checks can match.
				try
				{
					row.Stamp = DateTime.Parse(DateTime.Now.ToString());

					// save the PK so that can be used to 
					// update the child objects
					oldPK = row.ID;

					// The identity query runs on the same transaction right after the insert, so
					// it can read the key that insert produced. The (int) cast unboxes, so the
					// scalar must be a boxed Int32; any other numeric type throws
					// InvalidCastException. Child tables in ds that point at the old key are then
					// repointed. For example, with oldPK -1 and newPK 42, child rows holding -1
					// are changed to hold 42.
					DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_QuickApp, InsertParameters(row));

					// get the PK just inserted for this insert
					newPK = (int)DataAccessLayer.Helpers.DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);

					// cache the new PK back into the dataset
					row.ID = newPK;

					// update the children 
					DataAccessLayer.Helpers.DataSetNavigator.UpdateChildTableForeignKeys(ds, "QuickApp", "ID", oldPK, newPK);
																													
				}
				catch (Exception ex)
				{
					// Any failure leaves earlier rows inserted only within the open transaction.
					// The caller's rollback undoes them.
					throw ex;
				}
			}

			// accept changes to the inserted rows   
			addedRows.AcceptChanges();
			// The returned copy carries the database IDs and Stamps. The caller's original rows
			// are still in the Added state and keep their old IDs.
			return addedRows;

		}


// Update
		public virtual QuickAppTable Update(DataSet ds, IDbTransaction tx)
		{
			// update all the modified rows in the dataset
			QuickAppTable modifiedRows = (QuickAppTable)ds.Tables["QuickApp"].GetChanges(DataRowState.Modified);

			// no rows to update
			if (modifiedRows == null || modifiedRows.Rows.Count == 0) return modifiedRows;
			// Rows that hit a concurrency conflict are not thrown as errors. Each gets RowError
			// and column errors, and the loop moves on to the next row.
			IDbDataParameter[] parms;
			int ret;
			foreach (QuickAppRow row in modifiedRows.Rows)
			{
				try
				{

					// The array order is fixed: indexes 0 to 24 are the data columns, 25 is the
					// new Stamp, 26 is the ID and 27 is the original Stamp.
					parms = UpdateParameters(row);
					// Only the new stamp is replaced. Index 27 still holds the row's current
					// Stamp, which the WHERE clause compares against the database.
					parms[25].Value = DateTime.Parse(DateTime.Now.ToString());
					// ret is the affected-row count. It is 0 when no row has both this ID and the
					// original Stamp, meaning the row was deleted or saved by someone else since
					// it was read.
					ret = DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_QuickApp, parms);
					// On success, the copy takes the stamp written to the database, so the client
					// sees the new version value.
					if (ret != 0) row.Stamp = (DateTime)parms[25].Value;

					// Conflict example: the row has ID 7 and Stamp 10:00:00, while the database
					// holds Stamp 10:05:00. The WHERE clause matches nothing, ret is 0, and this
					// branch reports the difference.
					if (ret == 0)
					{
						// Rolls the copy back to its original values, so the comparisons below use
						// what the client first read, not its edits.
						if (row.RowState == DataRowState.Modified)
							row.RejectChanges();

						// This fetch opens its own connection through Config instead of using tx.
						// It reads the row as that separate connection sees it.
						QuickAppDataSet tds = GetByID(row.ID);						

						// A count of 1 means the row still exists with a different Stamp. A count
						// of 0 means it is gone.
						if (tds.QuickApp.Rows.Count == 1)
						{
							// After the rollback, row.Stamp is the stamp the client read. In the
							// example, 10:00:00 < 10:05:00, so the message says the stored version
							// is newer.
							row.RowError = (row.Stamp < tds.QuickApp[0].Stamp) ? "Row has been changed in the database.  Version in data store is Newer."
													: "Row has been changed in the database. Version in data store is Older."; 
							

							// The column indexes line up because both rows come from QuickAppTable
							// and share its column order.
							for (int i = 0; i < tds.QuickApp.Columns.Count; i++)
							{
								// DBNull is compared first. Calling ToString on DBNull would give
								// an empty string and hide a null against an empty text value.
								if (tds.QuickApp[0][i] == DBNull.Value && row[i] != DBNull.Value)
								{
									row.SetColumnError(i, "Value in data store is Null, yours isn't Null.");
								}
								else if (row[i] == DBNull.Value && tds.QuickApp[0][i] != DBNull.Value)
								{
									row.SetColumnError(i, "Value in data store isn't Null, yours is Null.");
								}
								else if (row[i].ToString() != tds.QuickApp[0][i].ToString())
								{
									// Values are compared as strings. Differences that format the
									// same way, such as equal numbers held as different types, are
									// not flagged.
									row.SetColumnError(i, "Value in data store is [" + tds.QuickApp[0][i] + "]");
								}
							}

						}
						else
								row.RowError = "Row has been deleted from the database.";
					}

					
				}
				catch (Exception ex)
				{
					// Rows handled before the failure stay updated in the open transaction until
					// the caller rolls back.
					throw ex;
				}
			}

			// accept changes to the saved rows
			modifiedRows.AcceptChanges();
			// Conflicted rows are accepted along with the saved ones and are returned in the same
			// table, carrying their error text.
			return modifiedRows;
		}




// Delete
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// delete all the deleted rows in the dataset
			QuickAppTable deletedRows = (QuickAppTable)ds.Tables["QuickApp"].GetChanges(DataRowState.Deleted);

			// no rows to delete
			if (deletedRows == null || deletedRows.Rows.Count == 0) return;

			// temporarily undo the deletes to get the values in the row
			deletedRows.RejectChanges();
			// RejectChanges runs on the GetChanges copy, so the caller's rows stay Deleted.
			// Deleted rows give no access to their current values, which is why the copy is
			// reverted here.
			foreach (QuickAppRow row in deletedRows.Rows)
			{
				try
				{
					// The delete matches both ID and Stamp. ExecuteNonQuery's affected-row count
					// is not read, so a row changed or removed elsewhere is passed over without
					// any error or RowError.
					DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_QuickApp_Stamp, DeleteParameters(row));					
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}



		
		// Delete
		public virtual void DeleteByID(Int32 ID)
		{
			// Opens its own connection and transaction, so a single-row delete is committed on its
			// own.
			IDbTransaction tx;

			// create connection and transaction
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();

			try
			{
				// A failure rolls back, rethrows and closes the connection in finally.
				DeleteByID(ID, tx);

				// commit the transaction
				tx.Commit();

			}
			catch (Exception ex)
			{
				// roll back the transaction on an error condition
				tx.Rollback();
				throw ex;
			}
			finally
			{
				// close up the connection
				conn.Close();
			}

		}
		// Delete
		public virtual void DeleteByID(Int32 ID, IDbTransaction tx)
		{
		    // Deletes by key alone, with no Stamp check, so it removes the row whatever version
		    // the database holds. A missing ID affects no row and raises nothing.
		    try
		    {
		 
				DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_QuickApp, PKParameters(ID));		        
		    }
		    catch (Exception ex)
		    {
		        throw ex;
		    }
		}




			

		
		/* PK Parameters */
		private IDbDataParameter[] PKParameters(Int32 ID)
		{
			// Builds the single key parameter used by GetByID and DeleteByID.
			IDbDataParameter[] parameters;

			switch (Config.Provider)
			{
				//  Microsoft SQL Server
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@ID",  SqlDbType.Int);
					parameters[0].Value = ID;
					break;

				//  Microsoft OLE-DB
				case dbProviderType.dbOleDb:

					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@ID",  OleDbType.Integer);
					parameters[0].Value = ID;
					break;

				//  ODBC
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					// As with the FK builders, the ODBC value binds to the one "?" by position.
					parameters[0] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[0].Value = ID;
					break;
			    
				default:
					throw new Exception("Invalid provider type");
			}

			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}

		
		/// <summary>
		/// Row-based variant of the key builder. It reads row.ID, so the row must not be in the
		/// Deleted state when this is called.
		/// </summary>
		private IDbDataParameter[] PKParameters(QuickAppRow row)
		{
			IDbDataParameter[] parameters;

			switch (Config.Provider)
			{
				//  Microsoft SQL Server
				case dbProviderType.dbSql:
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@ID",  SqlDbType.Int);
					parameters[0].Value = row.ID;
					break;

				//  Microsoft OLE-DB
				case dbProviderType.dbOleDb:

					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@ID",  OleDbType.Integer);
					parameters[0].Value = row.ID;
					break;

				//  ODBC
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[0].Value = row.ID;
					break;
			    
				default:
					throw new Exception("Invalid provider type");
			}

			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}

		/* Insert Parameters */
		private IDbDataParameter[] InsertParameters(QuickAppRow row)
		{
			// Builds 26 parameters whose indexes follow the column order of Insert_QuickApp. ID is
			// left out because the database assigns it.
			IDbDataParameter[] parameters;

			switch (Config.Provider)
			{
				//  Microsoft SQL Server
				case dbProviderType.dbSql:
					parameters = new SqlParameter[26];
					parameters[0] = new SqlParameter("@Contact_ID",  SqlDbType.Int);
					parameters[1] = new SqlParameter("@PropType_ID",  SqlDbType.Int);
					parameters[2] = new SqlParameter("@PurchasePrice",  SqlDbType.Float);
					parameters[3] = new SqlParameter("@PropYrPur",  SqlDbType.SmallInt);
					parameters[4] = new SqlParameter("@PropValue",  SqlDbType.Int);
					parameters[5] = new SqlParameter("@Units",  SqlDbType.SmallInt);
					parameters[6] = new SqlParameter("@Impounds",  SqlDbType.Bit);
					parameters[7] = new SqlParameter("@HOA",  SqlDbType.Real);
					parameters[8] = new SqlParameter("@TaxAnn",  SqlDbType.Real);
					parameters[9] = new SqlParameter("@HazInsAnn",  SqlDbType.Real);
					parameters[10] = new SqlParameter("@PMI",  SqlDbType.Real);
					parameters[11] = new SqlParameter("@CR",  SqlDbType.VarChar);
					parameters[12] = new SqlParameter("@BK",  SqlDbType.Bit);
					parameters[13] = new SqlParameter("@BK_Seasoning",  SqlDbType.VarChar);
					parameters[14] = new SqlParameter("@NOD",  SqlDbType.Bit);
					parameters[15] = new SqlParameter("@NOD_Seasoning",  SqlDbType.VarChar);
					parameters[16] = new SqlParameter("@MTG_Lates",  SqlDbType.VarChar);
					parameters[17] = new SqlParameter("@Cons_Lates",  SqlDbType.VarChar);
					parameters[18] = new SqlParameter("@CashOutSpecificAmt",  SqlDbType.VarChar);
					parameters[19] = new SqlParameter("@LengthOfOwnership",  SqlDbType.VarChar);
					parameters[20] = new SqlParameter("@Term",  SqlDbType.VarChar);
					parameters[21] = new SqlParameter("@Goals",  SqlDbType.VarChar);
					parameters[22] = new SqlParameter("@Notes",  SqlDbType.VarChar);
					parameters[23] = new SqlParameter("@Rush",  SqlDbType.VarChar);
					parameters[24] = new SqlParameter("@ProgramType",  SqlDbType.VarChar);
					// Stamp comes last, matching the last column in the INSERT list. Insert sets
					// row.Stamp before this builder is called.
					parameters[25] = new SqlParameter("@Stamp",  SqlDbType.DateTime);
					break;

				//  Microsoft OLE-DB
				case dbProviderType.dbOleDb:

					parameters = new OleDbParameter[26];
					parameters[0] = new OleDbParameter("@Contact_ID",  OleDbType.Integer);
					parameters[1] = new OleDbParameter("@PropType_ID",  OleDbType.Integer);
					parameters[2] = new OleDbParameter("@PurchasePrice",  OleDbType.Double);
					parameters[3] = new OleDbParameter("@PropYrPur",  OleDbType.SmallInt);
					parameters[4] = new OleDbParameter("@PropValue",  OleDbType.Integer);
					parameters[5] = new OleDbParameter("@Units",  OleDbType.SmallInt);
					parameters[6] = new OleDbParameter("@Impounds",  OleDbType.Boolean);
					parameters[7] = new OleDbParameter("@HOA",  OleDbType.Single);
					parameters[8] = new OleDbParameter("@TaxAnn",  OleDbType.Single);
					parameters[9] = new OleDbParameter("@HazInsAnn",  OleDbType.Single);
					parameters[10] = new OleDbParameter("@PMI",  OleDbType.Single);
					parameters[11] = new OleDbParameter("@CR",  OleDbType.VarChar);
					parameters[12] = new OleDbParameter("@BK",  OleDbType.Boolean);
					parameters[13] = new OleDbParameter("@BK_Seasoning",  OleDbType.VarChar);
					parameters[14] = new OleDbParameter("@NOD",  OleDbType.Boolean);
					parameters[15] = new OleDbParameter("@NOD_Seasoning",  OleDbType.VarChar);
					parameters[16] = new OleDbParameter("@MTG_Lates",  OleDbType.VarChar);
					parameters[17] = new OleDbParameter("@Cons_Lates",  OleDbType.VarChar);
					parameters[18] = new OleDbParameter("@CashOutSpecificAmt",  OleDbType.VarChar);
					parameters[19] = new OleDbParameter("@LengthOfOwnership",  OleDbType.VarChar);
					parameters[20] = new OleDbParameter("@Term",  OleDbType.VarChar);
					parameters[21] = new OleDbParameter("@Goals",  OleDbType.VarChar);
					parameters[22] = new OleDbParameter("@Notes",  OleDbType.VarChar);
					parameters[23] = new OleDbParameter("@Rush",  OleDbType.VarChar);
					parameters[24] = new OleDbParameter("@ProgramType",  OleDbType.VarChar);
					parameters[25] = new OleDbParameter("@Stamp",  OleDbType.Date);
					break;

				//  ODBC
				case dbProviderType.dbOdbc:
					// ODBC names are placeholders. Values bind to the 26 "?" markers strictly by
					// index, so the order here must match the statement's column list.
					parameters = new OdbcParameter[26];
					parameters[0] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[1] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[2] = new OdbcParameter("@?",  OdbcType.Double);
					parameters[3] = new OdbcParameter("@?",  OdbcType.SmallInt);
					parameters[4] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[5] = new OdbcParameter("@?",  OdbcType.SmallInt);
					parameters[6] = new OdbcParameter("@?",  OdbcType.Bit);
					parameters[7] = new OdbcParameter("@?",  OdbcType.Real);
					parameters[8] = new OdbcParameter("@?",  OdbcType.Real);
					parameters[9] = new OdbcParameter("@?",  OdbcType.Real);
					parameters[10] = new OdbcParameter("@?",  OdbcType.Real);
					parameters[11] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[12] = new OdbcParameter("@?",  OdbcType.Bit);
					parameters[13] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[14] = new OdbcParameter("@?",  OdbcType.Bit);
					parameters[15] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[16] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[17] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[18] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[19] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[20] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[21] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[22] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[23] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[24] = new OdbcParameter("@?",  OdbcType.VarChar);
					parameters[25] = new OdbcParameter("@?",  OdbcType.DateTime);
					break;
			    
				default:
					throw new Exception("Invalid provider type");
			}

			// Values are assigned once after the switch, so the provider-specific code above only
			// decides parameter class and type.
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			// Contact_ID is assigned directly, while every other data column passes through
			// DBNullConvert.From to produce a value the provider accepts.
			parameters[0].Value = row.Contact_ID;
			parameters[1].Value = DBNullConvert.From(row.PropType_ID);
			parameters[2].Value = DBNullConvert.From(row.PurchasePrice);
			parameters[3].Value = DBNullConvert.From(row.PropYrPur);
			parameters[4].Value = DBNullConvert.From(row.PropValue);
			parameters[5].Value = DBNullConvert.From(row.Units);
			parameters[6].Value = DBNullConvert.From(row.Impounds);
			parameters[7].Value = DBNullConvert.From(row.HOA);
			parameters[8].Value = DBNullConvert.From(row.TaxAnn);
			parameters[9].Value = DBNullConvert.From(row.HazInsAnn);
			parameters[10].Value = DBNullConvert.From(row.PMI);
			parameters[11].Value = DBNullConvert.From(row.CR);
			parameters[12].Value = DBNullConvert.From(row.BK);
			parameters[13].Value = DBNullConvert.From(row.BK_Seasoning);
			parameters[14].Value = DBNullConvert.From(row.NOD);
			parameters[15].Value = DBNullConvert.From(row.NOD_Seasoning);
			parameters[16].Value = DBNullConvert.From(row.MTG_Lates);
			parameters[17].Value = DBNullConvert.From(row.Cons_Lates);
			parameters[18].Value = DBNullConvert.From(row.CashOutSpecificAmt);
			parameters[19].Value = DBNullConvert.From(row.LengthOfOwnership);
			parameters[20].Value = DBNullConvert.From(row.Term);
			parameters[21].Value = DBNullConvert.From(row.Goals);
			parameters[22].Value = DBNullConvert.From(row.Notes);
			parameters[23].Value = DBNullConvert.From(row.Rush);
			parameters[24].Value = DBNullConvert.From(row.ProgramType);
			// The stamp here is the rounded value Insert has just put on the row.
			parameters[25].Value = DBNullConvert.From(row.Stamp);
			return parameters;
		}
		

		/* Update Parameters */
		private IDbDataParameter[] UpdateParameters(QuickAppRow row)
		{
			IDbDataParameter[] parameters;

			switch (Config.Provider)
			{
				//  Microsoft SQL Server
				case dbProviderType.dbSql:
					// There are 28 slots: 26 for the SET list plus ID and OrigStamp for the WHERE
					// clause.
					parameters = new SqlParameter[28];
					parameters[0] = new SqlParameter("@Contact_ID",  SqlDbType.Int);
					parameters[1] = new SqlParameter("@PropType_ID",  SqlDbType.Int);
					parameters[2] = new SqlParameter("@PurchasePrice",  SqlDbType.Float);
					parameters[3] = new SqlParameter("@PropYrPur",  SqlDbType.SmallInt);
					parameters[4] = new SqlParameter("@PropValue",  SqlDbType.Int);
					parameters[5] = new SqlParameter("@Units",  SqlDbType.SmallInt);
					parameters[6] = new SqlParameter("@Impounds",  SqlDbType.Bit);
					parameters[7] = new SqlParameter("@HOA",  SqlDbType.Real);
					parameters[8] = new SqlParameter("@TaxAnn",  SqlDbType.Real);
					parameters[9] = new SqlParameter("@HazInsAnn",  SqlDbType.Real);
					parameters[10] = new SqlParameter("@PMI",  SqlDbType.Real);
					parameters[11] = new SqlParameter("@CR",  SqlDbType.VarChar);
					parameters[12] = new SqlParameter("@BK",  SqlDbType.Bit);
					parameters[13] = new SqlParameter("@BK_Seasoning",  SqlDbType.VarChar);
					parameters[14] = new SqlParameter("@NOD",  SqlDbType.Bit);
					parameters[15] = new SqlParameter("@NOD_Seasoning",  SqlDbType.VarChar);
					parameters[16] = new SqlParameter("@MTG_Lates",  SqlDbType.VarChar);
					parameters[17] = new SqlParameter("@Cons_Lates",  SqlDbType.VarChar);
					parameters[18] = new SqlParameter("@CashOutSpecificAmt",  SqlDbType.VarChar);
					parameters[19] = new SqlParameter("@LengthOfOwnership",  SqlDbType.VarChar);
					parameters[20] = new SqlParameter("@Term",  SqlDbType.VarChar);
					parameters[21] = new SqlParameter("@Goals",  SqlDbType.VarChar);
					parameters[22] = new SqlParameter("@Notes",  SqlDbType.VarChar);
					parameters[23] = new SqlParameter("@Rush",  SqlDbType.VarChar);
					parameters[24] = new SqlParameter("@ProgramType",  SqlDbType.VarChar);
					parameters[25] = new SqlParameter("@Stamp",  SqlDbType.DateTime);
					// ID and OrigStamp come after all the SET values because they fill the WHERE
					// clause, which follows SET in the statement.
					parameters[26] = new SqlParameter("@ID",  SqlDbType.Int);
					parameters[27] = new SqlParameter("@OrigStamp",  SqlDbType.DateTime);
					break;

				//  Microsoft OLE-DB
				case dbProviderType.dbOleDb:

					parameters = new OleDbParameter[28];
					parameters[0] = new OleDbParameter("@Contact_ID",  OleDbType.Integer);
					parameters[1] = new OleDbParameter("@PropType_ID",  OleDbType.Integer);
					parameters[2] = new OleDbParameter("@PurchasePrice",  OleDbType.Double);
					parameters[3] = new OleDbParameter("@PropYrPur",  OleDbType.SmallInt);
					parameters[4] = new OleDbParameter("@PropValue",  OleDbType.Integer);
					parameters[5] = new OleDbParameter("@Units",  OleDbType.SmallInt);
					parameters[6] = new OleDbParameter("@Impounds",  OleDbType.Boolean);
					parameters[7] = new OleDbParameter("@HOA",  OleDbType.Single);
					parameters[8] = new OleDbParameter("@TaxAnn",  OleDbType.Single);
					parameters[9] = new OleDbParameter("@HazInsAnn",  OleDbType.Single);
					parameters[10] = new OleDbParameter("@PMI",  OleDbType.Single);
					parameters[11] = new OleDbParameter("@CR",  OleDbType.VarChar);
					parameters[12] = new OleDbParameter("@BK",  OleDbType.Boolean);
					parameters[13] = new OleDbParameter("@BK_Seasoning",  OleDbType.VarChar);
					parameters[14] = new OleDbParameter("@NOD",  OleDbType.Boolean);
					parameters[15] = new OleDbParameter("@NOD_Seasoning",  OleDbType.VarChar);
					parameters[16] = new OleDbParameter("@MTG_Lates",  OleDbType.VarChar);
					parameters[17] = new OleDbParameter("@Cons_Lates",  OleDbType.VarChar);
					parameters[18] = new OleDbParameter("@CashOutSpecificAmt",  OleDbType.VarChar);
					parameters[19] = new OleDbParameter("@LengthOfOwnership",  OleDbType.VarChar);
					parameters[20] = new OleDbParameter("@Term",  OleDbType.VarChar);
					parameters[21] = new OleDbParameter("@Goals",  OleDbType.VarChar);
					parameters[22] = new OleDbParameter("@Notes",  OleDbType.VarChar);
					parameters[23] = new OleDbParameter("@Rush",  OleDbType.VarChar);
					parameters[24] = new OleDbParameter("@ProgramType",  OleDbType.VarChar);
					parameters[25] = new OleDbParameter("@Stamp",  OleDbType.Date);
					parameters[26] = new OleDbParameter("@ID",  OleDbType.Integer);
					parameters[27] = new OleDbParameter("@OrigStamp",  OleDbType.Date);
					break;

				//  ODBC
				case dbProviderType.dbOdbc:
					// Unlike the other ODBC builders, these parameters carry column names. Binding
					// still follows the "?" positions in the ODBC statement.
					parameters = new OdbcParameter[28];
					parameters[0] = new OdbcParameter("@Contact_ID",  OdbcType.Int);
					parameters[1] = new OdbcParameter("@PropType_ID",  OdbcType.Int);
					parameters[2] = new OdbcParameter("@PurchasePrice",  OdbcType.Double);
					parameters[3] = new OdbcParameter("@PropYrPur",  OdbcType.SmallInt);
					parameters[4] = new OdbcParameter("@PropValue",  OdbcType.Int);
					parameters[5] = new OdbcParameter("@Units",  OdbcType.SmallInt);
					parameters[6] = new OdbcParameter("@Impounds",  OdbcType.Bit);
					parameters[7] = new OdbcParameter("@HOA",  OdbcType.Real);
					parameters[8] = new OdbcParameter("@TaxAnn",  OdbcType.Real);
					parameters[9] = new OdbcParameter("@HazInsAnn",  OdbcType.Real);
					parameters[10] = new OdbcParameter("@PMI",  OdbcType.Real);
					parameters[11] = new OdbcParameter("@CR",  OdbcType.VarChar);
					parameters[12] = new OdbcParameter("@BK",  OdbcType.Bit);
					parameters[13] = new OdbcParameter("@BK_Seasoning",  OdbcType.VarChar);
					parameters[14] = new OdbcParameter("@NOD",  OdbcType.Bit);
					parameters[15] = new OdbcParameter("@NOD_Seasoning",  OdbcType.VarChar);
					parameters[16] = new OdbcParameter("@MTG_Lates",  OdbcType.VarChar);
					parameters[17] = new OdbcParameter("@Cons_Lates",  OdbcType.VarChar);
					parameters[18] = new OdbcParameter("@CashOutSpecificAmt",  OdbcType.VarChar);
					parameters[19] = new OdbcParameter("@LengthOfOwnership",  OdbcType.VarChar);
					parameters[20] = new OdbcParameter("@Term",  OdbcType.VarChar);
					parameters[21] = new OdbcParameter("@Goals",  OdbcType.VarChar);
					parameters[22] = new OdbcParameter("@Notes",  OdbcType.VarChar);
					parameters[23] = new OdbcParameter("@Rush",  OdbcType.VarChar);
					parameters[24] = new OdbcParameter("@ProgramType",  OdbcType.VarChar);
					parameters[25] = new OdbcParameter("@Stamp",  OdbcType.DateTime);
					parameters[26] = new OdbcParameter("@ID",  OdbcType.Int);
					parameters[27] = new OdbcParameter("@OrigStamp",  OdbcType.DateTime);
					break;
			    
				default:
					throw new Exception("Invalid provider type");
			}

			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			// This is the same assignment sequence as InsertParameters, so both builders must
			// change together if a column is added.
			parameters[0].Value = row.Contact_ID;
			parameters[1].Value = DBNullConvert.From(row.PropType_ID);
			parameters[2].Value = DBNullConvert.From(row.PurchasePrice);
			parameters[3].Value = DBNullConvert.From(row.PropYrPur);
			parameters[4].Value = DBNullConvert.From(row.PropValue);
			parameters[5].Value = DBNullConvert.From(row.Units);
			parameters[6].Value = DBNullConvert.From(row.Impounds);
			parameters[7].Value = DBNullConvert.From(row.HOA);
			parameters[8].Value = DBNullConvert.From(row.TaxAnn);
			parameters[9].Value = DBNullConvert.From(row.HazInsAnn);
			parameters[10].Value = DBNullConvert.From(row.PMI);
			parameters[11].Value = DBNullConvert.From(row.CR);
			parameters[12].Value = DBNullConvert.From(row.BK);
			parameters[13].Value = DBNullConvert.From(row.BK_Seasoning);
			parameters[14].Value = DBNullConvert.From(row.NOD);
			parameters[15].Value = DBNullConvert.From(row.NOD_Seasoning);
			parameters[16].Value = DBNullConvert.From(row.MTG_Lates);
			parameters[17].Value = DBNullConvert.From(row.Cons_Lates);
			parameters[18].Value = DBNullConvert.From(row.CashOutSpecificAmt);
			parameters[19].Value = DBNullConvert.From(row.LengthOfOwnership);
			parameters[20].Value = DBNullConvert.From(row.Term);
			parameters[21].Value = DBNullConvert.From(row.Goals);
			parameters[22].Value = DBNullConvert.From(row.Notes);
			parameters[23].Value = DBNullConvert.From(row.Rush);
			parameters[24].Value = DBNullConvert.From(row.ProgramType);
			// Index 25 is overwritten by Update with the new stamp after this builder returns.
			parameters[25].Value = DBNullConvert.From(row.Stamp);
			// ID fills the first WHERE condition.
			parameters[26].Value = row.ID;
			// OrigStamp takes the row's Stamp as held in the dataset. The update matches only
			// while the database still has that exact value.
			parameters[27].Value = DBNullConvert.From(row.Stamp);
			return parameters;
		}
		

		/* Delete Parameters */
		private IDbDataParameter[] DeleteParameters(QuickAppRow row)
        {
			// There are two values, ID then Stamp, in the order they appear in
			// Delete_QuickApp_Stamp.
			IDbDataParameter[] parameters;

			switch (Config.Provider)
			{
				//  Microsoft SQL Server
				case dbProviderType.dbSql:
					parameters = new SqlParameter[2];
					parameters[0] = new SqlParameter("@ID",  SqlDbType.Int);
					parameters[0].Value = row.ID;
					parameters[1] = new SqlParameter("@Stamp",  SqlDbType.DateTime);
					// Delete has already reverted the copy, so the stamp read here is the one the
					// client loaded.
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;

				//  Microsoft OLE-DB
				case dbProviderType.dbOleDb:

					parameters = new OleDbParameter[2];
					parameters[0] = new OleDbParameter("@ID",  OleDbType.Integer);
					parameters[0].Value = row.ID;
					parameters[1] = new OleDbParameter("@Stamp",  OleDbType.Date);
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;

				//  ODBC
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[2];
					parameters[0] = new OdbcParameter("@?",  OdbcType.Int);
					parameters[0].Value = row.ID;
					// Second positional value, filling the "[Stamp] = ?" marker.
					parameters[1] = new OdbcParameter("@?",  OdbcType.DateTime);
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;
			    
				default:
					throw new Exception("Invalid provider type");
			}

			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}

		


		/* Dynamic Sql */
		private string Insert_QuickApp 
		{
			get
			{
				// Each provider gets its own statement text. Only the marker syntax differs
				// between them.
				switch (Config.Provider)
				{
					// The column list and the @-names follow the same order as the indexes in
					// InsertParameters.
					case dbProviderType.dbSql:	return "INSERT INTO [QuickApp] ([Contact_ID], [PropType_ID], [PurchasePrice], [PropYrPur], [PropValue], [Units], [Impounds], [HOA], [TaxAnn], [HazInsAnn], [PMI], [CR], [BK], [BK_Seasoning], [NOD], [NOD_Seasoning], [MTG_Lates], [Cons_Lates], [CashOutSpecificAmt], [LengthOfOwnership], [Term], [Goals], [Notes], [Rush], [ProgramType], [Stamp]) VALUES (@Contact_ID, @PropType_ID, @PurchasePrice, @PropYrPur, @PropValue, @Units, @Impounds, @HOA, @TaxAnn, @HazInsAnn, @PMI, @CR, @BK, @BK_Seasoning, @NOD, @NOD_Seasoning, @MTG_Lates, @Cons_Lates, @CashOutSpecificAmt, @LengthOfOwnership, @Term, @Goals, @Notes, @Rush, @ProgramType, @Stamp )";
					
					case dbProviderType.dbOleDb:	return "INSERT INTO [QuickApp] ([Contact_ID], [PropType_ID], [PurchasePrice], [PropYrPur], [PropValue], [Units], [Impounds], [HOA], [TaxAnn], [HazInsAnn], [PMI], [CR], [BK], [BK_Seasoning], [NOD], [NOD_Seasoning], [MTG_Lates], [Cons_Lates], [CashOutSpecificAmt], [LengthOfOwnership], [Term], [Goals], [Notes], [Rush], [ProgramType], [Stamp]) VALUES (@Contact_ID, @PropType_ID, @PurchasePrice, @PropYrPur, @PropValue, @Units, @Impounds, @HOA, @TaxAnn, @HazInsAnn, @PMI, @CR, @BK, @BK_Seasoning, @NOD, @NOD_Seasoning, @MTG_Lates, @Cons_Lates, @CashOutSpecificAmt, @LengthOfOwnership, @Term, @Goals, @Notes, @Rush, @ProgramType, @Stamp )";
					
					// The statement has 26 "?" markers, one for each entry of the ODBC parameter
					// array, in index order.
					case dbProviderType.dbOdbc:	return "INSERT INTO [QuickApp] ([Contact_ID], [PropType_ID], [PurchasePrice], [PropYrPur], [PropValue], [Units], [Impounds], [HOA], [TaxAnn], [HazInsAnn], [PMI], [CR], [BK], [BK_Seasoning], [NOD], [NOD_Seasoning], [MTG_Lates], [Cons_Lates], [CashOutSpecificAmt], [LengthOfOwnership], [Term], [Goals], [Notes], [Rush], [ProgramType], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
					
					default:						throw new Exception("Invalid command type: Insert_QuickApp");

				}
			}
		}


		/// <summary>
		/// Key-only delete used by DeleteByID. It takes the one-element PKParameters array.
		/// </summary>
		private string Delete_QuickApp 
		{
			get	{ 
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:						return "DELETE FROM [QuickApp] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:						return "DELETE FROM [QuickApp] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:						return "DELETE FROM [QuickApp] WHERE [ID] = ?";
					default:						throw new Exception("Invalid command type: Delete_QuickApp");
				}
			}
		}

		/// <summary>
		/// Version-checked delete used by Delete. It needs both ID and Stamp to match the stored
		/// row.
		/// </summary>
		private string Delete_QuickApp_Stamp 
		{
			get	{ 
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:						return "DELETE FROM [QuickApp] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOleDb:						return "DELETE FROM [QuickApp] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOdbc:						return "DELETE FROM [QuickApp] WHERE [ID] = ? AND [Stamp] = ?";
					default:						throw new Exception("Invalid command type: Delete_QuickApp_Stamp");

				}
			}
		}


		/// <summary>
		/// The SET list is followed by a WHERE clause on ID and the original Stamp, which is what
		/// makes a concurrent change yield zero affected rows.
		/// </summary>
		private string Update_QuickApp
		{
			get{
				switch (Config.Provider)
				{
					// Stamp appears twice, as @Stamp (the new value) in SET and as @OrigStamp in
					// WHERE, so the two values stay distinct.
					case dbProviderType.dbSql:						return "UPDATE [QuickApp] SET [Contact_ID] = @Contact_ID, [PropType_ID] = @PropType_ID, [PurchasePrice] = @PurchasePrice, [PropYrPur] = @PropYrPur, [PropValue] = @PropValue, [Units] = @Units, [Impounds] = @Impounds, [HOA] = @HOA, [TaxAnn] = @TaxAnn, [HazInsAnn] = @HazInsAnn, [PMI] = @PMI, [CR] = @CR, [BK] = @BK, [BK_Seasoning] = @BK_Seasoning, [NOD] = @NOD, [NOD_Seasoning] = @NOD_Seasoning, [MTG_Lates] = @MTG_Lates, [Cons_Lates] = @Cons_Lates, [CashOutSpecificAmt] = @CashOutSpecificAmt, [LengthOfOwnership] = @LengthOfOwnership, [Term] = @Term, [Goals] = @Goals, [Notes] = @Notes, [Rush] = @Rush, [ProgramType] = @ProgramType, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOleDb:						return "UPDATE [QuickApp] SET [Contact_ID] = @Contact_ID, [PropType_ID] = @PropType_ID, [PurchasePrice] = @PurchasePrice, [PropYrPur] = @PropYrPur, [PropValue] = @PropValue, [Units] = @Units, [Impounds] = @Impounds, [HOA] = @HOA, [TaxAnn] = @TaxAnn, [HazInsAnn] = @HazInsAnn, [PMI] = @PMI, [CR] = @CR, [BK] = @BK, [BK_Seasoning] = @BK_Seasoning, [NOD] = @NOD, [NOD_Seasoning] = @NOD_Seasoning, [MTG_Lates] = @MTG_Lates, [Cons_Lates] = @Cons_Lates, [CashOutSpecificAmt] = @CashOutSpecificAmt, [LengthOfOwnership] = @LengthOfOwnership, [Term] = @Term, [Goals] = @Goals, [Notes] = @Notes, [Rush] = @Rush, [ProgramType] = @ProgramType, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					// The statement has 28 "?" markers: 26 SET values, then ID, then the original
					// Stamp, matching indexes 0 to 27 of UpdateParameters.
					case dbProviderType.dbOdbc:						return "UPDATE [QuickApp] SET [Contact_ID] = ?, [PropType_ID] = ?, [PurchasePrice] = ?, [PropYrPur] = ?, [PropValue] = ?, [Units] = ?, [Impounds] = ?, [HOA] = ?, [TaxAnn] = ?, [HazInsAnn] = ?, [PMI] = ?, [CR] = ?, [BK] = ?, [BK_Seasoning] = ?, [NOD] = ?, [NOD_Seasoning] = ?, [MTG_Lates] = ?, [Cons_Lates] = ?, [CashOutSpecificAmt] = ?, [LengthOfOwnership] = ?, [Term] = ?, [Goals] = ?, [Notes] = ?, [Rush] = ?, [ProgramType] = ?, [Stamp] = ?	WHERE [ID] = ? AND [Stamp] = ?";
					default:						throw new Exception("Invalid command type: Update_QuickApp");

				}
			}
		}

	
	
	
		/* End Dynamic SQL */


		/* IDisposable Implementation - This class doesn't allocate any resources that require this method */
		/// <summary>
		/// Perform application-defined tasks associated with freeing, 
		/// releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
		}


	}



}
