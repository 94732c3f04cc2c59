/*
 * Loads rows of the LiabilityType table by ID or in full, counts them, and writes a DataSet's
 * pending row changes back to the database. Persist runs Delete, Insert and Update in that order
 * on one transaction, then merges the inserted, edited and, if asked, unchanged rows into a new
 * dataset. Each SQL text and parameter array is picked by Config.Provider: SQL Server and OLE DB
 * use named @ parameters, while ODBC uses positional ? markers. Overloads that take no connection
 * or transaction open their own from Config.GetConnection and close it when done.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;

	using NullableTypes.HelperFunctions;
	using VelveDex.LA.DataAccessLayer;
	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.Configuration;

	/// <summary>
	///	The base data access class for the LiabilityType table
	/// </summary>
	public class LiabilityTypeDAO_Base : System.MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Works on the caller's transaction without committing it. GetChanges returns copies, so
		/// the rows in updates keep their Added or Modified state; the returned dataset holds the
		/// copies, including the new identity IDs written by Insert.
		/// </summary>
		public virtual LiabilityTypeDataSet Persist(DataSet updates, System.Data.IDbTransaction tx, bool RetainUnchangedRows)
		{
			LiabilityTypeTable inserts;
			LiabilityTypeTable edits;
			LiabilityTypeTable unchanged;
			LiabilityTypeTable table = (LiabilityTypeTable)updates.Tables["LiabilityType"];
			
			//If this is an autonumber column, then we need to set the value as read/write, otherwise
			//we'll get an exception while trying to update a read only field
			table.ID.ReadOnly = false;
			
			// Deletes run before inserts and updates within the same transaction.
			Delete(updates, tx);
			inserts = Insert(updates, tx);
			edits = Update(updates, tx);
			if (RetainUnchangedRows) {
				// GetChanges returns null when no row has the requested state, which the null
				// checks below rely on.
				unchanged = (LiabilityTypeTable)updates.Tables["LiabilityType"].GetChanges(DataRowState.Unchanged);
			} else {
				unchanged = null;
			}
			
			// Every non-null set of rows is merged into a fresh dataset, so the result holds only
			// the LiabilityType rows handled here.
			LiabilityTypeDataSet returnValue = new LiabilityTypeDataSet();
			if (inserts != null) {returnValue.LiabilityType.MergeTable(inserts);}
			if (edits != null) {returnValue.LiabilityType.MergeTable(edits);}
			if (unchanged != null) {returnValue.LiabilityType.MergeTable(unchanged);}
			
			//Set PK field back to ReadOnly
			table.ID.ReadOnly = true;
			
			// Marks every merged row Unchanged, so the result reads like freshly loaded data.
			returnValue.AcceptChanges();
			
			return returnValue;
		}

		/// <summary>
		/// Opens a connection and transaction, commits if the whole Persist succeeds, and otherwise
		/// rolls back so no partial deletes or inserts remain before the exception is rethrown; the
		/// connection is closed either way.
		/// </summary>
		public virtual LiabilityTypeDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			LiabilityTypeDataSet results;
			
			System.Data.IDbConnection conn = Config.GetConnection();
			conn.Open();
			System.Data.IDbTransaction tx = conn.BeginTransaction();
			try
			{
				results = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch (Exception e) 
			{
				tx.Rollback();
				throw e;
			}
			finally
			{
				conn.Close();
			}
			
			return results;
		}

		/// <summary>
		/// Same as the three-argument form with unchanged rows kept in the result.
		/// </summary>
		public virtual LiabilityTypeDataSet Persist(DataSet updates, System.Data.IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}
		
		/// <summary>
		/// Runs in its own transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual LiabilityTypeDataSet Persist(DataSet updates) 
		{
			return Persist(updates, true);
		}
		
		/// <summary>
		/// Uses the caller's open connection and leaves it open. If no row matches, the result
		/// holds an empty LiabilityType table.
		/// </summary>
		public virtual LiabilityTypeDataSet GetByID (int ID, IDbConnection conn)
		{
			try 
			{
				LiabilityTypeDataSet returnValue = new LiabilityTypeDataSet();
				// Only the first result table of the query is merged.
				returnValue.LiabilityType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_LiabilityType_ByID, PKParameters(ID)).Tables[0]);
				returnValue.AcceptChanges();
				return returnValue;
			} 
			catch (Exception e) 
			{
				throw e;
			}
		}
		
		/// <summary>
		/// The using block disposes the connection once the result has been returned.
		/// </summary>
		public virtual LiabilityTypeDataSet GetByID (int ID) 
		{
			using (System.Data.IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}
		
		private string Get_LiabilityType_ByID
		{
			get
			{
				string command;
				
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						command = "SELECT * FROM [LiabilityType] WHERE( [ID] = @ID )";
						break;
					case dbProviderType.dbOleDb:
						command = "SELECT * FROM [LiabilityType] WHERE( [ID] = @ID )";
						break;
					case dbProviderType.dbOdbc:
						command = "SELECT * FROM [LiabilityType] WHERE( [ID] = ? )";
						break;
					default:
						throw new Exception("Invalid command type: Get_LiabilityType_ByID");
				}
				
				return command;
			}
		}

		/// <summary>
		/// Reads every row with no parameters, using the caller's open connection.
		/// </summary>
		public virtual LiabilityTypeDataSet GetAll(System.Data.IDbConnection conn) 
		{
			try 
			{
				LiabilityTypeDataSet returnValue = new LiabilityTypeDataSet();
				returnValue.LiabilityType.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_LiabilityTypes, null).Tables[0]);
				returnValue.AcceptChanges();
				return returnValue;
			} 
			catch (Exception e) 
			{
				throw e;
			}
		}


		public virtual LiabilityTypeDataSet GetAll() 
		{
			using (System.Data.IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}
		
		/// <summary>
		/// The scalar returned by COUNT(*) is turned into an int with Convert.ToInt32.
		/// </summary>
		public virtual int GetAll_Count(System.Data.IDbConnection conn) 
		{
			try 
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_LiabilityTypes_Count, null));
			} 
			catch (Exception e) 
			{
				throw e;
			}
		}


		public virtual int GetAll_Count()
		{
			using (System.Data.IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}

		/// <summary>
		/// The text is the same for all providers because it binds no parameters.
		/// </summary>
		private string Get_All_LiabilityTypes
		{
			get
			{
				return "SELECT * FROM [LiabilityType]";
			}
		}
		
		private string Get_All_LiabilityTypes_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [LiabilityType]";
			}
		}

		/// <summary>
		/// Inserts each Added row one at a time and replaces its temporary ID with the identity
		/// value the database assigned. Returns null when nothing was added.
		/// </summary>
		public virtual LiabilityTypeTable Insert(DataSet ds, System.Data.IDbTransaction tx)
		{
			LiabilityTypeTable chgTable = (LiabilityTypeTable)ds.Tables["LiabilityType"].GetChanges(DataRowState.Added);
			
			if(chgTable != null && chgTable.Rows.Count > 0)
			{
				foreach(LiabilityTypeRow row in chgTable.Rows)
				{
					try
					{
						// The temporary ID is kept so child rows that point at it can be
						// repointed.
						int oldValue = row.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_LiabilityType, InsertParameters(row));

						// The identity query runs on the same transaction right after the insert,
						// so it reads the ID just generated.
						int identityValue = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						
						// Set the PK column
						row.ID = identityValue;
						// Update any child tables FKs
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "LiabilityType", "ID", oldValue, identityValue);
					}
					catch(Exception e)
					{
						throw e;
					}
				}
				
				// Accepts changes on the copied table only, so the rows merged into Persist's
				// result carry no pending state.
				chgTable.AcceptChanges();
			}
				
			return chgTable;
		}


		/// <summary>
		/// Sends one UPDATE per Modified row, keyed by ID, and returns the copied rows, or null
		/// when none were modified.
		/// </summary>
		public virtual LiabilityTypeTable Update(DataSet ds, System.Data.IDbTransaction tx)
		{
			LiabilityTypeTable chgTable = (LiabilityTypeTable)ds.Tables["LiabilityType"].GetChanges(DataRowState.Modified);
			
			if(chgTable != null && chgTable.Rows.Count > 0)
			{
				foreach(LiabilityTypeRow row in chgTable.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_LiabilityType, UpdateParameters(row));
					}
					catch(Exception e)
					{
						throw e;
					}
				}
				
				chgTable.AcceptChanges();
			}
				
			return chgTable;
		}

		/// <summary>
		/// Issues one DELETE per Deleted row, keyed by ID; nothing is returned and the rows in ds
		/// keep their Deleted state.
		/// </summary>
		public virtual void Delete(DataSet ds, System.Data.IDbTransaction tx)
		{
		
			LiabilityTypeTable chgTable = (LiabilityTypeTable)ds.Tables["LiabilityType"].GetChanges(DataRowState.Deleted);
			
			if(chgTable != null && chgTable.Rows.Count > 0)
			{

				// Field values of a Deleted row cannot be read, so the copy is restored first to
				// make row.ID readable.
				chgTable.RejectChanges();
				foreach(LiabilityTypeRow row in chgTable.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LiabilityType, PKParameters(row));
					}
					catch(Exception e)
					{
						throw e;
					}
				}
			}
		}		

		/// <summary>
		/// Runs the delete in its own transaction and rolls it back if the command fails.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			System.Data.IDbConnection conn = Config.GetConnection();
			conn.Open();
			System.Data.IDbTransaction tx = conn.BeginTransaction();
			try
			{
				DeleteByID(ID, tx);
				tx.Commit();
			}
			catch(Exception e)
			{
				tx.Rollback();
				throw e;
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Runs on the caller's transaction and leaves commit or rollback to the caller.
		/// </summary>
		public virtual void DeleteByID(int ID, System.Data.IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_LiabilityType, PKParameters(ID));
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Builds a one-element parameter array holding the given ID, typed for the active
		/// provider. Under ODBC the parameter name is ignored because binding is by position.
		/// </summary>
		private System.Data.IDbDataParameter[] PKParameters(int ID)
		{
			System.Data.IDbDataParameter[] returnValue;
			
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					returnValue = new SqlParameter[]
					{
						new SqlParameter("@ID", SqlDbType.Int)
					};
					break;
				case dbProviderType.dbOleDb:
					returnValue = new OleDbParameter[]
					{
						new OleDbParameter("@ID", OleDbType.Integer)
					};
					break;
				case dbProviderType.dbOdbc:
					returnValue = new OdbcParameter[]
					{
						new OdbcParameter("@?", OdbcType.Int)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if (returnValue == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				returnValue[0].Value = ID;
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Like the ID overload, but takes the key from the row; Delete calls it after restoring
		/// the deleted values.
		/// </summary>
		private System.Data.IDbDataParameter[] PKParameters(LiabilityTypeRow row)
		{
			System.Data.IDbDataParameter[] returnValue;
			
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					returnValue = new SqlParameter[1];
					returnValue[0] = new SqlParameter("@ID", SqlDbType.Int);
					returnValue[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					returnValue = new OleDbParameter[1];
					returnValue[0] = new OleDbParameter("@ID", OleDbType.Integer);
					returnValue[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					returnValue = new OdbcParameter[1];
					returnValue[0] = new OdbcParameter("@?", OdbcType.Int);
					returnValue[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if (returnValue == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// The order LiabilityType then LT must match the column and VALUES order in
		/// Insert_LiabilityType, because ODBC binds the ? markers by position.
		/// </summary>
		private System.Data.IDbDataParameter[] InsertParameters(LiabilityTypeRow row)
		{
			System.Data.IDbDataParameter[] returnValue;
			
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					returnValue = new SqlParameter[2]
					{
						new SqlParameter("@LiabilityType", SqlDbType.VarChar),
						new SqlParameter("@LT", SqlDbType.Char)
					};
					break;
				case dbProviderType.dbOleDb:
					returnValue = new OleDbParameter[2]
					{
						new OleDbParameter("@LiabilityType", OleDbType.VarChar),
						new OleDbParameter("@LT", OleDbType.Char)
					};
					break;
				case dbProviderType.dbOdbc:
					returnValue = new OdbcParameter[2]
					{
						new OdbcParameter("@?", OdbcType.VarChar),
						new OdbcParameter("@?", OdbcType.Char)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if (returnValue == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				// Row values pass through DBNullConvert.From before they are bound.
				returnValue[0].Value = DBNullConvert.From(row.LiabilityType);
				returnValue[1].Value = DBNullConvert.From(row.LT);
			}
			
			return returnValue;
		}

		/// <summary>
		/// The order LiabilityType, LT, ID matches the two SET placeholders followed by the WHERE
		/// placeholder. Under ODBC, reordering this array would write the values into the wrong
		/// columns.
		/// </summary>
		private System.Data.IDbDataParameter[] UpdateParameters(LiabilityTypeRow row)
		{
			System.Data.IDbDataParameter[] returnValue;
			
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					returnValue = new SqlParameter[3]
					{
						new SqlParameter("@LiabilityType", SqlDbType.VarChar),
						new SqlParameter("@LT", SqlDbType.Char),
						new SqlParameter("@ID", SqlDbType.Int)
					};
					break;
				case dbProviderType.dbOleDb:
					returnValue = new OleDbParameter[3]
					{
						new OleDbParameter("@LiabilityType", OleDbType.VarChar),
						new OleDbParameter("@LT", OleDbType.Char),
						new OleDbParameter("@ID", OleDbType.Integer)
					};
					break;
				case dbProviderType.dbOdbc:
					returnValue = new OdbcParameter[3]
					{
						new OdbcParameter("@LiabilityType", OdbcType.VarChar),
						new OdbcParameter("@LT", OdbcType.Char),
						new OdbcParameter("@ID", OdbcType.Int)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if (returnValue == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				returnValue[0].Value = DBNullConvert.From(row.LiabilityType);
				returnValue[1].Value = DBNullConvert.From(row.LT);
				returnValue[2].Value = row.ID;
			} 
			
			return returnValue;
		}

		
		/// <summary>
		/// The ID column is left out, so the database assigns it as an identity; Insert reads it
		/// back afterwards.
		/// </summary>
		private string Insert_LiabilityType
		{
			get
			{
				string command;
				
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						command = "INSERT INTO [LiabilityType] ([LiabilityType], [LT]) VALUES (@LiabilityType, @LT )";
						break;
					case dbProviderType.dbOleDb:
						command = "INSERT INTO [LiabilityType] ([LiabilityType], [LT]) VALUES (@LiabilityType, @LT )";
						break;
					case dbProviderType.dbOdbc:
						command = "INSERT INTO [LiabilityType] ([LiabilityType], [LT]) VALUES (?, ? )";
						break;
					default:
						throw new Exception("Invalid command type: Insert_LiabilityType");
				}
				
				return command;
			}
		}

		
		/// <summary>
		/// Used both by Delete for each restored row and by DeleteByID.
		/// </summary>
		private string Delete_LiabilityType
		{
			get
			{
				string command;
				
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						command = "DELETE FROM [LiabilityType] WHERE [ID] = @ID";
						break;
					case dbProviderType.dbOleDb:
						command = "DELETE FROM [LiabilityType] WHERE [ID] = @ID";
						break;
					case dbProviderType.dbOdbc:
						command = "DELETE FROM [LiabilityType] WHERE [ID] = ?";
						break;
					default:
						throw new Exception("Invalid command type: Delete_LiabilityType");
				}
				
				return command;
			}
		}

		/// <summary>
		/// The \t inside the text is plain whitespace before WHERE.
		/// </summary>
		private string Update_LiabilityType
		{
			get
			{
				string command;
				
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						command = "UPDATE [LiabilityType] SET [LiabilityType] = @LiabilityType, [LT] = @LT\tWHERE [ID] = @ID";
						break;
					case dbProviderType.dbOleDb:
						command = "UPDATE [LiabilityType] SET [LiabilityType] = @LiabilityType, [LT] = @LT\tWHERE [ID] = @ID";
						break;
					case dbProviderType.dbOdbc:
						command = "UPDATE [LiabilityType] SET [LiabilityType] = ?, [LT] = ?\tWHERE [ID] = ?";
						break;
					default:
						throw new Exception("Invalid command type: Update_LiabilityType");
				}
				
				return command;
			}
		}
		
		/// <summary>
		/// Holds no resources, because each call opens and closes its own connection or uses the
		/// caller's.
		/// </summary>
		public void Dispose()
		{}
	}

}
