/*
 * Reads and writes rows of the CCScenarioItem table through typed datasets. SQL text and parameter
 * objects are chosen from Config.Provider, so the same calls work over SqlClient, OleDb or ODBC.
 * Each read comes in two forms: one runs on a caller's open connection, the other opens its own
 * through Config.GetConnection and disposes it afterwards. Persist drives writes from a DataSet's
 * row states, deleting, then inserting, then updating inside one transaction, and returns a new
 * dataset holding the stored rows. Every command goes through DAOHelper, and the provider switches
 * throw for any provider value they do not list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using NullableTypes.HelperFunctions;
using VelveDex.Configuration;

using VelveDex.LA.Common;
using VelveDex.LA.Common.Base;
using VelveDex.LA.Common.Base.DataSets;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.Common.Base.DataSets.Rows;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer.Base.DAO;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.DataAccessLayer.Helpers;

namespace VelveDex.LA.DataAccessLayer.Base.DAO 
{
	/// <summary>
	/// The class declares no fields, so each call depends only on its arguments and on Config.
	/// Deriving from MarshalByRefObject lets an instance be used by reference across an application
	/// domain boundary. Members are virtual, so a derived class can replace any single step.
	/// </summary>
	public class CCScenarioItemDAO_Base : System.MarshalByRefObject, IDisposable
	{
		#region Persist(System.Data.DataSet ds, System.Data.IDbTransaction tx) Method
		/// <summary>
		/// Core write path, run inside the caller's transaction. Rows are handled by state:
		/// deleted, then added, then modified, each by a method that reads a GetChanges copy of the
		/// CCScenarioItem table. Example: two added, one modified, one deleted and three unchanged
		/// rows give a result of six rows when RetainUnchangedRows is true, or three when it is
		/// false. Deleted rows never appear in the result. Persist itself does not call
		/// AcceptChanges on updates.
		/// </summary>
		public virtual CCScenarioItemDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			CCScenarioItemTable addedrows, updatedrows, unchangedrows;
			
			// The cast requires updates to carry a typed CCScenarioItemTable named
			// "CCScenarioItem". A plain DataTable there throws InvalidCastException, and a missing
			// table gives null and a NullReferenceException on the next line.
			CCScenarioItemTable tblModelCCScenarioItem = (CCScenarioItemTable)updates.Tables["CCScenarioItem"];
			// The ID column is made writable before Insert runs. GetChanges clones the table
			// schema, including ReadOnly, into the copy, and Insert assigns database IDs to that
			// copy's rows.
			tblModelCCScenarioItem.ID.ReadOnly = false;
			
			// All three steps share tx, so if any of them throws, the work already sent stays
			// uncommitted and is left to the caller's commit or rollback.
			Delete(updates, tx);						
			addedrows = Insert(updates, tx);
			updatedrows = Update(updates, tx);
			
			// if we are RetainUnchangedRows then we want all unchanged rows
			if (RetainUnchangedRows == true)
			{
				// Unchanged rows are copied straight from the source table because they need no
				// database call.
				unchangedrows = (CCScenarioItemTable)updates.Tables["CCScenarioItem"].GetChanges(DataRowState.Unchanged);
			}
			else
			{
				unchangedrows = null;
			}
			
			// merge back inResult CCScenarioItemDataSet
			CCScenarioItemDataSet ds = new CCScenarioItemDataSet();
			// Each copy is null when the source has no rows in that state, because GetChanges
			// returns null then; that is why each merge is guarded.
			if (addedrows != null)
				ds.CCScenarioItem.MergeTable(addedrows);
			if (updatedrows != null)
				ds.CCScenarioItem.MergeTable(updatedrows);			
			if (unchangedrows != null)
				ds.CCScenarioItem.MergeTable(unchangedrows);
			
			// Restores the ID column of the caller's table to read-only once all writes have gone
			// through.
			tblModelCCScenarioItem.ID.ReadOnly = true;
			// Marks every merged row Unchanged, so the returned dataset reports no pending changes
			// and can be persisted again without repeating the writes.
			ds.AcceptChanges();
			
			return ds;
		}
		
		
		/// <summary>
		/// Standalone form of Persist: it opens a connection from Config, starts a transaction on
		/// it, and commits only when the whole persist succeeds.
		/// </summary>
		public virtual CCScenarioItemDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			CCScenarioItemDataSet retDS;
						
			IDbConnection conn = null;
			IDbTransaction tx = null;
			
			// The connection and transaction are created before the try, so a failure while
			// opening reaches the caller with nothing to roll back.
			conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();
				
			try
			{
				retDS = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();									
			}
			catch(Exception ex)
			{
				// An exception from delete, insert or update rolls back all three, so the database
				// keeps no partial persist; the exception then goes on to the caller.
				tx.Rollback();
				throw (ex);				
			}
			finally
			{
				// Runs on success and failure alike, so the connection is closed after either the
				// commit or the rollback.
				conn.Close();
			}
		
			return retDS;
		}		
				
		/// <summary>
		/// Defaults RetainUnchangedRows to true, so the result holds every surviving row, not just
		/// the ones written.
		/// </summary>
		public virtual CCScenarioItemDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}		

		/// <summary>
		/// Own-transaction form with RetainUnchangedRows set to true.
		/// </summary>
		public virtual CCScenarioItemDataSet Persist(DataSet updates)
		{
			return Persist(updates, true);
		}
		#endregion
		
		#region GetByID(int ID, IDbConnection conn) Method
		//Select Method
		public virtual CCScenarioItemDataSet GetByID(int ID, IDbConnection conn)
		{				
			// The convenience overload opens the connection before calling here, so this form
			// expects an open connection and leaves closing it to the caller.
			try
			{				
				CCScenarioItemDataSet ds = new CCScenarioItemDataSet();
				// Only the first result table from DAOHelper is merged into the typed table, and
				// PKParameters(ID) supplies the single ID parameter. AcceptChanges then marks the
				// loaded rows Unchanged, so a later Persist does not treat them as inserts.
				ds.CCScenarioItem.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_CCScenarioItem_ByID, this.PKParameters(ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}	
			catch(Exception ex)
			{
				throw(ex);
			}		
		}
		
		// Convenience Method
		public virtual CCScenarioItemDataSet GetByID(int ID)
		{
			// The using block disposes the connection after GetByID returns, so the dataset is
			// fully loaded before the connection goes away.
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();		
				return GetByID(ID, conn);
			}
		}
	
		private string Get_CCScenarioItem_ByID
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [ID] = @ID )";
					}
					case dbProviderType.dbOleDb:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [ID] = @ID )";
					}
					case dbProviderType.dbOdbc:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [ID] = ? )";
					}
					default:
					{
						throw(new Exception("Invalid command type: Get_CCScenarioItem_ByID"));
					}
				}
			}
		}
		#endregion

		#region GetAll(IDbConnection conn) Method
		//Select Method
		public virtual CCScenarioItemDataSet GetAll(IDbConnection conn)
		{
			try
			{				
				CCScenarioItemDataSet ds = new CCScenarioItemDataSet();
				// No parameters are passed because the query has no placeholders; every row of the
				// table is loaded into memory.
				ds.CCScenarioItem.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_CCScenarioItems, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}	
			catch(Exception ex)
			{
				throw(ex);
			}			
		}
				
		// Convenience Method
		public virtual CCScenarioItemDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();		
				return GetAll(conn);
			}
		}
		#endregion
		
		#region GetAll_Count(IDbConnection conn) Method
		//Select Method
		public virtual int GetAll_Count(IDbConnection conn)
		{		
			try
			{		
				// COUNT(*) comes back as a scalar object, and Convert.ToInt32 turns it into an
				// int, so an empty table returns 0.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_CCScenarioItems_Count, null));				
			}	
			catch(Exception ex)
			{
				throw(ex);
			}
						
		}
				
		// Convenience Method
		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();		
				return GetAll_Count(conn);
			}
		}
		#endregion
		
		#region GetAll command text
		private string Get_All_CCScenarioItems
		{
			get
			{
				// The text is the same for every provider because it has no placeholders, which is
				// why this property, unlike the others, does not switch on Config.Provider.
				return  @"SELECT * FROM [CCScenarioItem]";
			}
		}

		private string Get_All_CCScenarioItems_Count
		{
			get
			{
				return @"SELECT COUNT(*) FROM [CCScenarioItem]";
			}
		}
		#endregion
		
		#region GetAllByCCScenario_ID(int CCScenario_ID, IDbConnection conn) Method
		//Select Method
		public virtual CCScenarioItemDataSet GetAllByCCScenario_ID(int CCScenario_ID, IDbConnection conn)
		{
			try
			{				
				CCScenarioItemDataSet ds = new CCScenarioItemDataSet();
				// Loads the items whose CCScenario_ID equals the argument, with
				// FKParameters_CCScenario_ID building the single parameter. AcceptChanges leaves
				// the rows Unchanged.
				ds.CCScenarioItem.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_CCScenarioItems_ByFK_CCScenario_ID, this.FKParameters_CCScenario_ID(CCScenario_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}	
			catch(Exception ex)
			{
				throw(ex);
			}		
		}
		
		// Convenience Method
		public virtual CCScenarioItemDataSet GetAllByCCScenario_ID(int CCScenario_ID)
		{		
			// Opens a connection just for this query; the using block closes it after the dataset
			// is built.
			using (IDbConnection conn = Config.GetConnection())
			{		
				conn.Open();		
				return GetAllByCCScenario_ID(CCScenario_ID, conn);
			}
		}
		#endregion

		#region GetAllByCCScenario_ID_Count(int CCScenario_ID, IDbConnection conn) Method
		//Count Method
	
		public virtual int GetAllByCCScenario_ID_Count(int CCScenario_ID, IDbConnection conn)
		{
			try
			{
				// Shares FKParameters_CCScenario_ID with the select above, so both texts must use
				// the same placeholder name for SqlClient.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_CCScenarioItems_ByFK_CCScenario_ID_Count, FKParameters_CCScenario_ID(CCScenario_ID)));
			}	
			catch(Exception ex)
			{
				throw(ex);
			}
		}
				
		// Convenience Method
		public virtual int GetAllByCCScenario_ID_Count(int CCScenario_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();		
				return GetAllByCCScenario_ID_Count(CCScenario_ID, conn);
			}		
		}		
		#endregion
	
		#region FKParameters_CCScenario_ID(int CCScenario_ID) Method
		/// <summary>
		/// Builds the one-element parameter array for the CCScenario_ID filters. The value is set
		/// inside each case because each provider needs its own parameter class. ODBC binds by
		/// position to the ? in the text, so the "@?" name plays no part in matching.
		/// </summary>
		private IDbDataParameter[] FKParameters_CCScenario_ID(int CCScenario_ID)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					parameters = new SqlParameter[] {				
						new SqlParameter("@CCScenario_ID", SqlDbType.Int)
					};
					
					parameters[0].Value = CCScenario_ID;
					break;
				}
				case dbProviderType.dbOleDb:
				{
					parameters = new OleDbParameter[] {				
						new OleDbParameter("@CCScenario_ID", OleDbType.Integer)
					};

					parameters[0].Value = CCScenario_ID;
					break;
				}
				case dbProviderType.dbOdbc:
				{
					parameters = new OdbcParameter[] {				
						new OdbcParameter("@?", OdbcType.Int)
					};

					parameters[0].Value = CCScenario_ID;
					break;
				}
				default:
				{
					throw(new Exception("Invalid provider type"));
				}				
			}
			
			if(parameters == null)
			{
				throw(new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"));
			}
			
			return parameters;
		}
		#endregion
		
		//Select By FK Method 
		private string Get_CCScenarioItems_ByFK_CCScenario_ID
		{
			get
			{
				// The @CCScenario_ID placeholder must match the parameter name from
				// FKParameters_CCScenario_ID for SqlClient to bind it.
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [CCScenario_ID] = @CCScenario_ID )";
					}
					case dbProviderType.dbOleDb:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [CCScenario_ID] = @CCScenario_ID)";
					}
					case dbProviderType.dbOdbc:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [CCScenario_ID] = ? )";
					}
					default:
					{
						throw(new Exception("Invalid command type: Get_CCScenarioItems_ByFK_CCScenario_ID"));
					}
				}
			}
		}


		//Select Count By FK Method 
		private string Get_CCScenarioItems_ByFK_CCScenario_ID_Count
		{
			get
			{
				// Count form of the filter above, run through ExecuteScalar and converted to int
				// by the caller.
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( [CCScenario_ID] = @CCScenario_ID )";
					}
					case dbProviderType.dbOleDb:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( [CCScenario_ID] = @CCScenario_ID )";
					}
					case dbProviderType.dbOdbc:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( [CCScenario_ID] = ? )";
					}
					default:
					{
						throw(new Exception("Invalid command type: Get_CCScenarioItems_ByFK_CCScenario_ID_Count"));
					}
				}
			}
		}
	
		#region GetAllByGfeType_ID(int GfeType_ID, IDbConnection conn) Method
		//Select Method
		public virtual CCScenarioItemDataSet GetAllByGfeType_ID(int GfeType_ID, IDbConnection conn)
		{
			try
			{				
				CCScenarioItemDataSet ds = new CCScenarioItemDataSet();
				// Same pattern as the CCScenario_ID lookup, filtering on GfeType_ID with
				// parameters from FKParameters_GfeType_ID.
				ds.CCScenarioItem.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_CCScenarioItems_ByFK_GfeType_ID, this.FKParameters_GfeType_ID(GfeType_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}	
			catch(Exception ex)
			{
				throw(ex);
			}		
		}
		
		// Convenience Method
		public virtual CCScenarioItemDataSet GetAllByGfeType_ID(int GfeType_ID)
		{		
			using (IDbConnection conn = Config.GetConnection())
			{		
				conn.Open();		
				return GetAllByGfeType_ID(GfeType_ID, conn);
			}
		}
		#endregion

		#region GetAllByGfeType_ID_Count(int GfeType_ID, IDbConnection conn) Method
		//Count Method
	
		public virtual int GetAllByGfeType_ID_Count(int GfeType_ID, IDbConnection conn)
		{
			try
			{
				// Shares FKParameters_GfeType_ID with the select, so both texts use the
				// @GfeType_ID name.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_CCScenarioItems_ByFK_GfeType_ID_Count, FKParameters_GfeType_ID(GfeType_ID)));
			}	
			catch(Exception ex)
			{
				throw(ex);
			}
		}
				
		// Convenience Method
		public virtual int GetAllByGfeType_ID_Count(int GfeType_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();		
				return GetAllByGfeType_ID_Count(GfeType_ID, conn);
			}		
		}		
		#endregion
	
		#region FKParameters_GfeType_ID(int GfeType_ID) Method
		/// <summary>
		/// One-element parameter array for the GfeType_ID filters, built per provider in the same
		/// way as the CCScenario_ID builder.
		/// </summary>
		private IDbDataParameter[] FKParameters_GfeType_ID(int GfeType_ID)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					parameters = new SqlParameter[] {				
						new SqlParameter("@GfeType_ID", SqlDbType.Int)
					};
					
					parameters[0].Value = GfeType_ID;
					break;
				}
				case dbProviderType.dbOleDb:
				{
					parameters = new OleDbParameter[] {				
						new OleDbParameter("@GfeType_ID", OleDbType.Integer)
					};

					parameters[0].Value = GfeType_ID;
					break;
				}
				case dbProviderType.dbOdbc:
				{
					parameters = new OdbcParameter[] {				
						new OdbcParameter("@?", OdbcType.Int)
					};

					parameters[0].Value = GfeType_ID;
					break;
				}
				default:
				{
					throw(new Exception("Invalid provider type"));
				}				
			}
			
			if(parameters == null)
			{
				throw(new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"));
			}
			
			return parameters;
		}
		#endregion
		
		//Select By FK Method 
		private string Get_CCScenarioItems_ByFK_GfeType_ID
		{
			get
			{
				// SqlClient and OleDb name the placeholder @GfeType_ID, and ODBC uses the
				// positional ?.
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [GfeType_ID] = @GfeType_ID )";
					}
					case dbProviderType.dbOleDb:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [GfeType_ID] = @GfeType_ID)";
					}
					case dbProviderType.dbOdbc:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( [GfeType_ID] = ? )";
					}
					default:
					{
						throw(new Exception("Invalid command type: Get_CCScenarioItems_ByFK_GfeType_ID"));
					}
				}
			}
		}


		//Select Count By FK Method 
		private string Get_CCScenarioItems_ByFK_GfeType_ID_Count
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( [GfeType_ID] = @GfeType_ID )";
					}
					case dbProviderType.dbOleDb:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( [GfeType_ID] = @GfeType_ID )";
					}
					case dbProviderType.dbOdbc:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( [GfeType_ID] = ? )";
					}
					default:
					{
						throw(new Exception("Invalid command type: Get_CCScenarioItems_ByFK_GfeType_ID_Count"));
					}
				}
			}
		}
	
		#region ByCCScenario_CCScenarioItem(int CCScenario_ID_Match, IDbConnection conn) Method		
		//Query Method
		public virtual CCScenarioItemDataSet ByCCScenario_CCScenarioItem(int CCScenario_ID_Match, IDbConnection conn)
		{				
			try
			{				
				CCScenarioItemDataSet ds = new CCScenarioItemDataSet();
				// Runs QueryByCCScenario_CCScenarioItem, whose filter compares CCScenario_ID with
				// LIKE, bound to the single value from Parameters_ByCCScenario_CCScenarioItem.
				ds.CCScenarioItem.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByCCScenario_CCScenarioItem, this.Parameters_ByCCScenario_CCScenarioItem(CCScenario_ID_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;

			}			
			catch(Exception ex)
			{
				throw(ex);
			}
		}
		

		public virtual CCScenarioItemDataSet ByCCScenario_CCScenarioItem(int CCScenario_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();		
				return ByCCScenario_CCScenarioItem(CCScenario_ID_Match, conn);
			}			
		}				
		#endregion

		#region ByCCScenario_CCScenarioItem_Count(int CCScenario_ID_Match) Method
		//Count Method
		public virtual int ByCCScenario_CCScenarioItem_Count(int CCScenario_ID_Match, IDbConnection conn)
		{
			try
			{
				// Uses the same parameter builder as the select form, so the count and the rows
				// come from the same filter.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByCCScenario_CCScenarioItem_Count, this.Parameters_ByCCScenario_CCScenarioItem(CCScenario_ID_Match)));
			}	
			catch(Exception ex)
			{
				throw(ex);
			}
		}
		
	
		public virtual int ByCCScenario_CCScenarioItem_Count(int CCScenario_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();		
				return ByCCScenario_CCScenarioItem_Count(CCScenario_ID_Match, conn);
			}						
		}
		#endregion
		
		#region Parameters_ByCCScenario_CCScenarioItem(int CCScenario_ID_Match) Method
		private IDbDataParameter[] Parameters_ByCCScenario_CCScenarioItem(int CCScenario_ID_Match)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					parameters = new SqlParameter[] {				
						new SqlParameter("@CCScenario_ID_Match", SqlDbType.Int)
					};
					
					parameters[0].Value = CCScenario_ID_Match;
					break;
				}
				case dbProviderType.dbOleDb:
				{
					parameters = new OleDbParameter[] {				
						new OleDbParameter("@CCScenario_ID_Match", OleDbType.Integer)
					};

					parameters[0].Value = CCScenario_ID_Match;
					break;
				}
				case dbProviderType.dbOdbc:
				{
					parameters = new OdbcParameter[] {				
						new OdbcParameter("@?", OdbcType.Int)
					};

					parameters[0].Value = CCScenario_ID_Match;
					break;
				}
				default:
				{
					throw(new Exception("Invalid provider type"));
				}				
			}
			
			if(parameters == null)
			{
				throw(new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"));
			}
			
			return parameters;	
		}
		#endregion
		
		//Query By FK Method 
		private string QueryByCCScenario_CCScenarioItem
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						// The filter uses LIKE on CCScenario_ID with the @CCScenario_ID_Match
						// placeholder; the ODBC form uses ? instead.
						return "SELECT * FROM [CCScenarioItem] WHERE( (([CCScenario_ID] LIKE @CCScenario_ID_Match)) )";
					}
					case dbProviderType.dbOleDb:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( (([CCScenario_ID] LIKE @CCScenario_ID_Match)) )";
					}
					case dbProviderType.dbOdbc:
					{
						return "SELECT * FROM [CCScenarioItem] WHERE( (([CCScenario_ID] LIKE ?)) )";
					}
					default:
					{
						throw(new Exception("Invalid command type: QueryByCCScenario_CCScenarioItem"));
					}
				}
			}
		}


		//Query By FK Count Method 
		private string QueryByCCScenario_CCScenarioItem_Count
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( (([CCScenario_ID] LIKE @CCScenario_ID_Match)) )";
					}
					case dbProviderType.dbOleDb:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( (([CCScenario_ID] LIKE @CCScenario_ID_Match)) )";
					}
					case dbProviderType.dbOdbc:
					{
						return "SELECT COUNT(*) FROM [CCScenarioItem] WHERE( (([CCScenario_ID] LIKE ?)) )";
					}
					default:
					{
						throw(new Exception("Invalid command type: QueryByCCScenario_CCScenarioItem_Count"));
					}
				}
			}	
		}
	
		
		

		
		#region Insert(DataSet ds, IDbTransaction tx) Method
		/// <summary>
		/// Inserts each Added row with its own statement on tx and gives it the key the database
		/// assigned. It works on the GetChanges copy, so the new IDs land in the returned table,
		/// not in the caller's rows. It returns null when there are no added rows, and otherwise
		/// the copy with its rows accepted.
		/// </summary>
		public virtual CCScenarioItemTable Insert(DataSet ds, IDbTransaction tx)
		{			
			//  get added rows
			CCScenarioItemTable addedRows = (CCScenarioItemTable)ds.Tables["CCScenarioItem"].GetChanges(DataRowState.Added);
				
			//  if there are any added rows then insert each row individually
			if ((addedRows != null) && (addedRows.Rows.Count > 0))
			{
				int tableKey;
				int tableKeyFinal;
			
				//  loop through the added rows
				foreach(CCScenarioItemRow row in addedRows.Rows)
				{
					try
					{
						// Keeps the client-side key before the insert, because row.ID is
						// overwritten below.
						tableKey = row.ID;
						
						// ID is not part of the INSERT; the database supplies it.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_CCScenarioItem, InsertParameters(row));
						// Runs the command text from Config.GetIdentityColumn on the same
						// transaction, right after the insert, to read the new key. The (int) cast
						// requires the scalar to come back as a boxed int.
						tableKeyFinal = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = tableKeyFinal;
						// Example: a row added with temporary ID -1 that the database stores as 57
						// gets row.ID 57. The values -1 and 57 are then passed, with the table and
						// column names, to DataSetNavigator.UpdateChildTableForeignKeys on the
						// caller's DataSet ds.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "CCScenarioItem", "ID", tableKey, tableKeyFinal);
					}
					catch(Exception ex)
					{
						// A failure on one row stops the loop; rows already inserted stay pending
						// in tx until the caller commits or rolls back.
						throw(ex);
					}					
				}	
				
				// Marks the copied rows Unchanged so Persist can merge them as stored rows.
				addedRows.AcceptChanges();
			}
			
			return addedRows;
		}
		#endregion
		
		#region Update(DataSet ds, IDbTransaction tx) Method
		/// <summary>
		/// Sends one UPDATE per Modified row, matched by ID and carrying current values. It returns
		/// the accepted copy, or null when no rows were modified.
		/// </summary>
		public virtual CCScenarioItemTable Update(DataSet ds, IDbTransaction tx)
		{		
			//  get updated rows
			CCScenarioItemTable updatedRows = (CCScenarioItemTable)ds.Tables["CCScenarioItem"].GetChanges(DataRowState.Modified);
		
			//  if there are any updated rows then update each row individually
			if ((updatedRows != null) && (updatedRows.Rows.Count > 0))
			{
				//  loop through the updated rows
				foreach(CCScenarioItemRow row in updatedRows.Rows)
				{
					try
					{
						// UpdateParameters puts ID last so it fills the WHERE clause after the six
						// SET values.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_CCScenarioItem, this.UpdateParameters(row));
					}
					catch(Exception ex)
					{
						throw(ex);
					}					
				}
				
				// Marks the copy's rows Unchanged before they are merged into Persist's result.
				updatedRows.AcceptChanges();
			}
			
			return updatedRows;
		}
		#endregion
		
		#region Delete(DataSet ds, IDbTransaction tx) Method
		/// <summary>
		/// Issues one DELETE by ID for each row the caller marked Deleted. It returns nothing
		/// because deleted rows do not go into Persist's result.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{						
			//  get deleted rows
			CCScenarioItemTable deletedRows = (CCScenarioItemTable)ds.Tables["CCScenarioItem"].GetChanges(DataRowState.Deleted);
		
			//  if there are any deleted rows then persist each row individually
			if ((deletedRows != null) && (deletedRows.Rows.Count > 0))
			{	
				// Deleted rows hide their current values, so reading row.ID would throw.
				// RejectChanges on this copy turns them back into Unchanged rows whose ID can be
				// read. The caller's table is untouched because GetChanges returned a separate
				// copy.
				deletedRows.RejectChanges();
			
				//  loop through the deletedrows
				foreach(CCScenarioItemRow row in deletedRows.Rows)
				{
					try
					{			
						// PKParameters(row) reads the ID restored by RejectChanges above.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_CCScenarioItem, this.PKParameters(row));
					}
					catch(Exception ex)
					{
						throw(ex);
					}
				}
			}
		}
		#endregion
		
		#region DeleteByID(int ID) Method
		/// <summary>
		/// Deletes one row by ID in its own connection and transaction, committing only if the
		/// statement succeeds and closing the connection either way.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			IDbConnection conn = null;
			IDbTransaction tx = null;

			conn = Config.GetConnection();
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
				
				throw(ex);				
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Joins the caller's transaction. The affected-row count from ExecuteNonQuery is not read,
		/// so an ID with no matching row completes without an error from this method.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				// delete record
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_CCScenarioItem, this.PKParameters(ID));						
			}
			catch(Exception ex)
			{
				throw(ex);
			}	
		}

		/// <summary>
		/// Builds the primary-key parameter from a plain int for GetByID and DeleteByID; the
		/// overload below reads the value from a row for Delete.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					parameters = new SqlParameter[] {				
						new SqlParameter("@ID", SqlDbType.Int)
					};
					
					parameters[0].Value = ID;
					break;
				}
				case dbProviderType.dbOleDb:
				{
					parameters = new OleDbParameter[] {				
						new OleDbParameter("@ID", OleDbType.Integer)
					};

					parameters[0].Value = ID;
					break;
				}
				case dbProviderType.dbOdbc:
				{
					parameters = new OdbcParameter[] {				
						new OdbcParameter("@?", OdbcType.Int)
					};

					parameters[0].Value = ID;
					break;
				}
				default:
				{
					throw(new Exception("Invalid provider type"));
				}				
			}
			
			if(parameters == null)
			{
				throw(new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"));
			}
			
			return parameters;
		}

		private IDbDataParameter[] PKParameters(CCScenarioItemRow row)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					parameters = new SqlParameter[] {				
						new SqlParameter("@ID", SqlDbType.Int)
					};
					
					parameters[0].Value = row.ID;
					break;
				}
				case dbProviderType.dbOleDb:
				{
					parameters = new OleDbParameter[] {				
						new OleDbParameter("@ID", OleDbType.Integer)
					};

					parameters[0].Value = row.ID;
					break;
				}
				case dbProviderType.dbOdbc:
				{
					parameters = new OdbcParameter[] {				
						new OdbcParameter("@?", OdbcType.Int)
					};

					parameters[0].Value = row.ID;
					break;
				}
				default:
				{
					throw(new Exception("Invalid provider type"));
				}				
			}
			
			if(parameters == null)
			{
				throw(new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"));
			}
			
			return parameters;
		}
		#endregion
		
		#region InsertParameters(CCScenarioItemRow row) Method
		/// <summary>
		/// Builds the six INSERT parameters in the column order of Insert_CCScenarioItem. OleDb and
		/// ODBC bind by position, so array order, not the names, decides which column each value
		/// fills; keep it in step with the INSERT text.
		/// </summary>
		private IDbDataParameter[] InsertParameters(CCScenarioItemRow row)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					parameters = new SqlParameter[] {				
						new SqlParameter("@GfeType_ID", SqlDbType.Int),				
						new SqlParameter("@CCScenario_ID", SqlDbType.Int),				
						new SqlParameter("@LineNumber", SqlDbType.Int),				
						new SqlParameter("@Point", SqlDbType.Decimal),				
						new SqlParameter("@Balance", SqlDbType.Decimal),				
						new SqlParameter("@Description", SqlDbType.NVarChar)
					};

					break;
				}
				case dbProviderType.dbOleDb:
				{
					parameters = new OleDbParameter[] {				
						new OleDbParameter("@GfeType_ID", OleDbType.Integer),				
						new OleDbParameter("@CCScenario_ID", OleDbType.Integer),				
						new OleDbParameter("@LineNumber", OleDbType.Integer),				
						new OleDbParameter("@Point", OleDbType.Decimal),				
						new OleDbParameter("@Balance", OleDbType.Decimal),				
						new OleDbParameter("@Description", OleDbType.VarWChar)
					};

					break;
				}	
				case dbProviderType.dbOdbc:
				{
					parameters = new OdbcParameter[] {				
						new OdbcParameter("@?", OdbcType.Int),				
						new OdbcParameter("@?", OdbcType.Int),				
						new OdbcParameter("@?", OdbcType.Int),				
						new OdbcParameter("@?", OdbcType.Decimal),				
						new OdbcParameter("@?", OdbcType.Decimal),				
						new OdbcParameter("@?", OdbcType.NVarChar)
					};

					break;
				}
				default:
				{
					throw(new Exception("Invalid provider type"));
				}				
			}
			
			if(parameters == null)
			{
				throw(new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"));
			}
			
            // Values are set once after the switch because every provider shares this order.
            // GfeType_ID and CCScenario_ID are written directly, while LineNumber, Point, Balance
            // and Description go through DBNullConvert.From so that an unset value is stored as
            // DBNull.
            parameters[0].Value = row.GfeType_ID;            
            parameters[1].Value = row.CCScenario_ID;
            parameters[2].Value = DBNullConvert.From(row.LineNumber);
            parameters[3].Value = DBNullConvert.From(row.Point);
            parameters[4].Value = DBNullConvert.From(row.Balance);
            parameters[5].Value = DBNullConvert.From(row.Description);
            return parameters;
		}
		#endregion

		#region UpdateParameters(CCScenarioItemRow row) Method
		/// <summary>
		/// Builds seven parameters: the six SET values in the order of Update_CCScenarioItem, then
		/// ID for the WHERE clause. Unlike the insert builder, the ODBC case gives real names here,
		/// but ODBC still binds them by position.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(CCScenarioItemRow row)
		{
			IDbDataParameter[] parameters;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
				{
					parameters = new SqlParameter[] {				
						new SqlParameter("@GfeType_ID", SqlDbType.Int),				
						new SqlParameter("@CCScenario_ID", SqlDbType.Int),				
						new SqlParameter("@LineNumber", SqlDbType.Int),				
						new SqlParameter("@Point", SqlDbType.Decimal),				
						new SqlParameter("@Balance", SqlDbType.Decimal),				
						new SqlParameter("@Description", SqlDbType.NVarChar),				
						new SqlParameter("@ID", SqlDbType.Int)
					};

					break;
				}
				case dbProviderType.dbOleDb:
				{
					parameters = new OleDbParameter[] {				
						new OleDbParameter("@GfeType_ID", OleDbType.Integer),				
						new OleDbParameter("@CCScenario_ID", OleDbType.Integer),				
						new OleDbParameter("@LineNumber", OleDbType.Integer),				
						new OleDbParameter("@Point", OleDbType.Decimal),				
						new OleDbParameter("@Balance", OleDbType.Decimal),				
						new OleDbParameter("@Description", OleDbType.VarWChar),				
						new OleDbParameter("@ID", OleDbType.Integer)
					};

					break;
				}	
				case dbProviderType.dbOdbc:
				{
					parameters = new OdbcParameter[] {				
						new OdbcParameter("@GfeType_ID", OdbcType.Int),				
						new OdbcParameter("@CCScenario_ID", OdbcType.Int),				
						new OdbcParameter("@LineNumber", OdbcType.Int),				
						new OdbcParameter("@Point", OdbcType.Decimal),				
						new OdbcParameter("@Balance", OdbcType.Decimal),				
						new OdbcParameter("@Description", OdbcType.NVarChar),				
						new OdbcParameter("@ID", OdbcType.Int)
					};

					break;
				}
				default:
				{
					throw(new Exception("Invalid provider type"));
				}				
			}
			
			if(parameters == null)
			{
				throw(new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]"));
			}
			
            // Same conversions as the insert builder; ID goes last to match the WHERE placeholder,
            // which is the last one in the text.
            parameters[0].Value = row.GfeType_ID;            
            parameters[1].Value = row.CCScenario_ID;
            parameters[2].Value = DBNullConvert.From(row.LineNumber);
            parameters[3].Value = DBNullConvert.From(row.Point);
            parameters[4].Value = DBNullConvert.From(row.Balance);
            parameters[5].Value = DBNullConvert.From(row.Description);
            parameters[6].Value = row.ID;                
            
            return parameters;
		}
		#endregion
 		
		#region Insert, Update, Select, and Delete methods

		#region Insert method
		/// <summary>
		/// ID is left out of the column list so the database assigns it; Insert reads the new value
		/// afterwards.
		/// </summary>
		private string Insert_CCScenarioItem
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return "INSERT INTO [CCScenarioItem] ([GfeType_ID], [CCScenario_ID], [LineNumber], [Point], [Balance], [Description]) VALUES (@GfeType_ID, @CCScenario_ID, @LineNumber, @Point, @Balance, @Description )";
					}
					case dbProviderType.dbOleDb:
					{
						return "INSERT INTO [CCScenarioItem] ([GfeType_ID], [CCScenario_ID], [LineNumber], [Point], [Balance], [Description]) VALUES (@GfeType_ID, @CCScenario_ID, @LineNumber, @Point, @Balance, @Description )";
					}
					case dbProviderType.dbOdbc:
					{
						return "INSERT INTO [CCScenarioItem] ([GfeType_ID], [CCScenario_ID], [LineNumber], [Point], [Balance], [Description]) VALUES (?, ?, ?, ?, ?, ? )";
					}
					default:
					{
						throw(new Exception("Invalid command type: Insert_CCScenarioItem"));
					}
				}
			}
		}
		#endregion
		
		#region Delete method
		/// <summary>
		/// Matches by ID alone; the DeleteByID overloads and Delete share this text and the
		/// PKParameters builders.
		/// </summary>
		private string Delete_CCScenarioItem
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						return @"DELETE FROM [CCScenarioItem] WHERE [ID] = @ID";
					}
					case dbProviderType.dbOleDb:
					{
						return @"DELETE FROM [CCScenarioItem] WHERE [ID] = @ID";
					}

					case dbProviderType.dbOdbc:
					{
						return @"DELETE FROM [CCScenarioItem] WHERE [ID] = ?";
					}
					default:
					{
						throw(new Exception("Invalid command type: Delete_CCScenarioItem"));
					}
				}
			}
		}
		#endregion

		#region Update method
		private string Update_CCScenarioItem
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
					{
						// Overwrites every non-key column with the row's current values, whether
						// or not each one changed, and selects the row by ID only.
						return "UPDATE [CCScenarioItem] SET [GfeType_ID] = @GfeType_ID, [CCScenario_ID] = @CCScenario_ID, [LineNumber] = @LineNumber, [Point] = @Point, [Balance] = @Balance, [Description] = @Description\tWHERE [ID] = @ID";
					}
					case dbProviderType.dbOleDb:
					{
						return "UPDATE [CCScenarioItem] SET [GfeType_ID] = @GfeType_ID, [CCScenario_ID] = @CCScenario_ID, [LineNumber] = @LineNumber, [Point] = @Point, [Balance] = @Balance, [Description] = @Description\tWHERE [ID] = @ID";
					}
					case dbProviderType.dbOdbc:
					{
						return "UPDATE [CCScenarioItem] SET [GfeType_ID] = ?, [CCScenario_ID] = ?, [LineNumber] = ?, [Point] = ?, [Balance] = ?, [Description] = ?\tWHERE [ID] = ?";
					}
					default:
					{
						throw(new Exception("Invalid command type: Update_CCScenarioItem"));
					}
				}
			}
		}
		#endregion
		#endregion
		
		#region Dispose() Method
		/// <summary>
		/// Nothing to release: the class holds no connections between calls, since each method
		/// either uses the caller's connection or transaction or opens and closes its own.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
	}
}
