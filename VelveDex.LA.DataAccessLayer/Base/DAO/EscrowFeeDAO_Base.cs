/*
 * Reads and writes rows of the EscrowFee table through ADO.NET. For each statement it builds the
 * SQL text and parameter array for whichever of three providers Config.Provider names: SqlClient,
 * OleDb or ODBC. Each read comes in two forms: one runs on a connection the caller has opened, the
 * other opens its own through Config.GetConnection and disposes it afterwards. Reads return a new
 * EscrowFeeDataSet with every row marked unchanged. Writes go through Persist, which runs Delete,
 * Insert and Update on the changed rows of a DataSet inside one transaction and merges the written
 * rows into a fresh result set. Updates and stamped deletes use the Stamp column for optimistic
 * concurrency: a row is written only where both ID and Stamp still hold the values the client
 * read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	#region EscrowFeeDAO_Base
	/// <summary>
	/// Derives from MarshalByRefObject, so callers across an application domain boundary reach one
	/// instance through a proxy rather than receiving a copy. It declares no fields. Every method
	/// reads the provider and connection from Config, so an instance carries no state from one call
	/// to the next.
	/// </summary>
	public class EscrowFeeDAO_Base : MarshalByRefObject, IDisposable
	{
		#region Persist(System.Data.DataSet updates, System.Data.IDbTransaction tx, bool RetainUnchangedRows)
		/// <summary>
		/// Runs the whole write on the caller's open transaction and neither commits nor rolls
		/// back; the caller owns tx and its connection. It returns a new set holding the inserted
		/// rows with their new keys and the modified rows with new stamps or concurrency errors.
		/// When RetainUnchangedRows is true it also holds copies of the rows that had no changes.
		/// Deleted rows never appear in the result.
		/// </summary>
		public virtual EscrowFeeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			#region Declarations
			EscrowFeeTable inserts;
			EscrowFeeTable updated;
			EscrowFeeTable deletesUnchanged;
			// Holds the input's whole EscrowFee table. It is used only to switch the ReadOnly
			// flags on its ID and Stamp columns, and the cast throws if the set has no table of
			// that name and type.
			EscrowFeeTable deleted = (EscrowFeeTable)updates.Tables["EscrowFee"];
			#endregion

			#region Make Stamp & ID visible to updates
			// GetChanges copies the column schema, ReadOnly included, into the tables that Insert
			// and Update work on. Both columns must therefore be writable before those calls, or
			// assigning dr.ID and dr.Stamp there would throw.
			deleted.ID.ReadOnly = false;
			deleted.Stamp.ReadOnly = false;
			#endregion

			#region Deletes
			// Deletes run first, then inserts, then updates. Each step filters the input by row
			// state through its own GetChanges copy and works on that copy.
			Delete(updates, tx);
			#endregion

			#region Inserts
			inserts = Insert(updates, tx);
			#endregion

			#region Updates
			updated = Update(updates, tx);
			#endregion
		
			#region Unchanged Deletes
			if (RetainUnchangedRows)
			{
				// With RetainUnchangedRows false these rows are left out, so the result holds only
				// the rows this call wrote. GetChanges returns null when no row is unchanged, and
				// the merge below allows for that.
				deletesUnchanged=(EscrowFeeTable)updates.Tables["EscrowFee"].GetChanges(DataRowState.Unchanged);
			}
			else
			{
				deletesUnchanged=null;
			}
			#endregion

			#region Merge ds
			EscrowFeeDataSet ds = new EscrowFeeDataSet();
			// Each step returns null when it found no rows of its state, so every merge is
			// guarded. The merge order is inserted rows, then modified rows, then unchanged rows.
			if (inserts != null) ds.EscrowFee.MergeTable(inserts);
			if (updated != null) ds.EscrowFee.MergeTable(updated);
			if (deletesUnchanged != null) ds.EscrowFee.MergeTable(deletesUnchanged);
			#endregion

			#region Hide Stamp
			// Restores the read-only flags on the input table's ID and Stamp columns once all
			// three writes have returned.
			deleted.ID.ReadOnly = true;
			deleted.Stamp.ReadOnly = true;
			#endregion

			#region AcceptChanges
			// Marks every row in the result unchanged. A caller that passes the result straight
			// back to Persist therefore writes nothing until it edits a row again.
			ds.AcceptChanges();
			#endregion

			return ds;
		}

		#endregion

		#region Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
		/// <summary>
		/// Wraps the transactional overload in its own connection and transaction. It commits on
		/// success, rolls back and rethrows on any exception, and closes the connection in every
		/// case.
		/// </summary>
		public virtual EscrowFeeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
		{
			#region Pre-Persist
			EscrowFeeDataSet res;
			// The connection is opened and the transaction begun before the try block, so a
			// failure in Open or BeginTransaction propagates without reaching the rollback or the
			// close.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx;
			tx = conn.BeginTransaction();
			#endregion

			#region Execute
			try
			{
				res = Persist(updates,tx,RetainUnchangedRows);
				// Commit runs only after Delete, Insert and Update have all returned on this
				// transaction.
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
			#endregion

			#region Return Results
			return res;
			#endregion
		}
		#endregion
		#region Persist(System.Data.DataSet updates, System.Data.IDbTransaction tx)
		/// <summary>
		/// Behaves like the three-argument overload with RetainUnchangedRows set to true, so
		/// unchanged rows come back in the result.
		/// </summary>
		public virtual EscrowFeeDataSet Persist(System.Data.DataSet updates, IDbTransaction tx)
		{
			return Persist(updates,tx,true);
		}
		#endregion

		#region Persist(System.Data.DataSet updates)
		/// <summary>
		/// Opens its own connection and transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual EscrowFeeDataSet Persist(System.Data.DataSet updates)
		{
			return Persist(updates,true);
		}
		#endregion
		#region GetByID(System.Int32 ID)
		/// <summary>
		/// Fetches the row with the given key over the caller's open connection. An unknown key
		/// yields an empty table, not an error. Update relies on this to tell a deleted row (zero
		/// rows) from a changed one (one row).
		/// </summary>
		public virtual EscrowFeeDataSet GetByID(System.Int32 ID, System.Data.IDbConnection conn)
		{
			try
			{
				EscrowFeeDataSet ds = new EscrowFeeDataSet();
				IDbDataParameter[] parms;
				parms = PKParameters(ID);
				// Takes the first table the helper returns and merges its rows into the typed
				// EscrowFee table of the new set.
				ds.EscrowFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_EscrowFee_ByID,parms).Tables[0]);
				// Marks the fetched rows unchanged, so passing this set to Persist writes nothing
				// until a row is edited.
				ds.AcceptChanges();

				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region GetByID(System.Int32 ID)
		/// <summary>
		/// Opens a connection for this one read. The using block disposes it whether the read
		/// returns or throws.
		/// </summary>
		public virtual EscrowFeeDataSet GetByID(System.Int32 ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return GetByID(ID,conn);
			}
		}
		#endregion
		
		#region string Get_EscrowFee_ByID
		private string Get_EscrowFee_ByID
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT * FROM [EscrowFee] WHERE( [ID] = @ID )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT * FROM [EscrowFee] WHERE( [ID] = @ID )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT * FROM [EscrowFee] WHERE( [ID] = ? )";

					default:
						throw new Exception("Invalid command type: Get_EscrowFee_ByID");
				} //switch
			} //get
		} //property
		#endregion
		#region GetAll(System.Data.IDbConnection conn)
		/// <summary>
		/// Reads every row of the table over the caller's connection with no parameters and returns
		/// them as unchanged rows; an empty table gives an empty result.
		/// </summary>
		public virtual EscrowFeeDataSet GetAll(System.Data.IDbConnection conn)
		{
			try
			{
				//Initialize
				EscrowFeeDataSet ds = new EscrowFeeDataSet();
				//Pulling in Rows
				ds.EscrowFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_EscrowFees, null).Tables[0]);

				//AcceptChanges
				ds.AcceptChanges();

				//Return
				return ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region GetAll()
		/// <summary>
		/// Opens and disposes its own connection around the connection-taking overload.
		/// </summary>
		public virtual EscrowFeeDataSet GetAll()
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return GetAll(conn);
			}
		}
		#endregion
		#region GetAll_Count(System.Data.IDbConnection conn)
		/// <summary>
		/// Convert.ToInt32 turns the COUNT(*) scalar into an int, whichever boxed numeric type the
		/// driver returns for it.
		/// </summary>
		public virtual int GetAll_Count(System.Data.IDbConnection conn)
		{
			try
			{
				//Return
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_EscrowFees_Count, null));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region GetAll_Count()
		/// <summary>
		/// Counts all rows on a connection of its own, which is disposed on return or throw.
		/// </summary>
		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return GetAll_Count(conn);
			}
		}
		#endregion
		
		#region string Get_All_EscrowFees
		/// <summary>
		/// This text has no parameter marker, so it does not switch on the provider and never
		/// throws for an unknown provider.
		/// </summary>
		private string Get_All_EscrowFees
		{
			get
			{
				return "SELECT * FROM [EscrowFee]";
			} //get
		} //property
		#endregion
		#region string Get_All_EscrowFees_Count
		/// <summary>
		/// Like the text above, this one is the same for every provider and needs no parameters.
		/// </summary>
		private string Get_All_EscrowFees_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [EscrowFee]";			
			} //get
		} //property
		#endregion
		#region GetAllByEscrow_ID(System.Int32 Escrow_ID, System.Data.IDbConnection conn)
		/// <summary>
		/// Returns every row whose Escrow_ID equals the argument, tested with plain equality, over
		/// the caller's connection.
		/// </summary>
		public virtual EscrowFeeDataSet GetAllByEscrow_ID(System.Int32 Escrow_ID, System.Data.IDbConnection conn)
		{
			try
			{
				//Initialize
				EscrowFeeDataSet ds = new EscrowFeeDataSet();
				IDbDataParameter[] parms;
				parms = FKParameters_Escrow_ID(Escrow_ID);
				ds.EscrowFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_EscrowFees_ByFK_Escrow_ID, parms).Tables[0]);

				//AcceptChanges
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region GetAllByEscrow_ID(System.Int32 Escrow_ID)
		/// <summary>
		/// Opens its own connection for the Escrow_ID equality read and disposes it afterwards.
		/// </summary>
		public virtual EscrowFeeDataSet GetAllByEscrow_ID(System.Int32 Escrow_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return GetAllByEscrow_ID(Escrow_ID,conn);
			}
		}
		#endregion
		#region GetAllByEscrow_ID_Count(System.Int32 Escrow_ID, System.Data.IDbConnection conn)
		/// <summary>
		/// Counts the rows whose Escrow_ID equals the argument, using the same one-element
		/// parameter array as the row query.
		/// </summary>
		public virtual int GetAllByEscrow_ID_Count(System.Int32 Escrow_ID, System.Data.IDbConnection conn)
		{
			//Initialize
			IDbDataParameter[] parms;
			parms = FKParameters_Escrow_ID(Escrow_ID);
			try
			{
				//Return
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_EscrowFees_ByFK_Escrow_ID_Count, parms));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region GetAllByEscrow_ID_Count(System.Int32 Escrow_ID)
		/// <summary>
		/// Same count on a connection it opens and disposes itself.
		/// </summary>
		public virtual int GetAllByEscrow_ID_Count(System.Int32 Escrow_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return GetAllByEscrow_ID_Count(Escrow_ID,conn);
			}
		}
		#endregion
		#region FKParameters_Escrow_ID(System.Int32 Escrow_ID)
		/// <summary>
		/// Builds a one-element parameter array for the Escrow_ID filter, in the type each provider
		/// expects. The ODBC entry's name is not matched against the text; only its position
		/// counts, and here it fills the single ? in the query.
		/// </summary>
		private IDbDataParameter[] FKParameters_Escrow_ID(System.Int32 Escrow_ID)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[1];
					parms[0] = new SqlParameter("@Escrow_ID",SqlDbType.Int);
					parms[0].Value=Escrow_ID;
					break;

				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@Escrow_ID",OleDbType.Integer);
					parms[0].Value=Escrow_ID;
					break;

				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[0].Value=Escrow_ID;
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			else
			{
				#region Parameters
				return parms;
				#endregion
			} //if
		}		
		#endregion
		
		#region string Get_EscrowFees_ByFK_Escrow_ID
		/// <summary>
		/// The three texts differ only in the parameter marker. Each must keep exactly one marker
		/// so that the one-element array from FKParameters_Escrow_ID lines up with it.
		/// </summary>
		private string Get_EscrowFees_ByFK_Escrow_ID
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT * FROM [EscrowFee] WHERE( [Escrow_ID] = @Escrow_ID )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT * FROM [EscrowFee] WHERE( [Escrow_ID] = @Escrow_ID)";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT * FROM [EscrowFee] WHERE( [Escrow_ID] = ? )";

					default:
						throw new Exception("Invalid command type: Get_EscrowFees_ByFK_Escrow_ID");
				} //switch
			} //get
		} //property
		#endregion
		#region string Get_EscrowFees_ByFK_Escrow_ID_Count
		/// <summary>
		/// The count text must use the same marker as the row text, because both are bound by the
		/// same parameter builder.
		/// </summary>
		private string Get_EscrowFees_ByFK_Escrow_ID_Count
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( [Escrow_ID] = @Escrow_ID )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( [Escrow_ID] = @Escrow_ID )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( [Escrow_ID] = ? )";

					default:
						throw new Exception("Invalid command type: Get_EscrowFees_ByFK_Escrow_ID_Count");
				} //switch
			} //get
		} //property
		#endregion
		#region GetAllByState_ID(System.Int32 State_ID, System.Data.IDbConnection conn)
		/// <summary>
		/// Returns every row whose State_ID equals the argument, over the caller's connection, with
		/// all rows marked unchanged.
		/// </summary>
		public virtual EscrowFeeDataSet GetAllByState_ID(System.Int32 State_ID, System.Data.IDbConnection conn)
		{
			try
			{
				//Initialize
				EscrowFeeDataSet ds = new EscrowFeeDataSet();
				IDbDataParameter[] parms;
				parms = FKParameters_State_ID(State_ID);
				ds.EscrowFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_EscrowFees_ByFK_State_ID, parms).Tables[0]);

				//AcceptChanges
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region GetAllByState_ID(System.Int32 State_ID)
		/// <summary>
		/// Opens its own connection for the State_ID equality read.
		/// </summary>
		public virtual EscrowFeeDataSet GetAllByState_ID(System.Int32 State_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return GetAllByState_ID(State_ID,conn);
			}
		}
		#endregion
		#region GetAllByState_ID_Count(System.Int32 State_ID, System.Data.IDbConnection conn)
		/// <summary>
		/// Counts the rows whose State_ID equals the argument, reusing the row query's parameter
		/// builder.
		/// </summary>
		public virtual int GetAllByState_ID_Count(System.Int32 State_ID, System.Data.IDbConnection conn)
		{
			//Initialize
			IDbDataParameter[] parms;
			parms = FKParameters_State_ID(State_ID);
			try
			{
				//Return
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_EscrowFees_ByFK_State_ID_Count, parms));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region GetAllByState_ID_Count(System.Int32 State_ID)
		/// <summary>
		/// Same count on a connection it opens and disposes itself.
		/// </summary>
		public virtual int GetAllByState_ID_Count(System.Int32 State_ID)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return GetAllByState_ID_Count(State_ID,conn);
			}
		}
		#endregion
		#region FKParameters_State_ID(System.Int32 State_ID)
		private IDbDataParameter[] FKParameters_State_ID(System.Int32 State_ID)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[1];
					parms[0] = new SqlParameter("@State_ID",SqlDbType.Int);
					parms[0].Value=State_ID;
					break;

				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@State_ID",OleDbType.Integer);
					parms[0].Value=State_ID;
					break;

				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[0].Value=State_ID;
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			else
			{
				#region Parameters
				return parms;
				#endregion
			} //if
		}		
		#endregion
		
		#region string Get_EscrowFees_ByFK_State_ID
		/// <summary>
		/// Row text for the State_ID equality filter. The named marker here must match the name set
		/// in FKParameters_State_ID.
		/// </summary>
		private string Get_EscrowFees_ByFK_State_ID
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT * FROM [EscrowFee] WHERE( [State_ID] = @State_ID )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT * FROM [EscrowFee] WHERE( [State_ID] = @State_ID)";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT * FROM [EscrowFee] WHERE( [State_ID] = ? )";

					default:
						throw new Exception("Invalid command type: Get_EscrowFees_ByFK_State_ID");
				} //switch
			} //get
		} //property
		#endregion
		#region string Get_EscrowFees_ByFK_State_ID_Count
		/// <summary>
		/// Count text for the same filter. It keeps the same marker so that the same parameter
		/// array fits it.
		/// </summary>
		private string Get_EscrowFees_ByFK_State_ID_Count
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( [State_ID] = @State_ID )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( [State_ID] = @State_ID )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( [State_ID] = ? )";

					default:
						throw new Exception("Invalid command type: Get_EscrowFees_ByFK_State_ID_Count");
				} //switch
			} //get
		} //property
		#endregion
		#region ByState_EscrowFee(System.Int32 State_ID_Match)
		/// <summary>
		/// Matches State_ID with LIKE rather than =. The pattern is an integer parameter, so no
		/// wildcard characters can reach it through this argument. The rows come back marked
		/// unchanged.
		/// </summary>
		public virtual EscrowFeeDataSet ByState_EscrowFee(System.Int32 State_ID_Match, System.Data.IDbConnection conn)
		{
			try
			{
				//Initialize
				EscrowFeeDataSet ds = new EscrowFeeDataSet();
				IDbDataParameter[] parms;
				parms = Parameters_ByState_EscrowFee (State_ID_Match);
				ds.EscrowFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByState_EscrowFee,parms).Tables[0]);
				ds.AcceptChanges();

				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region ByState_EscrowFee(System.Int32 State_ID_Match)
		/// <summary>
		/// Opens and disposes its own connection around the LIKE-based State_ID read.
		/// </summary>
		public virtual EscrowFeeDataSet ByState_EscrowFee (System.Int32 State_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return ByState_EscrowFee(State_ID_Match,conn);
			}
		}
		#endregion
		#region ByState_EscrowFee_Count(System.Int32 State_ID_Match)
		/// <summary>
		/// Counts the rows matched by the LIKE-based State_ID filter, with the same parameter array
		/// as the row query.
		/// </summary>
		public virtual int ByState_EscrowFee_Count(System.Int32 State_ID_Match, System.Data.IDbConnection conn)
		{
			//Initialize
			IDbDataParameter[] parms;
			parms = Parameters_ByState_EscrowFee(State_ID_Match);

			try
			{
				//Return
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByState_EscrowFee_Count,parms));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region ByState_EscrowFee_Count(System.Int32 State_ID_Match)
		/// <summary>
		/// Same count on a connection of its own.
		/// </summary>
		public virtual int ByState_EscrowFee_Count (System.Int32 State_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return ByState_EscrowFee_Count(State_ID_Match,conn);
			}
		}
		#endregion
		#region Parameters_ByState_EscrowFee(System.Int32 State_ID_Match)
		private IDbDataParameter[] Parameters_ByState_EscrowFee(System.Int32 State_ID_Match)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[1];
					parms[0] = new SqlParameter("@State_ID_Match",SqlDbType.Int);
					parms[0].Value=State_ID_Match;
					break;

				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@State_ID_Match",OleDbType.Integer);
					parms[0].Value=State_ID_Match;
					break;

				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[0].Value=State_ID_Match;
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			
			#region Combine Parameter Arrays
			return parms;
			#endregion
			
		} //Function
		#endregion
		#region string QueryByState_EscrowFee
		/// <summary>
		/// The row text and the count text must use the same marker, because ByState_EscrowFee and
		/// ByState_EscrowFee_Count share one parameter builder.
		/// </summary>
		private string QueryByState_EscrowFee
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT * FROM [EscrowFee] WHERE( (([State_ID] LIKE @State_ID_Match)) )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT * FROM [EscrowFee] WHERE( (([State_ID] LIKE @State_ID_Match)) )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT * FROM [EscrowFee] WHERE( (([State_ID] LIKE ?)) )";
					
					default:
						throw new Exception("Invalid command type: QueryByState_EscrowFee");
				} //switch
			} //get
		} //property
		#endregion
		#region string QueryByState_EscrowFee_Count
		/// <summary>
		/// Counts with the same LIKE filter as the row text above, so the count and the row query
		/// agree for any argument.
		/// </summary>
		private string QueryByState_EscrowFee_Count
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([State_ID] LIKE @State_ID_Match)) )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([State_ID] LIKE @State_ID_Match)) )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([State_ID] LIKE ?)) )";
					
					default:
						throw new Exception("Invalid command type: QueryByState_EscrowFee_Count");
				} //switch
			} //get
		} //property
		#endregion
		#region ByEscrow_EscrowFee(System.Int32 Escrow_ID_Match)
		/// <summary>
		/// Matches Escrow_ID with LIKE against an integer parameter, over the caller's connection,
		/// and returns unchanged rows.
		/// </summary>
		public virtual EscrowFeeDataSet ByEscrow_EscrowFee(System.Int32 Escrow_ID_Match, System.Data.IDbConnection conn)
		{
			try
			{
				//Initialize
				EscrowFeeDataSet ds = new EscrowFeeDataSet();
				IDbDataParameter[] parms;
				parms = Parameters_ByEscrow_EscrowFee (Escrow_ID_Match);
				ds.EscrowFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByEscrow_EscrowFee,parms).Tables[0]);
				ds.AcceptChanges();

				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region ByEscrow_EscrowFee(System.Int32 Escrow_ID_Match)
		/// <summary>
		/// Opens its own connection for the LIKE-based Escrow_ID read.
		/// </summary>
		public virtual EscrowFeeDataSet ByEscrow_EscrowFee (System.Int32 Escrow_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return ByEscrow_EscrowFee(Escrow_ID_Match,conn);
			}
		}
		#endregion
		#region ByEscrow_EscrowFee_Count(System.Int32 Escrow_ID_Match)
		/// <summary>
		/// Counts the rows matched by the LIKE-based Escrow_ID filter, reusing the row query's
		/// parameter builder.
		/// </summary>
		public virtual int ByEscrow_EscrowFee_Count(System.Int32 Escrow_ID_Match, System.Data.IDbConnection conn)
		{
			//Initialize
			IDbDataParameter[] parms;
			parms = Parameters_ByEscrow_EscrowFee(Escrow_ID_Match);

			try
			{
				//Return
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByEscrow_EscrowFee_Count,parms));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region ByEscrow_EscrowFee_Count(System.Int32 Escrow_ID_Match)
		/// <summary>
		/// Same count on a connection it opens and disposes itself.
		/// </summary>
		public virtual int ByEscrow_EscrowFee_Count (System.Int32 Escrow_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return ByEscrow_EscrowFee_Count(Escrow_ID_Match,conn);
			}
		}
		#endregion
		#region Parameters_ByEscrow_EscrowFee(System.Int32 Escrow_ID_Match)
		private IDbDataParameter[] Parameters_ByEscrow_EscrowFee(System.Int32 Escrow_ID_Match)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[1];
					parms[0] = new SqlParameter("@Escrow_ID_Match",SqlDbType.Int);
					parms[0].Value=Escrow_ID_Match;
					break;

				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@Escrow_ID_Match",OleDbType.Integer);
					parms[0].Value=Escrow_ID_Match;
					break;

				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[0].Value=Escrow_ID_Match;
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			
			#region Combine Parameter Arrays
			return parms;
			#endregion
			
		} //Function
		#endregion
		#region string QueryByEscrow_EscrowFee
		/// <summary>
		/// Row text for the Escrow_ID LIKE filter. ODBC has one positional ? that is filled from
		/// the builder's only entry.
		/// </summary>
		private string QueryByEscrow_EscrowFee
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT * FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE @Escrow_ID_Match)) )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT * FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE @Escrow_ID_Match)) )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT * FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE ?)) )";
					
					default:
						throw new Exception("Invalid command type: QueryByEscrow_EscrowFee");
				} //switch
			} //get
		} //property
		#endregion
		#region string QueryByEscrow_EscrowFee_Count
		/// <summary>
		/// Count text with the same filter and marker as the row text above.
		/// </summary>
		private string QueryByEscrow_EscrowFee_Count
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE @Escrow_ID_Match)) )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE @Escrow_ID_Match)) )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE ?)) )";
					
					default:
						throw new Exception("Invalid command type: QueryByEscrow_EscrowFee_Count");
				} //switch
			} //get
		} //property
		#endregion
		#region ByEscrowAndState_EscrowFee(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		/// <summary>
		/// Returns only the rows that pass both filters, Escrow_ID LIKE the first argument AND
		/// State_ID LIKE the second, over the caller's connection.
		/// </summary>
		public virtual EscrowFeeDataSet ByEscrowAndState_EscrowFee(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match, System.Data.IDbConnection conn)
		{
			try
			{
				//Initialize
				EscrowFeeDataSet ds = new EscrowFeeDataSet();
				IDbDataParameter[] parms;
				parms = Parameters_ByEscrowAndState_EscrowFee (Escrow_ID_Match, State_ID_Match);
				ds.EscrowFee.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByEscrowAndState_EscrowFee,parms).Tables[0]);
				ds.AcceptChanges();

				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region ByEscrowAndState_EscrowFee(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		/// <summary>
		/// Opens and disposes its own connection around the two-filter read.
		/// </summary>
		public virtual EscrowFeeDataSet ByEscrowAndState_EscrowFee (System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return ByEscrowAndState_EscrowFee(Escrow_ID_Match, State_ID_Match,conn);
			}
		}
		#endregion
		#region ByEscrowAndState_EscrowFee_Count(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		/// <summary>
		/// Counts the rows matching both filters, using the same two-element array as the row
		/// query.
		/// </summary>
		public virtual int ByEscrowAndState_EscrowFee_Count(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match, System.Data.IDbConnection conn)
		{
			//Initialize
			IDbDataParameter[] parms;
			parms = Parameters_ByEscrowAndState_EscrowFee(Escrow_ID_Match, State_ID_Match);

			try
			{
				//Return
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByEscrowAndState_EscrowFee_Count,parms));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region ByEscrowAndState_EscrowFee_Count(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		/// <summary>
		/// Same two-filter count on a connection of its own.
		/// </summary>
		public virtual int ByEscrowAndState_EscrowFee_Count (System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		{
			using (IDbConnection conn = Config.GetConnection())
			{				
				conn.Open();
				return ByEscrowAndState_EscrowFee_Count(Escrow_ID_Match,State_ID_Match,conn);
			}
		}
		#endregion
		#region Parameters_ByEscrowAndState_EscrowFee(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		/// <summary>
		/// Array order is Escrow then State. ODBC binds by position, so this order must match the
		/// two ? marks in both query texts, which put Escrow_ID first.
		/// </summary>
		private IDbDataParameter[] Parameters_ByEscrowAndState_EscrowFee(System.Int32 Escrow_ID_Match, System.Int32 State_ID_Match)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[2];
					parms[0] = new SqlParameter("@Escrow_ID_Match",SqlDbType.Int);
					parms[0].Value=Escrow_ID_Match;
					parms[1] = new SqlParameter("@State_ID_Match",SqlDbType.Int);
					parms[1].Value=State_ID_Match;
					break;

				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[2];
					parms[0] = new System.Data.OleDb.OleDbParameter("@Escrow_ID_Match",OleDbType.Integer);
					parms[0].Value=Escrow_ID_Match;
					parms[1] = new System.Data.OleDb.OleDbParameter("@State_ID_Match",OleDbType.Integer);
					parms[1].Value=State_ID_Match;
					break;

				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[2];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[0].Value=Escrow_ID_Match;
					parms[1] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[1].Value=State_ID_Match;
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			
			#region Combine Parameter Arrays
			return parms;
			#endregion
			
		} //Function
		#endregion
		#region string QueryByEscrowAndState_EscrowFee
		/// <summary>
		/// Both conditions are joined with AND. Reordering them would change nothing for the named
		/// providers but would swap the values for ODBC.
		/// </summary>
		private string QueryByEscrowAndState_EscrowFee
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT * FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE @Escrow_ID_Match)) AND (([State_ID] LIKE @State_ID_Match)) )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT * FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE @Escrow_ID_Match)) AND (([State_ID] LIKE @State_ID_Match)) )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT * FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE ?)) AND (([State_ID] LIKE ?)) )";
					
					default:
						throw new Exception("Invalid command type: QueryByEscrowAndState_EscrowFee");
				} //switch
			} //get
		} //property
		#endregion
		#region string QueryByEscrowAndState_EscrowFee_Count
		/// <summary>
		/// Count text with the same two conditions in the same order as the row text.
		/// </summary>
		private string QueryByEscrowAndState_EscrowFee_Count
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE @Escrow_ID_Match)) AND (([State_ID] LIKE @State_ID_Match)) )";

					case dbProviderType.dbOleDb: //OleDb
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE @Escrow_ID_Match)) AND (([State_ID] LIKE @State_ID_Match)) )";

					case dbProviderType.dbOdbc: //ODBC
						return "SELECT COUNT(*) FROM [EscrowFee] WHERE( (([Escrow_ID] LIKE ?)) AND (([State_ID] LIKE ?)) )";
					
					default:
						throw new Exception("Invalid command type: QueryByEscrowAndState_EscrowFee_Count");
				} //switch
            } //get
        } //property
        #endregion

        #region Insert(System.Data.DataSet ds, IDbTransaction tx)
        /// <summary>
        /// Sends each added row of the input's EscrowFee table to the store on the caller's
        /// transaction. It returns the copies of those rows, now holding their new keys and stamps
        /// and marked unchanged, or null when nothing was added.
        /// </summary>
        public virtual EscrowFeeTable Insert(System.Data.DataSet ds, IDbTransaction tx)
		{
			#region Initialize
			EscrowFeeTable inserts = (EscrowFeeTable)ds.Tables["EscrowFee"].GetChanges(DataRowState.Added);
			#endregion

			#region Insert EscrowFee Table
			// GetChanges returns null when no row is Added, so this guard also covers an input
			// with no new rows.
			if ((inserts != null) && (inserts.Rows.Count > 0))
			{
				int TempID;
				int NewID;

				// Each row is inserted and its key read back before the next row starts, so the
				// read-back directly follows that row's insert on the same transaction.
				foreach (EscrowFeeRow dr in inserts.Rows)
				{
					try
					{
						// Stamps the row with the current local time cut to whole seconds.
						// ToString uses the culture's default pattern, which carries no fraction,
						// and Parse reads the text back, so 10:15:30.482 becomes 10:15:30. That
						// value is written by the insert and stays on the row as the stamp that
						// Update and Delete later compare with =.
						dr.Stamp = DateTime.Parse(DateTime.Now.ToString());
						// The ID before the insert is the client-side placeholder that other
						// tables in the set may still reference. It is kept so that those
						// references can be moved to the real key.
						TempID = dr.ID;
						//Execute the insert command
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_EscrowFee, InsertParameters(dr));
						
						//Retrieve current ID for table column
						NewID = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);

						// The key read back by Config.GetIdentityColumn's query on the same
						// transaction replaces the placeholder on this copied row.
						dr.ID = NewID;
						// Rewrites references in the input set ds from TempID to NewID. For
						// example, placeholder -1 becoming 57 moves the child references from -1
						// to 57.
						DataSetNavigator.UpdateChildTableForeignKeys(ds,"EscrowFee","ID",TempID,NewID);
			   }
				   catch (Exception ex)
				   {
					   throw ex;
				   }
				} //Next
				// Marks the inserted copies unchanged once every row is written. If any insert
				// throws, the loop stops and the exception reaches the caller, whose transaction
				// decides the outcome.
				inserts.AcceptChanges();
			} //if
			#endregion
			
			return inserts;
		} //function
		#endregion

		#region Update(System.Data.DataSet ds, IDbTransaction tx)

		/// <summary>
		/// Writes each modified row with an UPDATE guarded by its ID and the stamp the client read.
		/// Rows that match get a fresh stamp; rows that do not are reverted and annotated with the
		/// reason. Returns the modified copies marked unchanged, or null when no row was modified.
		/// </summary>
		public virtual EscrowFeeTable Update(System.Data.DataSet ds, IDbTransaction tx)
        {
            #region Initialize
            // GetChanges(Modified) gives a copy holding only the modified rows, with both their
            // original and current versions, so the rows handled here are not the caller's own row
            // objects.
            EscrowFeeTable updated = (EscrowFeeTable)ds.Tables["EscrowFee"].GetChanges(DataRowState.Modified);
			#endregion

			#region UPDATE
			// Null when nothing was modified, in which case the method returns null and Persist
			// skips merging.
			if ((updated != null) && (updated.Rows.Count > 0))
			{
				foreach (EscrowFeeRow dr in updated.Rows)
				   {
				   try
				   {						
						// UpdateParameters fills index 17 (new Stamp) and index 19 (OrigStamp)
						// from the row's current stamp. Only index 17 is replaced below, so the
						// WHERE clause still matches on the stamp the client holds.
						IDbDataParameter[] parms = UpdateParameters(dr);
						// Sets the new stamp, cut to whole seconds like Insert's. Without this
						// overwrite, SET Stamp would write the old value back, and another writer
						// holding the same stamp would then still match.
						parms[17].Value = DateTime.Parse(DateTime.Now.ToString());  //Do not remove, required!
						// retVal is the number of rows the UPDATE changed: 1 when ID and OrigStamp
						// still match, 0 when another writer has changed the stamp or deleted the
						// row.
						int retVal=DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_EscrowFee, parms);
						// On success the row takes the stamp now in the store, which becomes its
						// OrigStamp on the next save.
						if (retVal!=0) dr.Stamp = (DateTime)parms[17].Value;

						if (retVal==0) //No rows changed! Concurrency problem!
						{
							//Reject Current
							if (dr.RowState == DataRowState.Modified)
							{
								// Reverts the row to the values it was read with. The comparisons
								// below therefore set the client's original values against the
								// store's current ones, not the client's edits.
								dr.RejectChanges();
							} //if

							//Acquire newest data
							EscrowFeeDataSet ds2 = GetByID(dr.ID); //Fetch data
							EscrowFeeTable dt2 = ds2.EscrowFee; //Grab Current Table
							
							//If there are rows, than we have a concurrency problem
							if (dt2.Rows.Count == 1)  //Data changed by other user!
							{
								EscrowFeeRow dr2 = dt2[0]; //Grab Data changed by other user!

								// For example, if the client read 10:15:30 and the store now holds
								// 10:20:05, the client's copy is older and the first message is
								// set. Equal or later client stamps get the second message.
								if (dr.Stamp < dr2.Stamp)
								{  //Concurrency error, client has an older copy
									dr.RowError = "Row has been changed in the database.  Version in data store is Newer.";
								}
								else
								{  //Concurrency error, client has same or newer
									dr.RowError = "Row has been changed in the database. Version in data store is Older.";
								} //if

								// Walks the columns by index in both tables, which share the
								// EscrowFeeTable schema, and gives each differing column its own
								// error. Non-null values are compared by their ToString text, so a
								// client value of 250 against a stored 300 yields "Value in data
								// store is [300]". Equal columns, including columns null on both
								// sides, get no error.
								for (int i = 0; i < dt2.Columns.Count; i++)
								{
									// if the current column value in the database is Null
									if ((dr2[i] == System.DBNull.Value) && (dr[i] != System.DBNull.Value))
									{
										// The store holds null where the client's original value
										// was not null.
										dr.SetColumnError(i, "Value in data store is Null, yours isn't Null.");
									} //if

									// if the current column value in the database is not Null
									else if ((dr[i] == System.DBNull.Value) && (dr2[i] != System.DBNull.Value))
									{
										// The reverse case: the client's original value was null
										// but the store now holds a value.
										dr.SetColumnError(i, "Value in data store isn't Null, yours is Null.");
									} //if

									 // if the current value in the database does not match the current value for the user
									else if (dr[i].ToString() != dr2[i].ToString())
									{
										// set a column error and continue
										dr.SetColumnError(i, "Value in data store is [" + dr2[i] + "]");
									} //if
								} //for
							} //if
							else
							{  //Row no longer exists in the data store. Some other user has deleted it!
								// Reached when GetByID finds no row for the key; no column errors
								// are set in this case.
								dr.RowError = "Row has been deleted from the database.";
							} //if
						} //if
					}
					catch (Exception ex)
					{
						throw ex;
					}
				} //Next
				// Marks every processed copy unchanged, whether it was written or conflicted,
				// before the table goes back to Persist.
				updated.AcceptChanges();
			} //if
            #endregion

            return updated;
        } //function
		#endregion

		#region Delete(System.Data.DataSet ds, IDbTransaction tx)
		/// <summary>
		/// Removes each deleted row of the input table on the caller's transaction, where both its
		/// ID and its Stamp still match the store. The row count each DELETE returns is not
		/// examined, so a row whose stamp has moved stays in the store and no error is raised.
		/// </summary>
		public virtual void Delete(System.Data.DataSet ds, IDbTransaction tx)
		{
			#region Initialize
			// The copy holds only rows in the Deleted state; the input set's rows keep that state.
			EscrowFeeTable deleted = (EscrowFeeTable)ds.Tables["EscrowFee"].GetChanges(DataRowState.Deleted);
			#endregion

			#region DELETE FROM
			// GetChanges gives null when nothing was deleted, and the method then issues no
			// command.
			if ((deleted != null) && (deleted.Rows.Count > 0))
			{
				// Reading dr.ID on a row in the Deleted state throws, because such a row has no
				// current version. RejectChanges on this copy turns the rows back into unchanged
				// rows with their original ID and Stamp, which the DELETE needs.
				deleted.RejectChanges();
				
				foreach (EscrowFeeRow dr in deleted.Rows)
				{
				   try
				   {
						// Uses the stamped text, so the DELETE has to match both the key and the
						// stamp the client read.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_EscrowFee_Stamp, DeleteParameters(dr));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				} //Next
			} //if
			#endregion
		} //Function
		#endregion

		#region DeleteByID(System.Int32 ID)
		/// <summary>
		/// Opens its own connection and transaction, deletes by key alone and commits. Any
		/// exception rolls back and is rethrown, and the connection is closed in either case.
		/// </summary>
		public virtual void DeleteByID(System.Int32 ID)
		{
			//Obtain DB Connection and starts transaction
			IDbConnection conn;
			conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx;
			tx = conn.BeginTransaction();
			#region Execute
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
			#endregion
		} //function
		#endregion
		#region DeleteByID(System.Int32 ID, System.Data.IDbTransaction tx)
		/// <summary>
		/// Deletes by ID only, with no stamp check, so it removes the row whatever its current
		/// stamp. An ID that is not present deletes nothing and raises nothing.
		/// </summary>
		public virtual void DeleteByID(System.Int32 ID, IDbTransaction tx)
		{
			#region DELETE FROM EscrowFee
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_EscrowFee,PKParameters(ID));
			}
			catch (Exception ex)
			{
				throw ex;
			}
			#endregion
		} //Function
		#endregion

		#region ID Parameters
		#region PK Parameters
		#region PKParameters(int ID)
		/// <summary>
		/// One-element key parameter used by GetByID and DeleteByID. ODBC binds it to the single ?
		/// in those texts.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[1];
					parms[0] = new SqlParameter("@ID",SqlDbType.Int);
					parms[0].Value=ID;

					break;

				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[1];
					parms[0] = new System.Data.OleDb.OleDbParameter("@ID",OleDbType.Integer);
					parms[0].Value=ID;
					break;

				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[1];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[0].Value=ID;
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			else
			{
				#region Parameters
				return parms;
				#endregion
			} //if
		}
		#endregion
			#region PKParameters(EscrowFeeRow row)
			/// <summary>
			/// Builds the same key parameter as the int overload, but reads the key from a typed
			/// row.
			/// </summary>
			private IDbDataParameter[] PKParameters(EscrowFeeRow row)
			{
				IDbDataParameter[] parms;

				switch (Config.Provider)
				{
					case dbProviderType.dbSql: //SQLClient
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@ID",SqlDbType.Int);
						parms[0].Value=row.ID;

						break;

					case dbProviderType.dbOleDb: //OleDb
						parms = new System.Data.OleDb.OleDbParameter[1];
						parms[0] = new System.Data.OleDb.OleDbParameter("@ID",OleDbType.Integer);
						parms[0].Value=row.ID;
						break;

					case dbProviderType.dbOdbc: //ODBC
						parms = new System.Data.Odbc.OdbcParameter[1];
						parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
						parms[0].Value=row.ID;
						break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			else
			{
				#region Parameters
				return parms;
				#endregion
			} //if
		}
			#endregion
		#endregion
		#endregion

		#region Parameter Functions
		#region Insert Parameters

		#region InsertParameters(EscrowFeeRow row)
		/// <summary>
		/// Builds the 18 values for Insert_EscrowFee in column order: Escrow_ID, State_ID, thirteen
		/// money columns, the OtherRow text, OtherAmount, then Stamp. ID is absent because the key
		/// is read back after the insert.
		/// </summary>
		private IDbDataParameter[] InsertParameters(EscrowFeeRow row)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{
			
				// Money columns are sent as SqlDbType.Money and OtherRow as Text, with the stamp
				// as DateTime.
				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[18];
					parms[0] = new SqlParameter("@Escrow_ID",SqlDbType.Int);
					parms[1] = new SqlParameter("@State_ID",SqlDbType.Int);
					parms[2] = new SqlParameter("@EscrowFee",SqlDbType.Money);
					parms[3] = new SqlParameter("@DocumentPrepFee",SqlDbType.Money);
					parms[4] = new SqlParameter("@NotaryFee",SqlDbType.Money);
					parms[5] = new SqlParameter("@AttorneyFee",SqlDbType.Money);
					parms[6] = new SqlParameter("@Endorsements",SqlDbType.Money);
					parms[7] = new SqlParameter("@EndorsementRate",SqlDbType.Money);
					parms[8] = new SqlParameter("@SearchExamFee",SqlDbType.Money);
					parms[9] = new SqlParameter("@CourierFee",SqlDbType.Money);
					parms[10] = new SqlParameter("@TitleWireFee",SqlDbType.Money);
					parms[11] = new SqlParameter("@SurveyFee",SqlDbType.Money);
					parms[12] = new SqlParameter("@RecordingFee",SqlDbType.Money);
					parms[13] = new SqlParameter("@IntangibleTax",SqlDbType.Money);
					parms[14] = new SqlParameter("@TaxStamps",SqlDbType.Money);
					parms[15] = new SqlParameter("@OtherRow",SqlDbType.Text);
					parms[16] = new SqlParameter("@OtherAmount",SqlDbType.Money);
					parms[17] = new SqlParameter("@Stamp",SqlDbType.DateTime);
					break;

				// OleDb uses Currency for the money columns, LongVarWChar for OtherRow and Date
				// for the stamp.
				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[18];
					parms[0] = new System.Data.OleDb.OleDbParameter("@Escrow_ID",OleDbType.Integer);
					parms[1] = new System.Data.OleDb.OleDbParameter("@State_ID",OleDbType.Integer);
					parms[2] = new System.Data.OleDb.OleDbParameter("@EscrowFee",OleDbType.Currency);
					parms[3] = new System.Data.OleDb.OleDbParameter("@DocumentPrepFee",OleDbType.Currency);
					parms[4] = new System.Data.OleDb.OleDbParameter("@NotaryFee",OleDbType.Currency);
					parms[5] = new System.Data.OleDb.OleDbParameter("@AttorneyFee",OleDbType.Currency);
					parms[6] = new System.Data.OleDb.OleDbParameter("@Endorsements",OleDbType.Currency);
					parms[7] = new System.Data.OleDb.OleDbParameter("@EndorsementRate",OleDbType.Currency);
					parms[8] = new System.Data.OleDb.OleDbParameter("@SearchExamFee",OleDbType.Currency);
					parms[9] = new System.Data.OleDb.OleDbParameter("@CourierFee",OleDbType.Currency);
					parms[10] = new System.Data.OleDb.OleDbParameter("@TitleWireFee",OleDbType.Currency);
					parms[11] = new System.Data.OleDb.OleDbParameter("@SurveyFee",OleDbType.Currency);
					parms[12] = new System.Data.OleDb.OleDbParameter("@RecordingFee",OleDbType.Currency);
					parms[13] = new System.Data.OleDb.OleDbParameter("@IntangibleTax",OleDbType.Currency);
					parms[14] = new System.Data.OleDb.OleDbParameter("@TaxStamps",OleDbType.Currency);
					parms[15] = new System.Data.OleDb.OleDbParameter("@OtherRow",OleDbType.LongVarWChar);
					parms[16] = new System.Data.OleDb.OleDbParameter("@OtherAmount",OleDbType.Currency);
					parms[17] = new System.Data.OleDb.OleDbParameter("@Stamp",OleDbType.Date);
					break;

				// Every ODBC name is "@?" and these parameters bind by position, so the array
				// order must follow the column order of the ODBC insert text.
				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[18];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[1] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[2] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[3] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[4] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[5] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[6] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[7] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[8] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[9] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[10] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[11] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[12] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[13] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[14] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[15] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Text);
					parms[16] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Decimal);
					parms[17] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.DateTime);
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			else
			{
				#region Parameters
				// Escrow_ID and State_ID are assigned directly, while every other column goes
				// through DBNullConvert.From. Each index here must match the index the switch
				// above gave that column's parameter.
				parms[0].Value = row.Escrow_ID;
				parms[1].Value = row.State_ID;
				parms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.EscrowFee);
				parms[3].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.DocumentPrepFee);
				parms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.NotaryFee);
				parms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.AttorneyFee);
				parms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Endorsements);
				parms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.EndorsementRate);
				parms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.SearchExamFee);
				parms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.CourierFee);
				parms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.TitleWireFee);
				parms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.SurveyFee);
				parms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RecordingFee);
				parms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.IntangibleTax);
				parms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.TaxStamps);
				parms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.OtherRow);
				parms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.OtherAmount);
				parms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
				#endregion
				return parms;
			} //if
		} 
		#endregion
		#endregion

		#region Update Params
		#region UpdateParameters(EscrowFeeRow row)
		/// <summary>
		/// Builds the 20 values for Update_EscrowFee: the 18 SET values in Insert's order, then ID
		/// at index 18 and OrigStamp at index 19 for the WHERE clause. Update depends on indices 17
		/// and 19 holding the new and the original stamp.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(EscrowFeeRow row)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{

				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[20];
					parms[0] = new SqlParameter("@Escrow_ID",SqlDbType.Int);
					parms[1] = new SqlParameter("@State_ID",SqlDbType.Int);
					parms[2] = new SqlParameter("@EscrowFee",SqlDbType.Money);
					parms[3] = new SqlParameter("@DocumentPrepFee",SqlDbType.Money);
					parms[4] = new SqlParameter("@NotaryFee",SqlDbType.Money);
					parms[5] = new SqlParameter("@AttorneyFee",SqlDbType.Money);
					parms[6] = new SqlParameter("@Endorsements",SqlDbType.Money);
					parms[7] = new SqlParameter("@EndorsementRate",SqlDbType.Money);
					parms[8] = new SqlParameter("@SearchExamFee",SqlDbType.Money);
					parms[9] = new SqlParameter("@CourierFee",SqlDbType.Money);
					parms[10] = new SqlParameter("@TitleWireFee",SqlDbType.Money);
					parms[11] = new SqlParameter("@SurveyFee",SqlDbType.Money);
					parms[12] = new SqlParameter("@RecordingFee",SqlDbType.Money);
					parms[13] = new SqlParameter("@IntangibleTax",SqlDbType.Money);
					parms[14] = new SqlParameter("@TaxStamps",SqlDbType.Money);
					parms[15] = new SqlParameter("@OtherRow",SqlDbType.Text);
					parms[16] = new SqlParameter("@OtherAmount",SqlDbType.Money);
					parms[17] = new SqlParameter("@Stamp",SqlDbType.DateTime);
					parms[18] = new SqlParameter("@ID",SqlDbType.Int);
					parms[19] = new SqlParameter("@OrigStamp",SqlDbType.DateTime);
					break;

				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[20];
					parms[0] = new System.Data.OleDb.OleDbParameter("@Escrow_ID",OleDbType.Integer);
					parms[1] = new System.Data.OleDb.OleDbParameter("@State_ID",OleDbType.Integer);
					parms[2] = new System.Data.OleDb.OleDbParameter("@EscrowFee",OleDbType.Currency);
					parms[3] = new System.Data.OleDb.OleDbParameter("@DocumentPrepFee",OleDbType.Currency);
					parms[4] = new System.Data.OleDb.OleDbParameter("@NotaryFee",OleDbType.Currency);
					parms[5] = new System.Data.OleDb.OleDbParameter("@AttorneyFee",OleDbType.Currency);
					parms[6] = new System.Data.OleDb.OleDbParameter("@Endorsements",OleDbType.Currency);
					parms[7] = new System.Data.OleDb.OleDbParameter("@EndorsementRate",OleDbType.Currency);
					parms[8] = new System.Data.OleDb.OleDbParameter("@SearchExamFee",OleDbType.Currency);
					parms[9] = new System.Data.OleDb.OleDbParameter("@CourierFee",OleDbType.Currency);
					parms[10] = new System.Data.OleDb.OleDbParameter("@TitleWireFee",OleDbType.Currency);
					parms[11] = new System.Data.OleDb.OleDbParameter("@SurveyFee",OleDbType.Currency);
					parms[12] = new System.Data.OleDb.OleDbParameter("@RecordingFee",OleDbType.Currency);
					parms[13] = new System.Data.OleDb.OleDbParameter("@IntangibleTax",OleDbType.Currency);
					parms[14] = new System.Data.OleDb.OleDbParameter("@TaxStamps",OleDbType.Currency);
					parms[15] = new System.Data.OleDb.OleDbParameter("@OtherRow",OleDbType.LongVarWChar);
					parms[16] = new System.Data.OleDb.OleDbParameter("@OtherAmount",OleDbType.Currency);
					parms[17] = new System.Data.OleDb.OleDbParameter("@Stamp",OleDbType.Date);
					parms[18] = new System.Data.OleDb.OleDbParameter("@ID",OleDbType.Integer);
					parms[19] = new System.Data.OleDb.OleDbParameter("@OrigStamp",OleDbType.Date);
					break;

				// Unlike the other builders, the ODBC entries here carry names. Binding still
				// follows array order, which matches the ? marks in the update text: the 18 SET
				// columns, then ID, then the original stamp.
				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[20];
					parms[0] = new System.Data.Odbc.OdbcParameter("@Escrow_ID",OdbcType.Int);
					parms[1] = new System.Data.Odbc.OdbcParameter("@State_ID",OdbcType.Int);
					parms[2] = new System.Data.Odbc.OdbcParameter("@EscrowFee",OdbcType.Decimal);
					parms[3] = new System.Data.Odbc.OdbcParameter("@DocumentPrepFee",OdbcType.Decimal);
					parms[4] = new System.Data.Odbc.OdbcParameter("@NotaryFee",OdbcType.Decimal);
					parms[5] = new System.Data.Odbc.OdbcParameter("@AttorneyFee",OdbcType.Decimal);
					parms[6] = new System.Data.Odbc.OdbcParameter("@Endorsements",OdbcType.Decimal);
					parms[7] = new System.Data.Odbc.OdbcParameter("@EndorsementRate",OdbcType.Decimal);
					parms[8] = new System.Data.Odbc.OdbcParameter("@SearchExamFee",OdbcType.Decimal);
					parms[9] = new System.Data.Odbc.OdbcParameter("@CourierFee",OdbcType.Decimal);
					parms[10] = new System.Data.Odbc.OdbcParameter("@TitleWireFee",OdbcType.Decimal);
					parms[11] = new System.Data.Odbc.OdbcParameter("@SurveyFee",OdbcType.Decimal);
					parms[12] = new System.Data.Odbc.OdbcParameter("@RecordingFee",OdbcType.Decimal);
					parms[13] = new System.Data.Odbc.OdbcParameter("@IntangibleTax",OdbcType.Decimal);
					parms[14] = new System.Data.Odbc.OdbcParameter("@TaxStamps",OdbcType.Decimal);
					parms[15] = new System.Data.Odbc.OdbcParameter("@OtherRow",OdbcType.Text);
					parms[16] = new System.Data.Odbc.OdbcParameter("@OtherAmount",OdbcType.Decimal);
					parms[17] = new System.Data.Odbc.OdbcParameter("@Stamp",OdbcType.DateTime);
					parms[18] = new System.Data.Odbc.OdbcParameter("@ID",OdbcType.Int);
					parms[19] = new System.Data.Odbc.OdbcParameter("@OrigStamp",OdbcType.DateTime);
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			else
			{
				#region Parameters
				parms[0].Value = row.Escrow_ID;
				parms[1].Value = row.State_ID;
				parms[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.EscrowFee);
				parms[3].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.DocumentPrepFee);
				parms[4].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.NotaryFee);
				parms[5].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.AttorneyFee);
				parms[6].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Endorsements);
				parms[7].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.EndorsementRate);
				parms[8].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.SearchExamFee);
				parms[9].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.CourierFee);
				parms[10].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.TitleWireFee);
				parms[11].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.SurveyFee);
				parms[12].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.RecordingFee);
				parms[13].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.IntangibleTax);
				parms[14].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.TaxStamps);
				parms[15].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.OtherRow);
				parms[16].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.OtherAmount);
				parms[17].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
				parms[18].Value = row.ID;
				// OrigStamp takes the same stamp as index 17; Update then replaces only index 17
				// with the new time.
				parms[19].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
				#endregion
				return parms;
			} //if
		} 

		#endregion
		#endregion
		#region DeleteParameters

		#region DeleteParameters(EscrowFeeRow row)
		/// <summary>
		/// Two values for Delete_EscrowFee_Stamp, the key and then the row's stamp. For ODBC the
		/// key must stay first, matching the order of the two ? marks.
		/// </summary>
		private IDbDataParameter[] DeleteParameters(EscrowFeeRow row)
		{
			IDbDataParameter[] parms;

			switch (Config.Provider)
			{

				case dbProviderType.dbSql: //SQLClient
					parms = new SqlParameter[2];
					parms[0] = new SqlParameter("@ID",SqlDbType.Int);
					parms[1] = new SqlParameter("@Stamp",SqlDbType.DateTime);
					break;

				case dbProviderType.dbOleDb: //OleDb
					parms = new System.Data.OleDb.OleDbParameter[2];
					parms[0] = new System.Data.OleDb.OleDbParameter("@ID",OleDbType.Integer);
					parms[1] = new System.Data.OleDb.OleDbParameter("@Stamp",OleDbType.Date);
					break;

				case dbProviderType.dbOdbc: //ODBC
					parms = new System.Data.Odbc.OdbcParameter[2];
					parms[0] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.Int);
					parms[1] = new System.Data.Odbc.OdbcParameter("@?",OdbcType.DateTime);
					break;

				default:
					throw new Exception("Invalid provider type");
			} //switch

			if (parms==null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}		
			else
			{
				#region Parameters
				parms[0].Value = row.ID;
				parms[1].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.Stamp);
				#endregion
				return parms;
			} //if
		} 
		#endregion
		#endregion
		#endregion

		#region SQL Commands
			#region string Insert_EscrowFee
			/// <summary>
			/// The column list and the VALUES list must stay in the same order as InsertParameters.
			/// For ODBC the 18 ? marks take their values by position only.
			/// </summary>
			private string Insert_EscrowFee
			{
				get
				{
					switch(Config.Provider)
					{

						case dbProviderType.dbSql: //SQLClient
							return "INSERT INTO [EscrowFee] ([Escrow_ID], [State_ID], [EscrowFee], [DocumentPrepFee], [NotaryFee], [AttorneyFee], [Endorsements], [EndorsementRate], [SearchExamFee], [CourierFee], [TitleWireFee], [SurveyFee], [RecordingFee], [IntangibleTax], [TaxStamps], [OtherRow], [OtherAmount], [Stamp]) VALUES (@Escrow_ID, @State_ID, @EscrowFee, @DocumentPrepFee, @NotaryFee, @AttorneyFee, @Endorsements, @EndorsementRate, @SearchExamFee, @CourierFee, @TitleWireFee, @SurveyFee, @RecordingFee, @IntangibleTax, @TaxStamps, @OtherRow, @OtherAmount, @Stamp )";

						case dbProviderType.dbOleDb: //OleDb
							return "INSERT INTO [EscrowFee] ([Escrow_ID], [State_ID], [EscrowFee], [DocumentPrepFee], [NotaryFee], [AttorneyFee], [Endorsements], [EndorsementRate], [SearchExamFee], [CourierFee], [TitleWireFee], [SurveyFee], [RecordingFee], [IntangibleTax], [TaxStamps], [OtherRow], [OtherAmount], [Stamp]) VALUES (@Escrow_ID, @State_ID, @EscrowFee, @DocumentPrepFee, @NotaryFee, @AttorneyFee, @Endorsements, @EndorsementRate, @SearchExamFee, @CourierFee, @TitleWireFee, @SurveyFee, @RecordingFee, @IntangibleTax, @TaxStamps, @OtherRow, @OtherAmount, @Stamp )";

						case dbProviderType.dbOdbc: //ODBC
							return "INSERT INTO [EscrowFee] ([Escrow_ID], [State_ID], [EscrowFee], [DocumentPrepFee], [NotaryFee], [AttorneyFee], [Endorsements], [EndorsementRate], [SearchExamFee], [CourierFee], [TitleWireFee], [SurveyFee], [RecordingFee], [IntangibleTax], [TaxStamps], [OtherRow], [OtherAmount], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";

						default:
							throw new Exception("Invalid command type: Insert_EscrowFee");
					} //switch
				} //get
			} //property
			#endregion
			#region string Delete_EscrowFee
			/// <summary>
			/// Key-only delete used by DeleteByID, filled from PKParameters.
			/// </summary>
			private string Delete_EscrowFee
			{
				get
				{
					switch(Config.Provider)
					{
						case dbProviderType.dbSql: //SQLClient
							return "DELETE FROM [EscrowFee] WHERE [ID] = @ID";

						case dbProviderType.dbOleDb: //OleDb
							return "DELETE FROM [EscrowFee] WHERE [ID] = @ID";

						case dbProviderType.dbOdbc: //ODBC
							return "DELETE FROM [EscrowFee] WHERE [ID] = ?";

						default:
							throw new Exception("Invalid command type: Delete_EscrowFee");
					} //switch
				} //get
			} //property
			#endregion
			#region string Delete_EscrowFee_Stamp
			/// <summary>
			/// Stamped delete used by Delete. It removes a row only when the row's stored stamp
			/// equals the supplied value exactly.
			/// </summary>
			private string Delete_EscrowFee_Stamp
			{
				get
				{
					switch(Config.Provider)
					{
						case dbProviderType.dbSql: //SQLClient
							return "DELETE FROM [EscrowFee] WHERE [ID] = @ID AND [Stamp] = @Stamp";

						case dbProviderType.dbOleDb: //OleDb
							return "DELETE FROM [EscrowFee] WHERE [ID] = @ID AND [Stamp] = @Stamp";

						case dbProviderType.dbOdbc: //ODBC
							return "DELETE FROM [EscrowFee] WHERE [ID] = ? AND [Stamp] = ?";

						default:
							throw new Exception("Invalid command type: Delete_EscrowFee_Stamp");
					} //switch
				} //get
			} //property
			#endregion
			#region string Update_EscrowFee
			/// <summary>
			/// Sets every column except ID, including a new Stamp, but only where ID and the stamp
			/// the client read still match. A zero row count from this statement is what Update
			/// treats as a conflict.
			/// </summary>
			private string Update_EscrowFee
			{
				get
				{
					switch(Config.Provider)
					{
						case dbProviderType.dbSql: //SQLClient
							return "UPDATE [EscrowFee] SET [Escrow_ID] = @Escrow_ID, [State_ID] = @State_ID, [EscrowFee] = @EscrowFee, [DocumentPrepFee] = @DocumentPrepFee, [NotaryFee] = @NotaryFee, [AttorneyFee] = @AttorneyFee, [Endorsements] = @Endorsements, [EndorsementRate] = @EndorsementRate, [SearchExamFee] = @SearchExamFee, [CourierFee] = @CourierFee, [TitleWireFee] = @TitleWireFee, [SurveyFee] = @SurveyFee, [RecordingFee] = @RecordingFee, [IntangibleTax] = @IntangibleTax, [TaxStamps] = @TaxStamps, [OtherRow] = @OtherRow, [OtherAmount] = @OtherAmount, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";

						case dbProviderType.dbOleDb: //OleDb
							return "UPDATE [EscrowFee] SET [Escrow_ID] = @Escrow_ID, [State_ID] = @State_ID, [EscrowFee] = @EscrowFee, [DocumentPrepFee] = @DocumentPrepFee, [NotaryFee] = @NotaryFee, [AttorneyFee] = @AttorneyFee, [Endorsements] = @Endorsements, [EndorsementRate] = @EndorsementRate, [SearchExamFee] = @SearchExamFee, [CourierFee] = @CourierFee, [TitleWireFee] = @TitleWireFee, [SurveyFee] = @SurveyFee, [RecordingFee] = @RecordingFee, [IntangibleTax] = @IntangibleTax, [TaxStamps] = @TaxStamps, [OtherRow] = @OtherRow, [OtherAmount] = @OtherAmount, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";

						case dbProviderType.dbOdbc: //ODBC
							return "UPDATE [EscrowFee] SET [Escrow_ID] = ?, [State_ID] = ?, [EscrowFee] = ?, [DocumentPrepFee] = ?, [NotaryFee] = ?, [AttorneyFee] = ?, [Endorsements] = ?, [EndorsementRate] = ?, [SearchExamFee] = ?, [CourierFee] = ?, [TitleWireFee] = ?, [SurveyFee] = ?, [RecordingFee] = ?, [IntangibleTax] = ?, [TaxStamps] = ?, [OtherRow] = ?, [OtherAmount] = ?, [Stamp] = ?	WHERE [ID] = ? AND [Stamp] = ?";

						default:
							throw new Exception("Invalid command type: Update_EscrowFee");
					} //switch
				} //get
			} //property
			#endregion
		#endregion

		#region Other
		#region void Dispose()
		/// <summary>
		/// The body is empty because the class holds no connection or other resource. Each method
		/// either uses the caller's connection or transaction or opens and closes its own.
		/// </summary>
		public void Dispose()
		{
		}
        #endregion
        #endregion
    }
	#endregion
}
