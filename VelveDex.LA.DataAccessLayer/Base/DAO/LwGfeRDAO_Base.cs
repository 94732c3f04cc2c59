/*
 * Reads and writes rows of the LwGfeR table through ADO.NET, for whichever of SQL Server, OLE DB
 * or ODBC Config.Provider names. Each SQL text and each parameter builder switches on that same
 * setting, so a query and its parameters are always chosen for one provider together. Most reads
 * come in pairs: one overload works on a connection the caller has already opened, and the other
 * opens and disposes its own connection around it. Persist takes a dataset's pending changes and
 * applies its deletes, inserts and updates in one transaction. A Stamp column makes stamp-checked
 * updates and deletes match only rows not saved by anyone else since they were read.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using NullableTypes;
using NullableTypes.HelperFunctions;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.Base.DataSets;
using VelveDex.LA.Common.Base.DataSets.Rows;
using VelveDex.LA.Common.Base.DataSets.Tables;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets instances be called across application domain
    /// boundaries through a proxy. Every public member but Dispose is virtual, so a subclass can
    /// replace one read or write and keep the rest. The class declares no fields, so calls share no
    /// state of their own.
    /// </summary>
    public class LwGfeRDAO_Base : MarshalByRefObject, System.IDisposable
    {
	
		/// <summary>
		/// Saves all pending changes of the LwGfeR table in the given transaction and returns a new
		/// dataset holding the saved rows. Deletes run first, then inserts, then updates. The
		/// caller owns the transaction and must commit or roll back.
		/// </summary>
		public virtual LwGfeRDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			
			

			// These three tables are copies made by GetChanges, inside Insert and Update or below,
			// not views of the caller's rows. The new IDs and stamps written into them therefore
			// never reach the LwGfeR rows in updates. Deletes run first, so no stamp-checked
			// delete sees a row that this same call has just re-stamped.
			LwGfeRTable updatedT, insertedT, unchangedT;

			// The cast requires a table named LwGfeR of the typed LwGfeRTable class. A table of
			// another class throws InvalidCastException here. A missing table makes the indexer
			// return null, and the next line then fails.
			LwGfeRTable updTable = (LwGfeRTable)updates.Tables["LwGfeR"];
			
			// disable readonly column
			updTable.ID.ReadOnly = false;
			// These columns are unlocked before any GetChanges call because GetChanges copies the
			// schema, ReadOnly included, into the tables that Insert and Update write. Without
			// this, assigning the new ID or Stamp on those copies would throw.
			updTable.Stamp.ReadOnly = false;

			
			// DELETE ROWS
			Delete(updates, tx);
			
			// INSERT ROWS
			insertedT = Insert(updates, tx);
			
			// UPDATE ROWS
			updatedT = Update(updates, tx);

			// RETURN UNCHANGED ROWS FROM SUBMITTED DATASET
			if(RetainUnchangedRows)
			{
				// GetChanges returns null when there are no unchanged rows, and the null check
				// below allows for that.
				unchangedT = (LwGfeRTable)updates.Tables["LwGfeR"].GetChanges(DataRowState.Unchanged);
			}
			else 
			{
				// With RetainUnchangedRows false, the result holds only the rows that were
				// inserted or updated. Deleted rows are never part of the result either way.
				unchangedT = null;
			}
			
            // Create the return object "merge tables"
			LwGfeRDataSet ds = new LwGfeRDataSet();
			// Each part can be null when there is nothing of that kind, so each merge is guarded.
			if (insertedT != null) {ds.LwGfeR.MergeTable(insertedT);}
			// updatedT also holds the rows whose update matched nothing. Update has put those back
			// to their original values and given each one RowError text.
			if (updatedT != null) {ds.LwGfeR.MergeTable(updatedT);}			
			// Unchanged rows are merged last and keep the ID and Stamp they had in the caller's
			// table.
			if (unchangedT != null) {ds.LwGfeR.MergeTable(unchangedT);}
			
			// enable readonly column
			updTable.ID.ReadOnly = true;
			updTable.Stamp.ReadOnly = true;
			
			// The result is marked unchanged, so calling Persist again with it sends nothing.
			ds.AcceptChanges();
			return ds;
		}
			
		/// <summary>
		/// Opens its own connection and transaction, so every change in the dataset is saved or
		/// none is. The connection is closed whether the save works or fails.
		/// </summary>
		public virtual LwGfeRDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// ds is assigned only inside the try, and the catch always rethrows. So the return
			// below is reached only after Commit has run.
			LwGfeRDataSet ds;

			IDbTransaction tx;
			// The SQL text and parameter types built inside the inner Persist follow
			// Config.Provider, so the connection from Config.GetConnection must be of that same
			// provider.
			IDbConnection conn = Config.GetConnection();

			conn.Open();
			// Every delete, insert, identity read and update in the inner Persist runs on this one
			// transaction. A failure on any row therefore undoes all rows written before it.
			tx = conn.BeginTransaction();

			try 
			{
				ds = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
				
			} 
			catch (Exception ex)
			{
				// Rollback runs before the exception leaves, and the finally block closes the
				// connection afterwards on both paths.
				tx.Rollback();
				// throw ex resets the stack trace to this point.
				throw ex;
			}
			finally 
			{
				conn.Close();
			}
			return ds;
		}
			
		/// <summary>
		/// Keeps unchanged rows in the result. It uses the caller's transaction, which the caller
		/// still has to commit or roll back.
		/// </summary>
		public virtual LwGfeRDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}
		

		/// <summary>
		/// Simplest form: its own connection and transaction, with unchanged rows kept in the
		/// result.
		/// </summary>
		public virtual LwGfeRDataSet Persist(DataSet updates)
		{
			return Persist(updates, true);
		}

		
		/// <summary>
		/// The dataset is empty when no row has this ID; GetByID returns no row instead of
		/// throwing.
		/// </summary>
		public virtual LwGfeRDataSet GetByID(int ID, IDbConnection conn)
		{
			
			try
			{
					
				LwGfeRDataSet ds = new LwGfeRDataSet();
				// conn must already be open, because this overload neither opens nor closes it.
				// Only the first table of the result is used. PKParameters supplies the one key
				// parameter in the form that Get_LwGfeR_ByID expects for the same provider.
				ds.LwGfeR.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_LwGfeR_ByID, this.PKParameters(ID) ).Tables[0]);
				// AcceptChanges marks the loaded rows Unchanged. When the caller edits and
				// persists them, only the edited rows count as Modified and are sent.
				ds.AcceptChanges();
				return ds;
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual LwGfeRDataSet GetByID(int ID) 
		{
			// The using block disposes the connection once GetByID returns. The dataset stays
			// usable because it holds its rows without the connection.
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}
		
		
		/// <summary>
		/// Read by GetByID, and through it by Update, which reloads the stored row after an update
		/// that matched nothing.
		/// </summary>
		private string Get_LwGfeR_ByID
		{
			get 
			{				
				
				// ODBC only uses position markers, so the ? text is matched by order, not by
				// name.
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwGfeR] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwGfeR] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwGfeR] WHERE( [ID] = ? )";
					default:
						// An unknown provider throws here, before any command reaches the
						// database.
						throw new System.Exception("Invalid command type: Get_LwGfeR_ByID");
				}
				
			}
		}

		
		/// <summary>
		/// Loads every row with no filter, all held in one dataset, on a connection the caller has
		/// opened.
		/// </summary>
		public virtual LwGfeRDataSet GetAll(IDbConnection conn)
		{
			
			try
			{
					
				LwGfeRDataSet ds = new LwGfeRDataSet();
				// Null is passed for the parameters because the query text has no markers.
				ds.LwGfeR.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_All_LwGfeRs, null ).Tables[0]);
				ds.AcceptChanges();
				return ds; 
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		
		/// <summary>
		/// Opens and disposes its own connection around GetAll(conn).
		/// </summary>
		public virtual LwGfeRDataSet GetAll()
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
				// COUNT(*) comes back as an object, and Convert.ToInt32 turns it into an int. An
				// empty table gives 0.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_All_LwGfeRs_Count, null) );
				
			} 
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		
		/// <summary>
		/// Own-connection form of the count, with the same open-use-dispose pattern as GetAll().
		/// </summary>
		public virtual int GetAll_Count() 
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		} 
		
		
		/// <summary>
		/// There is no provider switch because the text has no parameter markers. The same SQL
		/// serves all three providers, and an unknown provider is not rejected here.
		/// </summary>
		private string Get_All_LwGfeRs
		{
			get { return "SELECT * FROM [LwGfeR]"; }
		}
		
		/// <summary>
		/// Like Get_All_LwGfeRs, a single text for all providers because it takes no parameters.
		/// </summary>
		private string Get_All_LwGfeRs_Count
		{
			get { return "SELECT COUNT(*) FROM [LwGfeR]"; }
		}

		
		/// <summary>
		/// Loads the rows whose Contact_ID equals the value. A value with no rows gives an empty
		/// dataset, not an error.
		/// </summary>
		public virtual LwGfeRDataSet GetAllByContact_ID(int Contact_ID, IDbConnection conn)
		{
			
			try
			{
				
				LwGfeRDataSet ds = new LwGfeRDataSet();
				ds.LwGfeR.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_LwGfeRs_ByFK_Contact_ID, this.FKParameters_Contact_ID(Contact_ID) ).Tables[0]);
				ds.AcceptChanges();
				return ds;
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		
		/// <summary>
		/// Opens and disposes its own connection around the overload that takes one.
		/// </summary>
		public virtual LwGfeRDataSet GetAllByContact_ID(int Contact_ID) 
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByContact_ID(Contact_ID, conn);
			}
		}
						
		/// <summary>
		/// Uses the same parameter builder as GetAllByContact_ID, so the count and the row query
		/// filter on the same value in the same form.
		/// </summary>
		public virtual int GetAllByContact_ID_Count(int Contact_ID, IDbConnection conn)
		{
			
			try
			{
				return System.Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_LwGfeRs_ByFK_Contact_ID_Count, this.FKParameters_Contact_ID(Contact_ID) ));
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		
		/// <summary>
		/// Own-connection form of the Contact_ID count.
		/// </summary>
		public virtual int GetAllByContact_ID_Count(int Contact_ID) 
		{
			
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByContact_ID_Count(Contact_ID, conn);
			}
				
		}		
		
		/// <summary>
		/// ODBC matches parameters by position, so the order here must follow the order of the
		/// markers in the SQL.
		/// </summary>
		private IDbDataParameter[] FKParameters_Contact_ID(int Contact_ID)
		{
			IDbDataParameter[] arParms;

			// The parameter class must match the provider of the command DAOHelper runs.
			// SqlCommand, OleDbCommand and OdbcCommand each accept only their own parameter type.
			switch (Config.Provider) 
			{					
				case dbProviderType.dbSql:
					arParms = new SqlParameter[1];
					arParms[0] = new SqlParameter("@Contact_ID", SqlDbType.Int);
					arParms[0].Value = Contact_ID;
					break;
				case dbProviderType.dbOleDb:
					arParms = new OleDbParameter[1];
					arParms[0] = new OleDbParameter("@Contact_ID", OleDbType.Integer);
					arParms[0].Value = Contact_ID;			
					break;
				case dbProviderType.dbOdbc:
					arParms = new OdbcParameter[1];
					// For ODBC the name is only a label. The value is bound to the single ? in the
					// matching query text.
					arParms[0] = new OdbcParameter("@?", OdbcType.Int);
					arParms[0].Value = Contact_ID;				
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			// Every branch either assigns the array or throws, so this check never fires.
			if (arParms == null) 
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}			
			return arParms;
			
		}
		
		private string Get_LwGfeRs_ByFK_Contact_ID
		{
			get 
			{				
				
				// The Sql and OleDb texts name the marker @Contact_ID, the same name
				// FKParameters_Contact_ID gives its parameter.
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwGfeR] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwGfeR] WHERE( [Contact_ID] = @Contact_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwGfeR] WHERE( [Contact_ID] = ? )";
					default:
						throw new System.Exception("Invalid command type: Get_LwGfeRs_ByFK_Contact_ID");
				}
				
			}
		}
		
		private string Get_LwGfeRs_ByFK_Contact_ID_Count
		{
			get 
			{				
				
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( [Contact_ID] = ? )";
					default:
						throw new System.Exception("Invalid command type: Get_LwGfeRs_ByFK_Contact_ID_Count");
				}
				
			}
		}
		
		/// <summary>
		/// Same shape as GetAllByContact_ID, with the equality filter on GfeType_ID instead.
		/// </summary>
		public virtual LwGfeRDataSet GetAllByGfeType_ID(int GfeType_ID, IDbConnection conn)
		{
			
			try
			{
				
				LwGfeRDataSet ds = new LwGfeRDataSet();
				ds.LwGfeR.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_LwGfeRs_ByFK_GfeType_ID, this.FKParameters_GfeType_ID(GfeType_ID) ).Tables[0]);
				ds.AcceptChanges();
				return ds;
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		
		/// <summary>
		/// Opens and disposes its own connection around the overload that takes one.
		/// </summary>
		public virtual LwGfeRDataSet GetAllByGfeType_ID(int GfeType_ID) 
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByGfeType_ID(GfeType_ID, conn);
			}
		}
						
		/// <summary>
		/// Shares FKParameters_GfeType_ID with GetAllByGfeType_ID, so the count covers exactly the
		/// rows that method returns.
		/// </summary>
		public virtual int GetAllByGfeType_ID_Count(int GfeType_ID, IDbConnection conn)
		{
			
			try
			{
				return System.Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_LwGfeRs_ByFK_GfeType_ID_Count, this.FKParameters_GfeType_ID(GfeType_ID) ));
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		
		public virtual int GetAllByGfeType_ID_Count(int GfeType_ID) 
		{
			
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByGfeType_ID_Count(GfeType_ID, conn);
			}
				
		}		
		
		/// <summary>
		/// Builds the single GfeType_ID parameter for the equality queries, in the same
		/// per-provider form as FKParameters_Contact_ID.
		/// </summary>
		private IDbDataParameter[] FKParameters_GfeType_ID(int GfeType_ID)
		{
			IDbDataParameter[] arParms;

			switch (Config.Provider) 
			{					
				case dbProviderType.dbSql:
					arParms = new SqlParameter[1];
					arParms[0] = new SqlParameter("@GfeType_ID", SqlDbType.Int);
					arParms[0].Value = GfeType_ID;
					break;
				case dbProviderType.dbOleDb:
					arParms = new OleDbParameter[1];
					arParms[0] = new OleDbParameter("@GfeType_ID", OleDbType.Integer);
					arParms[0].Value = GfeType_ID;			
					break;
				case dbProviderType.dbOdbc:
					arParms = new OdbcParameter[1];
					arParms[0] = new OdbcParameter("@?", OdbcType.Int);
					arParms[0].Value = GfeType_ID;				
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			if (arParms == null) 
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}			
			return arParms;
			
		}
		
		/// <summary>
		/// Equality match on GfeType_ID; the ByGfeType_LwGfeR queries use LIKE on the same column.
		/// </summary>
		private string Get_LwGfeRs_ByFK_GfeType_ID
		{
			get 
			{				
				
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "SELECT * FROM [LwGfeR] WHERE( [GfeType_ID] = @GfeType_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwGfeR] WHERE( [GfeType_ID] = @GfeType_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwGfeR] WHERE( [GfeType_ID] = ? )";
					default:
						throw new System.Exception("Invalid command type: Get_LwGfeRs_ByFK_GfeType_ID");
				}
				
			}
		}
		
		private string Get_LwGfeRs_ByFK_GfeType_ID_Count
		{
			get 
			{				
				
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( [GfeType_ID] = @GfeType_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( [GfeType_ID] = @GfeType_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( [GfeType_ID] = ? )";
					default:
						throw new System.Exception("Invalid command type: Get_LwGfeRs_ByFK_GfeType_ID_Count");
				}
				
			}
		}
		
		
		/// <summary>
		/// Unlike GetAllByGfeType_ID, this filters with the LIKE text in QueryByGfeType_LwGfeR. Its
		/// parameter is GfeType_ID_Match, which Parameters_ByGfeType_LwGfeR builds.
		/// </summary>
		public virtual LwGfeRDataSet ByGfeType_LwGfeR(int GfeType_ID_Match, IDbConnection conn)
		{
			
			try
			{
				LwGfeRDataSet ds = new LwGfeRDataSet();
				ds.LwGfeR.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.QueryByGfeType_LwGfeR, this.Parameters_ByGfeType_LwGfeR(GfeType_ID_Match) ).Tables[0]);
				ds.AcceptChanges();
				return ds;
				
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}			
		
		/// <summary>
		/// Opens and disposes its own connection around the overload that takes one.
		/// </summary>
		public virtual LwGfeRDataSet ByGfeType_LwGfeR(int GfeType_ID_Match) 
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return ByGfeType_LwGfeR(GfeType_ID_Match, conn);
			}
		}
						
		/// <summary>
		/// Uses the same LIKE filter and parameter as ByGfeType_LwGfeR, so it counts exactly the
		/// rows that method returns.
		/// </summary>
		public virtual int ByGfeType_LwGfeR_Count(int GfeType_ID_Match, IDbConnection conn)
		{
			
			try
			{
				return System.Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.QueryByGfeType_LwGfeR_Count, this.Parameters_ByGfeType_LwGfeR(GfeType_ID_Match) ));
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}
		
		public virtual int ByGfeType_LwGfeR_Count(int GfeType_ID_Match) 
		{
			
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return ByGfeType_LwGfeR_Count(GfeType_ID_Match, conn);
			}
				
		}
		
		
		private IDbDataParameter[] Parameters_ByGfeType_LwGfeR(int GfeType_ID_Match)
		{
			IDbDataParameter[] arParms;

			switch (Config.Provider) 
			{					
				case dbProviderType.dbSql:
					arParms = new SqlParameter[1];
					arParms[0] = new SqlParameter("@GfeType_ID_Match", SqlDbType.Int);
					arParms[0].Value = GfeType_ID_Match;
					break;
				case dbProviderType.dbOleDb:
					arParms = new OleDbParameter[1];
					arParms[0] = new OleDbParameter("@GfeType_ID_Match", OleDbType.Integer);
					arParms[0].Value = GfeType_ID_Match;			
					break;
				case dbProviderType.dbOdbc:
					arParms = new OdbcParameter[1];
					arParms[0] = new OdbcParameter("@?", OdbcType.Int);
					arParms[0].Value = GfeType_ID_Match;				
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			if (arParms == null) 
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}			
			return arParms;
			
		}
		
		/// <summary>
		/// The parameter is bound as an integer, so no wildcard characters can reach the LIKE. For
		/// example, a value of 5 matches rows whose GfeType_ID is 5 but not 15 or 50.
		/// </summary>
		private string QueryByGfeType_LwGfeR
		{
			get 
			{
				
				switch (Config.Provider) 
				{
					
					case dbProviderType.dbSql:
						// LIKE against an integer column converts it to text, and an exact int
						// parameter without wildcards behaves as an equality match.
						return "SELECT * FROM [LwGfeR] WHERE( (([GfeType_ID] LIKE @GfeType_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [LwGfeR] WHERE( (([GfeType_ID] LIKE @GfeType_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [LwGfeR] WHERE( (([GfeType_ID] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByGfeType_LwGfeR");
				}

			}
		}
		
		private string QueryByGfeType_LwGfeR_Count
		{
			get 
			{
				
				switch (Config.Provider) 
				{
					
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( (([GfeType_ID] LIKE @GfeType_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( (([GfeType_ID] LIKE @GfeType_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [LwGfeR] WHERE( (([GfeType_ID] LIKE ?)) )";
					default:
						throw new System.Exception("Invalid command type: QueryByGfeType_LwGfeR_Count");
				}

			}
		}

		
		/// <summary>
		/// Inserts each Added row one at a time in table order, reading the generated key back
		/// after each insert. It returns the copied rows with their new IDs and stamps, or null
		/// when ds has no Added LwGfeR rows.
		/// </summary>
		public virtual LwGfeRTable Insert(DataSet ds, IDbTransaction tx)
		{
			// GetChanges returns a copy. The IDs and stamps assigned below land on these copied
			// rows, not on the Added rows in ds.
			LwGfeRTable inserted = (LwGfeRTable)ds.Tables["LwGfeR"].GetChanges(DataRowState.Added);

			if (inserted != null && inserted.Rows.Count > 0)
			{
				int oldID, newID;

				// Loop through and save each row ...
				foreach (LwGfeRRow r in inserted.Rows)
				{
					// The stamp is set before InsertParameters reads the row, because parameter 13
					// takes its value from r.Stamp. It gets the same whole-second truncation
					// Update uses, so later stamp-checked updates and deletes compare like values.
					try
					{
						// first update any timestamps
						r.Stamp = (NullableDateTime)DateTime.Parse(DateTime.Now.ToString());
						
						// cache the old identity
						oldID = r.ID;
						
						// insert new row
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_LwGfeR, this.InsertParameters(r) );
						
						// retrieve the new ID
						newID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						// Assigning the ID needs the column to be writable, which Persist arranges
						// before GetChanges. Called directly on a table whose ID is read-only,
						// this line throws. oldID is the temporary key that child rows in ds still
						// hold. It goes to DataSetNavigator along with newID so those rows can
						// follow the database key.
						r.ID = newID;
						
						// look up any child rows on this table and update 
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "LwGfeR", "ID", oldID, newID);
					}
					catch (Exception ex)
					{
						throw ex;
					}				
				}
				// The rows are marked unchanged so they merge into the result as saved rows.
				inserted.AcceptChanges();
			}
			// Persist checks this for null before merging, because GetChanges gives null when
			// nothing was added.
			return inserted;

		}

		/// <summary>
		/// Writes each Modified row only where the stored stamp still equals the stamp the row was
		/// read with. A row that matches nothing raises no exception. Instead it is returned with
		/// RowError and column errors, alongside the rows that saved.
		/// </summary>
		public virtual LwGfeRTable Update(DataSet ds, IDbTransaction tx)
		{			
			// As in Insert, these are copies, so the new stamps and error texts set below appear
			// only in the returned table.
			LwGfeRTable changed = (LwGfeRTable)ds.Tables["LwGfeR"].GetChanges(DataRowState.Modified);
			
			if (changed != null && changed.Rows.Count > 0)
			{
				
				foreach(LwGfeRRow r in changed.Rows)
				{
					try
					{
						// first update any timestamps
						IDbDataParameter[] updParams = this.UpdateParameters(r);
						// Index 13 is the @Stamp SET value, replaced with the current time while
						// index 15 keeps the old stamp for the WHERE match. DateTime.Parse of
						// ToString drops sub-second precision, so stored stamps have whole-second
						// resolution and compare equal after a round trip.
						updParams[13].Value = DateTime.Parse(DateTime.Now.ToString());
						
						// now execute the update
						int rowsAffected = DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_LwGfeR, updParams );
						// On success the copy takes the new stamp. If the returned data is edited
						// and persisted again, that stamp goes out as OrigStamp and matches the
						// row just written. For example, a row read with stamp T1 and saved at T2
						// comes back carrying T2.
						if (rowsAffected > 0) { r.Stamp = (NullableDateTime)(DateTime)updParams[13].Value; }
						
						// If it was an update then reject the change						
						if (rowsAffected == 0) 
						{
							// if the current row was the one affected 
							// reject the change since it isn't applied
							if (r.RowState == DataRowState.Modified) 
							{
								// RejectChanges restores the values the row was read with and
								// leaves it Unchanged. The checks below therefore compare those
								// original values, including the original Stamp, against the
								// store, not the edits that failed to save.
								r.RejectChanges();
							}
														
							// Pull the database version to show they
							// differences in the row
							LwGfeRDataSet tempds = this.GetByID(r.ID);
							LwGfeRTable storedTable = tempds.LwGfeR;
							
							// Exactly one stored row means it still exists. Any other count takes
							// the deleted branch below.
							if (storedTable.Rows.Count == 1) 
							{
								LwGfeRRow storedRow = storedTable[0];
								
								// compare time stamps to see if the 
								// row in the database is newer
								if (NullableBoolean.op_True(r.Stamp < storedRow.Stamp)) 
								{
									r.RowError = "Row has been changed in the database.  Version in data store is Newer.";
								} 
								else 
								{
									r.RowError = "Row has been changed in the database. Version in data store is Older.";
								}
								
								// display column level information on which columns
								// has different values
								for (int i = 0; i < storedTable.Columns.Count; i++) 
								{
									// Columns are compared by position. Both tables are
									// LwGfeRTable, so index i names the same column in each. A
									// null is checked first, so the text comparison below only
									// runs on two non-null values.
									if (storedRow[i] == System.DBNull.Value 
										&& r[i] != System.DBNull.Value) 
									{
										r.SetColumnError(i,"Value in data store is Null, yours isn't Null.");
									} 
									else if (r[i] == System.DBNull.Value 
										&& storedRow[i] != System.DBNull.Value) 
									{
										r.SetColumnError(i,"Value in data store isn't Null, yours is Null.");
									} 
									else if (r[i].ToString() != storedRow[i].ToString()) 
									{
										// The stored value is shown as text. For example, a stored
										// Description of B against a row holding A marks that
										// column with "Value in data store is [B]".
										r.SetColumnError(i,"Value in data store is [" + storedRow[i] + "]");
									}
								}
							} 
							else 
							{
								// unable to find the row in the database.  
								// It has been deleted.
								r.RowError = "Row has been deleted from the database.";
							}
						}
					}
					catch (Exception ex)
					{
						throw ex;
					}				
				}
				// AcceptChanges keeps the rows' error text but clears their Modified state, so the
				// returned rows look unchanged apart from their RowError and column errors.
				changed.AcceptChanges();
			}
			return changed;

		}
		
		/// <summary>
		/// Removes from the database each row marked Deleted in the LwGfeR table of ds, but only
		/// where both ID and Stamp still match. It returns nothing and reports no per-row result.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			LwGfeRTable deleted = (LwGfeRTable)ds.Tables["LwGfeR"].GetChanges(DataRowState.Deleted);	
			
			if (deleted != null && deleted.Rows.Count > 0)
			{
				// Deleted rows cannot be read, so the deletion is undone on this copy to get back
				// ID and Stamp for the parameters; the source dataset is not touched.
				deleted.RejectChanges();
				foreach (LwGfeRRow r in deleted.Rows)
				{
					try
					{
						// The delete also matches on Stamp, so a row changed since it was read is
						// not deleted. No error is raised when zero rows are affected, and the row
						// simply stays in the database.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_LwGfeR_Stamp, this.DeleteParameters(r) );
					}
					catch (Exception ex)
					{
						throw ex;
					}				
				}
			}
		}

		/// <summary>
		/// Runs the delete in its own transaction. An ID that does not exist affects no rows and
		/// raises no error.
		/// </summary>
		public virtual void DeleteByID(int ID) 
		{
			
			// Pass through call to private overload using a new transaction
			IDbTransaction tx;

			// Follows the same open, begin, commit or roll back, and close pattern as
			// Persist(DataSet, bool).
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

		/// <summary>
		/// Joins the caller's transaction and leaves commit or rollback to the caller. A missing ID
		/// raises no error here either.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx) 
		{
			
			try 
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_LwGfeR, this.PKParameters(ID) );				
			}
			catch (Exception ex)
			{
				throw ex;
			}
					
		}				
		
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] arParms;

			switch (Config.Provider) 
			{					
				case dbProviderType.dbSql:
					arParms = new SqlParameter[1];
					arParms[0] = new SqlParameter("@ID", SqlDbType.Int);
					arParms[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					arParms = new OleDbParameter[1];
					arParms[0] = new OleDbParameter("@ID", OleDbType.Integer);
					arParms[0].Value = ID;			
					break;
				case dbProviderType.dbOdbc:
					arParms = new OdbcParameter[1];
					arParms[0] = new OdbcParameter("@?", OdbcType.Int);
					arParms[0].Value = ID;				
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			if (arParms == null) 
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}			
			return arParms;
		}
		
		/// <summary>
		/// Builds the same key parameter as PKParameters(int), with the value read from row.ID.
		/// </summary>
		private IDbDataParameter[] PKParameters(LwGfeRRow row)
		{
			IDbDataParameter[] arParms;

			switch (Config.Provider) 
			{					
				case dbProviderType.dbSql:
					arParms = new SqlParameter[1];
					arParms[0] = new SqlParameter("@ID", SqlDbType.Int);
					arParms[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					arParms = new OleDbParameter[1];
					arParms[0] = new OleDbParameter("@ID", OleDbType.Integer);
					arParms[0].Value = row.ID;			
					break;
				case dbProviderType.dbOdbc:
					arParms = new OdbcParameter[1];
					arParms[0] = new OdbcParameter("@?", OdbcType.Int);
					arParms[0].Value = row.ID;				
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			if (arParms == null) 
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}			
			return arParms;
		}
			

		/// <summary>
		/// The order of the 14 parameters must match the column order in Insert_LwGfeR, because
		/// ODBC binds them by position. ID is left out because the database generates it.
		/// </summary>
		private IDbDataParameter[] InsertParameters(LwGfeRRow row)
		{
			IDbDataParameter[] arParms;

			switch (Config.Provider) 
			{					
				case dbProviderType.dbSql:
					// Fourteen entries, one per column in Insert_LwGfeR. The Sql and OleDb names
					// match the @ markers in that text.
					arParms = new SqlParameter[14];						
					arParms[0] = new SqlParameter("@Contact_ID", SqlDbType.Int);
					arParms[1] = new SqlParameter("@GfeType_ID", SqlDbType.Int);
					arParms[2] = new SqlParameter("@LineNumber", SqlDbType.SmallInt);
					arParms[3] = new SqlParameter("@Balance", SqlDbType.Decimal);
					arParms[4] = new SqlParameter("@Description", SqlDbType.VarChar);
					arParms[5] = new SqlParameter("@NumMonths", SqlDbType.SmallInt);
					arParms[6] = new SqlParameter("@Payment", SqlDbType.Decimal);
					arParms[7] = new SqlParameter("@Period", SqlDbType.VarChar);
					arParms[8] = new SqlParameter("@PerPeriod", SqlDbType.VarChar);
					arParms[9] = new SqlParameter("@IsPFC", SqlDbType.Bit);
					arParms[10] = new SqlParameter("@IsSPC", SqlDbType.Bit);
					arParms[11] = new SqlParameter("@IsFHA", SqlDbType.Bit);
					arParms[12] = new SqlParameter("@IsPOC", SqlDbType.Bit);
					arParms[13] = new SqlParameter("@Stamp", SqlDbType.DateTime);
					break;
				case dbProviderType.dbOleDb:
					arParms = new OleDbParameter[14];
					arParms[0] = new OleDbParameter("@Contact_ID", OleDbType.Integer);
					arParms[1] = new OleDbParameter("@GfeType_ID", OleDbType.Integer);
					arParms[2] = new OleDbParameter("@LineNumber", OleDbType.SmallInt);
					arParms[3] = new OleDbParameter("@Balance", OleDbType.Decimal);
					arParms[4] = new OleDbParameter("@Description", OleDbType.VarChar);
					arParms[5] = new OleDbParameter("@NumMonths", OleDbType.SmallInt);
					arParms[6] = new OleDbParameter("@Payment", OleDbType.Decimal);
					arParms[7] = new OleDbParameter("@Period", OleDbType.VarChar);
					arParms[8] = new OleDbParameter("@PerPeriod", OleDbType.VarChar);
					arParms[9] = new OleDbParameter("@IsPFC", OleDbType.Boolean);
					arParms[10] = new OleDbParameter("@IsSPC", OleDbType.Boolean);
					arParms[11] = new OleDbParameter("@IsFHA", OleDbType.Boolean);
					arParms[12] = new OleDbParameter("@IsPOC", OleDbType.Boolean);
					arParms[13] = new OleDbParameter("@Stamp", OleDbType.Date);
					break;
				case dbProviderType.dbOdbc:
					arParms = new OdbcParameter[14];
					// Every ODBC entry shares the label @?, so only position in the array links
					// each one to its column.
					arParms[0] = new OdbcParameter("@?", OdbcType.Int);
					arParms[1] = new OdbcParameter("@?", OdbcType.Int);
					arParms[2] = new OdbcParameter("@?", OdbcType.SmallInt);
					arParms[3] = new OdbcParameter("@?", OdbcType.Decimal);
					arParms[4] = new OdbcParameter("@?", OdbcType.VarChar);
					arParms[5] = new OdbcParameter("@?", OdbcType.SmallInt);
					arParms[6] = new OdbcParameter("@?", OdbcType.Decimal);
					arParms[7] = new OdbcParameter("@?", OdbcType.VarChar);
					arParms[8] = new OdbcParameter("@?", OdbcType.VarChar);
					arParms[9] = new OdbcParameter("@?", OdbcType.Bit);
					arParms[10] = new OdbcParameter("@?", OdbcType.Bit);
					arParms[11] = new OdbcParameter("@?", OdbcType.Bit);
					arParms[12] = new OdbcParameter("@?", OdbcType.Bit);
					arParms[13] = new OdbcParameter("@?", OdbcType.DateTime);
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			if (arParms == null) 
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}			
			
			// Contact_ID and GfeType_ID are assigned directly. The other twelve go through
			// DBNullConvert.From, so a null held in the row's nullable type can be sent as a
			// database null.
			arParms[0].Value = row.Contact_ID;
			arParms[1].Value = row.GfeType_ID;
			arParms[2].Value = DBNullConvert.From(row.LineNumber);
			arParms[3].Value = DBNullConvert.From(row.Balance);
			arParms[4].Value = DBNullConvert.From(row.Description);
			arParms[5].Value = DBNullConvert.From(row.NumMonths);
			arParms[6].Value = DBNullConvert.From(row.Payment);
			arParms[7].Value = DBNullConvert.From(row.Period);
			arParms[8].Value = DBNullConvert.From(row.PerPeriod);
			arParms[9].Value = DBNullConvert.From(row.IsPFC);
			arParms[10].Value = DBNullConvert.From(row.IsSPC);
			arParms[11].Value = DBNullConvert.From(row.IsFHA);
			arParms[12].Value = DBNullConvert.From(row.IsPOC);
			// Stamp holds the value Insert set just before this call, so the stored stamp equals
			// the one returned to the caller.
			arParms[13].Value = DBNullConvert.From(row.Stamp);
			
			return arParms;
		}
		
		/// <summary>
		/// Index order is fixed by Update_LwGfeR: indexes 0 to 13 follow the SET list, 14 is the
		/// key and 15 the stamp for the WHERE clause. Update writes to index 13 by number. Adding a
		/// column means shifting this array, the SQL text and that index together.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(LwGfeRRow row)
		{
			IDbDataParameter[] arParms;

			switch (Config.Provider) 
			{					
				case dbProviderType.dbSql:
					arParms = new SqlParameter[16];						
					arParms[0] = new SqlParameter("@Contact_ID", SqlDbType.Int);
					arParms[1] = new SqlParameter("@GfeType_ID", SqlDbType.Int);
					arParms[2] = new SqlParameter("@LineNumber", SqlDbType.SmallInt);
					arParms[3] = new SqlParameter("@Balance", SqlDbType.Decimal);
					arParms[4] = new SqlParameter("@Description", SqlDbType.VarChar);
					arParms[5] = new SqlParameter("@NumMonths", SqlDbType.SmallInt);
					arParms[6] = new SqlParameter("@Payment", SqlDbType.Decimal);
					arParms[7] = new SqlParameter("@Period", SqlDbType.VarChar);
					arParms[8] = new SqlParameter("@PerPeriod", SqlDbType.VarChar);
					arParms[9] = new SqlParameter("@IsPFC", SqlDbType.Bit);
					arParms[10] = new SqlParameter("@IsSPC", SqlDbType.Bit);
					arParms[11] = new SqlParameter("@IsFHA", SqlDbType.Bit);
					arParms[12] = new SqlParameter("@IsPOC", SqlDbType.Bit);
					arParms[13] = new SqlParameter("@Stamp", SqlDbType.DateTime);
					arParms[14] = new SqlParameter("@ID", SqlDbType.Int);
					arParms[15] = new SqlParameter("@OrigStamp", SqlDbType.DateTime);
					break;
				case dbProviderType.dbOleDb:
					arParms = new OleDbParameter[16];
					arParms[0] = new OleDbParameter("@Contact_ID", OleDbType.Integer);
					arParms[1] = new OleDbParameter("@GfeType_ID", OleDbType.Integer);
					arParms[2] = new OleDbParameter("@LineNumber", OleDbType.SmallInt);
					arParms[3] = new OleDbParameter("@Balance", OleDbType.Decimal);
					arParms[4] = new OleDbParameter("@Description", OleDbType.VarChar);
					arParms[5] = new OleDbParameter("@NumMonths", OleDbType.SmallInt);
					arParms[6] = new OleDbParameter("@Payment", OleDbType.Decimal);
					arParms[7] = new OleDbParameter("@Period", OleDbType.VarChar);
					arParms[8] = new OleDbParameter("@PerPeriod", OleDbType.VarChar);
					arParms[9] = new OleDbParameter("@IsPFC", OleDbType.Boolean);
					arParms[10] = new OleDbParameter("@IsSPC", OleDbType.Boolean);
					arParms[11] = new OleDbParameter("@IsFHA", OleDbType.Boolean);
					arParms[12] = new OleDbParameter("@IsPOC", OleDbType.Boolean);
					arParms[13] = new OleDbParameter("@Stamp", OleDbType.Date);
					arParms[14] = new OleDbParameter("@ID", OleDbType.Integer);
					arParms[15] = new OleDbParameter("@OrigStamp", OleDbType.Date);
					break;
				case dbProviderType.dbOdbc:
					arParms = new OdbcParameter[16];
					// These ODBC names differ from the @? used elsewhere but play no part in
					// binding. The ? markers in Update_LwGfeR are filled by position.
					arParms[0] = new OdbcParameter("@Contact_ID", OdbcType.Int);
					arParms[1] = new OdbcParameter("@GfeType_ID", OdbcType.Int);
					arParms[2] = new OdbcParameter("@LineNumber", OdbcType.SmallInt);
					arParms[3] = new OdbcParameter("@Balance", OdbcType.Decimal);
					arParms[4] = new OdbcParameter("@Description", OdbcType.VarChar);
					arParms[5] = new OdbcParameter("@NumMonths", OdbcType.SmallInt);
					arParms[6] = new OdbcParameter("@Payment", OdbcType.Decimal);
					arParms[7] = new OdbcParameter("@Period", OdbcType.VarChar);
					arParms[8] = new OdbcParameter("@PerPeriod", OdbcType.VarChar);
					arParms[9] = new OdbcParameter("@IsPFC", OdbcType.Bit);
					arParms[10] = new OdbcParameter("@IsSPC", OdbcType.Bit);
					arParms[11] = new OdbcParameter("@IsFHA", OdbcType.Bit);
					arParms[12] = new OdbcParameter("@IsPOC", OdbcType.Bit);
					arParms[13] = new OdbcParameter("@Stamp", OdbcType.DateTime);
					arParms[14] = new OdbcParameter("@ID", OdbcType.Int);
					arParms[15] = new OdbcParameter("@OrigStamp", OdbcType.DateTime);
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			if (arParms == null) 
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}			
			
			arParms[0].Value = row.Contact_ID;
			arParms[1].Value = row.GfeType_ID;
			arParms[2].Value = DBNullConvert.From(row.LineNumber);
			arParms[3].Value = DBNullConvert.From(row.Balance);
			arParms[4].Value = DBNullConvert.From(row.Description);
			arParms[5].Value = DBNullConvert.From(row.NumMonths);
			arParms[6].Value = DBNullConvert.From(row.Payment);
			arParms[7].Value = DBNullConvert.From(row.Period);
			arParms[8].Value = DBNullConvert.From(row.PerPeriod);
			arParms[9].Value = DBNullConvert.From(row.IsPFC);
			arParms[10].Value = DBNullConvert.From(row.IsSPC);
			arParms[11].Value = DBNullConvert.From(row.IsFHA);
			arParms[12].Value = DBNullConvert.From(row.IsPOC);
			arParms[13].Value = DBNullConvert.From(row.Stamp);
			// ID sits at index 14, after all SET values, because it is the first marker in the
			// WHERE clause.
			arParms[14].Value = row.ID;
			// OrigStamp is the row's current Stamp, taken before index 13 is overwritten by the
			// caller, so the WHERE clause only matches when the database row still carries the
			// stamp this client last read; a concurrent save changes the stamp and makes the
			// update affect zero rows.
			arParms[15].Value = DBNullConvert.From(row.Stamp);
			
			return arParms;
		}
		
		/// <summary>
		/// ID and the stamp last read are used for the delete that checks the stamp.
		/// </summary>
		private IDbDataParameter[] DeleteParameters(LwGfeRRow row)
		{
			IDbDataParameter[] arParms;

			switch (Config.Provider) 
			{					
				// The order, ID then Stamp, follows Delete_LwGfeR_Stamp. For ODBC the two ?
				// markers are filled in that order.
				case dbProviderType.dbSql:
					arParms = new SqlParameter[2];
					arParms[0] = new SqlParameter("@ID", SqlDbType.Int);
					arParms[0].Value = row.ID;
					arParms[1] = new SqlParameter("@Stamp", SqlDbType.DateTime);
					arParms[1].Value = DBNullConvert.From(row.Stamp);					
					break;
				case dbProviderType.dbOleDb:
					arParms = new OleDbParameter[2];
					arParms[0] = new OleDbParameter("@ID", OleDbType.Integer);
					arParms[0].Value = row.ID;
					arParms[1] = new OleDbParameter("@Stamp", OleDbType.Date);
					arParms[1].Value = DBNullConvert.From(row.Stamp);		
					break;
				case dbProviderType.dbOdbc:
					arParms = new OdbcParameter[2];
					arParms[0] = new OdbcParameter("@?", OdbcType.Int);
					arParms[0].Value = row.ID;
					arParms[1] = new OdbcParameter("@?", OdbcType.DateTime);
					arParms[1].Value = DBNullConvert.From(row.Stamp);				
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			if (arParms == null) 
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}			
			return arParms;
		}
		
		/// <summary>
		/// ID is absent from the column list, so the database assigns it and Insert reads it back
		/// afterwards. The 14 markers line up with InsertParameters indexes 0 to 13.
		/// </summary>
		private string Insert_LwGfeR
		{
			get 
			{				
				
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "INSERT INTO [LwGfeR] ([Contact_ID], [GfeType_ID], [LineNumber], [Balance], [Description], [NumMonths], [Payment], [Period], [PerPeriod], [IsPFC], [IsSPC], [IsFHA], [IsPOC], [Stamp]) VALUES (@Contact_ID, @GfeType_ID, @LineNumber, @Balance, @Description, @NumMonths, @Payment, @Period, @PerPeriod, @IsPFC, @IsSPC, @IsFHA, @IsPOC, @Stamp )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [LwGfeR] ([Contact_ID], [GfeType_ID], [LineNumber], [Balance], [Description], [NumMonths], [Payment], [Period], [PerPeriod], [IsPFC], [IsSPC], [IsFHA], [IsPOC], [Stamp]) VALUES (@Contact_ID, @GfeType_ID, @LineNumber, @Balance, @Description, @NumMonths, @Payment, @Period, @PerPeriod, @IsPFC, @IsSPC, @IsFHA, @IsPOC, @Stamp )";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [LwGfeR] ([Contact_ID], [GfeType_ID], [LineNumber], [Balance], [Description], [NumMonths], [Payment], [Period], [PerPeriod], [IsPFC], [IsSPC], [IsFHA], [IsPOC], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
				
					default:
						throw new System.Exception("Invalid command type: Insert_LwGfeR");
				}
				
			}
		}
				
		/// <summary>
		/// Deletes by key only, with no stamp check, so it removes the row whatever changes were
		/// made to it.
		/// </summary>
		private string Delete_LwGfeR
		{
			get 
			{				
				
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "DELETE FROM [LwGfeR] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [LwGfeR] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [LwGfeR] WHERE [ID] = ?";
					default:
						throw new System.Exception("Invalid command type: Delete_LwGfeR");
				}
				
			}
		}			
		
		/// <summary>
		/// Only Delete uses this text. DeleteByID uses Delete_LwGfeR instead, and its parameter
		/// list has one entry, not two.
		/// </summary>
		private string Delete_LwGfeR_Stamp
		{
			get 
			{
				
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "DELETE FROM [LwGfeR] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [LwGfeR] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [LwGfeR] WHERE [ID] = ? AND [Stamp] = ?";
					default:
						throw new System.Exception("Invalid command type: Delete_LwGfeR_Stamp");
				}
				
			}
		}
		
		/// <summary>
		/// The SET list writes every column except ID, Stamp included, and the WHERE clause tests
		/// the old stamp. One statement both detects a concurrent save and moves the stamp forward.
		/// </summary>
		private string Update_LwGfeR
		{
			get 
			{				
				
				switch (Config.Provider) 
				{					
					case dbProviderType.dbSql:
						return "UPDATE [LwGfeR] SET [Contact_ID] = @Contact_ID, [GfeType_ID] = @GfeType_ID, [LineNumber] = @LineNumber, [Balance] = @Balance, [Description] = @Description, [NumMonths] = @NumMonths, [Payment] = @Payment, [Period] = @Period, [PerPeriod] = @PerPeriod, [IsPFC] = @IsPFC, [IsSPC] = @IsSPC, [IsFHA] = @IsFHA, [IsPOC] = @IsPOC, [Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOleDb:
						return "UPDATE [LwGfeR] SET [Contact_ID] = @Contact_ID, [GfeType_ID] = @GfeType_ID, [LineNumber] = @LineNumber, [Balance] = @Balance, [Description] = @Description, [NumMonths] = @NumMonths, [Payment] = @Payment, [Period] = @Period, [PerPeriod] = @PerPeriod, [IsPFC] = @IsPFC, [IsSPC] = @IsSPC, [IsFHA] = @IsFHA, [IsPOC] = @IsPOC, [Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOdbc:
						return "UPDATE [LwGfeR] SET [Contact_ID] = ?, [GfeType_ID] = ?, [LineNumber] = ?, [Balance] = ?, [Description] = ?, [NumMonths] = ?, [Payment] = ?, [Period] = ?, [PerPeriod] = ?, [IsPFC] = ?, [IsSPC] = ?, [IsFHA] = ?, [IsPOC] = ?, [Stamp] = ?\tWHERE [ID] = ? AND [Stamp] = ?";
				
					default:
						throw new System.Exception("Invalid command type: Update_LwGfeR");
				}
				
			}
		}
		


	    // Implementing IDisposable
		public void Dispose()
		{
			// nothing right now
		}
    }
}
