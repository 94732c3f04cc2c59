/*
 * Reads and writes rows of the Contact table through ADO.NET, picking the SQL text and the typed
 * parameters on each call from Config.Provider: SQL Server, OLE DB or ODBC. Every read comes as a
 * pair: one overload runs on an open connection the caller supplies, and the other opens a
 * connection from Config, calls the first and disposes it. Persist saves a DataSet's pending
 * Contact changes by calling Delete, Insert and Update in that order, each on its own GetChanges
 * copy. Concurrency rests on the Stamp column: updates and stamped deletes match on ID and on the
 * Stamp last read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using NullableTypes;
using NullableTypes.HelperFunctions;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.Configuration;
namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Derives from MarshalByRefObject, so a caller in another application domain works with this
	/// instance through a proxy rather than through a copy. The class has no fields. Every method
	/// takes what it needs from its arguments and from Config, so no state carries from one call to
	/// the next.
	/// </summary>
	public class ContactDAO_Base : MarshalByRefObject, IDisposable 
	{

		/// <summary>
		/// Saves every pending change in the "Contact" table of the given DataSet through the
		/// caller's transaction. It returns a new ContactDataSet of inserted, updated and, if
		/// asked, unchanged rows, all accepted. Deleted rows are never in the result. The caller
		/// owns the transaction and must commit or roll it back.
		/// </summary>
		public virtual ContactDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			// InsertTable is the caller's own source table, not a copy. If the DataSet has no
			// table named Contact, the indexer returns null and the next line throws
			// NullReferenceException. A table of another type fails the cast with
			// InvalidCastException.
			ContactTable InsertTable = (ContactTable)updates.Tables["Contact"];
			// ID and Stamp are made writable so Insert can store the identity value and the new
			// timestamp back into each row. They are locked again once saving ends.
			InsertTable.ID.ReadOnly = false;
			InsertTable.Stamp.ReadOnly = false;
	
			// Deletes run first, then inserts, then updates. Each step reads its own change set
			// from the untouched source table, so the order only decides the order of statements
			// inside the transaction.
			this.Delete(updates, tx);
			// Insert works on a copy of the Added rows and returns that copy with the identity
			// values filled in. It returns null when nothing was added.
			ContactTable InsertedTable = this.Insert(updates, tx);
			// A row whose stored Stamp no longer matches does not throw. Update records row and
			// column errors on it and goes on, so such a conflict neither stops the batch nor ends
			// the transaction. Only an exception from a statement aborts the batch. The
			// two-argument overload then rolls back, while callers of this overload decide for
			// themselves.
			ContactTable UpdatedTable = this.Update(updates, tx);
			// GetChanges returns null when nothing matches. A null table is skipped by the merges
			// below.
			ContactTable UnChangedTable = RetainUnchangedRows ? (ContactTable)updates.Tables["Contact"].GetChanges(DataRowState.Unchanged) : null;
			// The result is a fresh typed set, separate from the caller's DataSet. Rows reach it
			// only through the merges below, in the order inserted, updated, then unchanged.
			ContactDataSet retVal = new ContactDataSet();
			if(InsertedTable != null)
				retVal.Contact.MergeTable(InsertedTable);
			if(UpdatedTable != null)
				retVal.Contact.MergeTable(UpdatedTable);
			if(UnChangedTable != null)
				retVal.Contact.MergeTable(UnChangedTable);
	
			InsertTable.ID.ReadOnly = true;
			InsertTable.Stamp.ReadOnly = true;
			// Marks every merged row as Unchanged, so the returned set holds no pending changes
			// and can be saved again later.
			retVal.AcceptChanges();
			// Example: a set with one Added, one Modified, one Deleted and two Unchanged rows
			// yields four rows here when RetainUnchangedRows is true, and two when it is false.
			// The deleted row appears in neither.
			return retVal;
		}

		/// <summary>
		/// Opens its own connection and transaction. It commits only if every delete, insert and
		/// update succeeds, and otherwise rolls the whole batch back.
		/// </summary>
		public virtual ContactDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// Declared outside the try so that the value assigned inside it can be returned after
			// the finally block has closed the connection.
			ContactDataSet retVal;
			// Config.GetConnection supplies the connection object. The SQL text and the parameter
			// classes chosen later from Config.Provider have to suit it.
			IDbConnection connection = Config.GetConnection();
			connection.Open();
			// BeginTransaction with no argument uses the provider's default isolation level.
			// Deletes, inserts and updates of the batch all run on this one transaction.
			IDbTransaction tx = connection.BeginTransaction();
		
			try
			{
				// The three-argument overload does all the statement work. This overload only adds
				// the connection, the transaction and the decision to commit or roll back.
				retVal = Persist(updates, tx, RetainUnchangedRows);
				// The commit happens only after the result set has been fully built, so an
				// exception while merging or accepting also ends in a rollback.
				tx.Commit();
			}
			catch(Exception ex)
			{
				// Any failure in any row undoes all statements of the batch. No partial save is
				// committed.
				tx.Rollback();
				throw ex;
			}
			finally
			{
				// Closes the connection on success and on failure alike.
				connection.Close();
			}	
			
			// Reached only when the try block finished without an exception, which is the only
			// path that assigns retVal.
			return retVal;
		}
		
		/// <summary>
		/// Lets the Contact save join a transaction the caller already holds, for example next to
		/// saves of other tables. Nothing is committed or rolled back here.
		/// </summary>
		public virtual ContactDataSet Persist(DataSet updates, IDbTransaction tx)
		{
			// Keeps unchanged rows in the result by default.
			return Persist(updates, tx, true);
		}
		
		/// <summary>
		/// The simplest entry point: pass the DataSet holding pending Contact changes and get back
		/// the saved rows, with unchanged ones kept.
		/// </summary>
		public virtual ContactDataSet Persist(DataSet updates)
		{
			// Keeps unchanged rows in the result by default and runs in a new transaction.
			return Persist(updates, true);
		}
		
		
		
		/// <summary>
		/// Loads the row whose primary key equals ID over an already open connection. The result
		/// table is empty when no row matches. Rows are accepted, so they come back as Unchanged.
		/// </summary>
		public virtual ContactDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				// conn must already be open. This overload neither opens nor closes it, so the
				// caller controls the connection's lifetime.
				ContactDataSet retVal = new ContactDataSet();
				// Only the first result table is merged into the typed Contact table.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contact_ByID, PKParameters(ID)).Tables[0]);	
				// After this every row is Unchanged, so passing the returned set to Persist issues
				// no statements until rows are edited, added or deleted.
				retVal.AcceptChanges();
				return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Opens a connection just for this read. The using block disposes it even when the query
		/// throws.
		/// </summary>
		public virtual ContactDataSet GetByID(int ID)
		{
			// The using block disposes the connection as soon as the inner overload returns, on
			// the normal return path as well as on an exception.
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				// The call returns from inside the using block, and disposal still runs before
				// control reaches the caller.
				return GetByID(ID, connection);
			}
			
		}
		
		/// <summary>
		/// ODBC uses the positional marker "?", so there the value is bound by position, not by
		/// name.
		/// </summary>
		private string Get_Contact_ByID 
		{
			get
			{
				// SQL Server and OLE DB use the named marker @ID here and take the value of the
				// @ID parameter from PKParameters. The three texts differ only in that marker.
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Contact] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [ID] = ? )";
					default:
						// Reached only when Config.Provider holds a value other than the three
						// listed. The message names this property to show which SQL text was asked
						// for.
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contact_ByID"));
				}
			}
		}

		/// <summary>
		/// Loads every Contact row with no filter, so the result grows with the table.
		/// </summary>
		public virtual ContactDataSet GetAll(IDbConnection conn)
		{
			try
			{
				// As with GetByID, conn must already be open and stays open afterwards.
				ContactDataSet retVal = new ContactDataSet();
				// The select text is the same for all providers and takes no parameters, so null
				// is passed.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_Contacts, null).Tables[0]);	
				// Accepting marks the loaded rows Unchanged, so only rows edited after loading
				// count as changes when the set is passed to Persist.
				retVal.AcceptChanges();
				return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}

		/// <summary>
		/// Opens and disposes a connection of its own around the open-connection overload. Every
		/// row of the table is read into memory at once.
		/// </summary>
		public virtual ContactDataSet GetAll()
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAll(connection);
			}	
			
		}
		
		/// <summary>
		/// COUNT(*) comes back as an object whose type depends on the provider. Convert.ToInt32
		/// turns any numeric result into an int.
		/// </summary>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				// Example: with 120 stored contacts the scalar is 120, whatever numeric type the
				// provider boxes it as, and 120 is returned. No parameters are passed because the
				// count text has no markers.
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_Contacts_Count, null));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		/// <summary>
		/// Opens a connection only for the count query. No rows are loaded into memory.
		/// </summary>
		public virtual int GetAll_Count()
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAll_Count(connection);
			}	
		}
		
		
		//Get All Version
		private string Get_All_Contacts 
		{
			get
			{
				// One text serves every provider because it has no parameter markers, so there is
				// no provider switch here, unlike the filtered queries.
				return "SELECT * FROM [Contact]";
			}
		}
		
		//Get Count Version
		private string Get_All_Contacts_Count 
		{
			get
			{
				// COUNT(*) counts every row, including rows whose columns are NULL, so the result
				// equals the number of rows GetAll would load at the same moment.
				return "SELECT COUNT(*) FROM [Contact]";
			}
		}

		/// <summary>
		/// Returns all contacts whose State_ID equals the value, as accepted rows. The result is
		/// empty when none match.
		/// </summary>
		public virtual ContactDataSet GetAllByState_ID(int State_ID, IDbConnection conn)
		{
			try
			{
				// conn is used as given and must be open. The caller closes it.
				ContactDataSet retVal = new ContactDataSet();
				// The parameter array comes from FKParameters_State_ID and must fit the text from
				// Get_Contacts_ByFK_State_ID. Both switch on Config.Provider, so they pick the
				// same provider form.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_State_ID, FKParameters_State_ID( State_ID )).Tables[0]);	
			    // The rows come back Unchanged, so edits made afterwards are the only changes
			    // Persist will see.
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Opens its own connection for the filtered read and disposes it when the inner call
		/// returns or throws.
		/// </summary>
		public virtual ContactDataSet GetAllByState_ID(int State_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByState_ID(State_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Counts the rows the matching GetAllByState_ID call would return.
		/// </summary>
		public virtual int GetAllByState_ID_Count(int State_ID, IDbConnection conn)
		{
			try
			{
				// Example: if three contacts have State_ID 5, the scalar is 3, and
				// GetAllByState_ID(5) run at the same moment returns those three rows. With no
				// match COUNT(*) yields 0, not null.
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_State_ID_Count, FKParameters_State_ID( State_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		/// <summary>
		/// Wraps the count in a connection of its own, which the using block disposes.
		/// </summary>
		public virtual int GetAllByState_ID_Count(int State_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByState_ID_Count(State_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a State_ID filter. Under ODBC its name is ignored
		/// and only its position counts.
		/// </summary>
		private IDbDataParameter[] FKParameters_State_ID(int State_ID)
		{
			// Starts as null and is set by exactly one switch branch. The default branch throws
			// instead.
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// An SqlParameter[] is stored in an IDbDataParameter[] through array
						// covariance, so only SqlParameter objects can be put into it. Any other
						// parameter type would throw ArrayTypeMismatchException.
						parms = new SqlParameter[1];
						// SqlDbType.Int is a 32-bit integer, the same width as the C# int passed
						// in, so the value is sent without narrowing.
						parms[0] = new SqlParameter("@State_ID", SqlDbType.Int);
						parms[0].Value = State_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						// OleDbType.Integer is the OLE DB name for the same 32-bit integer.
						parms[0] = new OleDbParameter("@State_ID", OleDbType.Integer);
						parms[0].Value = State_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						// The name "@?" is only a label. ODBC fills the text's single ? from this
						// first and only parameter.
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = State_ID;
						break;
				default:
					// A provider value outside the three handled ones stops the read before any
					// command is built.
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_State_ID 
		{
			get
			{
				// Each provider gets its own marker style: the named @State_ID for SQL Server and
				// OLE DB, and the positional ? for ODBC.
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Contact] WHERE( [State_ID] = @State_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [State_ID] = @State_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [State_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_State_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_State_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// This WHERE clause has to stay the same as the one in
						// Get_Contacts_ByFK_State_ID, or the count and the loaded rows can
						// disagree.
						return "SELECT COUNT(*) FROM [Contact] WHERE( [State_ID] = @State_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [State_ID] = @State_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [State_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_State_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose PropState_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByPropState_ID(int PropState_ID, IDbConnection conn)
		{
			try
			{
				// A new typed set is made on each call, so the results of separate calls never
				// share rows.
				ContactDataSet retVal = new ContactDataSet();
				// The filter value reaches the query only through the typed parameter. It is never
				// pasted into the SQL text.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_PropState_ID, FKParameters_PropState_ID( PropState_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Convenience form: it opens a connection, runs the open-connection overload and disposes
		/// the connection when that returns.
		/// </summary>
		public virtual ContactDataSet GetAllByPropState_ID(int PropState_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByPropState_ID(PropState_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Counts contacts with the given PropState_ID without loading them. Example: a
		/// PropState_ID that matches no rows gives 0.
		/// </summary>
		public virtual int GetAllByPropState_ID_Count(int PropState_ID, IDbConnection conn)
		{
			try
			{
				// Uses the same parameter builder as GetAllByPropState_ID, so both calls filter on
				// exactly the same value and type.
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_PropState_ID_Count, FKParameters_PropState_ID( PropState_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		/// <summary>
		/// The using block disposes the connection even if the count throws.
		/// </summary>
		public virtual int GetAllByPropState_ID_Count(int PropState_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByPropState_ID_Count(PropState_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a PropState_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_PropState_ID(int PropState_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// The array has one element because the filter texts hold exactly one
						// marker. A second marker would need a second parameter here.
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@PropState_ID", SqlDbType.Int);
						parms[0].Value = PropState_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@PropState_ID", OleDbType.Integer);
						parms[0].Value = PropState_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						// Under ODBC only position counts, so the single parameter lands in the
						// single ? of the text.
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = PropState_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_PropState_ID 
		{
			get
			{
				// Switches on Config.Provider again. A provider the switch does not list ends in
				// the exception below rather than in a malformed query.
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Contact] WHERE( [PropState_ID] = @PropState_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [PropState_ID] = @PropState_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [PropState_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_PropState_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_PropState_ID_Count 
		{
			get
			{
				// The count texts keep the same marker per provider as the select texts, so
				// FKParameters_PropState_ID serves both.
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [PropState_ID] = @PropState_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [PropState_ID] = @PropState_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [PropState_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_PropState_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose ContactType_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByContactType_ID(int ContactType_ID, IDbConnection conn)
		{
			try
			{
				// conn must already be open. It is neither opened nor closed here.
				ContactDataSet retVal = new ContactDataSet();
				// Only Tables[0] of the executed result is merged. The filter text returns a
				// single result set.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_ContactType_ID, FKParameters_ContactType_ID( ContactType_ID )).Tables[0]);	
			    // AcceptChanges clears the pending state on the merged rows, so they are returned
			    // as Unchanged.
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Opens a connection for this one filtered read. The using block releases it on return or
		/// on an exception.
		/// </summary>
		public virtual ContactDataSet GetAllByContactType_ID(int ContactType_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByContactType_ID(ContactType_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Returns how many contacts have this ContactType_ID, using COUNT(*) and Convert.ToInt32.
		/// </summary>
		public virtual int GetAllByContactType_ID_Count(int ContactType_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_ContactType_ID_Count, FKParameters_ContactType_ID( ContactType_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllByContactType_ID_Count(int ContactType_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByContactType_ID_Count(ContactType_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a ContactType_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_ContactType_ID(int ContactType_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// The array length of one matches the single @ContactType_ID or ? marker
						// in both filter texts.
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@ContactType_ID", SqlDbType.Int);
						parms[0].Value = ContactType_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@ContactType_ID", OleDbType.Integer);
						parms[0].Value = ContactType_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						// The ODBC parameter carries no usable name, so a correct result depends
						// only on the text having exactly one ?.
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = ContactType_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_ContactType_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// The marker @ContactType_ID here matches the name given to the
						// SqlParameter in FKParameters_ContactType_ID.
						return "SELECT * FROM [Contact] WHERE( [ContactType_ID] = @ContactType_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [ContactType_ID] = @ContactType_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [ContactType_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_ContactType_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_ContactType_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [ContactType_ID] = @ContactType_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [ContactType_ID] = @ContactType_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [ContactType_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_ContactType_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose CreditRating_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByCreditRating_ID(int CreditRating_ID, IDbConnection conn)
		{
			try
			{
				// Built empty, then filled from the query's first result table.
				ContactDataSet retVal = new ContactDataSet();
				// FKParameters_CreditRating_ID supplies a single Int parameter that holds
				// CreditRating_ID.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_CreditRating_ID, FKParameters_CreditRating_ID( CreditRating_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Gives the same result as the two-argument form, but owns the connection for the length
		/// of the read.
		/// </summary>
		public virtual ContactDataSet GetAllByCreditRating_ID(int CreditRating_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByCreditRating_ID(CreditRating_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Example: a CreditRating_ID that matches five contacts returns 5. Convert.ToInt32 turns
		/// the COUNT(*) value into an int.
		/// </summary>
		public virtual int GetAllByCreditRating_ID_Count(int CreditRating_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_CreditRating_ID_Count, FKParameters_CreditRating_ID( CreditRating_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllByCreditRating_ID_Count(int CreditRating_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByCreditRating_ID_Count(CreditRating_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a CreditRating_ID filter. Under ODBC it is bound
		/// by position.
		/// </summary>
		private IDbDataParameter[] FKParameters_CreditRating_ID(int CreditRating_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// SqlDbType.Int types the value, so SQL Server compares an integer with an
						// integer.
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@CreditRating_ID", SqlDbType.Int);
						parms[0].Value = CreditRating_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@CreditRating_ID", OleDbType.Integer);
						parms[0].Value = CreditRating_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = CreditRating_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_CreditRating_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// The parameter named @CreditRating_ID fills the @CreditRating_ID marker
						// in this SQL Server text.
						return "SELECT * FROM [Contact] WHERE( [CreditRating_ID] = @CreditRating_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [CreditRating_ID] = @CreditRating_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [CreditRating_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_CreditRating_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_CreditRating_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [CreditRating_ID] = @CreditRating_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [CreditRating_ID] = @CreditRating_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [CreditRating_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_CreditRating_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose EmpStatus_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByEmpStatus_ID(int EmpStatus_ID, IDbConnection conn)
		{
			try
			{
				ContactDataSet retVal = new ContactDataSet();
				// The filtered rows are merged into retVal's typed Contact table. Rows with a NULL
				// EmpStatus_ID never match, because = is never true against NULL in SQL.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_EmpStatus_ID, FKParameters_EmpStatus_ID( EmpStatus_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Opens, reads and disposes. To reuse one connection across several reads, call the
		/// overload that takes conn.
		/// </summary>
		public virtual ContactDataSet GetAllByEmpStatus_ID(int EmpStatus_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByEmpStatus_ID(EmpStatus_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Rows with a NULL EmpStatus_ID are not counted, because NULL = value is not true in SQL.
		/// </summary>
		public virtual int GetAllByEmpStatus_ID_Count(int EmpStatus_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_EmpStatus_ID_Count, FKParameters_EmpStatus_ID( EmpStatus_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllByEmpStatus_ID_Count(int EmpStatus_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByEmpStatus_ID_Count(EmpStatus_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for an EmpStatus_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_EmpStatus_ID(int EmpStatus_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// Typing the parameter as Int keeps the comparison numeric on the server.
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@EmpStatus_ID", SqlDbType.Int);
						parms[0].Value = EmpStatus_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@EmpStatus_ID", OleDbType.Integer);
						parms[0].Value = EmpStatus_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = EmpStatus_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_EmpStatus_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Contact] WHERE( [EmpStatus_ID] = @EmpStatus_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [EmpStatus_ID] = @EmpStatus_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [EmpStatus_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_EmpStatus_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_EmpStatus_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [EmpStatus_ID] = @EmpStatus_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [EmpStatus_ID] = @EmpStatus_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [EmpStatus_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_EmpStatus_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose TD1_Name_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByTD1_Name_ID(int TD1_Name_ID, IDbConnection conn)
		{
			try
			{
				ContactDataSet retVal = new ContactDataSet();
				// If ExecuteDataset throws, the catch rethrows and no partly filled set is
				// returned.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_TD1_Name_ID, FKParameters_TD1_Name_ID( TD1_Name_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// The returned set is disconnected, so it stays usable after the using block has closed
		/// the connection.
		/// </summary>
		public virtual ContactDataSet GetAllByTD1_Name_ID(int TD1_Name_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByTD1_Name_ID(TD1_Name_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Counts by TD1_Name_ID in the database. Only the single scalar comes back to the client,
		/// not the rows.
		/// </summary>
		public virtual int GetAllByTD1_Name_ID_Count(int TD1_Name_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_TD1_Name_ID_Count, FKParameters_TD1_Name_ID( TD1_Name_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllByTD1_Name_ID_Count(int TD1_Name_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByTD1_Name_ID_Count(TD1_Name_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a TD1_Name_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_TD1_Name_ID(int TD1_Name_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@TD1_Name_ID", SqlDbType.Int);
						parms[0].Value = TD1_Name_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@TD1_Name_ID", OleDbType.Integer);
						parms[0].Value = TD1_Name_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = TD1_Name_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_TD1_Name_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Contact] WHERE( [TD1_Name_ID] = @TD1_Name_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [TD1_Name_ID] = @TD1_Name_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [TD1_Name_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_TD1_Name_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_TD1_Name_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [TD1_Name_ID] = @TD1_Name_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [TD1_Name_ID] = @TD1_Name_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [TD1_Name_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_TD1_Name_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose TD2_Name_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByTD2_Name_ID(int TD2_Name_ID, IDbConnection conn)
		{
			try
			{
				// Each call starts from an empty typed set, so earlier results are never mixed
				// into this one.
				ContactDataSet retVal = new ContactDataSet();
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_TD2_Name_ID, FKParameters_TD2_Name_ID( TD2_Name_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Wrapper for callers that hold no open connection. Everything else matches the
		/// two-argument form.
		/// </summary>
		public virtual ContactDataSet GetAllByTD2_Name_ID(int TD2_Name_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByTD2_Name_ID(TD2_Name_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Returns 0 when no contact has this TD2_Name_ID, since COUNT(*) over no matching rows is
		/// 0.
		/// </summary>
		public virtual int GetAllByTD2_Name_ID_Count(int TD2_Name_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_TD2_Name_ID_Count, FKParameters_TD2_Name_ID( TD2_Name_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllByTD2_Name_ID_Count(int TD2_Name_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByTD2_Name_ID_Count(TD2_Name_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a TD2_Name_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_TD2_Name_ID(int TD2_Name_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// The parameter name has to match the @TD2_Name_ID marker in the SQL
						// Server text.
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@TD2_Name_ID", SqlDbType.Int);
						parms[0].Value = TD2_Name_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@TD2_Name_ID", OleDbType.Integer);
						parms[0].Value = TD2_Name_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = TD2_Name_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_TD2_Name_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Contact] WHERE( [TD2_Name_ID] = @TD2_Name_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [TD2_Name_ID] = @TD2_Name_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [TD2_Name_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_TD2_Name_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_TD2_Name_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [TD2_Name_ID] = @TD2_Name_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [TD2_Name_ID] = @TD2_Name_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [TD2_Name_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_TD2_Name_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose LoanType_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByLoanType_ID(int LoanType_ID, IDbConnection conn)
		{
			try
			{
				ContactDataSet retVal = new ContactDataSet();
				// A NULL LoanType_ID never equals the parameter, so such rows are left out.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_LoanType_ID, FKParameters_LoanType_ID( LoanType_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Creates and disposes its own connection around the shared query.
		/// </summary>
		public virtual ContactDataSet GetAllByLoanType_ID(int LoanType_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByLoanType_ID(LoanType_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Example: a LoanType_ID that matches four rows returns 4.
		/// </summary>
		public virtual int GetAllByLoanType_ID_Count(int LoanType_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_LoanType_ID_Count, FKParameters_LoanType_ID( LoanType_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllByLoanType_ID_Count(int LoanType_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByLoanType_ID_Count(LoanType_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a LoanType_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_LoanType_ID(int LoanType_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// Because of the array's runtime type, only SqlParameter objects fit into
						// it.
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@LoanType_ID", SqlDbType.Int);
						parms[0].Value = LoanType_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@LoanType_ID", OleDbType.Integer);
						parms[0].Value = LoanType_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = LoanType_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_LoanType_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// Square brackets quote the table and column names in each provider's
						// text, ODBC included.
						return "SELECT * FROM [Contact] WHERE( [LoanType_ID] = @LoanType_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [LoanType_ID] = @LoanType_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [LoanType_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_LoanType_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_LoanType_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [LoanType_ID] = @LoanType_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [LoanType_ID] = @LoanType_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [LoanType_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_LoanType_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose PropType_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByPropType_ID(int PropType_ID, IDbConnection conn)
		{
			try
			{
				// A new set is made on each call. The caller owns it and may edit and save it
				// later.
				ContactDataSet retVal = new ContactDataSet();
				// ExecuteDataset runs the select on conn with the one-parameter array. Tables[0]
				// holds its rows, which may be none.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_PropType_ID, FKParameters_PropType_ID( PropType_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Opens the connection, reads and disposes it. The set it returns needs no connection
		/// afterwards.
		/// </summary>
		public virtual ContactDataSet GetAllByPropType_ID(int PropType_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByPropType_ID(PropType_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Example: a PropType_ID with no matching contacts returns 0.
		/// </summary>
		public virtual int GetAllByPropType_ID_Count(int PropType_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_PropType_ID_Count, FKParameters_PropType_ID( PropType_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllByPropType_ID_Count(int PropType_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByPropType_ID_Count(PropType_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a PropType_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_PropType_ID(int PropType_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// The int is boxed into Value. SqlDbType.Int tells SQL Server the type
						// instead of leaving it to be inferred.
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@PropType_ID", SqlDbType.Int);
						parms[0].Value = PropType_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@PropType_ID", OleDbType.Integer);
						parms[0].Value = PropType_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = PropType_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_PropType_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Contact] WHERE( [PropType_ID] = @PropType_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [PropType_ID] = @PropType_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [PropType_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_PropType_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_PropType_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [PropType_ID] = @PropType_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [PropType_ID] = @PropType_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [PropType_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_PropType_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose RefiPurpose_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllByRefiPurpose_ID(int RefiPurpose_ID, IDbConnection conn)
		{
			try
			{
				// conn is borrowed: it must be open, and it is left open.
				ContactDataSet retVal = new ContactDataSet();
				// One statement, one parameter, and one result table merged into the typed set.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_RefiPurpose_ID, FKParameters_RefiPurpose_ID( RefiPurpose_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
		/// Owns its connection for this single call.
		/// </summary>
		public virtual ContactDataSet GetAllByRefiPurpose_ID(int RefiPurpose_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByRefiPurpose_ID(RefiPurpose_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Filters the count with the same text as the select, which differs only in COUNT(*).
		/// </summary>
		public virtual int GetAllByRefiPurpose_ID_Count(int RefiPurpose_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_RefiPurpose_ID_Count, FKParameters_RefiPurpose_ID( RefiPurpose_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllByRefiPurpose_ID_Count(int RefiPurpose_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllByRefiPurpose_ID_Count(RefiPurpose_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a RefiPurpose_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_RefiPurpose_ID(int RefiPurpose_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@RefiPurpose_ID", SqlDbType.Int);
						parms[0].Value = RefiPurpose_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@RefiPurpose_ID", OleDbType.Integer);
						parms[0].Value = RefiPurpose_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = RefiPurpose_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_RefiPurpose_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// Each RefiPurpose text keeps the one-marker shape that
						// FKParameters_RefiPurpose_ID builds for.
						return "SELECT * FROM [Contact] WHERE( [RefiPurpose_ID] = @RefiPurpose_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [RefiPurpose_ID] = @RefiPurpose_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [RefiPurpose_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_RefiPurpose_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_RefiPurpose_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [RefiPurpose_ID] = @RefiPurpose_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [RefiPurpose_ID] = @RefiPurpose_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [RefiPurpose_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_RefiPurpose_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Returns all contacts whose Source_ID equals the value, as accepted rows.
		/// </summary>
		public virtual ContactDataSet GetAllBySource_ID(int Source_ID, IDbConnection conn)
		{
			try
			{
				ContactDataSet retVal = new ContactDataSet();
				// Like the other foreign-key filters, this one matches by plain equality on one
				// integer column.
				retVal.Contact.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Contacts_ByFK_Source_ID, FKParameters_Source_ID( Source_ID )).Tables[0]);	
			    retVal.AcceptChanges();
			    return retVal;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		public virtual ContactDataSet GetAllBySource_ID(int Source_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllBySource_ID(Source_ID, connection);
			}
			
		}
		
		/// <summary>
		/// Counts the contacts with one Source_ID and returns the number as an int.
		/// </summary>
		public virtual int GetAllBySource_ID_Count(int Source_ID, IDbConnection conn)
		{
			try
			{
				return (int)Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Contacts_ByFK_Source_ID_Count, FKParameters_Source_ID( Source_ID )));
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		public virtual int GetAllBySource_ID_Count(int Source_ID)
		{
			using(IDbConnection connection = Config.GetConnection())
			{
				connection.Open();
				return GetAllBySource_ID_Count(Source_ID, connection);
			}	
		}
		
		/// <summary>
		/// Builds the single typed parameter for a Source_ID filter. Under ODBC it is bound by
		/// position.
		/// </summary>
		private IDbDataParameter[] FKParameters_Source_ID(int Source_ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@Source_ID", SqlDbType.Int);
						parms[0].Value = Source_ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@Source_ID", OleDbType.Integer);
						parms[0].Value = Source_ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						// Positional ODBC binding again: one ? and one parameter.
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = Source_ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//GetByFK Version
		private string Get_Contacts_ByFK_Source_ID 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [Contact] WHERE( [Source_ID] = @Source_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [Contact] WHERE( [Source_ID] = @Source_ID)";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [Contact] WHERE( [Source_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_Source_ID"));
				}
			}
		}
		
		//GetByFK Count Version
		private string Get_Contacts_ByFK_Source_ID_Count 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT COUNT(*) FROM [Contact] WHERE( [Source_ID] = @Source_ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [Source_ID] = @Source_ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [Contact] WHERE( [Source_ID] = ? )";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Get_Contacts_ByFK_Source_ID_Count"));
				}
			}
		}

		/// <summary>
		/// Inserts each Added row inside the transaction and writes the database-assigned identity
		/// back into the copy. It returns that copy, or null when nothing was added.
		/// </summary>
		public virtual ContactTable Insert(DataSet ds, IDbTransaction tx)
		{
			// GetChanges returns a new table that holds only the Added rows, or null when there
			// are none. The loop below edits that copy, not the caller's table.
			ContactTable insertedTable = (ContactTable)ds.Tables["Contact"].GetChanges(DataRowState.Added);
			// The null test covers the case of no Added rows, which GetChanges reports as null.
			if (insertedTable != null && insertedTable.Rows.Count > 0) 
			{
				// Rows are saved one by one in table order. Each insert is followed at once by its
				// identity read, before the next row's insert.
				foreach (ContactRow row in insertedTable.Rows)
				{
					try
					{

						// Rounding the current time through its string form drops the fractions of
						// a second. For example, 10:15:30.457 becomes 10:15:30. This way the
						// in-memory Stamp equals what a date column stores, and later stamp
						// comparisons in update and delete can match.
						row.Stamp = DateTime.Parse(DateTime.Now.ToString());
						// Keeps the temporary client-side key, so child rows that still point to
						// it can be remapped.
						int insertedID = row.ID;
						// Example: a new row with the temporary ID -1 is inserted here. The
						// identity query then returns, say, 42, the copy's ID becomes 42, and
						// child rows holding -1 are switched to 42.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_Contact, InsertParameters(row));

						//After Insert Row (Identity Field)
						int newId = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						// The identity read must run on the same transaction right after the
						// insert, so it returns this row's new key.
						row.ID = newId;
						
						// Child tables in the same DataSet that refer to the temporary ID are
						// changed to the new key. This lets their own inserts carry a valid
						// foreign key.
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "Contact", "ID", insertedID, newId);
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				// Marks the copied rows as saved. The caller's source table keeps its own row
				// states.
				insertedTable.AcceptChanges();
			}
			// Returns the accepted copy with its new IDs and stamps, or null when the source had
			// no Added rows. Persist merges it only when it is not null.
			return insertedTable;
		}

		/// <summary>
		/// Updates each Modified row only where the stored Stamp still equals the row's Stamp. A
		/// row that matches nothing is not an error: it gets row and column errors that describe
		/// the conflict. The rows are returned with those errors.
		/// </summary>
		public virtual ContactTable Update(DataSet ds, IDbTransaction tx)
		{
			// The copy holds only Modified rows, each with a current and an original version.
			// Unchanged, Added and Deleted rows are not touched here.
			ContactTable updatedTable = (ContactTable)ds.Tables["Contact"].GetChanges(DataRowState.Modified);
			if (updatedTable != null && updatedTable.Rows.Count > 0) 
			{
				// Each row is sent as its own UPDATE. A conflict on one row does not stop the rows
				// after it.
				foreach (ContactRow row in updatedTable.Rows)
				{
					try
					{

						// The values come from the row's current version, which holds the caller's
						// edits, and are built fresh for each row.
						IDbDataParameter[] parms = UpdateParameters(row);
						// Index 34 is @Stamp, the new version written to the row. Index 36,
						// @OrigStamp, keeps the row's current Stamp for the WHERE clause.
						parms[34].Value = DateTime.Parse(DateTime.Now.ToString());
						
						// Example: a row read with Stamp 10:15:30 and saved at 10:20:05.6 sends
						// @Stamp 10:20:05 and @OrigStamp 10:15:30. If the stored Stamp is still
						// 10:15:30, one row is affected and the row's Stamp becomes 10:20:05. If
						// the row was saved at 10:18:00 in the meantime, zero rows are affected.
						int rowsAffected = DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_Contact, parms);
						// On success the row takes the Stamp now held in the database.
						if (rowsAffected > 0)
							row.Stamp = (DateTime)parms[34].Value;
						
						// Zero rows means the stored Stamp differs from ours or the row is gone,
						// so a concurrent edit is assumed.
						if (rowsAffected == 0)
						{
							//Rows Affected is = 0, do loop up and report the concurrency problem
							if (row.RowState == DataRowState.Modified) row.RejectChanges();

							// Re-reads the stored row through GetByID, which opens a connection of
							// its own.
							ContactDataSet storedDataSet = GetByID(row.ID);
							// storedTable holds one row when the ID still exists and none when it
							// is gone, since the query filters on ID.
							ContactTable storedTable = storedDataSet.Contact;
							// Tests for exactly one row rather than for any rows, since GetByID on
							// the key returns either one row or none.
							if (storedTable.Rows.Count == 1)
							{
								// storedTable[0] is the typed indexer, which returns the single
								// stored row.
								ContactRow storedRow = storedTable[0];
								
								// The stamp comparison only words the message. Both branches leave
								// the row unsaved.
								if (row.Stamp < storedRow.Stamp)
									row.RowError = "Row has been changed in the database.  Version in data store is Newer.";
								else
									row.RowError = "Row has been changed in the database. Version in data store is Older.";

								// Compares column by column in the shared column order. Differing
								// values are compared as text, and each gets a column error
								// showing the stored value.
								for (int i=0; i < storedTable.Columns.Count; ++i)
								{
									// After RejectChanges the row holds its original values, so
									// this loop compares the values as first read with those
									// stored now. The DBNull tests come first, so ToString runs
									// only when both values are null or both hold values. Two
									// nulls give empty strings and count as equal. Example: a
									// stored City of Austin against Boston in the row sets the
									// column error "Value in data store is [Austin]".
									if (storedRow[i] == System.DBNull.Value && row[i] != System.DBNull.Value)
										row.SetColumnError(i, "Value in data store is Null, yours isn't Null.");
									else if (row[i] == System.DBNull.Value && storedRow[i] != System.DBNull.Value)
										row.SetColumnError(i, "Value in data store isn't Null, yours is Null.");
									else if (row[i].ToString() != storedRow[i].ToString())
										row.SetColumnError(i, "Value in data store is [" + storedRow[i] + "]");
								}
							}
							else
							{
								// No stored row has this ID any more, so the conflict is reported
								// as a deletion.
								row.RowError = "Row has been deleted from the database.";
							}
						}
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				// Accepts the copy, so rows with conflicts come back Unchanged, but they keep
				// their row and column errors.
				updatedTable.AcceptChanges();
			}
			// Returns the accepted copy, or null when nothing was modified. Rows in it carry
			// either their new stamps or their conflict errors.
			return updatedTable;
		}

		/// <summary>
		/// Deletes each Deleted row only where both ID and Stamp still match the stored row. It
		/// returns nothing.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// GetChanges(Deleted) returns null when nothing was deleted, and then the whole method
			// does nothing.
			ContactTable deletedTable = (ContactTable)ds.Tables["Contact"].GetChanges(DataRowState.Deleted);
			if (deletedTable != null && deletedTable.Rows.Count > 0) 
			{
				// Deleted rows throw when their fields are read. Rejecting the changes on this
				// copy brings back the original values, so ID and Stamp can be read for the
				// parameters.
				deletedTable.RejectChanges();
				// After RejectChanges each row is Unchanged and exposes the ID and Stamp it had
				// when loaded, which DeleteParameters reads.
				foreach (ContactRow row in deletedTable.Rows)
				{
					try
					{
						// The affected count is not read. When the stored Stamp no longer matches,
						// no row is deleted, nothing is raised, and the next row follows.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_Contact_Stamp, DeleteParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
			}
		}

		/// <summary>
		/// Deletes by primary key alone, with no stamp check, in a transaction of its own. The
		/// transaction is rolled back if the delete throws.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			// Uses the same connection, transaction and rollback pattern as the two-argument
			// Persist, for a single delete by key.
			IDbConnection connection = Config.GetConnection();
			connection.Open();
			IDbTransaction tx = connection.BeginTransaction();
		
			try
			{
				// Runs Delete_Contact, which matches on ID only, so a row changed by someone else
				// since it was read is deleted anyway.
				DeleteByID(ID, tx);
				tx.Commit();

			}
			catch(Exception ex)
			{
				// Undoes the delete when it threw, before the exception leaves this method.
				tx.Rollback();
				throw ex;
			}
			finally
			{
				// Closes the connection whether the delete was committed or rolled back.
				connection.Close();
			}	
		}
		
		/// <summary>
		/// Deletes by primary key alone inside the caller's transaction. A missing ID affects no
		/// rows and raises nothing.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				// PKParameters(int) builds the single ID parameter for the delete text that
				// matches on ID only.
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_Contact, PKParameters(ID));
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds the one-element ID parameter used by GetByID and DeleteByID. Under ODBC the name
		/// is only a label, and the value fills the single ?.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@ID", SqlDbType.Int);
						parms[0].Value = ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@ID", OleDbType.Integer);
						parms[0].Value = ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		/// <summary>
		/// Builds the same parameter as PKParameters(int), but reads the ID from a row.
		/// </summary>
		private IDbDataParameter[] PKParameters(ContactRow row)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						parms = new SqlParameter[1];
						parms[0] = new SqlParameter("@ID", SqlDbType.Int);
						parms[0].Value = row.ID;
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[1];
						parms[0] = new OleDbParameter("@ID", OleDbType.Integer);
						parms[0].Value = row.ID;
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[1];
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = row.ID;
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		
		/// <summary>
		/// Builds the 35 insert parameters in the same order as the columns of Insert_Contact. ODBC
		/// binds "@?" only by position, so adding or reordering a column means changing the types,
		/// the values and the SQL text together.
		/// </summary>
		private IDbDataParameter[] InsertParameters(ContactRow row)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// Holds 35 parameters, one for each column of the INSERT. ID is absent
						// because the database assigns it.
						parms = new SqlParameter[35];
						parms[0] = new SqlParameter("@FirstName", SqlDbType.VarChar);
						parms[1] = new SqlParameter("@LastName", SqlDbType.VarChar);
						parms[2] = new SqlParameter("@CoFirstName", SqlDbType.VarChar);
						parms[3] = new SqlParameter("@Address", SqlDbType.VarChar);
						parms[4] = new SqlParameter("@City", SqlDbType.VarChar);
						parms[5] = new SqlParameter("@State_ID", SqlDbType.Int);
						parms[6] = new SqlParameter("@Zip", SqlDbType.VarChar);
						parms[7] = new SqlParameter("@HomePhone", SqlDbType.VarChar);
						parms[8] = new SqlParameter("@WorkPhone", SqlDbType.VarChar);
						parms[9] = new SqlParameter("@CellPhone", SqlDbType.VarChar);
						parms[10] = new SqlParameter("@FaxPhone", SqlDbType.VarChar);
						parms[11] = new SqlParameter("@Email", SqlDbType.VarChar);
						parms[12] = new SqlParameter("@ReqLA", SqlDbType.Int);
						parms[13] = new SqlParameter("@PropValue", SqlDbType.Int);
						// PropYrPur is sent as SmallInt, a 16-bit integer, so its value has to fit
						// that width.
						parms[14] = new SqlParameter("@PropYrPur", SqlDbType.SmallInt);
						parms[15] = new SqlParameter("@TD1_Bal", SqlDbType.Int);
						// Real is a 4-byte floating-point type, matching OleDbType.Single and
						// OdbcType.Real in the other branches.
						parms[16] = new SqlParameter("@TD1_IR", SqlDbType.Real);
						parms[17] = new SqlParameter("@TD2_Bal", SqlDbType.Int);
						parms[18] = new SqlParameter("@TD2_IR", SqlDbType.Real);
						// Bit carries the DeclaredBK flag. OLE DB uses Boolean for the same
						// purpose.
						parms[19] = new SqlParameter("@DeclaredBK", SqlDbType.Bit);
						parms[20] = new SqlParameter("@MoIncome", SqlDbType.Real);
						parms[21] = new SqlParameter("@MoDebt", SqlDbType.Real);
						// DateApplied is sent as DateTime. OLE DB uses OleDbType.Date and ODBC
						// uses OdbcType.DateTime.
						parms[22] = new SqlParameter("@DateApplied", SqlDbType.DateTime);
						parms[23] = new SqlParameter("@Source_ID", SqlDbType.Int);
						parms[24] = new SqlParameter("@ContactType_ID", SqlDbType.Int);
						parms[25] = new SqlParameter("@CreditRating_ID", SqlDbType.Int);
						parms[26] = new SqlParameter("@TD1_Name_ID", SqlDbType.Int);
						parms[27] = new SqlParameter("@TD2_Name_ID", SqlDbType.Int);
						parms[28] = new SqlParameter("@EmpStatus_ID", SqlDbType.Int);
						parms[29] = new SqlParameter("@PropType_ID", SqlDbType.Int);
						parms[30] = new SqlParameter("@PropState_ID", SqlDbType.Int);
						parms[31] = new SqlParameter("@RefiPurpose_ID", SqlDbType.Int);
						parms[32] = new SqlParameter("@LoanType_ID", SqlDbType.Int);
						parms[33] = new SqlParameter("@LeadID", SqlDbType.VarChar);
						// Stamp comes last. Insert sets it on the row before this builder runs.
						parms[34] = new SqlParameter("@Stamp", SqlDbType.DateTime);
						break;
				case dbProviderType.dbOleDb:
						// Uses the same 35 names in the same order as the SQL Server branch, with
						// the OLE DB type names.
						parms = new OleDbParameter[35];
						parms[0] = new OleDbParameter("@FirstName", OleDbType.VarChar);
						parms[1] = new OleDbParameter("@LastName", OleDbType.VarChar);
						parms[2] = new OleDbParameter("@CoFirstName", OleDbType.VarChar);
						parms[3] = new OleDbParameter("@Address", OleDbType.VarChar);
						parms[4] = new OleDbParameter("@City", OleDbType.VarChar);
						parms[5] = new OleDbParameter("@State_ID", OleDbType.Integer);
						parms[6] = new OleDbParameter("@Zip", OleDbType.VarChar);
						parms[7] = new OleDbParameter("@HomePhone", OleDbType.VarChar);
						parms[8] = new OleDbParameter("@WorkPhone", OleDbType.VarChar);
						parms[9] = new OleDbParameter("@CellPhone", OleDbType.VarChar);
						parms[10] = new OleDbParameter("@FaxPhone", OleDbType.VarChar);
						parms[11] = new OleDbParameter("@Email", OleDbType.VarChar);
						parms[12] = new OleDbParameter("@ReqLA", OleDbType.Integer);
						parms[13] = new OleDbParameter("@PropValue", OleDbType.Integer);
						parms[14] = new OleDbParameter("@PropYrPur", OleDbType.SmallInt);
						parms[15] = new OleDbParameter("@TD1_Bal", OleDbType.Integer);
						parms[16] = new OleDbParameter("@TD1_IR", OleDbType.Single);
						parms[17] = new OleDbParameter("@TD2_Bal", OleDbType.Integer);
						parms[18] = new OleDbParameter("@TD2_IR", OleDbType.Single);
						parms[19] = new OleDbParameter("@DeclaredBK", OleDbType.Boolean);
						parms[20] = new OleDbParameter("@MoIncome", OleDbType.Single);
						parms[21] = new OleDbParameter("@MoDebt", OleDbType.Single);
						parms[22] = new OleDbParameter("@DateApplied", OleDbType.Date);
						parms[23] = new OleDbParameter("@Source_ID", OleDbType.Integer);
						parms[24] = new OleDbParameter("@ContactType_ID", OleDbType.Integer);
						parms[25] = new OleDbParameter("@CreditRating_ID", OleDbType.Integer);
						parms[26] = new OleDbParameter("@TD1_Name_ID", OleDbType.Integer);
						parms[27] = new OleDbParameter("@TD2_Name_ID", OleDbType.Integer);
						parms[28] = new OleDbParameter("@EmpStatus_ID", OleDbType.Integer);
						parms[29] = new OleDbParameter("@PropType_ID", OleDbType.Integer);
						parms[30] = new OleDbParameter("@PropState_ID", OleDbType.Integer);
						parms[31] = new OleDbParameter("@RefiPurpose_ID", OleDbType.Integer);
						parms[32] = new OleDbParameter("@LoanType_ID", OleDbType.Integer);
						parms[33] = new OleDbParameter("@LeadID", OleDbType.VarChar);
						parms[34] = new OleDbParameter("@Stamp", OleDbType.Date);
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[35];
						// Every ODBC parameter has the same label "@?", so only the index ties a
						// value to its column.
						parms[0] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[1] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[2] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[3] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[4] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[5] = new OdbcParameter("@?", OdbcType.Int);
						parms[6] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[7] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[8] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[9] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[10] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[11] = new OdbcParameter("@?", OdbcType.VarChar);
						parms[12] = new OdbcParameter("@?", OdbcType.Int);
						parms[13] = new OdbcParameter("@?", OdbcType.Int);
						parms[14] = new OdbcParameter("@?", OdbcType.SmallInt);
						parms[15] = new OdbcParameter("@?", OdbcType.Int);
						parms[16] = new OdbcParameter("@?", OdbcType.Real);
						parms[17] = new OdbcParameter("@?", OdbcType.Int);
						parms[18] = new OdbcParameter("@?", OdbcType.Real);
						parms[19] = new OdbcParameter("@?", OdbcType.Bit);
						parms[20] = new OdbcParameter("@?", OdbcType.Real);
						parms[21] = new OdbcParameter("@?", OdbcType.Real);
						parms[22] = new OdbcParameter("@?", OdbcType.DateTime);
						parms[23] = new OdbcParameter("@?", OdbcType.Int);
						parms[24] = new OdbcParameter("@?", OdbcType.Int);
						parms[25] = new OdbcParameter("@?", OdbcType.Int);
						parms[26] = new OdbcParameter("@?", OdbcType.Int);
						parms[27] = new OdbcParameter("@?", OdbcType.Int);
						parms[28] = new OdbcParameter("@?", OdbcType.Int);
						parms[29] = new OdbcParameter("@?", OdbcType.Int);
						parms[30] = new OdbcParameter("@?", OdbcType.Int);
						parms[31] = new OdbcParameter("@?", OdbcType.Int);
						parms[32] = new OdbcParameter("@?", OdbcType.Int);
						parms[33] = new OdbcParameter("@?", OdbcType.VarChar);
						// Index 34 is again Stamp, matching the 35th ? in the ODBC insert text.
						parms[34] = new OdbcParameter("@?", OdbcType.DateTime);
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			// DBNullConvert.From turns a null NullableTypes value into DBNull, so empty fields are
			// stored as SQL NULL.
			parms[0].Value = DBNullConvert.From(row.FirstName);
			parms[1].Value = DBNullConvert.From(row.LastName);
			parms[2].Value = DBNullConvert.From(row.CoFirstName);
			parms[3].Value = DBNullConvert.From(row.Address);
			parms[4].Value = DBNullConvert.From(row.City);
			// Nullable ints such as State_ID become DBNull when they are empty, so the foreign-key
			// column stores NULL.
			parms[5].Value = DBNullConvert.From(row.State_ID);
			parms[6].Value = DBNullConvert.From(row.Zip);
			parms[7].Value = DBNullConvert.From(row.HomePhone);
			parms[8].Value = DBNullConvert.From(row.WorkPhone);
			parms[9].Value = DBNullConvert.From(row.CellPhone);
			parms[10].Value = DBNullConvert.From(row.FaxPhone);
			parms[11].Value = DBNullConvert.From(row.Email);
			parms[12].Value = DBNullConvert.From(row.ReqLA);
			parms[13].Value = DBNullConvert.From(row.PropValue);
			parms[14].Value = DBNullConvert.From(row.PropYrPur);
			parms[15].Value = DBNullConvert.From(row.TD1_Bal);
			parms[16].Value = DBNullConvert.From(row.TD1_IR);
			parms[17].Value = DBNullConvert.From(row.TD2_Bal);
			parms[18].Value = DBNullConvert.From(row.TD2_IR);
			parms[19].Value = DBNullConvert.From(row.DeclaredBK);
			parms[20].Value = DBNullConvert.From(row.MoIncome);
			parms[21].Value = DBNullConvert.From(row.MoDebt);
			parms[22].Value = DBNullConvert.From(row.DateApplied);
			parms[23].Value = DBNullConvert.From(row.Source_ID);
			parms[24].Value = DBNullConvert.From(row.ContactType_ID);
			parms[25].Value = DBNullConvert.From(row.CreditRating_ID);
			parms[26].Value = DBNullConvert.From(row.TD1_Name_ID);
			parms[27].Value = DBNullConvert.From(row.TD2_Name_ID);
			parms[28].Value = DBNullConvert.From(row.EmpStatus_ID);
			parms[29].Value = DBNullConvert.From(row.PropType_ID);
			parms[30].Value = DBNullConvert.From(row.PropState_ID);
			parms[31].Value = DBNullConvert.From(row.RefiPurpose_ID);
			parms[32].Value = DBNullConvert.From(row.LoanType_ID);
			parms[33].Value = DBNullConvert.From(row.LeadID);
			// The rounded Stamp set by Insert is what gets stored, so later updates and deletes
			// can match it exactly.
			parms[34].Value = DBNullConvert.From(row.Stamp);
			// The values are set after the switch, so the same assignments serve all three
			// providers.
			return parms;
		}

		private IDbDataParameter[] UpdateParameters(ContactRow row)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						parms = new SqlParameter[37];
						parms[0] = new SqlParameter("@FirstName", SqlDbType.VarChar);
						parms[1] = new SqlParameter("@LastName", SqlDbType.VarChar);
						parms[2] = new SqlParameter("@CoFirstName", SqlDbType.VarChar);
						parms[3] = new SqlParameter("@Address", SqlDbType.VarChar);
						parms[4] = new SqlParameter("@City", SqlDbType.VarChar);
						parms[5] = new SqlParameter("@State_ID", SqlDbType.Int);
						parms[6] = new SqlParameter("@Zip", SqlDbType.VarChar);
						parms[7] = new SqlParameter("@HomePhone", SqlDbType.VarChar);
						parms[8] = new SqlParameter("@WorkPhone", SqlDbType.VarChar);
						parms[9] = new SqlParameter("@CellPhone", SqlDbType.VarChar);
						parms[10] = new SqlParameter("@FaxPhone", SqlDbType.VarChar);
						parms[11] = new SqlParameter("@Email", SqlDbType.VarChar);
						parms[12] = new SqlParameter("@ReqLA", SqlDbType.Int);
						parms[13] = new SqlParameter("@PropValue", SqlDbType.Int);
						parms[14] = new SqlParameter("@PropYrPur", SqlDbType.SmallInt);
						parms[15] = new SqlParameter("@TD1_Bal", SqlDbType.Int);
						parms[16] = new SqlParameter("@TD1_IR", SqlDbType.Real);
						parms[17] = new SqlParameter("@TD2_Bal", SqlDbType.Int);
						parms[18] = new SqlParameter("@TD2_IR", SqlDbType.Real);
						parms[19] = new SqlParameter("@DeclaredBK", SqlDbType.Bit);
						parms[20] = new SqlParameter("@MoIncome", SqlDbType.Real);
						parms[21] = new SqlParameter("@MoDebt", SqlDbType.Real);
						parms[22] = new SqlParameter("@DateApplied", SqlDbType.DateTime);
						parms[23] = new SqlParameter("@Source_ID", SqlDbType.Int);
						parms[24] = new SqlParameter("@ContactType_ID", SqlDbType.Int);
						parms[25] = new SqlParameter("@CreditRating_ID", SqlDbType.Int);
						parms[26] = new SqlParameter("@TD1_Name_ID", SqlDbType.Int);
						parms[27] = new SqlParameter("@TD2_Name_ID", SqlDbType.Int);
						parms[28] = new SqlParameter("@EmpStatus_ID", SqlDbType.Int);
						parms[29] = new SqlParameter("@PropType_ID", SqlDbType.Int);
						parms[30] = new SqlParameter("@PropState_ID", SqlDbType.Int);
						parms[31] = new SqlParameter("@RefiPurpose_ID", SqlDbType.Int);
						parms[32] = new SqlParameter("@LoanType_ID", SqlDbType.Int);
						parms[33] = new SqlParameter("@LeadID", SqlDbType.VarChar);
						parms[34] = new SqlParameter("@Stamp", SqlDbType.DateTime);
						// Index 35 is the key for WHERE [ID] = @ID.
						parms[35] = new SqlParameter("@ID", SqlDbType.Int);
						// Index 36 feeds WHERE [Stamp] = @OrigStamp.
						parms[36] = new SqlParameter("@OrigStamp", SqlDbType.DateTime);
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[37];
						parms[0] = new OleDbParameter("@FirstName", OleDbType.VarChar);
						parms[1] = new OleDbParameter("@LastName", OleDbType.VarChar);
						parms[2] = new OleDbParameter("@CoFirstName", OleDbType.VarChar);
						parms[3] = new OleDbParameter("@Address", OleDbType.VarChar);
						parms[4] = new OleDbParameter("@City", OleDbType.VarChar);
						parms[5] = new OleDbParameter("@State_ID", OleDbType.Integer);
						parms[6] = new OleDbParameter("@Zip", OleDbType.VarChar);
						parms[7] = new OleDbParameter("@HomePhone", OleDbType.VarChar);
						parms[8] = new OleDbParameter("@WorkPhone", OleDbType.VarChar);
						parms[9] = new OleDbParameter("@CellPhone", OleDbType.VarChar);
						parms[10] = new OleDbParameter("@FaxPhone", OleDbType.VarChar);
						parms[11] = new OleDbParameter("@Email", OleDbType.VarChar);
						parms[12] = new OleDbParameter("@ReqLA", OleDbType.Integer);
						parms[13] = new OleDbParameter("@PropValue", OleDbType.Integer);
						parms[14] = new OleDbParameter("@PropYrPur", OleDbType.SmallInt);
						parms[15] = new OleDbParameter("@TD1_Bal", OleDbType.Integer);
						parms[16] = new OleDbParameter("@TD1_IR", OleDbType.Single);
						parms[17] = new OleDbParameter("@TD2_Bal", OleDbType.Integer);
						parms[18] = new OleDbParameter("@TD2_IR", OleDbType.Single);
						parms[19] = new OleDbParameter("@DeclaredBK", OleDbType.Boolean);
						parms[20] = new OleDbParameter("@MoIncome", OleDbType.Single);
						parms[21] = new OleDbParameter("@MoDebt", OleDbType.Single);
						parms[22] = new OleDbParameter("@DateApplied", OleDbType.Date);
						parms[23] = new OleDbParameter("@Source_ID", OleDbType.Integer);
						parms[24] = new OleDbParameter("@ContactType_ID", OleDbType.Integer);
						parms[25] = new OleDbParameter("@CreditRating_ID", OleDbType.Integer);
						parms[26] = new OleDbParameter("@TD1_Name_ID", OleDbType.Integer);
						parms[27] = new OleDbParameter("@TD2_Name_ID", OleDbType.Integer);
						parms[28] = new OleDbParameter("@EmpStatus_ID", OleDbType.Integer);
						parms[29] = new OleDbParameter("@PropType_ID", OleDbType.Integer);
						parms[30] = new OleDbParameter("@PropState_ID", OleDbType.Integer);
						parms[31] = new OleDbParameter("@RefiPurpose_ID", OleDbType.Integer);
						parms[32] = new OleDbParameter("@LoanType_ID", OleDbType.Integer);
						parms[33] = new OleDbParameter("@LeadID", OleDbType.VarChar);
						parms[34] = new OleDbParameter("@Stamp", OleDbType.Date);
						parms[35] = new OleDbParameter("@ID", OleDbType.Integer);
						parms[36] = new OleDbParameter("@OrigStamp", OleDbType.Date);
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[37];
						// Unlike InsertParameters, this ODBC branch gives real names, but ODBC
						// still binds the parameters to the ? markers by position.
						parms[0] = new OdbcParameter("@FirstName", OdbcType.VarChar);
						parms[1] = new OdbcParameter("@LastName", OdbcType.VarChar);
						parms[2] = new OdbcParameter("@CoFirstName", OdbcType.VarChar);
						parms[3] = new OdbcParameter("@Address", OdbcType.VarChar);
						parms[4] = new OdbcParameter("@City", OdbcType.VarChar);
						parms[5] = new OdbcParameter("@State_ID", OdbcType.Int);
						parms[6] = new OdbcParameter("@Zip", OdbcType.VarChar);
						parms[7] = new OdbcParameter("@HomePhone", OdbcType.VarChar);
						parms[8] = new OdbcParameter("@WorkPhone", OdbcType.VarChar);
						parms[9] = new OdbcParameter("@CellPhone", OdbcType.VarChar);
						parms[10] = new OdbcParameter("@FaxPhone", OdbcType.VarChar);
						parms[11] = new OdbcParameter("@Email", OdbcType.VarChar);
						parms[12] = new OdbcParameter("@ReqLA", OdbcType.Int);
						parms[13] = new OdbcParameter("@PropValue", OdbcType.Int);
						parms[14] = new OdbcParameter("@PropYrPur", OdbcType.SmallInt);
						parms[15] = new OdbcParameter("@TD1_Bal", OdbcType.Int);
						parms[16] = new OdbcParameter("@TD1_IR", OdbcType.Real);
						parms[17] = new OdbcParameter("@TD2_Bal", OdbcType.Int);
						parms[18] = new OdbcParameter("@TD2_IR", OdbcType.Real);
						parms[19] = new OdbcParameter("@DeclaredBK", OdbcType.Bit);
						parms[20] = new OdbcParameter("@MoIncome", OdbcType.Real);
						parms[21] = new OdbcParameter("@MoDebt", OdbcType.Real);
						parms[22] = new OdbcParameter("@DateApplied", OdbcType.DateTime);
						parms[23] = new OdbcParameter("@Source_ID", OdbcType.Int);
						parms[24] = new OdbcParameter("@ContactType_ID", OdbcType.Int);
						parms[25] = new OdbcParameter("@CreditRating_ID", OdbcType.Int);
						parms[26] = new OdbcParameter("@TD1_Name_ID", OdbcType.Int);
						parms[27] = new OdbcParameter("@TD2_Name_ID", OdbcType.Int);
						parms[28] = new OdbcParameter("@EmpStatus_ID", OdbcType.Int);
						parms[29] = new OdbcParameter("@PropType_ID", OdbcType.Int);
						parms[30] = new OdbcParameter("@PropState_ID", OdbcType.Int);
						parms[31] = new OdbcParameter("@RefiPurpose_ID", OdbcType.Int);
						parms[32] = new OdbcParameter("@LoanType_ID", OdbcType.Int);
						parms[33] = new OdbcParameter("@LeadID", OdbcType.VarChar);
						parms[34] = new OdbcParameter("@Stamp", OdbcType.DateTime);
						parms[35] = new OdbcParameter("@ID", OdbcType.Int);
						parms[36] = new OdbcParameter("@OrigStamp", OdbcType.DateTime);
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			
			// The assignments for indexes 0 to 34 repeat those in InsertParameters, so both
			// builders send the same column values.
			parms[0].Value = DBNullConvert.From(row.FirstName);
			parms[1].Value = DBNullConvert.From(row.LastName);
			parms[2].Value = DBNullConvert.From(row.CoFirstName);
			parms[3].Value = DBNullConvert.From(row.Address);
			parms[4].Value = DBNullConvert.From(row.City);
			parms[5].Value = DBNullConvert.From(row.State_ID);
			parms[6].Value = DBNullConvert.From(row.Zip);
			parms[7].Value = DBNullConvert.From(row.HomePhone);
			parms[8].Value = DBNullConvert.From(row.WorkPhone);
			parms[9].Value = DBNullConvert.From(row.CellPhone);
			parms[10].Value = DBNullConvert.From(row.FaxPhone);
			parms[11].Value = DBNullConvert.From(row.Email);
			parms[12].Value = DBNullConvert.From(row.ReqLA);
			parms[13].Value = DBNullConvert.From(row.PropValue);
			parms[14].Value = DBNullConvert.From(row.PropYrPur);
			parms[15].Value = DBNullConvert.From(row.TD1_Bal);
			parms[16].Value = DBNullConvert.From(row.TD1_IR);
			parms[17].Value = DBNullConvert.From(row.TD2_Bal);
			parms[18].Value = DBNullConvert.From(row.TD2_IR);
			parms[19].Value = DBNullConvert.From(row.DeclaredBK);
			parms[20].Value = DBNullConvert.From(row.MoIncome);
			parms[21].Value = DBNullConvert.From(row.MoDebt);
			parms[22].Value = DBNullConvert.From(row.DateApplied);
			parms[23].Value = DBNullConvert.From(row.Source_ID);
			parms[24].Value = DBNullConvert.From(row.ContactType_ID);
			parms[25].Value = DBNullConvert.From(row.CreditRating_ID);
			parms[26].Value = DBNullConvert.From(row.TD1_Name_ID);
			parms[27].Value = DBNullConvert.From(row.TD2_Name_ID);
			parms[28].Value = DBNullConvert.From(row.EmpStatus_ID);
			parms[29].Value = DBNullConvert.From(row.PropType_ID);
			parms[30].Value = DBNullConvert.From(row.PropState_ID);
			parms[31].Value = DBNullConvert.From(row.RefiPurpose_ID);
			parms[32].Value = DBNullConvert.From(row.LoanType_ID);
			parms[33].Value = DBNullConvert.From(row.LeadID);
			parms[34].Value = DBNullConvert.From(row.Stamp);
			// The ID is a plain int and always has a value, so it needs no DBNull conversion.
			parms[35].Value = row.ID;
			// Both stamps start from the row's current Stamp. Update then overwrites only index
			// 34.
			parms[36].Value = DBNullConvert.From(row.Stamp);
			return parms;
		}

		/// <summary>
		/// Builds the ID and Stamp pair in the order of the placeholders in Delete_Contact_Stamp.
		/// </summary>
		private IDbDataParameter[] DeleteParameters(ContactRow row)
		{
			IDbDataParameter[] parms = null;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
						// Two entries, in the order ID then Stamp, which is the order of the
						// markers in Delete_Contact_Stamp.
						parms = new SqlParameter[2];
						parms[0] = new SqlParameter("@ID", SqlDbType.Int);
						parms[0].Value = row.ID;
						parms[1] = new SqlParameter("@Stamp", SqlDbType.DateTime);
						// If the row's Stamp is empty it is sent as DBNull, and [Stamp] = NULL
						// matches no row in SQL, so nothing is deleted.
						parms[1].Value = DBNullConvert.From(row.Stamp);
						break;
				case dbProviderType.dbOleDb:
						parms = new OleDbParameter[2];
						parms[0] = new OleDbParameter("@ID", OleDbType.Integer);
						parms[0].Value = row.ID;
						parms[1] = new OleDbParameter("@Stamp", OleDbType.Date);
						parms[1].Value = DBNullConvert.From(row.Stamp);
						break;
				case dbProviderType.dbOdbc:
						parms = new OdbcParameter[2];
						// ODBC takes the same two values purely by position.
						parms[0] = new OdbcParameter("@?", OdbcType.Int);
						parms[0].Value = row.ID;
						parms[1] = new OdbcParameter("@?", OdbcType.DateTime);
						parms[1].Value = DBNullConvert.From(row.Stamp);
						break;
				default:
					throw new Exception("Invalid provider type");
			}
			
			if(parms == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			
			return parms;
		}
		
		//Provider 3 - Invokes InsertCommand text generation
		private string Insert_Contact 
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// The SQL Server and OLE DB texts are the same. Identity ID is left out
						// because the database assigns it.
						return  "INSERT INTO [Contact] ([FirstName], [LastName], [CoFirstName], [Address], [City], [State_ID], [Zip], [HomePhone], [WorkPhone], [CellPhone], [FaxPhone], [Email], [ReqLA], [PropValue], [PropYrPur], [TD1_Bal], [TD1_IR], [TD2_Bal], [TD2_IR], [DeclaredBK], [MoIncome], [MoDebt], [DateApplied], [Source_ID], [ContactType_ID], [CreditRating_ID], [TD1_Name_ID], [TD2_Name_ID], [EmpStatus_ID], [PropType_ID], [PropState_ID], [RefiPurpose_ID], [LoanType_ID], [LeadID], [Stamp]) " +
						              "VALUES (@FirstName, @LastName, @CoFirstName, @Address, @City, @State_ID, @Zip, @HomePhone, @WorkPhone, @CellPhone, @FaxPhone, @Email, @ReqLA, @PropValue, @PropYrPur, @TD1_Bal, @TD1_IR, @TD2_Bal, @TD2_IR, @DeclaredBK, @MoIncome, @MoDebt, @DateApplied, @Source_ID, @ContactType_ID, @CreditRating_ID, @TD1_Name_ID, @TD2_Name_ID, @EmpStatus_ID, @PropType_ID, @PropState_ID, @RefiPurpose_ID, @LoanType_ID, @LeadID, @Stamp )";
                    // OLE DB receives the SQL Server text unchanged, with named markers in the
                    // parameter order.
                    case dbProviderType.dbOleDb:
						return  "INSERT INTO [Contact] ([FirstName], [LastName], [CoFirstName], [Address], [City], [State_ID], [Zip], [HomePhone], [WorkPhone], [CellPhone], [FaxPhone], [Email], [ReqLA], [PropValue], [PropYrPur], [TD1_Bal], [TD1_IR], [TD2_Bal], [TD2_IR], [DeclaredBK], [MoIncome], [MoDebt], [DateApplied], [Source_ID], [ContactType_ID], [CreditRating_ID], [TD1_Name_ID], [TD2_Name_ID], [EmpStatus_ID], [PropType_ID], [PropState_ID], [RefiPurpose_ID], [LoanType_ID], [LeadID], [Stamp]) " +
						              "VALUES (@FirstName, @LastName, @CoFirstName, @Address, @City, @State_ID, @Zip, @HomePhone, @WorkPhone, @CellPhone, @FaxPhone, @Email, @ReqLA, @PropValue, @PropYrPur, @TD1_Bal, @TD1_IR, @TD2_Bal, @TD2_IR, @DeclaredBK, @MoIncome, @MoDebt, @DateApplied, @Source_ID, @ContactType_ID, @CreditRating_ID, @TD1_Name_ID, @TD2_Name_ID, @EmpStatus_ID, @PropType_ID, @PropState_ID, @RefiPurpose_ID, @LoanType_ID, @LeadID, @Stamp )";
                    case dbProviderType.dbOdbc:
						// There are 35 positional markers, one for each parameter in
						// InsertParameters.
						return  "INSERT INTO [Contact] ([FirstName], [LastName], [CoFirstName], [Address], [City], [State_ID], [Zip], [HomePhone], [WorkPhone], [CellPhone], [FaxPhone], [Email], [ReqLA], [PropValue], [PropYrPur], [TD1_Bal], [TD1_IR], [TD2_Bal], [TD2_IR], [DeclaredBK], [MoIncome], [MoDebt], [DateApplied], [Source_ID], [ContactType_ID], [CreditRating_ID], [TD1_Name_ID], [TD2_Name_ID], [EmpStatus_ID], [PropType_ID], [PropState_ID], [RefiPurpose_ID], [LoanType_ID], [LeadID], [Stamp]) " +
						              "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";
					// Any other provider has no insert text, so Insert stops at this exception
					// inside the transaction.
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Insert_Contact"));
				}
			}
		}
		
		//Provider 3 - Invokes DeleteCommand text generation
		private string Delete_Contact 
		{
			// Used only by DeleteByID. It has no Stamp condition.
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [Contact] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [Contact] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [Contact] WHERE [ID] = ?";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Delete_Contact"));
				}
			}
		}

		//Provider 3 - Invokes DeleteCommand text generation
		private string Delete_Contact_Stamp 
		{
			// Used by Delete for rows removed from a DataSet.
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						// The Stamp must match too, so a row changed elsewhere since it was read
						// is not deleted.
						return "DELETE FROM [Contact] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [Contact] WHERE [ID] = @ID AND [Stamp] = @Stamp";
					case dbProviderType.dbOdbc:
						return "DELETE FROM [Contact] WHERE [ID] = ? AND [Stamp] = ?";
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Delete_Contact_Stamp"));
				}
			}
		}
		
		//Provider 3 - Invokes UpdateCommand text generation
		private string Update_Contact 
		{
			get
			{
				switch (Config.Provider)
				{
					// The \t before WHERE only acts as whitespace between the SET list and the
					// clause.
					case dbProviderType.dbSql:			
						// The WHERE clause on ID and the original Stamp gives optimistic
						// concurrency: a changed stamp makes the update affect zero rows.
						return "UPDATE [Contact] SET " +
							"[FirstName] = @FirstName, " +
							"[LastName] = @LastName, " +
							"[CoFirstName] = @CoFirstName, " +
							"[Address] = @Address, " +
							"[City] = @City, " +
							"[State_ID] = @State_ID, " +
							"[Zip] = @Zip, " +
							"[HomePhone] = @HomePhone, " +
							"[WorkPhone] = @WorkPhone, " +
							"[CellPhone] = @CellPhone, " +
							"[FaxPhone] = @FaxPhone, " +
							"[Email] = @Email, " +
							"[ReqLA] = @ReqLA, " +
							"[PropValue] = @PropValue, " +
							"[PropYrPur] = @PropYrPur, " +
							"[TD1_Bal] = @TD1_Bal, " +
							"[TD1_IR] = @TD1_IR, " +
							"[TD2_Bal] = @TD2_Bal, " +
							"[TD2_IR] = @TD2_IR, " +
							"[DeclaredBK] = @DeclaredBK, " +
							"[MoIncome] = @MoIncome, " +
							"[MoDebt] = @MoDebt, " +
							"[DateApplied] = @DateApplied, " +
							"[Source_ID] = @Source_ID, " +
							"[ContactType_ID] = @ContactType_ID, " +
							"[CreditRating_ID] = @CreditRating_ID, " +
							"[TD1_Name_ID] = @TD1_Name_ID, " +
							"[TD2_Name_ID] = @TD2_Name_ID, " +
							"[EmpStatus_ID] = @EmpStatus_ID, " +
							"[PropType_ID] = @PropType_ID, " +
							"[PropState_ID] = @PropState_ID, " +
							"[RefiPurpose_ID] = @RefiPurpose_ID, " +
							"[LoanType_ID] = @LoanType_ID, " +
							"[LeadID] = @LeadID, " +
							"[Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					// The text is the same as for SQL Server, and the OLE DB parameters from
					// UpdateParameters follow the placeholder order.
					case dbProviderType.dbOleDb:
						return "UPDATE [Contact] SET " +
							"[FirstName] = @FirstName, " +
							"[LastName] = @LastName, " +
							"[CoFirstName] = @CoFirstName, " +
							"[Address] = @Address, " +
							"[City] = @City, " +
							"[State_ID] = @State_ID, " +
							"[Zip] = @Zip, " +
							"[HomePhone] = @HomePhone, " +
							"[WorkPhone] = @WorkPhone, " +
							"[CellPhone] = @CellPhone, " +
							"[FaxPhone] = @FaxPhone, " +
							"[Email] = @Email, " +
							"[ReqLA] = @ReqLA, " +
							"[PropValue] = @PropValue, " +
							"[PropYrPur] = @PropYrPur, " +
							"[TD1_Bal] = @TD1_Bal, " +
							"[TD1_IR] = @TD1_IR, " +
							"[TD2_Bal] = @TD2_Bal, " +
							"[TD2_IR] = @TD2_IR, " +
							"[DeclaredBK] = @DeclaredBK, " +
							"[MoIncome] = @MoIncome, " +
							"[MoDebt] = @MoDebt, " +
							"[DateApplied] = @DateApplied, " +
							"[Source_ID] = @Source_ID, " +
							"[ContactType_ID] = @ContactType_ID, " +
							"[CreditRating_ID] = @CreditRating_ID, " +
							"[TD1_Name_ID] = @TD1_Name_ID, " +
							"[TD2_Name_ID] = @TD2_Name_ID, " +
							"[EmpStatus_ID] = @EmpStatus_ID, " +
							"[PropType_ID] = @PropType_ID, " +
							"[PropState_ID] = @PropState_ID, " +
							"[RefiPurpose_ID] = @RefiPurpose_ID, " +
							"[LoanType_ID] = @LoanType_ID, " +
							"[LeadID] = @LeadID, " +
							"[Stamp] = @Stamp\tWHERE [ID] = @ID AND [Stamp] = @OrigStamp";
					case dbProviderType.dbOdbc:
						// Placeholder order is the parameter order: 35 SET values, then ID, then
						// the original Stamp.
						return "UPDATE [Contact] SET " +
							"[FirstName] = ?, " +
							"[LastName] = ?, " +
							"[CoFirstName] = ?, " +
							"[Address] = ?, " +
							"[City] = ?, " +
							"[State_ID] = ?, " +
							"[Zip] = ?, " +
							"[HomePhone] = ?, " +
							"[WorkPhone] = ?, " +
							"[CellPhone] = ?, " +
							"[FaxPhone] = ?, " +
							"[Email] = ?, " +
							"[ReqLA] = ?, " +
							"[PropValue] = ?, " +
							"[PropYrPur] = ?, " +
							"[TD1_Bal] = ?, " +
							"[TD1_IR] = ?, " +
							"[TD2_Bal] = ?, " +
							"[TD2_IR] = ?, " +
							"[DeclaredBK] = ?, " +
							"[MoIncome] = ?, " +
							"[MoDebt] = ?, " +
							"[DateApplied] = ?, " +
							"[Source_ID] = ?, " +
							"[ContactType_ID] = ?, " +
							"[CreditRating_ID] = ?, " +
							"[TD1_Name_ID] = ?, " +
							"[TD2_Name_ID] = ?, " +
							"[EmpStatus_ID] = ?, " +
							"[PropType_ID] = ?, " +
							"[PropState_ID] = ?, " +
							"[RefiPurpose_ID] = ?, " +
							"[LoanType_ID] = ?, " +
							"[LeadID] = ?, " +
							"[Stamp] = ?\tWHERE [ID] = ? AND [Stamp] = ?";
					// Reached for an unknown provider, so Update throws before the row is sent.
					default:
						throw new Exception(String.Concat("Invalid command type: ", "Update_Contact"));
				}
			}
		}
		
		/// <summary>
		/// Has nothing to release: the class has no fields, and each method that opens a connection
		/// closes or disposes it itself.
		/// </summary>
		public void Dispose()
		{
		}

	}
}
