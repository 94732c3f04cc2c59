/*
 * Reads and writes rows of the PreApproval table for SQL Server, OLE DB or ODBC, picking the SQL
 * text and parameter objects from Config.Provider on every call. Reads fill a typed
 * PreApprovalDataSet through DAOHelper and mark it unchanged, and each read has a twin that opens
 * its own connection. Persist pushes a changed data set back in a fixed order (deletes, then
 * inserts, then updates) inside one transaction. The Stamp column acts as a row version: updates
 * and stamped deletes match on ID and the stamp last read. Inserts swap client-side IDs for
 * database identities.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;

using VelveDex.Configuration;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.DataAccessLayer.Helpers;

using NullableTypes;
using NullableTypes.HelperFunctions;


namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Deriving from MarshalByRefObject lets an instance be called across application-domain
	/// boundaries by reference. The class holds no fields, so each call works only from its
	/// arguments and Config.
	/// </summary>
	public class PreApprovalDAO_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Saves every change of the PreApproval table inside the caller's transaction and returns
		/// a new data set holding the inserted rows, the updated rows and, if asked, the unchanged
		/// rows. Deleted rows are not in the result. Committing or rolling back tx is left to the
		/// caller.
		/// </summary>
		public virtual PreApprovalDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			PreApprovalTable tableInsert;
			PreApprovalTable tableUpdate;
			PreApprovalTable tableUnChanged;

			// The cast requires the data set to contain a table named PreApproval of the typed
			// PreApprovalTable class; any other shape throws InvalidCastException here.
			PreApprovalTable tableChanges = (PreApprovalTable) updates.Tables["PreApproval"];
			// ID and Stamp are opened for writing before any GetChanges copy is taken, because the
			// copies keep the column settings and Insert and Update assign ID and Stamp on them.
			tableChanges.ID.ReadOnly = false;
			tableChanges.Stamp.ReadOnly = false;

			// Deletes run first, then inserts, then updates; each step reads its own row state
			// from the same updates set, so the order decides which statements hit the database
			// first inside the transaction.
			this.Delete(updates, tx);

			// insert new records
				tableInsert = this.Insert(updates, tx);

			// update modified records
				tableUpdate = this.Update(updates, tx);

			// save unchanged records
			if(RetainUnchangedRows)
				tableUnChanged = (PreApprovalTable) updates.Tables["PreApproval"].GetChanges(DataRowState.Unchanged);
			else
                tableUnChanged = null;

			// return newly inserted rows, modified rows and unchanged rows
				PreApprovalDataSet dsResults = new PreApprovalDataSet();

			// Insert and Update return null when their row state has no rows, and the unchanged
			// copy is null when RetainUnchangedRows is false; each null is skipped instead of
			// merged.
			if(tableInsert != null)
				dsResults.PreApproval.MergeTable(tableInsert);
			if(tableUpdate != null)
				dsResults.PreApproval.MergeTable(tableUpdate);
			if(tableUnChanged != null)
				dsResults.PreApproval.MergeTable(tableUnChanged);

			// Restores the read-only setting lifted at the start, so callers cannot edit ID or
			// Stamp directly afterwards.
			tableChanges.ID.ReadOnly = true;
			tableChanges.Stamp.ReadOnly = true;
			// Marks every merged row Unchanged, so the returned set can be edited and passed to
			// Persist again without the same rows being inserted twice.
			dsResults.AcceptChanges();

			return dsResults;
		}

		/// <summary>
		/// Opens its own connection and transaction and runs the transactional Persist; either all
		/// deletes, inserts and updates commit together or the transaction is rolled back and the
		/// exception is passed on.
		/// </summary>
		public virtual PreApprovalDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			PreApprovalDataSet dsResults;

            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                // The transaction is begun on the same open connection that the inner Persist uses
                // for every statement through tx.
                IDbTransaction tx = conn.BeginTransaction();
                try
                {
                    // Commit runs only if the inner Persist returned without throwing.
                    dsResults = this.Persist(updates, tx, RetainUnchangedRows);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back every statement run so far in this Persist before the exception
                    // leaves; the finally block then closes the connection in both outcomes.
                    tx.Rollback();
                    throw ex;
                }
                finally { conn.Close(); }
            }

			return dsResults;
		}

		/// <summary>
		/// Shorthand that keeps unchanged rows in the returned set.
		/// </summary>
		public virtual PreApprovalDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			return this.Persist(updates, tx, true);
		}

		/// <summary>
		/// Shorthand that opens its own transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual PreApprovalDataSet Persist(DataSet updates)
		{
			return this.Persist(updates, true);
		}


		/// <summary>
		/// Loads the single row whose ID matches into a new typed data set on the caller's open
		/// connection; when no row matches, the returned table is empty rather than null.
		/// </summary>
		public virtual PreApprovalDataSet GetByID(int ID, IDbConnection conn)              
		{
			try
			{
				PreApprovalDataSet ds = new PreApprovalDataSet();
				// DAOHelper returns a plain DataSet; its first table is merged into the typed
				// PreApproval table so callers get typed rows.
				ds.PreApproval.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_PreApproval_ByID, this.PKParameters(ID)).Tables[0]);
				// Leaves the loaded rows in the Unchanged state, so passing this set to Persist
				// changes nothing until a row is edited.
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens a connection only for this read; the using block disposes it once the data set has
		/// been returned.
		/// </summary>
		public virtual PreApprovalDataSet GetByID(int ID)              
		{
            // Update also calls this overload for a conflict check, so that check runs on a
            // separate connection from the update's transaction.
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetByID(ID, conn);
            }
		}

		private String Get_PreApproval_ByID
		{
			get
			{
				// Any provider value outside the three handled ones throws, so an unsupported
				// configuration fails on the first query rather than sending malformed SQL.
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT * FROM [PreApproval] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb : return "SELECT * FROM [PreApproval] WHERE( [ID] = @ID )";
					// ODBC binds parameters by position, so the single question mark takes the
					// single parameter built by PKParameters.
					case dbProviderType.dbOdbc : return "SELECT * FROM [PreApproval] WHERE( [ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApproval_ByID");
				}
			}
		}

		/// <summary>
		/// Loads every row of the table on the caller's open connection; there is no paging, so the
		/// result grows with the table.
		/// </summary>
		public virtual PreApprovalDataSet GetAll(IDbConnection conn)              
		{
			try
			{
				PreApprovalDataSet ds = new PreApprovalDataSet();
				// No parameters are passed, because the select text has no markers.
				ds.PreApproval.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_PreApprovals, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens and disposes a connection just for this read.
		/// </summary>
		public virtual PreApprovalDataSet GetAll()              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAll(conn);
            }
		}

		/// <summary>
		/// Counts all rows with a scalar query; Convert.ToInt32 turns the provider's scalar into an
		/// int.
		/// </summary>
		public virtual Int32 GetAll_Count(IDbConnection conn)              
		{
			try
			{
				// The count comes from the database, not from loading rows, so it stays cheap on
				// large tables.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_All_PreApprovals_Count, null));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens and disposes a connection just for the count.
		/// </summary>
		public virtual Int32 GetAll_Count()              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAll_Count(conn);
            }
		}

		/// <summary>
		/// The same text serves all providers because it has no parameters.
		/// </summary>
		private String Get_All_PreApprovals
		{
			get
			{
				return "SELECT * FROM [PreApproval]";
			}
		}

		/// <summary>
		/// Provider-independent, for the same reason as the select-all text.
		/// </summary>
		private String Get_All_PreApprovals_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [PreApproval]";
			}
		}

		/// <summary>
		/// Loads every row whose Contact_ID equals the argument; zero matches give an empty table.
		/// </summary>
		public virtual PreApprovalDataSet GetAllByContact_ID(Int32 Contact_ID, IDbConnection conn)              
		{
			try
			{
				PreApprovalDataSet ds = new PreApprovalDataSet();
				// The query text and the parameter array are both picked by Config.Provider, so
				// they always belong to the same provider as long as the configuration does not
				// change between the two calls.
				ds.PreApproval.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_PreApprovals_ByFK_Contact_ID, this.FKParameters_Contact_ID(Contact_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens and disposes a connection just for this read.
		/// </summary>
		public virtual PreApprovalDataSet GetAllByContact_ID(Int32 Contact_ID)              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAllByContact_ID(Contact_ID, conn);
            }
		}
		/// <summary>
		/// Counts the rows for one Contact_ID without loading them, using the same parameter
		/// builder as the row query.
		/// </summary>
		public virtual Int32 GetAllByContact_ID_Count(Int32 Contact_ID, IDbConnection conn)              
		{
			try
			{
				// The count text uses the same marker name as FKParameters_Contact_ID, so one
				// parameter array serves both the row query and the count.
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_PreApprovals_ByFK_Contact_ID_Count, this.FKParameters_Contact_ID(Contact_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens and disposes a connection just for the count.
		/// </summary>
		public virtual Int32 GetAllByContact_ID_Count(Int32 Contact_ID)              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAllByContact_ID_Count(Contact_ID, conn);
            }
		}

		/// <summary>
		/// Builds the one-element parameter array for a Contact_ID filter, typed as a 32-bit
		/// integer in each provider's own type system.
		/// </summary>
		private IDbDataParameter[] FKParameters_Contact_ID(Int32 Contact_ID)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@Contact_ID", SqlDbType.Int);
					parameters[0].Value = Contact_ID;
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@Contact_ID", OleDbType.Integer);
					parameters[0].Value = Contact_ID;
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[1];
					// ODBC ignores the name and binds by position, so this parameter fills the
					// first and only question mark.
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = Contact_ID;
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}

		/// <summary>
		/// Select-by-Contact_ID text; the marker name must match the parameter built in
		/// FKParameters_Contact_ID for SQL Server.
		/// </summary>
		private String Get_PreApprovals_ByFK_Contact_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT * FROM [PreApproval] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb : return "SELECT * FROM [PreApproval] WHERE( [Contact_ID] = @Contact_ID)";
					// The ODBC form carries a positional marker that is filled from the single
					// parameter.
					case dbProviderType.dbOdbc : return "SELECT * FROM [PreApproval] WHERE( [Contact_ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApprovals_ByFK_Contact_ID");
				}
			}
		}

		/// <summary>
		/// Count-by-Contact_ID text, shaped like the row query so the same parameter array fits.
		/// </summary>
		private String Get_PreApprovals_ByFK_Contact_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOdbc : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [Contact_ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApprovals_ByFK_Contact_ID_Count");
				}
			}
		}
		/// <summary>
		/// Loads every row whose DocType_ID equals the argument, on the caller's connection, and
		/// leaves the rows Unchanged.
		/// </summary>
		public virtual PreApprovalDataSet GetAllByDocType_ID(Int32 DocType_ID, IDbConnection conn)              
		{
			try
			{
				PreApprovalDataSet ds = new PreApprovalDataSet();
				ds.PreApproval.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_PreApprovals_ByFK_DocType_ID, this.FKParameters_DocType_ID(DocType_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual PreApprovalDataSet GetAllByDocType_ID(Int32 DocType_ID)              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAllByDocType_ID(DocType_ID, conn);
            }
		}
		/// <summary>
		/// Counts the rows for one DocType_ID on the caller's connection.
		/// </summary>
		public virtual Int32 GetAllByDocType_ID_Count(Int32 DocType_ID, IDbConnection conn)              
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_PreApprovals_ByFK_DocType_ID_Count, this.FKParameters_DocType_ID(DocType_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual Int32 GetAllByDocType_ID_Count(Int32 DocType_ID)              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAllByDocType_ID_Count(DocType_ID, conn);
            }
		}

		/// <summary>
		/// Builds the one-element DocType_ID filter parameter for the configured provider; ODBC
		/// binds it by position.
		/// </summary>
		private IDbDataParameter[] FKParameters_DocType_ID(Int32 DocType_ID)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@DocType_ID", SqlDbType.Int);
					parameters[0].Value = DocType_ID;
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@DocType_ID", OleDbType.Integer);
					parameters[0].Value = DocType_ID;
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = DocType_ID;
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}

		/// <summary>
		/// Select-by-DocType_ID text, one form per provider.
		/// </summary>
		private String Get_PreApprovals_ByFK_DocType_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT * FROM [PreApproval] WHERE( [DocType_ID] = @DocType_ID )";
					case dbProviderType.dbOleDb : return "SELECT * FROM [PreApproval] WHERE( [DocType_ID] = @DocType_ID)";
					case dbProviderType.dbOdbc : return "SELECT * FROM [PreApproval] WHERE( [DocType_ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApprovals_ByFK_DocType_ID");
				}
			}
		}

		/// <summary>
		/// Count-by-DocType_ID text; its marker matches FKParameters_DocType_ID.
		/// </summary>
		private String Get_PreApprovals_ByFK_DocType_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [DocType_ID] = @DocType_ID )";
					case dbProviderType.dbOleDb : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [DocType_ID] = @DocType_ID )";
					case dbProviderType.dbOdbc : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [DocType_ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApprovals_ByFK_DocType_ID_Count");
				}
			}
		}
		/// <summary>
		/// Loads every row whose LoanPurpose_ID equals the argument, on the caller's connection,
		/// and leaves the rows Unchanged.
		/// </summary>
		public virtual PreApprovalDataSet GetAllByLoanPurpose_ID(Int32 LoanPurpose_ID, IDbConnection conn)              
		{
			try
			{
				PreApprovalDataSet ds = new PreApprovalDataSet();
				ds.PreApproval.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_PreApprovals_ByFK_LoanPurpose_ID, this.FKParameters_LoanPurpose_ID(LoanPurpose_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual PreApprovalDataSet GetAllByLoanPurpose_ID(Int32 LoanPurpose_ID)              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAllByLoanPurpose_ID(LoanPurpose_ID, conn);
            }
		}
		/// <summary>
		/// Counts the rows for one LoanPurpose_ID on the caller's connection.
		/// </summary>
		public virtual Int32 GetAllByLoanPurpose_ID_Count(Int32 LoanPurpose_ID, IDbConnection conn)              
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_PreApprovals_ByFK_LoanPurpose_ID_Count, this.FKParameters_LoanPurpose_ID(LoanPurpose_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual Int32 GetAllByLoanPurpose_ID_Count(Int32 LoanPurpose_ID)              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAllByLoanPurpose_ID_Count(LoanPurpose_ID, conn);
            }
		}

		/// <summary>
		/// Builds the one-element LoanPurpose_ID filter parameter for the configured provider; ODBC
		/// binds it by position.
		/// </summary>
		private IDbDataParameter[] FKParameters_LoanPurpose_ID(Int32 LoanPurpose_ID)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@LoanPurpose_ID", SqlDbType.Int);
					parameters[0].Value = LoanPurpose_ID;
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@LoanPurpose_ID", OleDbType.Integer);
					parameters[0].Value = LoanPurpose_ID;
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = LoanPurpose_ID;
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}

		/// <summary>
		/// Select-by-LoanPurpose_ID text, one form per provider.
		/// </summary>
		private String Get_PreApprovals_ByFK_LoanPurpose_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT * FROM [PreApproval] WHERE( [LoanPurpose_ID] = @LoanPurpose_ID )";
					case dbProviderType.dbOleDb : return "SELECT * FROM [PreApproval] WHERE( [LoanPurpose_ID] = @LoanPurpose_ID)";
					case dbProviderType.dbOdbc : return "SELECT * FROM [PreApproval] WHERE( [LoanPurpose_ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApprovals_ByFK_LoanPurpose_ID");
				}
			}
		}

		/// <summary>
		/// Count-by-LoanPurpose_ID text; its marker matches FKParameters_LoanPurpose_ID.
		/// </summary>
		private String Get_PreApprovals_ByFK_LoanPurpose_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [LoanPurpose_ID] = @LoanPurpose_ID )";
					case dbProviderType.dbOleDb : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [LoanPurpose_ID] = @LoanPurpose_ID )";
					case dbProviderType.dbOdbc : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [LoanPurpose_ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApprovals_ByFK_LoanPurpose_ID_Count");
				}
			}
		}
		/// <summary>
		/// Loads every row whose OccType_ID equals the argument, on the caller's connection, and
		/// leaves the rows Unchanged.
		/// </summary>
		public virtual PreApprovalDataSet GetAllByOccType_ID(Int32 OccType_ID, IDbConnection conn)              
		{
			try
			{
				PreApprovalDataSet ds = new PreApprovalDataSet();
				ds.PreApproval.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, this.Get_PreApprovals_ByFK_OccType_ID, this.FKParameters_OccType_ID(OccType_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual PreApprovalDataSet GetAllByOccType_ID(Int32 OccType_ID)              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAllByOccType_ID(OccType_ID, conn);
            }
		}
		/// <summary>
		/// Counts the rows for one OccType_ID on the caller's connection.
		/// </summary>
		public virtual Int32 GetAllByOccType_ID_Count(Int32 OccType_ID, IDbConnection conn)              
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, this.Get_PreApprovals_ByFK_OccType_ID_Count, this.FKParameters_OccType_ID(OccType_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public virtual Int32 GetAllByOccType_ID_Count(Int32 OccType_ID)              
		{
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
	            return this.GetAllByOccType_ID_Count(OccType_ID, conn);
            }
		}

		/// <summary>
		/// Builds the one-element OccType_ID filter parameter for the configured provider; ODBC
		/// binds it by position.
		/// </summary>
		private IDbDataParameter[] FKParameters_OccType_ID(Int32 OccType_ID)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@OccType_ID", SqlDbType.Int);
					parameters[0].Value = OccType_ID;
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@OccType_ID", OleDbType.Integer);
					parameters[0].Value = OccType_ID;
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = OccType_ID;
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}

		/// <summary>
		/// Select-by-OccType_ID text, one form per provider.
		/// </summary>
		private String Get_PreApprovals_ByFK_OccType_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT * FROM [PreApproval] WHERE( [OccType_ID] = @OccType_ID )";
					case dbProviderType.dbOleDb : return "SELECT * FROM [PreApproval] WHERE( [OccType_ID] = @OccType_ID)";
					case dbProviderType.dbOdbc : return "SELECT * FROM [PreApproval] WHERE( [OccType_ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApprovals_ByFK_OccType_ID");
				}
			}
		}

		/// <summary>
		/// Count-by-OccType_ID text; its marker matches FKParameters_OccType_ID.
		/// </summary>
		private String Get_PreApprovals_ByFK_OccType_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [OccType_ID] = @OccType_ID )";
					case dbProviderType.dbOleDb : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [OccType_ID] = @OccType_ID )";
					case dbProviderType.dbOdbc : return "SELECT COUNT(*) FROM [PreApproval] WHERE( [OccType_ID] = ? )";
					default : throw new Exception("Invalid command type: Get_PreApprovals_ByFK_OccType_ID_Count");
				}
			}
		}
		/// <summary>
		/// Inserts each Added row of the PreApproval table, one statement per row, inside tx, and
		/// returns a copy of those rows carrying the database-assigned IDs and the new stamps.
		/// Returns null when nothing was added.
		/// </summary>
		public virtual PreApprovalTable Insert(DataSet ds, IDbTransaction tx)
		{
			// GetChanges works on a copy, so ID and Stamp are rewritten in the copy that is
			// returned, and the rows in ds keep their Added state.
			PreApprovalTable tbl = (PreApprovalTable) ds.Tables["PreApproval"].GetChanges(DataRowState.Added);

			// GetChanges gives null, not an empty table, when no row is in the Added state; both
			// cases skip the loop.
			if(tbl != null && tbl.Rows.Count > 0)
			{
				Int32 primaryKey;
                Int32 identity;
				foreach(PreApprovalRow row in tbl.Rows)
				{
					try
					{
						// Converting the current time to text and back drops the fractional
						// seconds, because the default text form stops at seconds; 10:15:30.742
						// becomes 10:15:30. The whole-second value is written to the database and
						// kept in the row for the later stamp matches in Update and Delete.
						row.Stamp = DateTime.Parse(System.DateTime.Now.ToString()); 
						// Keeps the client-side key before it is replaced, because the child
						// tables are still matched on this old value.
						primaryKey = row.ID;
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Insert_PreApproval, this.InsertParameters(row));                       
                        // Runs the identity query from Config in the same transaction right after
                        // the insert, so it reads the key just generated for this row; the result
                        // is cast to int.
                        identity = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						// Replaces the client key with the database key; for example a row holding
						// -1 that the database numbers 57 now reads 57.
						row.ID = identity;						
                        // Receives the whole data set with the table and key column names plus the
                        // old and new key (-1 and 57 in the example above), so rows elsewhere in
                        // ds that refer to this key can be matched.
                        DataSetNavigator.UpdateChildTableForeignKeys(ds, "PreApproval", "ID", primaryKey, identity);
					}
					catch (Exception ex) { throw ex; }
				}
				// Marks the inserted copies Unchanged so they merge into the result as saved rows.
				tbl.AcceptChanges();
			}

			// May be null; Persist checks for that before merging.
			return tbl;
		}

		/// <summary>
		/// Writes each Modified row back with an optimistic check: the update only matches when the
		/// database still holds the stamp the row was read with. Rows that fail the check are
		/// reverted and marked with row and column errors describing how the stored row differs.
		/// </summary>
		public virtual PreApprovalTable Update(DataSet ds, IDbTransaction tx)
		{
			// Works on a copy of the Modified rows; stamps and errors set below land on the copy
			// that Persist returns.
			PreApprovalTable tbl = (PreApprovalTable) ds.Tables["PreApproval"].GetChanges(DataRowState.Modified);

			if(tbl != null && tbl.Rows.Count > 0)
			{
            	foreach(PreApprovalRow row in tbl.Rows)
            	{
                    try
                    {
                        // At this point parameters 18 and 20 both hold the stamp read with the
                        // row.
                        IDbDataParameter[] parameters = this.UpdateParameters(row);
                        // Whole-second time, built the same way as in Insert, so the new stamp and
                        // the later WHERE comparison use the same precision.
                        DateTime newStamp = DateTime.Parse(System.DateTime.Now.ToString());
                        // Only the SET value changes; parameter 20 keeps the old stamp for the
                        // WHERE clause. For example, a row read with stamp 10:00:00 and saved at
                        // 10:07:12 sends Stamp = 10:07:12 WHERE Stamp = 10:00:00.
                        parameters[18].Value = newStamp;
                        // The affected-row count tells success from conflict: 1 when ID and old
                        // stamp still match, 0 when another save changed the stamp or the row is
                        // gone.
                        int result = DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Update_PreApproval, parameters);
                        if (result != 0)
                            row.Stamp = newStamp;

                        // A zero count means no row with this ID and stamp was found, so the row
                        // is reported as in conflict instead of being saved.
                        if (result == 0) 
                        {
                            // Reverts the copy to the values it was loaded with, so the comparison
                            // below sets the stored row against what the caller originally read.
                            if (row.RowState == DataRowState.Modified)
                            {
                                row.RejectChanges();
                            }

                            // Reads the current stored version on a new connection of its own, not
                            // through tx.
                            PreApprovalDataSet ds2 = this.GetByID(row.ID);
                            PreApprovalTable tbl2 = ds2.PreApproval;                        

							// One row means the record still exists with a different stamp; none
							// means it has been deleted.
							if(tbl2.Rows.Count == 1) 
							{
								PreApprovalRow row2 = tbl2[0];
								// The row's stamp is compared with the stored one to say which is
								// more recent, e.g. 10:00:00 against a stored 10:05:00 gives the
								// Newer message.
								if (row.Stamp < row2.Stamp)
									row.RowError = "Row has been changed in the database.  Version in data store is Newer.";
								else
									row.RowError = "Row has been changed in the database. Version in data store is Older.";

								// Walks every column by index, which relies on both tables having
								// the same column order from the same typed table.
								for(int i = 0; i < tbl2.Columns.Count; i++) 
								{
									// Null checks come before the text comparison, because a
									// DBNull and a value would otherwise be told apart only by
									// their text.
									if(row2[i] == System.DBNull.Value && row[i] != System.DBNull.Value) 
									{
										row.SetColumnError(i, "Value in data store is Null, yours isn't Null.");
									}
									else if(row[i] == System.DBNull.Value && row2[i] != System.DBNull.Value) 
									{
										row.SetColumnError(i, "Value in data store isn't Null, yours is Null.");
									}
									else if(row[i].ToString() != row2[i].ToString()) 
									{
										// Columns differing in value are compared by their text
										// forms and carry the stored value in the error text.
										row.SetColumnError(i, @"Value in data store is [" + row2[i] + @"]");
									}
								}
							}
							else 
							{
								// The conflict row gets only a row-level error here, with no
								// column errors.
								row.RowError = "Row has been deleted from the database.";
							}
						}
                    }
                    catch (Exception ex) { throw ex; }
            	}
				// Marks every copy Unchanged, including the conflict rows; the errors set above
				// stay on the rows for the caller to read.
				tbl.AcceptChanges();
			}

			// May be null when there were no modified rows.
			return tbl;
		}

		/// <summary>
		/// Deletes each row marked Deleted, matching on both ID and stamp, so a row saved by
		/// someone else since it was read is not removed.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// Deleted rows have no current values to read, so the copy is taken first and restored
			// below.
			PreApprovalTable tbl = (PreApprovalTable) ds.Tables["PreApproval"].GetChanges(DataRowState.Deleted);

			if(tbl != null && tbl.Rows.Count > 0)
			{
				// Restoring the copy brings back each row's values, which makes row.ID and
				// row.Stamp readable for the delete parameters; the rows in ds are not affected.
				tbl.RejectChanges();
				foreach(PreApprovalRow row in tbl.Rows)
				{
					// Runs inside tx, one statement per row, so a failure on any row leaves the
					// whole Persist call to be rolled back by its caller.
					try { DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_PreApproval_Stamp, this.DeleteParameters(row)); }
					catch (Exception ex) { throw ex; }
				}
			}
		}

		/// <summary>
		/// Deletes one row by ID in a transaction of its own, committing on success and rolling
		/// back and rethrowing on failure.
		/// </summary>
		public virtual void DeleteByID(Int32 ID)        
		{  
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                IDbTransaction tx = conn.BeginTransaction();
                try
                {
                     this.DeleteByID(ID, tx);
                     tx.Commit();
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    throw ex;
                }
                finally { conn.Close(); }
            }
		}
        
		/// <summary>
		/// Deletes by ID alone, without the stamp match that Delete uses, inside the caller's
		/// transaction.
		/// </summary>
		public virtual void DeleteByID(Int32 ID, IDbTransaction tx)
		{
			try { DAOHelper.ExecuteNonQuery(tx, CommandType.Text, this.Delete_PreApproval, this.PKParameters(ID)); }
			catch (Exception ex) { throw ex; }
		}

		#region Parameter Construction

		/// <summary>
		/// Builds the one-element ID parameter for the configured provider; used by GetByID and
		/// DeleteByID.
		/// </summary>
		private IDbDataParameter[] PKParameters(Int32 ID)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@ID", SqlDbType.Int);
					parameters[0].Value = ID;
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@ID", OleDbType.Integer);
					parameters[0].Value = ID;
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = ID;
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}

		/// <summary>
		/// Same as the ID overload but reads the key from a row.
		/// </summary>
		private IDbDataParameter[] PKParameters(PreApprovalRow row)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[1];
					parameters[0] = new SqlParameter("@ID", SqlDbType.Int);
					parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[1];
					parameters[0] = new OleDbParameter("@ID", OleDbType.Integer);
					parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[1];
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = row.ID;
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}

		/// <summary>
		/// Builds the 19 insert parameters in exactly the column order of Insert_PreApproval; OLE
		/// DB and ODBC bind by position, so reordering either list breaks the insert.
		/// </summary>
		private IDbDataParameter[] InsertParameters(PreApprovalRow row)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[19];
					parameters[0] = new SqlParameter("@Contact_ID", SqlDbType.Int);
					parameters[1] = new SqlParameter("@LoanPurpose_ID", SqlDbType.Int);
					parameters[2] = new SqlParameter("@OccType_ID", SqlDbType.Int);
					parameters[3] = new SqlParameter("@DocType_ID", SqlDbType.Int);
					parameters[4] = new SqlParameter("@BorExperianFICO", SqlDbType.SmallInt);
					parameters[5] = new SqlParameter("@BorTransUnionFICO", SqlDbType.SmallInt);
					parameters[6] = new SqlParameter("@BorEquifaxFICO", SqlDbType.SmallInt);
					parameters[7] = new SqlParameter("@CoExperianFICO", SqlDbType.SmallInt);
					parameters[8] = new SqlParameter("@CoTransUnionFICO", SqlDbType.SmallInt);
					parameters[9] = new SqlParameter("@CoExquifaxFICO", SqlDbType.SmallInt);
					parameters[10] = new SqlParameter("@x30", SqlDbType.SmallInt);
					parameters[11] = new SqlParameter("@x60", SqlDbType.SmallInt);
					parameters[12] = new SqlParameter("@x90", SqlDbType.SmallInt);
					parameters[13] = new SqlParameter("@x120", SqlDbType.SmallInt);
					parameters[14] = new SqlParameter("@NOD", SqlDbType.Bit);
					parameters[15] = new SqlParameter("@Nod_Seasoning", SqlDbType.Int);
					parameters[16] = new SqlParameter("@BK", SqlDbType.Bit);
					parameters[17] = new SqlParameter("@Bk_Seasoning", SqlDbType.Int);
					parameters[18] = new SqlParameter("@Stamp", SqlDbType.DateTime);
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[19];
					parameters[0] = new OleDbParameter("@Contact_ID", OleDbType.Integer);
					parameters[1] = new OleDbParameter("@LoanPurpose_ID", OleDbType.Integer);
					parameters[2] = new OleDbParameter("@OccType_ID", OleDbType.Integer);
					parameters[3] = new OleDbParameter("@DocType_ID", OleDbType.Integer);
					parameters[4] = new OleDbParameter("@BorExperianFICO", OleDbType.SmallInt);
					parameters[5] = new OleDbParameter("@BorTransUnionFICO", OleDbType.SmallInt);
					parameters[6] = new OleDbParameter("@BorEquifaxFICO", OleDbType.SmallInt);
					parameters[7] = new OleDbParameter("@CoExperianFICO", OleDbType.SmallInt);
					parameters[8] = new OleDbParameter("@CoTransUnionFICO", OleDbType.SmallInt);
					parameters[9] = new OleDbParameter("@CoExquifaxFICO", OleDbType.SmallInt);
					parameters[10] = new OleDbParameter("@x30", OleDbType.SmallInt);
					parameters[11] = new OleDbParameter("@x60", OleDbType.SmallInt);
					parameters[12] = new OleDbParameter("@x90", OleDbType.SmallInt);
					parameters[13] = new OleDbParameter("@x120", OleDbType.SmallInt);
					parameters[14] = new OleDbParameter("@NOD", OleDbType.Boolean);
					parameters[15] = new OleDbParameter("@Nod_Seasoning", OleDbType.Integer);
					parameters[16] = new OleDbParameter("@BK", OleDbType.Boolean);
					parameters[17] = new OleDbParameter("@Bk_Seasoning", OleDbType.Integer);
					parameters[18] = new OleDbParameter("@Stamp", OleDbType.Date);
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[19];
					// Every ODBC parameter has the same placeholder name, so only its place in the
					// array ties it to a column.
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[1] = new OdbcParameter("@?", OdbcType.Int);
					parameters[2] = new OdbcParameter("@?", OdbcType.Int);
					parameters[3] = new OdbcParameter("@?", OdbcType.Int);
					parameters[4] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[5] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[6] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[7] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[8] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[9] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[10] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[11] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[12] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[13] = new OdbcParameter("@?", OdbcType.SmallInt);
					parameters[14] = new OdbcParameter("@?", OdbcType.Bit);
					parameters[15] = new OdbcParameter("@?", OdbcType.Int);
					parameters[16] = new OdbcParameter("@?", OdbcType.Bit);
					parameters[17] = new OdbcParameter("@?", OdbcType.Int);
					parameters[18] = new OdbcParameter("@?", OdbcType.DateTime);
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            // Contact_ID is assigned directly; all other fields go through DBNullConvert so a null
            // value reaches the database as DBNull.
            parameters[0].Value = row.Contact_ID;
            parameters[1].Value = DBNullConvert.From(row.LoanPurpose_ID);
            parameters[2].Value = DBNullConvert.From(row.OccType_ID);
            parameters[3].Value = DBNullConvert.From(row.DocType_ID);
            parameters[4].Value = DBNullConvert.From(row.BorExperianFICO);
            parameters[5].Value = DBNullConvert.From(row.BorTransUnionFICO);
            parameters[6].Value = DBNullConvert.From(row.BorEquifaxFICO);
            parameters[7].Value = DBNullConvert.From(row.CoExperianFICO);
            parameters[8].Value = DBNullConvert.From(row.CoTransUnionFICO);
            parameters[9].Value = DBNullConvert.From(row.CoExquifaxFICO);
            parameters[10].Value = DBNullConvert.From(row.x30);
            parameters[11].Value = DBNullConvert.From(row.x60);
            parameters[12].Value = DBNullConvert.From(row.x90);
            parameters[13].Value = DBNullConvert.From(row.x120);
            parameters[14].Value = DBNullConvert.From(row.NOD);
            parameters[15].Value = DBNullConvert.From(row.Nod_Seasoning);
            parameters[16].Value = DBNullConvert.From(row.BK);
            parameters[17].Value = DBNullConvert.From(row.Bk_Seasoning);
            // The stamp set just before in Insert lands in the last slot, matching the final Stamp
            // column.
            parameters[18].Value = DBNullConvert.From(row.Stamp);

			return parameters;
		}

		/// <summary>
		/// Builds 21 update parameters: the 19 SET values, then ID and the original stamp for the
		/// WHERE clause, in the order of Update_PreApproval.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(PreApprovalRow row)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[21];
					parameters[0] = new SqlParameter("@Contact_ID", SqlDbType.Int);
					parameters[1] = new SqlParameter("@LoanPurpose_ID", SqlDbType.Int);
					parameters[2] = new SqlParameter("@OccType_ID", SqlDbType.Int);
					parameters[3] = new SqlParameter("@DocType_ID", SqlDbType.Int);
					parameters[4] = new SqlParameter("@BorExperianFICO", SqlDbType.SmallInt);
					parameters[5] = new SqlParameter("@BorTransUnionFICO", SqlDbType.SmallInt);
					parameters[6] = new SqlParameter("@BorEquifaxFICO", SqlDbType.SmallInt);
					parameters[7] = new SqlParameter("@CoExperianFICO", SqlDbType.SmallInt);
					parameters[8] = new SqlParameter("@CoTransUnionFICO", SqlDbType.SmallInt);
					parameters[9] = new SqlParameter("@CoExquifaxFICO", SqlDbType.SmallInt);
					parameters[10] = new SqlParameter("@x30", SqlDbType.SmallInt);
					parameters[11] = new SqlParameter("@x60", SqlDbType.SmallInt);
					parameters[12] = new SqlParameter("@x90", SqlDbType.SmallInt);
					parameters[13] = new SqlParameter("@x120", SqlDbType.SmallInt);
					parameters[14] = new SqlParameter("@NOD", SqlDbType.Bit);
					parameters[15] = new SqlParameter("@Nod_Seasoning", SqlDbType.Int);
					parameters[16] = new SqlParameter("@BK", SqlDbType.Bit);
					parameters[17] = new SqlParameter("@Bk_Seasoning", SqlDbType.Int);
					parameters[18] = new SqlParameter("@Stamp", SqlDbType.DateTime);
					parameters[19] = new SqlParameter("@ID", SqlDbType.Int);
					parameters[20] = new SqlParameter("@OrigStamp", SqlDbType.DateTime);
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[21];
					parameters[0] = new OleDbParameter("@Contact_ID", OleDbType.Integer);
					parameters[1] = new OleDbParameter("@LoanPurpose_ID", OleDbType.Integer);
					parameters[2] = new OleDbParameter("@OccType_ID", OleDbType.Integer);
					parameters[3] = new OleDbParameter("@DocType_ID", OleDbType.Integer);
					parameters[4] = new OleDbParameter("@BorExperianFICO", OleDbType.SmallInt);
					parameters[5] = new OleDbParameter("@BorTransUnionFICO", OleDbType.SmallInt);
					parameters[6] = new OleDbParameter("@BorEquifaxFICO", OleDbType.SmallInt);
					parameters[7] = new OleDbParameter("@CoExperianFICO", OleDbType.SmallInt);
					parameters[8] = new OleDbParameter("@CoTransUnionFICO", OleDbType.SmallInt);
					parameters[9] = new OleDbParameter("@CoExquifaxFICO", OleDbType.SmallInt);
					parameters[10] = new OleDbParameter("@x30", OleDbType.SmallInt);
					parameters[11] = new OleDbParameter("@x60", OleDbType.SmallInt);
					parameters[12] = new OleDbParameter("@x90", OleDbType.SmallInt);
					parameters[13] = new OleDbParameter("@x120", OleDbType.SmallInt);
					parameters[14] = new OleDbParameter("@NOD", OleDbType.Boolean);
					parameters[15] = new OleDbParameter("@Nod_Seasoning", OleDbType.Integer);
					parameters[16] = new OleDbParameter("@BK", OleDbType.Boolean);
					parameters[17] = new OleDbParameter("@Bk_Seasoning", OleDbType.Integer);
					parameters[18] = new OleDbParameter("@Stamp", OleDbType.Date);
					parameters[19] = new OleDbParameter("@ID", OleDbType.Integer);
					parameters[20] = new OleDbParameter("@OrigStamp", OleDbType.Date);
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[21];
					// Unlike the other ODBC builders these carry real names, but ODBC still binds
					// by position, so the order is what counts.
					parameters[0] = new OdbcParameter("@Contact_ID", OdbcType.Int);
					parameters[1] = new OdbcParameter("@LoanPurpose_ID", OdbcType.Int);
					parameters[2] = new OdbcParameter("@OccType_ID", OdbcType.Int);
					parameters[3] = new OdbcParameter("@DocType_ID", OdbcType.Int);
					parameters[4] = new OdbcParameter("@BorExperianFICO", OdbcType.SmallInt);
					parameters[5] = new OdbcParameter("@BorTransUnionFICO", OdbcType.SmallInt);
					parameters[6] = new OdbcParameter("@BorEquifaxFICO", OdbcType.SmallInt);
					parameters[7] = new OdbcParameter("@CoExperianFICO", OdbcType.SmallInt);
					parameters[8] = new OdbcParameter("@CoTransUnionFICO", OdbcType.SmallInt);
					parameters[9] = new OdbcParameter("@CoExquifaxFICO", OdbcType.SmallInt);
					parameters[10] = new OdbcParameter("@x30", OdbcType.SmallInt);
					parameters[11] = new OdbcParameter("@x60", OdbcType.SmallInt);
					parameters[12] = new OdbcParameter("@x90", OdbcType.SmallInt);
					parameters[13] = new OdbcParameter("@x120", OdbcType.SmallInt);
					parameters[14] = new OdbcParameter("@NOD", OdbcType.Bit);
					parameters[15] = new OdbcParameter("@Nod_Seasoning", OdbcType.Int);
					parameters[16] = new OdbcParameter("@BK", OdbcType.Bit);
					parameters[17] = new OdbcParameter("@Bk_Seasoning", OdbcType.Int);
					parameters[18] = new OdbcParameter("@Stamp", OdbcType.DateTime);
					parameters[19] = new OdbcParameter("@ID", OdbcType.Int);
					parameters[20] = new OdbcParameter("@OrigStamp", OdbcType.DateTime);
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

            parameters[0].Value = row.Contact_ID;
            parameters[1].Value = DBNullConvert.From(row.LoanPurpose_ID);
            parameters[2].Value = DBNullConvert.From(row.OccType_ID);
            parameters[3].Value = DBNullConvert.From(row.DocType_ID);
            parameters[4].Value = DBNullConvert.From(row.BorExperianFICO);
            parameters[5].Value = DBNullConvert.From(row.BorTransUnionFICO);
            parameters[6].Value = DBNullConvert.From(row.BorEquifaxFICO);
            parameters[7].Value = DBNullConvert.From(row.CoExperianFICO);
            parameters[8].Value = DBNullConvert.From(row.CoTransUnionFICO);
            parameters[9].Value = DBNullConvert.From(row.CoExquifaxFICO);
            parameters[10].Value = DBNullConvert.From(row.x30);
            parameters[11].Value = DBNullConvert.From(row.x60);
            parameters[12].Value = DBNullConvert.From(row.x90);
            parameters[13].Value = DBNullConvert.From(row.x120);
            parameters[14].Value = DBNullConvert.From(row.NOD);
            parameters[15].Value = DBNullConvert.From(row.Nod_Seasoning);
            parameters[16].Value = DBNullConvert.From(row.BK);
            parameters[17].Value = DBNullConvert.From(row.Bk_Seasoning);
            parameters[18].Value = DBNullConvert.From(row.Stamp);
            // Slot 19 is the key for the WHERE clause and must stay ahead of the original stamp,
            // as in the SQL text.
            parameters[19].Value = row.ID;
            // Slot 20 holds the stamp the row was read with; Update changes only slot 18, so this
            // value is the one the WHERE clause matches.
            parameters[20].Value = DBNullConvert.From(row.Stamp);

			return parameters;
		}

		/// <summary>
		/// Builds the ID and stamp pair for the stamped delete, in the same order as the markers in
		/// Delete_PreApproval_Stamp.
		/// </summary>
		private IDbDataParameter[] DeleteParameters(PreApprovalRow row)
		{
			IDbDataParameter[] parameters;

			switch(Config.Provider)
			{
				case dbProviderType.dbSql :
					parameters = new SqlParameter[2];
					parameters[0] = new SqlParameter("@ID", SqlDbType.Int);
					parameters[0].Value = row.ID;
					parameters[1] = new SqlParameter("@Stamp", SqlDbType.DateTime);
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;
				case dbProviderType.dbOleDb :
					parameters = new OleDbParameter[2];
					parameters[0] = new OleDbParameter("@ID", OleDbType.Integer);
					parameters[0].Value = row.ID;
					parameters[1] = new OleDbParameter("@Stamp", OleDbType.Date);
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;
				case dbProviderType.dbOdbc :
					parameters = new OdbcParameter[2];
					parameters[0] = new OdbcParameter("@?", OdbcType.Int);
					parameters[0].Value = row.ID;
					parameters[1] = new OdbcParameter("@?", OdbcType.DateTime);
					parameters[1].Value = DBNullConvert.From(row.Stamp);
					break;
				default : throw new Exception("Invalid provider type");
			}

			if(parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}

		#endregion

		#region SQL String Properties

		/// <summary>
		/// Insert text for each provider, listing 19 columns without ID; the database assigns ID,
		/// which Insert then reads back.
		/// </summary>
		private String Insert_PreApproval
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "INSERT INTO [PreApproval] ([Contact_ID], [LoanPurpose_ID], [OccType_ID], [DocType_ID], [BorExperianFICO], [BorTransUnionFICO], [BorEquifaxFICO], [CoExperianFICO], [CoTransUnionFICO], [CoExquifaxFICO], [x30], [x60], [x90], [x120], [NOD], [Nod_Seasoning], [BK], [Bk_Seasoning], [Stamp]) VALUES (@Contact_ID, @LoanPurpose_ID, @OccType_ID, @DocType_ID, @BorExperianFICO, @BorTransUnionFICO, @BorEquifaxFICO, @CoExperianFICO, @CoTransUnionFICO, @CoExquifaxFICO, @x30, @x60, @x90, @x120, @NOD, @Nod_Seasoning, @BK, @Bk_Seasoning, @Stamp )";
					case dbProviderType.dbOleDb : return "INSERT INTO [PreApproval] ([Contact_ID], [LoanPurpose_ID], [OccType_ID], [DocType_ID], [BorExperianFICO], [BorTransUnionFICO], [BorEquifaxFICO], [CoExperianFICO], [CoTransUnionFICO], [CoExquifaxFICO], [x30], [x60], [x90], [x120], [NOD], [Nod_Seasoning], [BK], [Bk_Seasoning], [Stamp]) VALUES (@Contact_ID, @LoanPurpose_ID, @OccType_ID, @DocType_ID, @BorExperianFICO, @BorTransUnionFICO, @BorEquifaxFICO, @CoExperianFICO, @CoTransUnionFICO, @CoExquifaxFICO, @x30, @x60, @x90, @x120, @NOD, @Nod_Seasoning, @BK, @Bk_Seasoning, @Stamp )";
					// ODBC gets nineteen positional markers, one per element of InsertParameters,
					// in the same order.
					case dbProviderType.dbOdbc : return "INSERT INTO [PreApproval] ([Contact_ID], [LoanPurpose_ID], [OccType_ID], [DocType_ID], [BorExperianFICO], [BorTransUnionFICO], [BorEquifaxFICO], [CoExperianFICO], [CoTransUnionFICO], [CoExquifaxFICO], [x30], [x60], [x90], [x120], [NOD], [Nod_Seasoning], [BK], [Bk_Seasoning], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
					default : throw new Exception("Invalid command type: Insert_PreApproval");
				}
			}
		}

		/// <summary>
		/// Unconditional delete by key, used only by DeleteByID.
		/// </summary>
		private String Delete_PreApproval
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "DELETE FROM [PreApproval] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb : return "DELETE FROM [PreApproval] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc : return "DELETE FROM [PreApproval] WHERE [ID] = ?";
					default : throw new Exception("Invalid command type: Delete_PreApproval");
				}
			}
		}

		/// <summary>
		/// Delete that only matches when the stored stamp still equals the one read with the row,
		/// used by Delete.
		/// </summary>
		private String Delete_PreApproval_Stamp
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : return "DELETE FROM [PreApproval] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOleDb : return "DELETE FROM [PreApproval] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOdbc : return "DELETE FROM [PreApproval] WHERE [ID] = ? AND [Stamp] = ?";
					default : throw new Exception("Invalid command type: Delete_PreApproval_Stamp");
				}
			}
		}

		/// <summary>
		/// Update text whose WHERE clause pairs the key with the old stamp, so a zero row count
		/// signals a changed or deleted record to Update.
		/// </summary>
		private String Update_PreApproval
		{
			get
			{
				switch(Config.Provider)
				{
					// The SET list writes Stamp from @Stamp and the WHERE clause reads @OrigStamp,
					// two separate parameters.
					case dbProviderType.dbSql : return "UPDATE [PreApproval] SET [Contact_ID] = @Contact_ID, [LoanPurpose_ID] = @LoanPurpose_ID, [OccType_ID] = @OccType_ID, [DocType_ID] = @DocType_ID, [BorExperianFICO] = @BorExperianFICO, [BorTransUnionFICO] = @BorTransUnionFICO, [BorEquifaxFICO] = @BorEquifaxFICO, [CoExperianFICO] = @CoExperianFICO, [CoTransUnionFICO] = @CoTransUnionFICO, [CoExquifaxFICO] = @CoExquifaxFICO, [x30] = @x30, [x60] = @x60, [x90] = @x90, [x120] = @x120, [NOD] = @NOD, [Nod_Seasoning] = @Nod_Seasoning, [BK] = @BK, [Bk_Seasoning] = @Bk_Seasoning, [Stamp] = @Stamp" 
						+ "	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOleDb : return "UPDATE [PreApproval] SET [Contact_ID] = @Contact_ID, [LoanPurpose_ID] = @LoanPurpose_ID, [OccType_ID] = @OccType_ID, [DocType_ID] = @DocType_ID, [BorExperianFICO] = @BorExperianFICO, [BorTransUnionFICO] = @BorTransUnionFICO, [BorEquifaxFICO] = @BorEquifaxFICO, [CoExperianFICO] = @CoExperianFICO, [CoTransUnionFICO] = @CoTransUnionFICO, [CoExquifaxFICO] = @CoExquifaxFICO, [x30] = @x30, [x60] = @x60, [x90] = @x90, [x120] = @x120, [NOD] = @NOD, [Nod_Seasoning] = @Nod_Seasoning, [BK] = @BK, [Bk_Seasoning] = @Bk_Seasoning, [Stamp] = @Stamp" 
						+ "	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOdbc : return "UPDATE [PreApproval] SET [Contact_ID] = ?, [LoanPurpose_ID] = ?, [OccType_ID] = ?, [DocType_ID] = ?, [BorExperianFICO] = ?, [BorTransUnionFICO] = ?, [BorEquifaxFICO] = ?, [CoExperianFICO] = ?, [CoTransUnionFICO] = ?, [CoExquifaxFICO] = ?, [x30] = ?, [x60] = ?, [x90] = ?, [x120] = ?, [NOD] = ?, [Nod_Seasoning] = ?, [BK] = ?, [Bk_Seasoning] = ?, [Stamp] = ?" 
						+ "	WHERE [ID] = ? AND [Stamp] = ?";
					default : throw new Exception("Invalid command type: Update_PreApproval");
				}
			}
		}

		#endregion

		/// <summary>
		/// Empty because the class holds no resources; every connection is opened and disposed
		/// within the call that needs it.
		/// </summary>
		public void Dispose()
		{
		}
	}
	//end of class
}
