/*
 * Reads and writes rows of the Asset table through ADO.NET, building SQL text and parameter arrays
 * for SQL Server, OLE DB or ODBC according to Config.Provider, which is read again on every call.
 * Reads fill a fresh AssetDataSet and accept its changes, so rows come back Unchanged. Persist
 * pushes a changed DataSet inside one transaction in a fixed order (deletes, then inserts, then
 * updates) and returns a new AssetDataSet built from the inserted, updated and optionally
 * untouched rows. Overloads without a connection or transaction argument open their own connection
 * from Config.GetConnection, and the write wrappers commit or roll back their own transaction.
 * Updates and stamped deletes match on the Stamp column, and an update that matches no row is
 * reported through row and column errors instead of an exception.
 */
using System;
using System.Data;
using System.Xml.XPath;

using NullableTypes;
using NullableTypes.HelperFunctions;

using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;

using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Derives from MarshalByRefObject, so instances can be reached across application domain
	/// boundaries through a proxy. It holds no fields: all state comes from Config and the
	/// arguments, so one instance can serve any number of calls.
	/// </summary>
	public class AssetDAO_Base: System.MarshalByRefObject, IDisposable
	{
		#region Persist Methods

		/// <summary>
		/// Runs on the caller's transaction and keeps unchanged rows in the result. Committing or
		/// rolling back is left to the caller.
		/// </summary>
		public virtual AssetDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			return Persist( updates, tx, true );
		}


		/// <summary>
		/// Opens its own connection and transaction, and keeps unchanged rows in the result.
		/// </summary>
		public virtual AssetDataSet Persist(DataSet updates)
		{
			return Persist(updates, true);
		}


		/// <summary>
		/// updates must hold a table named "Asset" that can be cast to AssetTable. Otherwise the
		/// lookup or the cast fails before any SQL runs.
		/// </summary>
		public virtual AssetDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{

			// disable primary key constraints
			AssetTable updatesTable = (AssetTable) updates.Tables["Asset"];
			// ID and Stamp are made writable before Delete, Insert and Update take their
			// GetChanges copies. Insert writes the database key into ID, and Insert and Update
			// write new Stamp values.
			updatesTable.ID.ReadOnly = false;
			updatesTable.Stamp.ReadOnly = false;


			// delete any deleted rows
			Delete(updates, tx);

			// save new records
			AssetTable insertedTable = Insert(updates, tx);

			// update for changed records
			AssetTable updatedTable = Update(updates, tx);

			AssetTable changesTable;
			// GetChanges(Unchanged) copies only the rows that were Unchanged in updates. Insert
			// and Update worked on their own copies, so the rows they sent are still Added or
			// Modified in updates and are not picked up here. With false, the result holds only
			// inserted and updated rows.
			if( RetainUnchangedRows ) 	changesTable = (AssetTable) updates.Tables["Asset"].GetChanges(System.Data.DataRowState.Unchanged);
			else						changesTable = null;

			// Get back any auto generated column values (if any)
			AssetDataSet dataSet = new AssetDataSet();
			// Each copy is null when updates had no rows in that state, which is why each merge is
			// guarded. Merge order puts inserted rows first, then updated, then unchanged.
			if( insertedTable != null ) dataSet.Asset.MergeTable( insertedTable );
			if( updatedTable  != null ) dataSet.Asset.MergeTable( updatedTable );
			if( changesTable  != null ) dataSet.Asset.MergeTable( changesTable );

			// enable primary key constraints
			updatesTable.ID.ReadOnly = true;
			updatesTable.Stamp.ReadOnly = true;

			// accept list changes
			dataSet.AcceptChanges();
			// AcceptChanges here marks every returned row Unchanged. None of the shown steps
			// accepts changes on updates itself, so its rows keep their original states.
			return dataSet;
		}


		public virtual AssetDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// The connection stays open across the inner Persist so that every statement joins the
			// one transaction. The finally block closes it whether the call commits or fails.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();

			try
			{
				AssetDataSet retVal =  Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
				return retVal;
			}			
			catch ( Exception exc ) 
			{
				// Any exception from the delete, insert or update steps rolls back all of them
				// before it is rethrown, so no partial save is committed.
				tx.Rollback();
				throw exc;
			}	
			finally
			{
				conn.Close();
			}
		}

		#endregion
		#region GetByID(ID)

		/// <summary>
		/// Runs on a connection the caller has already opened and leaves it open. When no row has
		/// this ID the set has zero rows, and Update relies on that count to tell a deleted row
		/// from a changed one.
		/// </summary>
		public virtual AssetDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				AssetDataSet dataSet = new AssetDataSet();

				// Tables[0] is the single result set of the SELECT. Merging it into a fresh typed
				// set gives the caller AssetTable rows.
				dataSet.Asset.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Asset_ByID, PKParameters(ID)).Tables[0]);

				// Marking the loaded rows Unchanged means that handing this set straight back to
				// Persist writes nothing to the database.
				dataSet.AcceptChanges();
				return dataSet;
			}
			catch(Exception exc) { throw exc; }
		}


		public virtual AssetDataSet GetByID(int ID)
		{
			// The using block disposes the connection when the result is returned or an exception
			// leaves the block.
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();

				return GetByID(ID, conn);
			}
		}


		private string Get_Asset_ByID
		{
			get
			{
				switch (Config.Provider)
				{
					case (dbProviderType.dbSql): 	return "SELECT * FROM [Asset] WHERE( [ID] = @ID )";
					case (dbProviderType.dbOleDb): 	return "SELECT * FROM [Asset] WHERE( [ID] = @ID )";
					case (dbProviderType.dbOdbc): 	return "SELECT * FROM [Asset] WHERE( [ID] = ? )";
					default: throw new Exception("Invalid command type: Get_Asset_ByID");
				}
			}
		}


		#endregion
		#region GetAll

		public virtual AssetDataSet GetAll(IDbConnection conn)
		{
			try
			{
				AssetDataSet dataSet = new AssetDataSet();

				// No WHERE clause, so every Asset row is loaded. With an empty table this returns
				// a set with zero rows.
				dataSet.Asset.MergeTable(DAOHelper.ExecuteDataset(conn,CommandType.Text, Get_All_Assets).Tables[0]);

				dataSet.AcceptChanges();
				return dataSet;
			}
			catch(Exception exc) { throw exc; }
		}


		public virtual AssetDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();

				return GetAll(conn);
			}
		}


		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				// COUNT(*) comes back as a boxed scalar, and Convert.ToInt32 turns it into an int.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_Assets_Count));
			}
			catch(Exception exc) { throw exc; }
		}


		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();

				return GetAll_Count(conn);
			}
		}


		/// <summary>
		/// No provider switch is needed, since the text has no parameters and is the same for all
		/// three providers.
		/// </summary>
		private string Get_All_Assets
		{
			get
			{
				return "SELECT * FROM [Asset]";
			}
		}


		private string Get_All_Assets_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [Asset]";
			}
		}


		#endregion
		#region GetAllByQuickApp_ID

		/// <summary>
		/// Loads only the rows whose QuickApp_ID equals the argument, and returns an empty set when
		/// none match.
		/// </summary>
		public virtual AssetDataSet GetAllByQuickApp_ID(int QuickApp_ID, IDbConnection conn)
		{
			try
			{
				AssetDataSet dataSet = new AssetDataSet();

				dataSet.Asset.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Assets_ByFK_QuickApp_ID, FKParameters_QuickApp_ID(QuickApp_ID)).Tables[0]);

				dataSet.AcceptChanges();
				return dataSet;
			}
			catch(Exception exc) { throw exc; }
		}


		public virtual AssetDataSet GetAllByQuickApp_ID(int QuickApp_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();

				return GetAllByQuickApp_ID(QuickApp_ID, conn);
			}
		}


		public virtual int GetAllByQuickApp_ID_Count(int QuickApp_ID, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Assets_ByFK_QuickApp_ID_Count, FKParameters_QuickApp_ID(QuickApp_ID)));
			}
			catch(Exception exc) { throw exc; }
		}


		public virtual int GetAllByQuickApp_ID_Count(int QuickApp_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();

				return GetAllByQuickApp_ID_Count(QuickApp_ID, conn);
			}
		}


		/// <summary>
		/// Builds a one-element array of the provider's own parameter class, matching the marker in
		/// the QuickApp_ID query texts below.
		/// </summary>
		private IDbDataParameter[] FKParameters_QuickApp_ID(int QuickApp_ID)
		{
			IDbDataParameter[] parameters = null;

			// create parameters
			switch (Config.Provider)
			{
				case dbProviderType.dbSql: 
					parameters = new System.Data.SqlClient.SqlParameter[1] 
					{ 
						new System.Data.SqlClient.SqlParameter("@QuickApp_ID", System.Data.SqlDbType.Int) 
					};
					parameters[0].Value = QuickApp_ID;
					break;

				case dbProviderType.dbOleDb: 
					parameters = new System.Data.OleDb.OleDbParameter[1] 
					{ 
						new System.Data.OleDb.OleDbParameter("@QuickApp_ID", System.Data.OleDb.OleDbType.Integer) 
					};
					parameters[0].Value = QuickApp_ID;
					break;

				case dbProviderType.dbOdbc: 
					// The name "@?" is not used for binding: ODBC matches parameters to the ?
					// markers by position.
					parameters = new System.Data.Odbc.OdbcParameter[1] 
					{ 
						new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int) 
					};
					parameters[0].Value = QuickApp_ID;
					break;

				default: throw new Exception("Invalid provider type");
			}

			// return resutls
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}


		private string Get_Assets_ByFK_QuickApp_ID
		{
			get
			{
				switch (Config.Provider)
				{
					case (dbProviderType.dbSql): 	return "SELECT * FROM [Asset] WHERE( [QuickApp_ID] = @QuickApp_ID )";
					case (dbProviderType.dbOleDb): 	return "SELECT * FROM [Asset] WHERE( [QuickApp_ID] = @QuickApp_ID)";
					case (dbProviderType.dbOdbc): 	return "SELECT * FROM [Asset] WHERE( [QuickApp_ID] = ? )";
					default: throw new Exception("Invalid command type: Get_Assets_ByFK_QuickApp_ID");
				}
			}
		}


		private string Get_Assets_ByFK_QuickApp_ID_Count
		{
			get
			{
				switch (Config.Provider)
				{
					case (dbProviderType.dbSql): 	return "SELECT COUNT(*) FROM [Asset] WHERE( [QuickApp_ID] = @QuickApp_ID )";
					case (dbProviderType.dbOleDb): 	return "SELECT COUNT(*) FROM [Asset] WHERE( [QuickApp_ID] = @QuickApp_ID )";
					case (dbProviderType.dbOdbc): 	return "SELECT COUNT(*) FROM [Asset] WHERE( [QuickApp_ID] = ? )";
					default: throw new Exception("Invalid command type: Get_Assets_ByFK_QuickApp_ID_Count");
				}
			}
		}


		#endregion
		#region Insert 

		/// <summary>
		/// Sends each added row as an INSERT on the given transaction, then writes the
		/// database-generated key back into that row.
		/// </summary>
		public virtual AssetTable Insert(DataSet ds, IDbTransaction tx)
		{
			// GetChanges(Added) returns a copy holding only the added rows, or null when there are
			// none. The edits below change that copy, not the rows in ds.
			AssetTable table	= (AssetTable)ds.Tables["Asset"].GetChanges(System.Data.DataRowState.Added);
			if( table != null && table.Rows.Count > 0 )
			{
				int origPKID, newPKID;
				foreach( AssetRow row in table.Rows ) 
				{
					try
					{
						// Round-tripping through ToString and Parse drops fractions of a second,
						// so 10:15:42.789 becomes 10:15:42. The stamp kept in the row is then the
						// same whole-second value sent to the database, and later Update and
						// Delete compare against it.
						row.Stamp	= DateTime.Parse(System.DateTime.Now.ToString());
						
						// Insert row
						origPKID	= row.ID;
						// The insert sends every column except ID, which the database assigns.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_Asset, InsertParameters(row));
						// Config.GetIdentityColumn supplies the command text, run on the same
						// transaction, that reads back the key just generated. The result is cast
						// straight to int.
						newPKID		= (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn());
						// For example, a row held with ID 0 that the database stores as 57 gets ID
						// 57. Both numbers go to DataSetNavigator together with the table and key
						// column names.
						row.ID		= newPKID;

						// Update child tables
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "Asset", "ID", origPKID, newPKID);

					}
					catch(Exception exc) 
					{
						throw exc;
					}
				}
				// Accepting changes marks the inserted rows Unchanged in the copy only. The Added
				// rows in ds are left as they were.
				table.AcceptChanges();
			}
			// Returns null when ds had no added rows.
			return table;
		}


		/// <summary>
		/// The column order here is the order InsertParameters fills its array. For ODBC the five ?
		/// markers bind strictly by that order.
		/// </summary>
		private string Insert_Asset
		{
			get
			{
				switch (Config.Provider)
				{
					case (dbProviderType.dbSql): 	return "INSERT INTO [Asset] ([QuickApp_ID], [Name], [Type], [Amount], [Stamp]) VALUES (@QuickApp_ID, @Name, @Type, @Amount, @Stamp )";
					case (dbProviderType.dbOleDb): 	return "INSERT INTO [Asset] ([QuickApp_ID], [Name], [Type], [Amount], [Stamp]) VALUES (@QuickApp_ID, @Name, @Type, @Amount, @Stamp )";
					case (dbProviderType.dbOdbc): 	return "INSERT INTO [Asset] ([QuickApp_ID], [Name], [Type], [Amount], [Stamp]) VALUES (?, ?, ?, ?, ? )";
					default: throw new Exception("Invalid command type: Insert_Asset");
				}
			}
		}

		#endregion
		#region Update

		/// <summary>
		/// Each modified row is written only if the stored row still has the Stamp the row was read
		/// with. Rows that fail this check get error text instead of an exception.
		/// </summary>
		public virtual AssetTable Update(DataSet ds, IDbTransaction tx)
		{
			AssetTable table = (AssetTable)ds.Tables["Asset"].GetChanges(System.Data.DataRowState.Modified);
			if( table != null && table.Rows.Count > 0 ) 
			{
				foreach( AssetRow row in table.Rows )
				{
					try
					{
						// UpdateParameters puts row.Stamp into both @Stamp at index 4 and
						// @OrigStamp at index 6. Only index 4 is replaced below, so @OrigStamp
						// keeps the stamp the row was read with.
						IDbDataParameter[] updateParms = UpdateParameters(row);
						// This is the same whole-second truncation as in Insert, so a successful
						// update leaves the row's stamp equal to the stored one.
						DateTime newStamp = DateTime.Parse(System.DateTime.Now.ToString());
						updateParms[ 4 ].Value = newStamp;
						// The WHERE clause needs both ID and Stamp to match. Zero rows affected
						// means the stored row was either changed since it was read or deleted.
						int rowsAffected = 	DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_Asset, updateParms);
						// Only a successful write advances the row's stamp. A failed row keeps its
						// old stamp for the comparison below.
						if(rowsAffected > 0) row.Stamp = newStamp;
						if(rowsAffected == 0) 
						{
							// RejectChanges returns the copy row to its original values. From here
							// on it describes the row as first read, not the caller's edits.
							if(row.RowState == DataRowState.Modified) row.RejectChanges();

							// The current stored row is read by key to explain the mismatch.
							AssetDataSet dataSet = GetByID(row.ID);
							AssetTable storedTable = dataSet.Asset;

							// One stored row means the row still exists with a different stamp.
							// Zero rows means it was deleted.
							if(storedTable.Rows.Count == 1) 
							{
								AssetRow storedRow = storedTable[0];
								// For example, a row stamp of 10:00:00 against a stored 10:05:00
								// gives the "Newer" message. An equal or later row stamp gives
								// "Older".
								if( row.Stamp < storedRow.Stamp ) 
									row.RowError = "Row has been changed in the database.  Version in data store is Newer.";
								else
									row.RowError = "Row has been changed in the database. Version in data store is Older.";

								// Compares column by column, by ordinal, against the row's
								// original values. A column is flagged when exactly one side is
								// DBNull or when their string forms differ. For example, an Amount
								// of 5 against a stored 7 gives "Value in data store is [7]".
								for(int ctr = 0; ctr < storedTable.Columns.Count; ctr++) 
								{
									if( (storedRow[ctr] == System.DBNull.Value) && (row[ctr] != System.DBNull.Value)) 
										row.SetColumnError(ctr, "Value in data store is Null, yours isn't Null.");
									else if( (row[ctr] == System.DBNull.Value) && (storedRow[ctr] != System.DBNull.Value)) 
										row.SetColumnError(ctr, "Value in data store isn't Null, yours is Null.");
									else if(row[ctr].ToString() != storedRow[ctr].ToString()) 
											row.SetColumnError(ctr, "Value in data store is [" + storedRow[ctr] + "]");
								}
							}
							else 
							{
								  // No stored row has this ID.
								  row.RowError = "Row has been deleted from the database.";
							}
						}
					}
					catch(Exception exc) 
					{
						throw exc;
					}

				}
				// Every processed row in the copy is marked Unchanged, whether or not its update
				// matched.
				table.AcceptChanges();
			}
			return table;
		}


		/// <summary>
		/// Parameter order is the five SET values at indexes 0 to 4, then ID at 5 and OrigStamp at
		/// 6. For ODBC the seven ? markers bind in exactly this order. The \t is only whitespace
		/// before WHERE.
		/// </summary>
		private string Update_Asset
		{
			get
			{
				switch (Config.Provider)
				{
					case (dbProviderType.dbSql): 	return "UPDATE [Asset] SET [QuickApp_ID] = @QuickApp_ID, [Name] = @Name, [Type] = @Type, [Amount] = @Amount, [Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case (dbProviderType.dbOleDb): 	return "UPDATE [Asset] SET [QuickApp_ID] = @QuickApp_ID, [Name] = @Name, [Type] = @Type, [Amount] = @Amount, [Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case (dbProviderType.dbOdbc): 	return "UPDATE [Asset] SET [QuickApp_ID] = ?, [Name] = ?, [Type] = ?, [Amount] = ?, [Stamp] = ?\tWHERE [ID] = ? AND [Stamp] = ?";
					default: throw new Exception("Invalid command type: Update_Asset");
				}
			}
		}

		#endregion
		#region Delete

		/// <summary>
		/// Removes each row marked Deleted in ds from the database, but only where the stored Stamp
		/// still matches.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// GetChanges(Deleted) returns a copy holding only the deleted rows, or null when there
			// are none.
			AssetTable table = (AssetTable)ds.Tables["Asset"].GetChanges(DataRowState.Deleted);

			if( table != null && table.Rows.Count > 0 ) 
			{
				// The current values of a deleted row cannot be read. RejectChanges on the copy
				// restores them, so ID and Stamp are readable below, while the rows in ds stay
				// Deleted.
				table.RejectChanges();
				foreach( AssetRow row in table.Rows )
				{
					try
					{
						// The stored row is removed only if both its ID and its Stamp equal the
						// row's. A row changed in the database since it was read stays in place.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_Asset_Stamp, DeleteParameters(row));
					}
					catch(Exception exc) 
					{
						throw exc;
					}
				}
			}

		}


		/// <summary>
		/// Opens its own connection and transaction. It commits on success, and rolls back and
		/// rethrows on failure.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			IDbConnection conn	= Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();

			try
			{
				DeleteByID(ID, tx);
				tx.Commit();
			}			
			catch ( Exception exc ) 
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
		/// Deletes by key alone, with no stamp check, on the caller's transaction.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_Asset, PKParameters(ID));
			}
			catch(Exception exc) 
			{
				throw exc;
			}
		}


		private string Delete_Asset
		{
			get
			{
				switch (Config.Provider)
				{
					case (dbProviderType.dbSql): 	return "DELETE FROM [Asset] WHERE [ID] = @ID";
					case (dbProviderType.dbOleDb): 	return "DELETE FROM [Asset] WHERE [ID] = @ID";
					case (dbProviderType.dbOdbc): 	return "DELETE FROM [Asset] WHERE [ID] = ?";
					default: throw new Exception("Invalid command type: Delete_Asset");
				}
			}
		}


		/// <summary>
		/// Used by Delete, so that a row whose stored stamp has moved on is not removed.
		/// </summary>
		private string Delete_Asset_Stamp
		{
			get
			{
				switch (Config.Provider)
				{
					case (dbProviderType.dbSql): 	return "DELETE FROM [Asset] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case (dbProviderType.dbOleDb): 	return "DELETE FROM [Asset] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case (dbProviderType.dbOdbc): 	return "DELETE FROM [Asset] WHERE [ID] = ? AND [Stamp] = ?";
					default: throw new Exception("Invalid command type: Delete_Asset_Stamp");
				}
			}
		}


		#endregion
		#region Helper Parameter Methods
		/// <summary>
		/// Supplies the single key parameter for GetByID and DeleteByID, in the provider's own
		/// parameter class.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parameters = null;

			// create parameters
			switch (Config.Provider)
			{
				case dbProviderType.dbSql: 
					parameters = new System.Data.SqlClient.SqlParameter[1] 
					{ 
						new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) 
					};
					parameters[0].Value = ID;
					break;

				case dbProviderType.dbOleDb: 
					parameters = new System.Data.OleDb.OleDbParameter[1] 
					{ 
						new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer) 
					};
					parameters[0].Value = ID;
					break;

				case dbProviderType.dbOdbc: 
					parameters = new System.Data.Odbc.OdbcParameter[1] 
					{ 
						new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int) 
					};
					parameters[0].Value = ID;
					break;

				default: throw new Exception("Invalid provider type");
			}

			// return resutls
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}


		/// <summary>
		/// Builds the same single key parameter, taking its value from row.ID.
		/// </summary>
		private IDbDataParameter[] PKParameters(AssetRow row)
		{
			IDbDataParameter[] parameters = null;

			// create parameters
			switch (Config.Provider)
			{
				case dbProviderType.dbSql: 
					parameters = new System.Data.SqlClient.SqlParameter[1] 
					{ 
						new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int) 
					};
					parameters[0].Value = row.ID;
					break;

				case dbProviderType.dbOleDb: 
					parameters = new System.Data.OleDb.OleDbParameter[1] 
					{ 
						new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer) 
					};
					parameters[0].Value = row.ID;
					break;

				case dbProviderType.dbOdbc: 
					parameters = new System.Data.Odbc.OdbcParameter[1] 
					{ 
						new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int) 
					};
					parameters[0].Value = row.ID;
					break;

				default: throw new Exception("Invalid provider type");
			}

			// return resutls
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}


		/// <summary>
		/// Array order matches the INSERT column list: QuickApp_ID, Name, Type, Amount, Stamp. This
		/// order is what ODBC binds by.
		/// </summary>
		private IDbDataParameter[] InsertParameters(AssetRow row)
		{
			IDbDataParameter[] parameters = null;

			// create parameters
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					// For SQL Server, Amount is sent as SmallMoney, while the OLE DB and ODBC
					// cases use Decimal.
					parameters = new System.Data.SqlClient.SqlParameter[]
					{
						new System.Data.SqlClient.SqlParameter("@QuickApp_ID", System.Data.SqlDbType.Int), 
							new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar), 
							new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.VarChar), 
							new System.Data.SqlClient.SqlParameter("@Amount", System.Data.SqlDbType.SmallMoney), 
							new System.Data.SqlClient.SqlParameter("@Stamp", System.Data.SqlDbType.DateTime)
					};
					break;

				case dbProviderType.dbOleDb:
					parameters = new System.Data.OleDb.OleDbParameter[]
					{
						new System.Data.OleDb.OleDbParameter("@QuickApp_ID", System.Data.OleDb.OleDbType.Integer), 
							new System.Data.OleDb.OleDbParameter("@Name", System.Data.OleDb.OleDbType.VarChar), 
							new System.Data.OleDb.OleDbParameter("@Type", System.Data.OleDb.OleDbType.VarChar), 
							new System.Data.OleDb.OleDbParameter("@Amount", System.Data.OleDb.OleDbType.Decimal), 
							new System.Data.OleDb.OleDbParameter("@Stamp", System.Data.OleDb.OleDbType.Date)
					};
					break;

				case dbProviderType.dbOdbc:
					parameters = new System.Data.Odbc.OdbcParameter[]
					{
						new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int), 
							new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.VarChar), 
							new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.VarChar), 
							new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Decimal), 
							new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.DateTime)
					};
					break;

				default: throw new Exception("Invalid provider type");
			}

			// return resutls
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			// set values
			parameters[0].Value		= row.QuickApp_ID;
			// QuickApp_ID is assigned directly, while Name, Type, Amount and Stamp pass through
			// DBNullConvert.From before being set.
			parameters[1].Value		= DBNullConvert.From(row.Name);
			parameters[2].Value		= DBNullConvert.From(row.Type);
			parameters[3].Value		= DBNullConvert.From(row.Amount);
			parameters[4].Value		= DBNullConvert.From(row.Stamp);

			return parameters;
		}


		/// <summary>
		/// Array order matches Update_Asset: the five SET values, then ID, then OrigStamp.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(AssetRow row)
		{
			IDbDataParameter[] parameters = null;

			// create parameters
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new System.Data.SqlClient.SqlParameter[]
					{
						new System.Data.SqlClient.SqlParameter("@QuickApp_ID", System.Data.SqlDbType.Int), 
							new System.Data.SqlClient.SqlParameter("@Name", System.Data.SqlDbType.VarChar), 
							new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.VarChar), 
							new System.Data.SqlClient.SqlParameter("@Amount", System.Data.SqlDbType.SmallMoney), 
							new System.Data.SqlClient.SqlParameter("@Stamp", System.Data.SqlDbType.DateTime), 
							new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int), 
							new System.Data.SqlClient.SqlParameter("@OrigStamp", System.Data.SqlDbType.DateTime)
					};
					break;

				case dbProviderType.dbOleDb:
					parameters = new System.Data.OleDb.OleDbParameter[]
					{
						new System.Data.OleDb.OleDbParameter("@QuickApp_ID", System.Data.OleDb.OleDbType.Integer), 
							new System.Data.OleDb.OleDbParameter("@Name", System.Data.OleDb.OleDbType.VarChar), 
							new System.Data.OleDb.OleDbParameter("@Type", System.Data.OleDb.OleDbType.VarChar), 
							new System.Data.OleDb.OleDbParameter("@Amount", System.Data.OleDb.OleDbType.Decimal), 
							new System.Data.OleDb.OleDbParameter("@Stamp", System.Data.OleDb.OleDbType.Date), 
							new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer), 
							new System.Data.OleDb.OleDbParameter("@OrigStamp", System.Data.OleDb.OleDbType.Date)
					};
					break;

				case dbProviderType.dbOdbc:
					parameters = new System.Data.Odbc.OdbcParameter[]
					{
						new System.Data.Odbc.OdbcParameter("@QuickApp_ID", System.Data.Odbc.OdbcType.Int), 
							new System.Data.Odbc.OdbcParameter("@Name", System.Data.Odbc.OdbcType.VarChar), 
							new System.Data.Odbc.OdbcParameter("@Type", System.Data.Odbc.OdbcType.VarChar), 
							new System.Data.Odbc.OdbcParameter("@Amount", System.Data.Odbc.OdbcType.Decimal), 
							new System.Data.Odbc.OdbcParameter("@Stamp", System.Data.Odbc.OdbcType.DateTime), 
							new System.Data.Odbc.OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int), 
							new System.Data.Odbc.OdbcParameter("@OrigStamp", System.Data.Odbc.OdbcType.DateTime)
					};
					break;

				default: throw new Exception("Invalid provider type");
			}

			// return resutls
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			// set values
			parameters[0].Value		= row.QuickApp_ID;
			parameters[1].Value		= DBNullConvert.From(row.Name);
			parameters[2].Value		= DBNullConvert.From(row.Type);
			parameters[3].Value		= DBNullConvert.From(row.Amount);
			parameters[4].Value		= DBNullConvert.From(row.Stamp);
			parameters[5].Value		= row.ID;
			// @OrigStamp takes the same row.Stamp as @Stamp. Update then replaces only index 4
			// with the new stamp.
			parameters[6].Value		= DBNullConvert.From(row.Stamp);

			return parameters;
		}


		/// <summary>
		/// Two parameters, ID then Stamp, in the order Delete_Asset_Stamp expects.
		/// </summary>
		private IDbDataParameter[] DeleteParameters(AssetRow row)
		{
			IDbDataParameter[] parameters = null;
			// create parameters
			switch (Config.Provider)
			{
				case dbProviderType.dbSql: 
					parameters = new System.Data.SqlClient.SqlParameter[2] 
					{ 
						new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int), 
							new System.Data.SqlClient.SqlParameter("@Stamp", System.Data.SqlDbType.DateTime)
					};
					parameters[0].Value		= row.ID;
					parameters[1].Value		= DBNullConvert.From(row.Stamp);
					break;

				case dbProviderType.dbOleDb: 
					parameters = new System.Data.OleDb.OleDbParameter[2] 
					{ 
						new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer), 
							new System.Data.OleDb.OleDbParameter("@Stamp", System.Data.OleDb.OleDbType.Date)
					};
					parameters[0].Value		= row.ID;
					parameters[1].Value		= DBNullConvert.From(row.Stamp);
					break;

				case dbProviderType.dbOdbc: 
					parameters = new System.Data.Odbc.OdbcParameter[2] 
					{ 
						new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int), 
							new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.DateTime)
					};
					parameters[0].Value		= row.ID;
					parameters[1].Value		= DBNullConvert.From(row.Stamp);
					break;

				default: throw new Exception("Invalid provider type");
			}

			// return resutls
			if (parameters == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return parameters;
		}


		#endregion


		#region IDisposable Members

		/// <summary>
		/// Nothing to release. Connections are opened and closed inside the methods that create
		/// them, so disposing this DAO has no effect.
		/// </summary>
		public void Dispose() { }


		#endregion
	}
}
