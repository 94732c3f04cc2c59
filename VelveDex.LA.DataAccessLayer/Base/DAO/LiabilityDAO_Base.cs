/*
 * Reads and writes rows of the Liability table through ADO.NET. On each call it picks the SQL text
 * and parameter objects from Config.Provider, for the SqlClient, OleDb or Odbc provider. Each read
 * comes as a pair. One overload runs on a connection the caller supplies and merges the result
 * into a new typed LiabilityDataSet. The other opens its own connection from Config, delegates to
 * the first and disposes the connection. Writes go through Persist, which runs Delete, Insert and
 * Update on one transaction and merges the written rows into a new dataset, with the Stamp column
 * acting as a version check on Update and Delete. Every parameter builder must list its values in
 * the order of the placeholders in the matching SQL text, because the Odbc text uses only
 * positional question marks.
 */
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;

	using NullableTypes;
	using NullableTypes.HelperFunctions;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.Configuration;

	/// <summary>
	/// Every public method is virtual, so a derived class can replace a single query or write step
	/// and keep the rest. Deriving from MarshalByRefObject lets an instance be used by reference
	/// across application domain boundaries. The class declares no fields, so every call reads the
	/// provider and connection settings from Config afresh.
	/// </summary>
	public class LiabilityDAO_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// This writes all pending Liability changes in updates through the caller's transaction
		/// and returns the inserted, updated and, optionally, unchanged rows. updates must hold a
		/// table named "Liability" of type LiabilityTable, or the cast fails. Committing and
		/// rolling back are left to the caller.
		/// </summary>
		public virtual LiabilityDataSet Persist(DataSet updates, System.Data.IDbTransaction tx, bool RetainUnchangedRows)
		{
			//-- Keep the ID and Stamp readonly so nothing is allowed to carelessly  --
			//-- change them through the row indexer. If found, please correct the  --
			//-- offending calling code.                                            --
			LiabilityTable tmpins, tmpupd, tmptbl = (LiabilityTable) updates.Tables["Liability"];
			// Insert assigns the new ID, and Insert and Update assign the new Stamp, on rows
			// copied from this table. Those copies take the column's ReadOnly flag, so the flag is
			// lifted until the merge is done.
			tmptbl.ID.ReadOnly = false;
			tmptbl.Stamp.ReadOnly = false;

			// The order matters. Deletes run first, then inserts, so child tables get their new
			// parent keys, then updates. Each step reads its own change set from updates, so one
			// step does not pick up another step's rows.
			Delete(updates,tx);
			// Insert works on a copy of the added rows. It returns that copy carrying the database
			// IDs and Stamps, or null when updates has no added rows, and the null check below
			// then skips the merge.
			tmpins = Insert(updates, tx);
			// Update also returns a copy, of the modified rows, or null. A row whose ID and Stamp
			// no longer match the database raises no exception. It comes back in this copy with
			// RowError and column errors set and its read values restored, so a conflict shows
			// only as errors on that row.
			tmpupd = Update(updates,tx);

			// Insert and Update accept changes only on their copies, so rows in updates keep their
			// states. GetChanges(Unchanged) therefore returns only rows that were unchanged on
			// entry, none of the rows just written. It also yields null when every row has a
			// pending change, because GetChanges returns null when no row is in the requested
			// state.
			LiabilityTable tmpGetChanges;
			// Unchanged rows are copied into the result only when asked for, so the caller can get
			// back the full table and not only the rows that were written.
			if (RetainUnchangedRows) tmpGetChanges = (LiabilityTable) updates.Tables["Liability"].GetChanges(DataRowState.Unchanged);
			else tmpGetChanges = null;

			// Rows removed by the Delete step never reach the result. It holds only what Insert
			// and Update wrote plus, if requested, the untouched rows. With nothing to write and
			// RetainUnchangedRows false, the caller gets back an empty Liability table.
			LiabilityDataSet r = new LiabilityDataSet();
			// Inserted rows arrive here already carrying database IDs, so they do not share keys
			// with the temporary IDs still held by the same rows in updates.
			if (tmpins != null) r.Liability.MergeTable(tmpins);
			if (tmpupd != null) r.Liability.MergeTable(tmpupd);
			if (tmpGetChanges != null) r.Liability.MergeTable(tmpGetChanges);

			//-- Restore ID and Stamp ReadOnly property --
			tmptbl.ID.ReadOnly = true;
			tmptbl.Stamp.ReadOnly = true;

			// Every row in the result is marked Unchanged, so it can be edited and passed to
			// Persist again with the database Stamps.
			r.AcceptChanges();
			// r is separate from updates. The caller's dataset still holds its Added, Modified and
			// Deleted rows in their old states and, for inserted rows, their temporary IDs. To
			// keep editing with database IDs and Stamps, the caller has to use r rather than
			// updates.
			return r;
		}

		/// <summary>
		/// This opens a connection from Config and runs the whole persist in one transaction. Any
		/// exception rolls everything back and is thrown again, and the connection is closed in all
		/// cases.
		/// </summary>
		public virtual LiabilityDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			LiabilityDataSet r;
			IDbConnection conn = Config.GetConnection();
			// The connection is opened before the transaction is begun, since ADO.NET can only
			// begin a transaction on an open connection.
			conn.Open();
			IDbTransaction tx = null;

			// The transaction is begun outside the try block. If BeginTransaction fails, the
			// finally block never runs and the connection opened just before stays open.
			tx = conn.BeginTransaction();
			try
			{
				// The transaction overload does the work but neither commits nor rolls back, which
				// leaves both decisions to this method.
				r = Persist(updates,tx, RetainUnchangedRows);
				// Commit runs only after Delete, Insert and Update have all returned, so the three
				// steps reach the database as one unit.
				tx.Commit();
			}
			catch(Exception e)
			{
				// Rollback undoes the statements already run on this transaction. Changes made to
				// the dataset objects in memory are not part of the transaction and stay as they
				// are.
				tx.Rollback();
				throw e;
			}
			finally
			{
				// Close runs on success and on failure alike, after Commit or Rollback has
				// finished with the transaction.
				conn.Close();
			}
			// r is definitely assigned here, because the catch block always rethrows and never
			// falls through.
			return r;
		}

		/// <summary>
		/// Passes true for RetainUnchangedRows, so the result holds the unchanged rows as well as
		/// the written ones.
		/// </summary>
		public virtual LiabilityDataSet Persist(DataSet updates, System.Data.IDbTransaction tx)
		{ return Persist(updates,tx,true); }

		/// <summary>
		/// Opens its own connection and transaction and keeps unchanged rows in the result.
		/// </summary>
		public virtual LiabilityDataSet Persist(DataSet updates)
		{ return Persist(updates,true); }

		/// <summary>
		/// Runs on a connection that the caller owns and that this method leaves open. The
		/// self-contained overload below opens that connection before passing it in. When no row
		/// has the key, the returned Liability table is empty.
		/// </summary>
		public virtual LiabilityDataSet GetByID(
			int ID
			,IDbConnection conn
		){
			// Exceptions are thrown again with throw e, which resets the stack trace to this
			// method. The same pattern runs through the class.
			try
			{
				LiabilityDataSet dsRet = new LiabilityDataSet();
				// The query result is merged into a typed dataset and accepted, so every returned
				// row is Unchanged and ready for edits that Persist can detect.
				dsRet.Liability.MergeTable(
				DAOHelper.ExecuteDataset(
					conn,
					CommandType.Text,
					Get_Liability_ByID,
					PKParameters(ID)
				).Tables[0]
				);
				dsRet.AcceptChanges();
				// A DataSet holds no link to the connection it was filled from, so the caller may
				// close conn as soon as this returns.
				return dsRet;
			}
			catch(Exception e)
			{
				throw e;
			}

		}
		/// <summary>
		/// Each call opens a fresh connection for one query. A caller making many reads can open
		/// one connection and pass it to the overload above.
		/// </summary>
		public virtual LiabilityDataSet GetByID(
			int ID
		){
			// The connection is disposed when the using block ends, so the returned dataset is
			// already detached from it.
			using (IDbConnection conn = Config.GetConnection())
            {
				conn.Open();
				return GetByID(ID,conn);
            }
			
		}
		private string Get_Liability_ByID
		{
			get
			{
				// Config.Provider is read on every access, and the parameter builders read it
				// separately. The text and the parameters agree only while the setting stays the
				// same between the two reads.
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Liability] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Liability] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Liability] WHERE( [ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liability_ByID");
				}
			}
		}
		/// <summary>
		/// Returns every Liability row at once, with no paging, so the whole table is held in
		/// memory.
		/// </summary>
		public virtual LiabilityDataSet GetAll(
			IDbConnection conn
		){
			try
			{
				LiabilityDataSet dsRet = new LiabilityDataSet();
				// The parameter argument is null because the query text contains no placeholders.
				dsRet.Liability.MergeTable(
				DAOHelper.ExecuteDataset(
					conn,
					CommandType.Text,
					Get_All_Liabilitys,
					null
				).Tables[0]
				);
				dsRet.AcceptChanges();
				return dsRet;
			}
			catch(Exception e)
			{
				throw e;
			}

		}
		public virtual LiabilityDataSet GetAll(
		){
			using (IDbConnection conn = Config.GetConnection())
            {
				conn.Open();
				return GetAll(conn);
            }
			
		}
		/// <summary>
		/// Counts the rows without loading them, over the same table that GetAll reads.
		/// </summary>
		public virtual int GetAll_Count(
			IDbConnection conn
		)
		{
			try
			{
			// Convert.ToInt32 turns the provider's scalar type into int. COUNT(*) always returns
			// one value, zero when no rows match.
			return Convert.ToInt32(DAOHelper.ExecuteScalar(
				conn,
				CommandType.Text,
				Get_All_Liabilitys_Count,
				null
				));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual int GetAll_Count(
		)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}
		/// <summary>
		/// Unlike the keyed queries, this property has no provider switch, so an unrecognised
		/// Config.Provider does not throw here.
		/// </summary>
		private string Get_All_Liabilitys
		{
			get
			{
				{
					// The same text serves every provider because it takes no parameters.
					return "SELECT * FROM [Liability]";
				}
			}
		}
		/// <summary>
		/// Carries no WHERE clause, like Get_All_Liabilitys, so GetAll_Count counts exactly the
		/// rows that GetAll would return.
		/// </summary>
		private string Get_All_Liabilitys_Count
		{
			get
			{
				{
					return "SELECT COUNT(*) FROM [Liability]";
				}
			}
		}
		/// <summary>
		/// Returns the rows whose Contact_ID equals the argument, or an empty table when none
		/// match. It shares its parameter builder with the count method below, so both bind the
		/// same value.
		/// </summary>
		public virtual LiabilityDataSet GetAllByContact_ID(
			int Contact_ID
			,IDbConnection conn
		)
		{
			try
			{
				LiabilityDataSet dsRet = new LiabilityDataSet();
				dsRet.Liability.MergeTable(
					DAOHelper.ExecuteDataset(
					conn,
					CommandType.Text,
					Get_Liabilitys_ByFK_Contact_ID,
					FKParameters_Contact_ID(Contact_ID)
					).Tables[0]
				);
				dsRet.AcceptChanges();
				return dsRet;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual LiabilityDataSet GetAllByContact_ID(
			int Contact_ID
		)
		{
			using (IDbConnection conn = Config.GetConnection())
            {
				conn.Open();
				return GetAllByContact_ID(Contact_ID,conn);
            }
			
		}
		/// <summary>
		/// Uses the same predicate as GetAllByContact_ID. On unchanged data, the count equals the
		/// number of rows that method returns for the same Contact_ID.
		/// </summary>
		public virtual int GetAllByContact_ID_Count(
			int Contact_ID
			,IDbConnection conn
		)
		{
			try
			{
			return Convert.ToInt32(DAOHelper.ExecuteScalar(
				conn,
				CommandType.Text,
				Get_Liabilitys_ByFK_Contact_ID_Count,
				FKParameters_Contact_ID(Contact_ID)
				));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual int GetAllByContact_ID_Count(
			int Contact_ID
		)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByContact_ID_Count(Contact_ID,conn);
			}
		}
		/// <summary>
		/// The parameter name must match the placeholder in the provider's SQL text. For ODBC only
		/// the position counts, so each parameter is named "@?".
		/// </summary>
		private IDbDataParameter[] FKParameters_Contact_ID(
				int Contact_ID
			)
		{
			IDbDataParameter[] apar;
			// Each branch builds an array of the provider's own parameter class, which that
			// provider's command requires. The array is returned through the common
			// IDbDataParameter type.
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@Contact_ID", SqlDbType.Int)
					};
					apar[0].Value = Contact_ID;
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@Contact_ID", OleDbType.Integer)
					};
					apar[0].Value = Contact_ID;
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
					};
					apar[0].Value = Contact_ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			// The switch either assigns apar or throws, so this check is never true.
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return apar;
		}
		private string Get_Liabilitys_ByFK_Contact_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Liability] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Liability] WHERE( [Contact_ID] = @Contact_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Liability] WHERE( [Contact_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liabilitys_ByFK_Contact_ID");
				}
			}
		}
		/// <summary>
		/// Repeats the select's predicate so the count and the row query agree, and reuses the same
		/// single parameter.
		/// </summary>
		private string Get_Liabilitys_ByFK_Contact_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [Contact_ID] = @Contact_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [Contact_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liabilitys_ByFK_Contact_ID_Count");
				}
			}
		}
		/// <summary>
		/// Follows the shape of GetAllByContact_ID but filters on LiabilityBorCobJoint_ID. An ID
		/// with no rows yields an empty table.
		/// </summary>
		public virtual LiabilityDataSet GetAllByLiabilityBorCobJoint_ID(
			int LiabilityBorCobJoint_ID
			,IDbConnection conn
		)
		{
			try
			{
				LiabilityDataSet dsRet = new LiabilityDataSet();
				dsRet.Liability.MergeTable(
					DAOHelper.ExecuteDataset(
					conn,
					CommandType.Text,
					Get_Liabilitys_ByFK_LiabilityBorCobJoint_ID,
					FKParameters_LiabilityBorCobJoint_ID(LiabilityBorCobJoint_ID)
					).Tables[0]
				);
				dsRet.AcceptChanges();
				return dsRet;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual LiabilityDataSet GetAllByLiabilityBorCobJoint_ID(
			int LiabilityBorCobJoint_ID
		)
		{
			using (IDbConnection conn = Config.GetConnection())
            {
				conn.Open();
				return GetAllByLiabilityBorCobJoint_ID(LiabilityBorCobJoint_ID,conn);
            }
			
		}
		public virtual int GetAllByLiabilityBorCobJoint_ID_Count(
			int LiabilityBorCobJoint_ID
			,IDbConnection conn
		)
		{
			try
			{
			return Convert.ToInt32(DAOHelper.ExecuteScalar(
				conn,
				CommandType.Text,
				Get_Liabilitys_ByFK_LiabilityBorCobJoint_ID_Count,
				FKParameters_LiabilityBorCobJoint_ID(LiabilityBorCobJoint_ID)
				));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual int GetAllByLiabilityBorCobJoint_ID_Count(
			int LiabilityBorCobJoint_ID
		)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByLiabilityBorCobJoint_ID_Count(LiabilityBorCobJoint_ID,conn);
			}
		}
		/// <summary>
		/// Mirrors FKParameters_Contact_ID: one Int parameter, named for Sql and OleDb and
		/// positional for Odbc.
		/// </summary>
		private IDbDataParameter[] FKParameters_LiabilityBorCobJoint_ID(
				int LiabilityBorCobJoint_ID
			)
		{
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@LiabilityBorCobJoint_ID", SqlDbType.Int)
					};
					apar[0].Value = LiabilityBorCobJoint_ID;
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@LiabilityBorCobJoint_ID", OleDbType.Integer)
					};
					apar[0].Value = LiabilityBorCobJoint_ID;
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
					};
					apar[0].Value = LiabilityBorCobJoint_ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return apar;
		}
		private string Get_Liabilitys_ByFK_LiabilityBorCobJoint_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Liability] WHERE( [LiabilityBorCobJoint_ID] = @LiabilityBorCobJoint_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Liability] WHERE( [LiabilityBorCobJoint_ID] = @LiabilityBorCobJoint_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Liability] WHERE( [LiabilityBorCobJoint_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liabilitys_ByFK_LiabilityBorCobJoint_ID");
				}
			}
		}
		private string Get_Liabilitys_ByFK_LiabilityBorCobJoint_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityBorCobJoint_ID] = @LiabilityBorCobJoint_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityBorCobJoint_ID] = @LiabilityBorCobJoint_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityBorCobJoint_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liabilitys_ByFK_LiabilityBorCobJoint_ID_Count");
				}
			}
		}
		/// <summary>
		/// Filters on LiabilityLoanType_ID by plain equality, with the same connection handling and
		/// AcceptChanges step as the other foreign-key lookups.
		/// </summary>
		public virtual LiabilityDataSet GetAllByLiabilityLoanType_ID(
			int LiabilityLoanType_ID
			,IDbConnection conn
		)
		{
			try
			{
				LiabilityDataSet dsRet = new LiabilityDataSet();
				dsRet.Liability.MergeTable(
					DAOHelper.ExecuteDataset(
					conn,
					CommandType.Text,
					Get_Liabilitys_ByFK_LiabilityLoanType_ID,
					FKParameters_LiabilityLoanType_ID(LiabilityLoanType_ID)
					).Tables[0]
				);
				dsRet.AcceptChanges();
				return dsRet;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual LiabilityDataSet GetAllByLiabilityLoanType_ID(
			int LiabilityLoanType_ID
		)
		{
			using (IDbConnection conn = Config.GetConnection())
            {
				conn.Open();
				return GetAllByLiabilityLoanType_ID(LiabilityLoanType_ID,conn);
            }
			
		}
		public virtual int GetAllByLiabilityLoanType_ID_Count(
			int LiabilityLoanType_ID
			,IDbConnection conn
		)
		{
			try
			{
			return Convert.ToInt32(DAOHelper.ExecuteScalar(
				conn,
				CommandType.Text,
				Get_Liabilitys_ByFK_LiabilityLoanType_ID_Count,
				FKParameters_LiabilityLoanType_ID(LiabilityLoanType_ID)
				));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual int GetAllByLiabilityLoanType_ID_Count(
			int LiabilityLoanType_ID
		)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByLiabilityLoanType_ID_Count(LiabilityLoanType_ID,conn);
			}
		}
		private IDbDataParameter[] FKParameters_LiabilityLoanType_ID(
				int LiabilityLoanType_ID
			)
		{
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@LiabilityLoanType_ID", SqlDbType.Int)
					};
					apar[0].Value = LiabilityLoanType_ID;
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@LiabilityLoanType_ID", OleDbType.Integer)
					};
					apar[0].Value = LiabilityLoanType_ID;
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
					};
					apar[0].Value = LiabilityLoanType_ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return apar;
		}
		private string Get_Liabilitys_ByFK_LiabilityLoanType_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Liability] WHERE( [LiabilityLoanType_ID] = @LiabilityLoanType_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Liability] WHERE( [LiabilityLoanType_ID] = @LiabilityLoanType_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Liability] WHERE( [LiabilityLoanType_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liabilitys_ByFK_LiabilityLoanType_ID");
				}
			}
		}
		private string Get_Liabilitys_ByFK_LiabilityLoanType_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityLoanType_ID] = @LiabilityLoanType_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityLoanType_ID] = @LiabilityLoanType_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityLoanType_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liabilitys_ByFK_LiabilityLoanType_ID_Count");
				}
			}
		}
		/// <summary>
		/// Filters LiabilityType_ID by equality. ByLiabilityType_Liability below selects on the
		/// same column but through LIKE.
		/// </summary>
		public virtual LiabilityDataSet GetAllByLiabilityType_ID(
			int LiabilityType_ID
			,IDbConnection conn
		)
		{
			try
			{
				LiabilityDataSet dsRet = new LiabilityDataSet();
				dsRet.Liability.MergeTable(
					DAOHelper.ExecuteDataset(
					conn,
					CommandType.Text,
					Get_Liabilitys_ByFK_LiabilityType_ID,
					FKParameters_LiabilityType_ID(LiabilityType_ID)
					).Tables[0]
				);
				dsRet.AcceptChanges();
				return dsRet;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual LiabilityDataSet GetAllByLiabilityType_ID(
			int LiabilityType_ID
		)
		{
			using (IDbConnection conn = Config.GetConnection())
            {
				conn.Open();
				return GetAllByLiabilityType_ID(LiabilityType_ID,conn);
            }
			
		}
		public virtual int GetAllByLiabilityType_ID_Count(
			int LiabilityType_ID
			,IDbConnection conn
		)
		{
			try
			{
			return Convert.ToInt32(DAOHelper.ExecuteScalar(
				conn,
				CommandType.Text,
				Get_Liabilitys_ByFK_LiabilityType_ID_Count,
				FKParameters_LiabilityType_ID(LiabilityType_ID)
				));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual int GetAllByLiabilityType_ID_Count(
			int LiabilityType_ID
		)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAllByLiabilityType_ID_Count(LiabilityType_ID,conn);
			}
		}
		private IDbDataParameter[] FKParameters_LiabilityType_ID(
				int LiabilityType_ID
			)
		{
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@LiabilityType_ID", SqlDbType.Int)
					};
					apar[0].Value = LiabilityType_ID;
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@LiabilityType_ID", OleDbType.Integer)
					};
					apar[0].Value = LiabilityType_ID;
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
					};
					apar[0].Value = LiabilityType_ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return apar;
		}
		private string Get_Liabilitys_ByFK_LiabilityType_ID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Liability] WHERE( [LiabilityType_ID] = @LiabilityType_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Liability] WHERE( [LiabilityType_ID] = @LiabilityType_ID)";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Liability] WHERE( [LiabilityType_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liabilitys_ByFK_LiabilityType_ID");
				}
			}
		}
		private string Get_Liabilitys_ByFK_LiabilityType_ID_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityType_ID] = @LiabilityType_ID )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityType_ID] = @LiabilityType_ID )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [Liability] WHERE( [LiabilityType_ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_Liabilitys_ByFK_LiabilityType_ID_Count");
				}
			}
		}
		/// <summary>
		/// Selects rows by LiabilityType_ID through the LIKE text of
		/// QueryByLiabilityType_Liability. It returns the typed dataset the same way as the other
		/// lookups, with all rows accepted.
		/// </summary>
		public virtual LiabilityDataSet ByLiabilityType_Liability(
					int LiabilityType_ID_Match
			,IDbConnection conn
		)
		{
			try
			{
				LiabilityDataSet dsRet = new LiabilityDataSet();
				dsRet.Liability.MergeTable(
				DAOHelper.ExecuteDataset(
					conn,
					CommandType.Text,
					QueryByLiabilityType_Liability,
					Parameters_ByLiabilityType_Liability(LiabilityType_ID_Match)
				).Tables[0]
				);
				dsRet.AcceptChanges();
				return dsRet;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual LiabilityDataSet ByLiabilityType_Liability(
			int LiabilityType_ID_Match
		)
		{
			using (IDbConnection conn = Config.GetConnection())
            {
				conn.Open();
				return ByLiabilityType_Liability(LiabilityType_ID_Match,conn);
            }
			
		}
		/// <summary>
		/// Counts with QueryByLiabilityType_Liability_Count, whose WHERE clause repeats the
		/// select's, so it matches the number of rows ByLiabilityType_Liability returns.
		/// </summary>
		public virtual int ByLiabilityType_Liability_Count(
					int LiabilityType_ID_Match
			,IDbConnection conn
		)
		{
			try
			{
			return Convert.ToInt32(DAOHelper.ExecuteScalar(
				conn,
				CommandType.Text,
				QueryByLiabilityType_Liability_Count,
				Parameters_ByLiabilityType_Liability(LiabilityType_ID_Match)
				));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public virtual int ByLiabilityType_Liability_Count(
			int LiabilityType_ID_Match
		)
		{
			using (IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return ByLiabilityType_Liability_Count(LiabilityType_ID_Match,conn);
			}
		}
		private IDbDataParameter[] Parameters_ByLiabilityType_Liability(
					int LiabilityType_ID_Match
			)
		{
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@LiabilityType_ID_Match", SqlDbType.Int)
					};
					apar[0].Value = LiabilityType_ID_Match;
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@LiabilityType_ID_Match", OleDbType.Integer)
					};
					apar[0].Value = LiabilityType_ID_Match;
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
					};
					apar[0].Value = LiabilityType_ID_Match;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return apar;
		}
		/// <summary>
		/// An int argument contains neither % nor _. Once both sides are text, the pattern can only
		/// match IDs whose text is the same: a match value of 7 selects ID 7 but not 17 or 70.
		/// </summary>
		private string QueryByLiabilityType_Liability
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						// LIKE is applied to an integer column with an integer argument, so the
						// match depends on the database converting both sides to text.
						return "SELECT * FROM [Liability] WHERE( (([LiabilityType_ID] LIKE @LiabilityType_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [Liability] WHERE( (([LiabilityType_ID] LIKE @LiabilityType_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [Liability] WHERE( (([LiabilityType_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByLiabilityType_Liability");
				}
			}
		}
		private string QueryByLiabilityType_Liability_Count
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Liability] WHERE( (([LiabilityType_ID] LIKE @LiabilityType_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return "SELECT COUNT(*) FROM [Liability] WHERE( (([LiabilityType_ID] LIKE @LiabilityType_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return "SELECT COUNT(*) FROM [Liability] WHERE( (([LiabilityType_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByLiabilityType_Liability_Count");
				}
			}
		}
		/// <summary>
		/// Public, so a caller can run the insert step alone on its own transaction. Unlike
		/// Persist, it leaves the ReadOnly flags on ID and Stamp as it finds them and merges
		/// nothing.
		/// </summary>
		public virtual LiabilityTable Insert(DataSet ds, System.Data.IDbTransaction tx)
		{
			// GetChanges returns a copy. The IDs and Stamps set here land on that copy and reach
			// the caller only through the table returned to Persist.
			LiabilityTable tbl = (LiabilityTable) ds.Tables["Liability"].GetChanges(DataRowState.Added);
			// Returns null when GetChanges finds no added rows, so any caller must check for null
			// before using the result, as Persist does.
			if(tbl == null || tbl.Rows.Count == 0) return tbl;

			// Rows are handled one at a time in the copy's order, each with its own INSERT and
			// identity read. Assigning values inside the loop is allowed because no rows are added
			// to or removed from tbl.
			foreach(LiabilityRow row in tbl.Rows)
			{
				try
				{
					// The Stamp is rounded to whole seconds by a round trip through a string, so
					// the value written and the value kept on the row stay equal. Update and
					// Delete later match on Stamp exactly, and a sub-second part could stop them
					// matching. For example, 10:15:30.487 becomes 10:15:30.
					row.Stamp = DateTime.Parse(DateTime.Now.ToString());
					// origID keeps the client-side key, so the child tables can still be found and
					// repointed after row.ID is overwritten.
					int origID = row.ID, newID;
					DAOHelper.ExecuteNonQuery(
						tx,
						CommandType.Text,
						Insert_Liability,
						InsertParameters(row)
					);
					// The new key is read with the identity query from Config in the same
					// transaction, right after the INSERT, so it returns the ID that was just
					// generated.
					newID = (int) DAOHelper.ExecuteScalar(
						tx,
						CommandType.Text,
						Config.GetIdentityColumn(),
						null
					);
					// The negative or temporary ID held before the insert is replaced by the
					// database key, and child tables in ds are repointed from origID to newID, so
					// child inserts that follow use the real key.
					row.ID = newID;
					// The repointing runs on ds, the caller's dataset, because the child rows live
					// there. The Liability row in ds keeps origID, and only tbl gets newID. For
					// example, a row added with ID -1 that the database stores as 42 shows as 42
					// in the returned table, while its child rows in ds move from -1 to 42.
					DataSetNavigator.UpdateChildTableForeignKeys(
						ds,
						"Liability",
						"ID",
						origID,
						newID
					);
				}
				catch(Exception e)
				{
					throw e;
				}
			}

			// Marks the copied rows Unchanged so the returned table reports no pending changes.
			// The Added rows in ds are untouched and stay Added.
			tbl.AcceptChanges();
			return tbl;
		}
		/// <summary>
		/// Writes modified rows one at a time, each guarded by its ID and the Stamp it was read
		/// with, and reports conflicts as row errors instead of exceptions.
		/// </summary>
		public virtual LiabilityTable Update(DataSet ds, System.Data.IDbTransaction tx)
		{
			// GetChanges returns a copy holding only the Modified rows, or null when there are
			// none. The check below passes that null straight back.
			LiabilityTable tbl = (LiabilityTable) ds.Tables["Liability"].GetChanges(DataRowState.Modified);
			if(tbl == null || tbl.Rows.Count == 0) return tbl;

			foreach(LiabilityRow row in tbl.Rows)
			{
				try
				{
					// UpdateParameters reads every value from the row's current version, so the
					// caller's edits are what gets written.
					IDbDataParameter[] apar = UpdateParameters(row);
					// Only the new Stamp at index 21 is replaced; index 23 still holds the row's
					// current Stamp, so the WHERE clause matches the version the caller last read.
					apar[21].Value = DateTime.Parse(DateTime.Now.ToString());

					// cnt is the affected-row count that the next two checks branch on. Any count
					// above zero is treated as success.
					int cnt = DAOHelper.ExecuteNonQuery(
						tx,
						CommandType.Text,
						Update_Liability,
						apar
					);
					// The Stamp sent to the database is copied back only on success, so the
					// returned row carries the value now stored. For example, a row read with
					// Stamp 09:00:00 and saved at 10:15:30 leaves both the database and the
					// returned row at 10:15:30, and the next Update matches on 10:15:30.
					if(cnt > 0) row.Stamp = (DateTime) apar[21].Value;

					// A count of zero means the ID/Stamp pair matched nothing, so another writer
					// changed or deleted the row after it was read. The row is annotated with
					// errors and no exception is thrown, so the transaction still commits.
					if(cnt == 0)
					{
						// RejectChanges restores the values the row had when it was read and drops
						// the caller's edits on this copy only. The caller's own row in ds keeps
						// its edits.
						if(row.RowState == DataRowState.Modified)
							row.RejectChanges(); 

						// This reads through a new connection from Config, outside tx, so it sees
						// only committed data and not writes made earlier in this transaction.
						LiabilityDataSet tmpds = GetByID(row.ID);
						LiabilityTable tmptbl = tmpds.Liability;
						// Exactly one row means the record still exists but carries another Stamp.
						// Any other count takes the branch that reports the row as deleted.
						if(tmptbl.Rows.Count == 1)
						{
							// dbRow is the committed database version that the checks below
							// compare against.
							LiabilityRow dbRow = tmptbl[0];
							// The row's Stamp is compared here after RejectChanges has put back
							// the original values, so this compares the version the caller read
							// with the version now stored.
							if( row.Stamp < dbRow.Stamp )
								row.RowError = "Row has been changed in the database.  Version in data store is Newer."; 
							else
								row.RowError = "Row has been changed in the database. Version in data store is Older."; 
							// This flags every column whose stored value differs from the row's
							// value. Values are compared through ToString, so two values of
							// different types that print the same are treated as equal.
							for( int i = 0; i < tmptbl.Columns.Count; i++ )
							{
								// DBNull.Value is one shared instance, so the == comparisons
								// detect a null on either side by reference. Columns are matched
								// by index, and both rows come from the same typed table
								// definition. For example, a stored Balance of 1500 against the
								// row's 1200 sets that column's error to "Value in data store is
								// [1500]".
								if( dbRow[i] == System.DBNull.Value && row[i] != System.DBNull.Value )
									row.SetColumnError( i, "Value in data store is Null, yours isn't Null." );
								else if( row[i] == System.DBNull.Value && dbRow[i] != System.DBNull.Value )
									row.SetColumnError( i, "Value in data store isn't Null, yours is Null." );
								else if( row[i].ToString() != dbRow[i].ToString() )
									row.SetColumnError( i, "Value in data store is [" + dbRow[i] + "]" );
							}
						}
						else // if dbTable.count is 0
						{
							row.RowError = "Row has been deleted from the database.";
						}
					}
				}
				catch(Exception e)
				{
					throw e;
				}
			}

			// Accepts the copy so the returned rows carry no pending changes. Conflicting rows
			// were already returned to their read values by RejectChanges before this runs.
			tbl.AcceptChanges();
			return tbl;
		}

		/// <summary>
		/// Removes the rows marked Deleted in ds, one statement per row, within the caller's
		/// transaction. It returns nothing, so Persist cannot tell how many rows were actually
		/// removed.
		/// </summary>
		public virtual void Delete(DataSet ds, System.Data.IDbTransaction tx)
		{
			// GetChanges(Deleted) gives a copy with only the deleted rows, or null when there are
			// none.
			LiabilityTable tbl = (LiabilityTable) ds.Tables["Liability"].GetChanges(DataRowState.Deleted);
			if(tbl == null || tbl.Rows.Count == 0) return;

			// Rows in the Deleted state throw on column access, so the copy is rolled back to read
			// the ID and Stamp it held before deletion. The change does not reach ds.
			tbl.RejectChanges();
			// After RejectChanges every row can be read again, so row.ID and row.Stamp give the
			// key and the version that the caller last saw.
			foreach(LiabilityRow row in tbl.Rows)
			{
				try
				{
					// The delete matches both ID and Stamp, so a row changed by someone else since
					// it was read is left in place. The affected-row count is not checked, so this
					// happens silently.
					DAOHelper.ExecuteNonQuery(
						tx,
						CommandType.Text,
						Delete_Liability_Stamp,
						DeleteParameters(row)
					);
				}
				catch(Exception e)
				{
					throw e;
				}
			}
			return;
		}

		/// <summary>
		/// Deletes one row by key on its own connection and transaction. It commits on success and
		/// rolls back and rethrows on failure.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			IDbTransaction tx = null;
			IDbConnection conn = Config.GetConnection();
			conn.Open();

			// As in Persist, the connection is left open if BeginTransaction throws.
			tx = conn.BeginTransaction();
			try
			{
				// The transaction overload does the work, so this transaction holds just that one
				// statement.
				DeleteByID(ID, tx);
				// Commit follows only a delete that returned without an exception.
				tx.Commit();
			}
			catch(Exception e)
			{
				// Rollback runs before the rethrow, so the connection closed in finally has no
				// transaction left open.
				tx.Rollback();
				throw e;
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// This deletes by key alone, with no Stamp check, so it removes the row whatever version
		/// is stored.
		/// </summary>
		public virtual void DeleteByID(
			int ID
			,IDbTransaction tx
		){
			try
			{
				// The affected-row count is discarded, so an ID with no row deletes nothing and
				// raises no error.
				DAOHelper.ExecuteNonQuery(
					tx,
					CommandType.Text,
					Delete_Liability,
					PKParameters(ID)
				);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		private IDbDataParameter[] PKParameters(
				int ID
			)
		{
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@ID", SqlDbType.Int)
					};
					apar[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@ID", OleDbType.Integer)
					};
					apar[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
					};
					apar[0].Value = ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return apar;
		}
		/// <summary>
		/// Works like the int overload but reads the key from row.ID.
		/// </summary>
		private IDbDataParameter[] PKParameters(LiabilityRow row)
		{
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@ID", SqlDbType.Int)
					};
					apar[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@ID", OleDbType.Integer)
					};
					apar[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
					};
					apar[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return apar;
		}

		/// <summary>
		/// The parameters are in the column order of the INSERT. The ODBC placeholders are
		/// positional, so the order of this array, not the parameter names, decides which value
		/// goes to which column.
		/// </summary>
		private IDbDataParameter[] InsertParameters(LiabilityRow row)
		{
			// The 22 entries match the 22 columns and placeholders of Insert_Liability. ID is left
			// out because the database assigns it.
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				// The three date columns go as SmallDateTime, which stores values only to the
				// minute. Stamp goes as DateTime, which keeps the whole seconds that Insert and
				// Update round it to.
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@Contact_ID", SqlDbType.Int)
						,new SqlParameter("@LiabilityType_ID", SqlDbType.Int)
						,new SqlParameter("@LiabilityLoanType_ID", SqlDbType.Int)
						,new SqlParameter("@LiabilityBorCobJoint_ID", SqlDbType.Int)
						,new SqlParameter("@LiabilityPosition", SqlDbType.Int)
						,new SqlParameter("@ToBePaid", SqlDbType.Bit)
						,new SqlParameter("@Name", SqlDbType.VarChar)
						,new SqlParameter("@Addr1", SqlDbType.VarChar)
						,new SqlParameter("@Addr2", SqlDbType.VarChar)
						,new SqlParameter("@Addr3", SqlDbType.VarChar)
						,new SqlParameter("@AccountNumber", SqlDbType.VarChar)
						,new SqlParameter("@Payment", SqlDbType.Float)
						,new SqlParameter("@MonthsLeft", SqlDbType.Int)
						,new SqlParameter("@Balance", SqlDbType.Float)
						,new SqlParameter("@OriginalBalance", SqlDbType.Float)
						,new SqlParameter("@InterestRate", SqlDbType.Real)
						,new SqlParameter("@DateOpened", SqlDbType.SmallDateTime)
						,new SqlParameter("@DateReported", SqlDbType.SmallDateTime)
						,new SqlParameter("@DateClosed", SqlDbType.SmallDateTime)
						,new SqlParameter("@PaymentHistory", SqlDbType.VarChar)
						,new SqlParameter("@Notes", SqlDbType.VarChar)
						,new SqlParameter("@Stamp", SqlDbType.DateTime)
					};
					break;
				// OleDb sends the three dates as DBDate, which carries only the date part, and
				// Stamp as Date, which carries the time as well.
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@Contact_ID", OleDbType.Integer)
						,new OleDbParameter("@LiabilityType_ID", OleDbType.Integer)
						,new OleDbParameter("@LiabilityLoanType_ID", OleDbType.Integer)
						,new OleDbParameter("@LiabilityBorCobJoint_ID", OleDbType.Integer)
						,new OleDbParameter("@LiabilityPosition", OleDbType.Integer)
						,new OleDbParameter("@ToBePaid", OleDbType.Boolean)
						,new OleDbParameter("@Name", OleDbType.VarChar)
						,new OleDbParameter("@Addr1", OleDbType.VarChar)
						,new OleDbParameter("@Addr2", OleDbType.VarChar)
						,new OleDbParameter("@Addr3", OleDbType.VarChar)
						,new OleDbParameter("@AccountNumber", OleDbType.VarChar)
						,new OleDbParameter("@Payment", OleDbType.Double)
						,new OleDbParameter("@MonthsLeft", OleDbType.Integer)
						,new OleDbParameter("@Balance", OleDbType.Double)
						,new OleDbParameter("@OriginalBalance", OleDbType.Double)
						,new OleDbParameter("@InterestRate", OleDbType.Single)
						,new OleDbParameter("@DateOpened", OleDbType.DBDate)
						,new OleDbParameter("@DateReported", OleDbType.DBDate)
						,new OleDbParameter("@DateClosed", OleDbType.DBDate)
						,new OleDbParameter("@PaymentHistory", OleDbType.VarChar)
						,new OleDbParameter("@Notes", OleDbType.VarChar)
						,new OleDbParameter("@Stamp", OleDbType.Date)
					};
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
						,new OdbcParameter("@?", OdbcType.Int)
						,new OdbcParameter("@?", OdbcType.Int)
						,new OdbcParameter("@?", OdbcType.Int)
						,new OdbcParameter("@?", OdbcType.Int)
						,new OdbcParameter("@?", OdbcType.Bit)
						,new OdbcParameter("@?", OdbcType.VarChar)
						,new OdbcParameter("@?", OdbcType.VarChar)
						,new OdbcParameter("@?", OdbcType.VarChar)
						,new OdbcParameter("@?", OdbcType.VarChar)
						,new OdbcParameter("@?", OdbcType.VarChar)
						,new OdbcParameter("@?", OdbcType.Double)
						,new OdbcParameter("@?", OdbcType.Int)
						,new OdbcParameter("@?", OdbcType.Double)
						,new OdbcParameter("@?", OdbcType.Double)
						,new OdbcParameter("@?", OdbcType.Real)
						,new OdbcParameter("@?", OdbcType.SmallDateTime)
						,new OdbcParameter("@?", OdbcType.SmallDateTime)
						,new OdbcParameter("@?", OdbcType.SmallDateTime)
						,new OdbcParameter("@?", OdbcType.VarChar)
						,new OdbcParameter("@?", OdbcType.VarChar)
						,new OdbcParameter("@?", OdbcType.DateTime)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			apar[0].Value = row.Contact_ID;
			// DBNullConvert turns a null NullableTypes value into DBNull, so the column is written
			// as NULL. Contact_ID is set directly and is never sent as NULL.
			apar[1].Value = DBNullConvert.From(row.LiabilityType_ID);
			apar[2].Value = DBNullConvert.From(row.LiabilityLoanType_ID);
			apar[3].Value = DBNullConvert.From(row.LiabilityBorCobJoint_ID);
			apar[4].Value = DBNullConvert.From(row.LiabilityPosition);
			apar[5].Value = DBNullConvert.From(row.ToBePaid);
			apar[6].Value = DBNullConvert.From(row.Name);
			apar[7].Value = DBNullConvert.From(row.Addr1);
			apar[8].Value = DBNullConvert.From(row.Addr2);
			apar[9].Value = DBNullConvert.From(row.Addr3);
			apar[10].Value = DBNullConvert.From(row.AccountNumber);
			apar[11].Value = DBNullConvert.From(row.Payment);
			apar[12].Value = DBNullConvert.From(row.MonthsLeft);
			apar[13].Value = DBNullConvert.From(row.Balance);
			apar[14].Value = DBNullConvert.From(row.OriginalBalance);
			apar[15].Value = DBNullConvert.From(row.InterestRate);
			apar[16].Value = DBNullConvert.From(row.DateOpened);
			apar[17].Value = DBNullConvert.From(row.DateReported);
			apar[18].Value = DBNullConvert.From(row.DateClosed);
			apar[19].Value = DBNullConvert.From(row.PaymentHistory);
			apar[20].Value = DBNullConvert.From(row.Notes);
			// Stamp was set by Insert just before this call, so the inserted row carries the
			// rounded current time.
			apar[21].Value = DBNullConvert.From(row.Stamp);
			return apar;
		}
		private IDbDataParameter[] UpdateParameters(LiabilityRow row)
		{
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@Contact_ID", SqlDbType.Int)
						,new SqlParameter("@LiabilityType_ID", SqlDbType.Int)
						,new SqlParameter("@LiabilityLoanType_ID", SqlDbType.Int)
						,new SqlParameter("@LiabilityBorCobJoint_ID", SqlDbType.Int)
						,new SqlParameter("@LiabilityPosition", SqlDbType.Int)
						,new SqlParameter("@ToBePaid", SqlDbType.Bit)
						,new SqlParameter("@Name", SqlDbType.VarChar)
						,new SqlParameter("@Addr1", SqlDbType.VarChar)
						,new SqlParameter("@Addr2", SqlDbType.VarChar)
						,new SqlParameter("@Addr3", SqlDbType.VarChar)
						,new SqlParameter("@AccountNumber", SqlDbType.VarChar)
						,new SqlParameter("@Payment", SqlDbType.Float)
						,new SqlParameter("@MonthsLeft", SqlDbType.Int)
						,new SqlParameter("@Balance", SqlDbType.Float)
						,new SqlParameter("@OriginalBalance", SqlDbType.Float)
						,new SqlParameter("@InterestRate", SqlDbType.Real)
						,new SqlParameter("@DateOpened", SqlDbType.SmallDateTime)
						,new SqlParameter("@DateReported", SqlDbType.SmallDateTime)
						,new SqlParameter("@DateClosed", SqlDbType.SmallDateTime)
						,new SqlParameter("@PaymentHistory", SqlDbType.VarChar)
						,new SqlParameter("@Notes", SqlDbType.VarChar)
						,new SqlParameter("@Stamp", SqlDbType.DateTime)
						,new SqlParameter("@ID", SqlDbType.Int)
						,new SqlParameter("@OrigStamp", SqlDbType.DateTime)
					};
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@Contact_ID", OleDbType.Integer)
						,new OleDbParameter("@LiabilityType_ID", OleDbType.Integer)
						,new OleDbParameter("@LiabilityLoanType_ID", OleDbType.Integer)
						,new OleDbParameter("@LiabilityBorCobJoint_ID", OleDbType.Integer)
						,new OleDbParameter("@LiabilityPosition", OleDbType.Integer)
						,new OleDbParameter("@ToBePaid", OleDbType.Boolean)
						,new OleDbParameter("@Name", OleDbType.VarChar)
						,new OleDbParameter("@Addr1", OleDbType.VarChar)
						,new OleDbParameter("@Addr2", OleDbType.VarChar)
						,new OleDbParameter("@Addr3", OleDbType.VarChar)
						,new OleDbParameter("@AccountNumber", OleDbType.VarChar)
						,new OleDbParameter("@Payment", OleDbType.Double)
						,new OleDbParameter("@MonthsLeft", OleDbType.Integer)
						,new OleDbParameter("@Balance", OleDbType.Double)
						,new OleDbParameter("@OriginalBalance", OleDbType.Double)
						,new OleDbParameter("@InterestRate", OleDbType.Single)
						,new OleDbParameter("@DateOpened", OleDbType.DBDate)
						,new OleDbParameter("@DateReported", OleDbType.DBDate)
						,new OleDbParameter("@DateClosed", OleDbType.DBDate)
						,new OleDbParameter("@PaymentHistory", OleDbType.VarChar)
						,new OleDbParameter("@Notes", OleDbType.VarChar)
						,new OleDbParameter("@Stamp", OleDbType.Date)
						,new OleDbParameter("@ID", OleDbType.Integer)
						,new OleDbParameter("@OrigStamp", OleDbType.Date)
					};
					break;
				case dbProviderType.dbOdbc:
					// These Odbc parameters carry column names, unlike those of the other Odbc
					// builders. The Odbc text of Update_Liability uses bare question marks, so
					// position still decides the binding.
					apar = new OdbcParameter[]{
						new OdbcParameter("@Contact_ID", OdbcType.Int)
						,new OdbcParameter("@LiabilityType_ID", OdbcType.Int)
						,new OdbcParameter("@LiabilityLoanType_ID", OdbcType.Int)
						,new OdbcParameter("@LiabilityBorCobJoint_ID", OdbcType.Int)
						,new OdbcParameter("@LiabilityPosition", OdbcType.Int)
						,new OdbcParameter("@ToBePaid", OdbcType.Bit)
						,new OdbcParameter("@Name", OdbcType.VarChar)
						,new OdbcParameter("@Addr1", OdbcType.VarChar)
						,new OdbcParameter("@Addr2", OdbcType.VarChar)
						,new OdbcParameter("@Addr3", OdbcType.VarChar)
						,new OdbcParameter("@AccountNumber", OdbcType.VarChar)
						,new OdbcParameter("@Payment", OdbcType.Double)
						,new OdbcParameter("@MonthsLeft", OdbcType.Int)
						,new OdbcParameter("@Balance", OdbcType.Double)
						,new OdbcParameter("@OriginalBalance", OdbcType.Double)
						,new OdbcParameter("@InterestRate", OdbcType.Real)
						,new OdbcParameter("@DateOpened", OdbcType.SmallDateTime)
						,new OdbcParameter("@DateReported", OdbcType.SmallDateTime)
						,new OdbcParameter("@DateClosed", OdbcType.SmallDateTime)
						,new OdbcParameter("@PaymentHistory", OdbcType.VarChar)
						,new OdbcParameter("@Notes", OdbcType.VarChar)
						,new OdbcParameter("@Stamp", OdbcType.DateTime)
						,new OdbcParameter("@ID", OdbcType.Int)
						,new OdbcParameter("@OrigStamp", OdbcType.DateTime)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			apar[0].Value = row.Contact_ID;
			apar[1].Value = DBNullConvert.From(row.LiabilityType_ID);
			apar[2].Value = DBNullConvert.From(row.LiabilityLoanType_ID);
			apar[3].Value = DBNullConvert.From(row.LiabilityBorCobJoint_ID);
			apar[4].Value = DBNullConvert.From(row.LiabilityPosition);
			apar[5].Value = DBNullConvert.From(row.ToBePaid);
			apar[6].Value = DBNullConvert.From(row.Name);
			apar[7].Value = DBNullConvert.From(row.Addr1);
			apar[8].Value = DBNullConvert.From(row.Addr2);
			apar[9].Value = DBNullConvert.From(row.Addr3);
			apar[10].Value = DBNullConvert.From(row.AccountNumber);
			apar[11].Value = DBNullConvert.From(row.Payment);
			apar[12].Value = DBNullConvert.From(row.MonthsLeft);
			apar[13].Value = DBNullConvert.From(row.Balance);
			apar[14].Value = DBNullConvert.From(row.OriginalBalance);
			apar[15].Value = DBNullConvert.From(row.InterestRate);
			apar[16].Value = DBNullConvert.From(row.DateOpened);
			apar[17].Value = DBNullConvert.From(row.DateReported);
			apar[18].Value = DBNullConvert.From(row.DateClosed);
			apar[19].Value = DBNullConvert.From(row.PaymentHistory);
			apar[20].Value = DBNullConvert.From(row.Notes);
			apar[21].Value = DBNullConvert.From(row.Stamp);
			// ID is not among the SET columns, so the key of a row cannot be changed through
			// Update.
			apar[22].Value = row.ID;
			// This fills @OrigStamp, the optimistic concurrency check: the UPDATE touches no row
			// unless the stored Stamp still equals this value.
			apar[23].Value = DBNullConvert.From(row.Stamp);
			return apar;
		}
		/// <summary>
		/// Parameter 0 is the key and parameter 1 is the Stamp it must still carry, matching the
		/// two placeholders in Delete_Liability_Stamp.
		/// </summary>
		private IDbDataParameter[] DeleteParameters(LiabilityRow row)
		{
			IDbDataParameter[] apar;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					apar = new SqlParameter[]{
						new SqlParameter("@ID", SqlDbType.Int)
						,new SqlParameter("@Stamp", SqlDbType.DateTime)
					};
					apar[0].Value = row.ID;
					apar[1].Value = DBNullConvert.From(row.Stamp);
					break;
				case dbProviderType.dbOleDb:
					apar = new OleDbParameter[]{
						new OleDbParameter("@ID", OleDbType.Integer)
						,new OleDbParameter("@Stamp", OleDbType.Date)
					};
					apar[0].Value = row.ID;
					apar[1].Value = DBNullConvert.From(row.Stamp);
					break;
				case dbProviderType.dbOdbc:
					apar = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)
						,new OdbcParameter("@?", OdbcType.DateTime)
					};
					apar[0].Value = row.ID;
					apar[1].Value = DBNullConvert.From(row.Stamp);
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(apar == null) throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return apar;
		}
		/// <summary>
		/// Leaves ID out of the column list, so the database supplies the key that Insert then
		/// reads back with the identity query.
		/// </summary>
		private string Insert_Liability
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "INSERT INTO [Liability] ([Contact_ID], [LiabilityType_ID], [LiabilityLoanType_ID], [LiabilityBorCobJoint_ID], [LiabilityPosition], [ToBePaid], [Name], [Addr1], [Addr2], [Addr3], [AccountNumber], [Payment], [MonthsLeft], [Balance], [OriginalBalance], [InterestRate], [DateOpened], [DateReported], [DateClosed], [PaymentHistory], [Notes], [Stamp]) VALUES (@Contact_ID, @LiabilityType_ID, @LiabilityLoanType_ID, @LiabilityBorCobJoint_ID, @LiabilityPosition, @ToBePaid, @Name, @Addr1, @Addr2, @Addr3, @AccountNumber, @Payment, @MonthsLeft, @Balance, @OriginalBalance, @InterestRate, @DateOpened, @DateReported, @DateClosed, @PaymentHistory, @Notes, @Stamp )";
					case dbProviderType.dbOleDb:
						return "INSERT INTO [Liability] ([Contact_ID], [LiabilityType_ID], [LiabilityLoanType_ID], [LiabilityBorCobJoint_ID], [LiabilityPosition], [ToBePaid], [Name], [Addr1], [Addr2], [Addr3], [AccountNumber], [Payment], [MonthsLeft], [Balance], [OriginalBalance], [InterestRate], [DateOpened], [DateReported], [DateClosed], [PaymentHistory], [Notes], [Stamp]) VALUES (@Contact_ID, @LiabilityType_ID, @LiabilityLoanType_ID, @LiabilityBorCobJoint_ID, @LiabilityPosition, @ToBePaid, @Name, @Addr1, @Addr2, @Addr3, @AccountNumber, @Payment, @MonthsLeft, @Balance, @OriginalBalance, @InterestRate, @DateOpened, @DateReported, @DateClosed, @PaymentHistory, @Notes, @Stamp )";
					case dbProviderType.dbOdbc:
						return "INSERT INTO [Liability] ([Contact_ID], [LiabilityType_ID], [LiabilityLoanType_ID], [LiabilityBorCobJoint_ID], [LiabilityPosition], [ToBePaid], [Name], [Addr1], [Addr2], [Addr3], [AccountNumber], [Payment], [MonthsLeft], [Balance], [OriginalBalance], [InterestRate], [DateOpened], [DateReported], [DateClosed], [PaymentHistory], [Notes], [Stamp]) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
					default:
						throw new Exception("Invalid command type: Insert_Liability");
				}
			}
		}
		/// <summary>
		/// Key-only delete used by DeleteByID. Delete_Liability_Stamp below adds the Stamp check
		/// used on the Persist path.
		/// </summary>
		private string Delete_Liability
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [Liability] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [Liability] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [Liability] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_Liability");
				}
			}
		}
		/// <summary>
		/// In SQL a NULL never equals anything, so a row stored with a NULL Stamp, or sent one
		/// through DBNullConvert, is not removed by this text.
		/// </summary>
		private string Delete_Liability_Stamp
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [Liability] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [Liability] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [Liability] WHERE [ID] = ? AND [Stamp] = ?";
					default:
						throw new Exception("Invalid command type: Delete_Liability_Stamp");
				}
			}
		}
		private string Update_Liability
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "UPDATE [Liability] SET [Contact_ID] = @Contact_ID, [LiabilityType_ID] = @LiabilityType_ID, [LiabilityLoanType_ID] = @LiabilityLoanType_ID, [LiabilityBorCobJoint_ID] = @LiabilityBorCobJoint_ID, [LiabilityPosition] = @LiabilityPosition, [ToBePaid] = @ToBePaid, [Name] = @Name, [Addr1] = @Addr1, [Addr2] = @Addr2, [Addr3] = @Addr3, [AccountNumber] = @AccountNumber, [Payment] = @Payment, [MonthsLeft] = @MonthsLeft, [Balance] = @Balance, [OriginalBalance] = @OriginalBalance, [InterestRate] = @InterestRate, [DateOpened] = @DateOpened, [DateReported] = @DateReported, [DateClosed] = @DateClosed, [PaymentHistory] = @PaymentHistory, [Notes] = @Notes, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOleDb:
						return "UPDATE [Liability] SET [Contact_ID] = @Contact_ID, [LiabilityType_ID] = @LiabilityType_ID, [LiabilityLoanType_ID] = @LiabilityLoanType_ID, [LiabilityBorCobJoint_ID] = @LiabilityBorCobJoint_ID, [LiabilityPosition] = @LiabilityPosition, [ToBePaid] = @ToBePaid, [Name] = @Name, [Addr1] = @Addr1, [Addr2] = @Addr2, [Addr3] = @Addr3, [AccountNumber] = @AccountNumber, [Payment] = @Payment, [MonthsLeft] = @MonthsLeft, [Balance] = @Balance, [OriginalBalance] = @OriginalBalance, [InterestRate] = @InterestRate, [DateOpened] = @DateOpened, [DateReported] = @DateReported, [DateClosed] = @DateClosed, [PaymentHistory] = @PaymentHistory, [Notes] = @Notes, [Stamp] = @Stamp	WHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOdbc:
						return "UPDATE [Liability] SET [Contact_ID] = ?, [LiabilityType_ID] = ?, [LiabilityLoanType_ID] = ?, [LiabilityBorCobJoint_ID] = ?, [LiabilityPosition] = ?, [ToBePaid] = ?, [Name] = ?, [Addr1] = ?, [Addr2] = ?, [Addr3] = ?, [AccountNumber] = ?, [Payment] = ?, [MonthsLeft] = ?, [Balance] = ?, [OriginalBalance] = ?, [InterestRate] = ?, [DateOpened] = ?, [DateReported] = ?, [DateClosed] = ?, [PaymentHistory] = ?, [Notes] = ?, [Stamp] = ?	WHERE [ID] = ? AND [Stamp] = ?";
					default:
						throw new Exception("Invalid command type: Update_Liability");
				}
			}
		}


		/// <summary>
		/// The class holds no connections or other resources, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
