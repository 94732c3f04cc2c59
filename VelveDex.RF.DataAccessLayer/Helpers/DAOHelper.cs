using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Xml;
using VelveDex.RF.DataAccessLayer;

namespace VelveDex.RF.DataAccessLayer.Helpers
{
	/// Summary description for DAOHelper.
	public partial class DAOHelper
	{
		#region DAOConnectionOwnership enum

		/// <summary>
		/// Tracks who owns the connection: the reader overloads here always pass External, so the
		/// caller stays responsible for closing it.
		/// </summary>
		private enum DAOConnectionOwnership
		{
			Internal,
			External
		}

		#endregion

		/// <summary>
		/// Private constructor: every member is static, so the class is never instantiated.
		/// </summary>
		private DAOHelper()
		{
		}

		/// <summary>
		/// Variant for a command whose text is already set; it leaves CommandType and parameters
		/// unchanged.
		/// </summary>
		private static void PrepareCommand(IDbCommand command, IDbConnection connection,
			IDbTransaction transaction, out bool mustCloseConnection)
		{
			if(command == null)	throw new ArgumentNullException("command");
			if(command.CommandText == null || command.CommandText.Length == 0) 
				throw new ArgumentNullException("commandText");

			// A connection opened here is reported through mustCloseConnection so the caller can
			// close it again; one already open is left open.
			if (connection.State != ConnectionState.Open)
			{
				mustCloseConnection = true;
				connection.Open();
			}
				else
			{
				mustCloseConnection = false;
			}

			command.Connection  = connection;
		    
			if (transaction != null)
			{
				// A committed or rolled-back transaction has a null Connection, so it is rejected
				// before it is attached to the command.
				if (transaction.Connection == null)
					throw new ArgumentException("The transaction was roll backed or committed, please provide an open transaction.", "transaction");
				command.Transaction = transaction;	
			}
		}

		/// Prepare an IDbCommand with a set of parameters
		/// an existing database connection	
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters to be associated with the command or 'null' if no parameters are required	
		private static void PrepareCommand(IDbCommand command, IDbConnection connection, 
			IDbTransaction transaction, CommandType commandType, 
			string commandText, IDbDataParameter[] commandParameters, out bool mustCloseConnection)
		{
			if(command == null) throw new ArgumentNullException("command");
			if((commandText == null) || (commandText.Length == 0))  
				throw new ArgumentNullException("commandText");

			// Only a connection opened here sets mustCloseConnection, so a caller's open
			// connection is never closed by these helpers.
			if (connection.State != ConnectionState.Open)
			{
				mustCloseConnection = true;
				connection.Open();
			}
				else
			{
				mustCloseConnection = false;
			}
		
			//Set command properties
			command.Connection = connection;		//set the connection for this command
			command.CommandText = commandText;		//set the command text (stored procedure name or SQL statement)

			if (transaction != null)
			{
				if (transaction.Connection == null)
					throw new ArgumentException("The transaction was rollbacked or commited, please provide an open transaction.", "transaction");
				command.Transaction = transaction;	
			}
			
			command.CommandType = commandType;		//set the command type

			// A null array means the command runs without parameters.
			if (commandParameters != null)
			{
				AttachParameters(command, commandParameters);
			}
			return;
		}

		/// Add Parameter to IDbCommand
		/// an existing database command
		/// Array of parameters to be added
		private static void AttachParameters(IDbCommand command, IDbDataParameter[] commandParameters)
		{
			if (command == null) 
				throw new ArgumentNullException("command");

			if (commandParameters != null)
			{
				foreach (IDbDataParameter p in commandParameters)
				{
					if (p != null)
					{
						// Check for input value with no value assigned
						if ((p.Direction == ParameterDirection.InputOutput ||
							p.Direction == ParameterDirection.Input ) &&
							(p.Value == null))
						{
							p.Value = DBNull.Value;
						}
						command.Parameters.Add(p);
					}
				}
			}
		}

		#region ExecuteDataset

		/// Execute an IDbCommand (that returns a resultset) and returns the results as a DataSet
		/// an existing database connection
		/// the IDbCommand to execute	
		public static DataSet ExecuteDataset(IDbConnection connection, IDbCommand command)
		{
			if (connection == null) throw new ArgumentNullException("connection");

			bool mustCloseConnection = false;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
                    // Only this branch casts the connection to SqlConnection; the OleDb and Odbc
                    // branches pass it as IDbConnection.
                    PrepareCommand((SqlCommand)command, (SqlConnection)connection, null, out mustCloseConnection);
                    using (SqlDataAdapter da = new SqlDataAdapter((SqlCommand)command))
                    {
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        // Clearing the parameters lets the caller attach the same parameter
                        // objects to another command.
                        command.Parameters.Clear();
                        if (mustCloseConnection)
                        {
                            connection.Close();
                        }
                        return ds;
                    }
				case dbProviderType.dbOleDb:
                    PrepareCommand((OleDbCommand)command, connection, null, out mustCloseConnection);
                    using (OleDbDataAdapter da = new OleDbDataAdapter((OleDbCommand)command))
                    {
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        command.Parameters.Clear();
                        if (mustCloseConnection)
                        {
                            connection.Close();
                        }
                        return ds;
                    }
				case dbProviderType.dbOdbc:
                    PrepareCommand((OdbcCommand)command, connection, null, out mustCloseConnection);
                    using (OdbcDataAdapter da = new OdbcDataAdapter((OdbcCommand)command))
                    {
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        command.Parameters.Clear();
                        if (mustCloseConnection)
                        {
                            connection.Close();
                        }
                        return ds;
                    }
				default:
					// Providers other than Sql, OleDb and Odbc are not supported and throw.
					throw new Exception("Invalid command type");
			}
		}
	    
		/// Execute a IDbCommand (that returns a resultset) and returns the results as a DataSet 
		/// using the provided parameters.
		/// an existing database connection
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters used to execute the command	
		public static DataSet ExecuteDataset(IDbConnection connection, 
			CommandType commandType, string commandText, params IDbDataParameter[] commandParameters)
		{			
			if (connection == null) throw new ArgumentNullException("connection");

			//create a command and prepare it for execution
			IDbCommand cmd;
			bool mustCloseConnection = false;

			DataSet ds = new DataSet();
			// Constraints stay off while filling so rows can load in any order; turning them back
			// on below throws if the loaded data breaks them.
			ds.EnforceConstraints = false;
			
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
                    PrepareCommand((SqlCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                    using (SqlDataAdapter da = new SqlDataAdapter((SqlCommand)cmd))
                    {
                        da.Fill(ds);
                    }
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
                    PrepareCommand((OleDbCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                    using (OleDbDataAdapter da = new OleDbDataAdapter((OleDbCommand)cmd))
                    {
                        da.Fill(ds);
                    }
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
                    PrepareCommand((OdbcCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                    using (OdbcDataAdapter da = new OdbcDataAdapter((OdbcCommand)cmd))
                    {
                        da.Fill(ds);
                    }
					break;
				default:
					throw new Exception("Invalid command type");
			}
			// detach the parameters from the command object, so they can be used again
			cmd.Parameters.Clear();

			ds.EnforceConstraints = true;
			
			if (mustCloseConnection) 
				connection.Close();
			
			return ds;
		}

		#endregion

		#region Execute Non Query

		/// Execute an IDbCommand (that returns no resultset) against
		/// the database using the provided parameters
		/// an existing database connection
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// the number of affected records	
		public static int ExecuteNonQuery(IDbConnection connection, CommandType commandType, 
			string commandText, params IDbDataParameter[] commandParameters)
		{			
			if (connection == null) throw new ArgumentNullException("connection");

		    bool mustCloseConnection = false;
			int affectedRecords = 0;

			IDbCommand cmd;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
                    PrepareCommand((SqlCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                    // The count of affected rows comes from the provider; a stored procedure with
                    // NOCOUNT on returns -1.
                    affectedRecords = ((SqlCommand)cmd).ExecuteNonQuery();
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
                    PrepareCommand((OleDbCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
					affectedRecords =  ((OleDbCommand)cmd).ExecuteNonQuery();
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
                    PrepareCommand((OdbcCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
					affectedRecords =  ((OdbcCommand)cmd).ExecuteNonQuery();
					break;
				default:
					throw new Exception("Invalid command type");
			}
			// detach the parameters from the command object, so they can be used again
			cmd.Parameters.Clear();

			if (mustCloseConnection)
				connection.Close();

			return affectedRecords;
		}
		
	 
		/// Execute an IDbCommand  that returns no resultset against the database specified in the transaction
		/// using the provided parameters.
		/// an existing database transaction
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters used to execute the command	
		public static int ExecuteNonQuery(IDbTransaction transaction, CommandType commandType,
			string commandText, params IDbDataParameter[] commandParameters)
		{
			// The transaction supplies the connection, which must already be open, so nothing is
			// closed afterwards.
			if (transaction == null)
				throw new ArgumentNullException("transaction");
			if (transaction != null && transaction.Connection == null) 
				throw new ArgumentException("The transaction was roll backed or committed, please provide an open transaction.", "transaction");
		    
			IDbCommand cmd;

			int retval = 0;
            bool mustCloseConnection;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
                    PrepareCommand((SqlCommand)cmd, transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
                    retval = ((SqlCommand)cmd).ExecuteNonQuery();
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
                    PrepareCommand((OleDbCommand)cmd, transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
                    retval = ((OleDbCommand)cmd).ExecuteNonQuery();
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
                    PrepareCommand((OdbcCommand)cmd, transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
                    retval = ((OdbcCommand)cmd).ExecuteNonQuery();
					break;
				default:
					throw new Exception("Invalid command type");
			}

		    // detach the parameters from the command object, so they can be used again
		    cmd.Parameters.Clear();

		    return retval;
		}
		#endregion

		#region ExecuteReader

		/// Create and prepare an IDbCommand without parameters, and call ExecuteReader with the provided
		/// transaction and command text/type.
		/// an existing database transaction
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		public static IDataReader ExecuteReader(IDbTransaction transaction, CommandType commandType, string commandText)
		{
			// Passes a null parameter array, which PrepareCommand reads as no parameters.
			return ExecuteReader(transaction, commandType, commandText, null);
		}
		/// Create and prepare an IDbCommand, and call ExecuteReader with the provided transaction and command text/type, against the database
		/// using the provided parameters.
		/// an existing database transaction
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters used to execute the command
		/// An IDataReader containing the results of the IDbCommand execution	
		public static IDataReader ExecuteReader(IDbTransaction transaction, CommandType commandType, 
			string commandText, params IDbDataParameter[] commandParameters)
		{
			if (transaction == null) 
				throw new ArgumentNullException("transaction");
			if (transaction != null && transaction.Connection == null) 
				throw new ArgumentException("The transaction was roll backed or committed, please provide an open transaction.", "transaction");

			// External marks the connection as the caller's.
			return ExecuteReader(transaction.Connection, transaction, commandType, commandText, commandParameters, DAOConnectionOwnership.External);
		}

		/// Create and prepare an IDbCommand, and call ExecuteReader with the provided connection and command text/type, 
		/// against the database using the provided parameters.
		/// an existing database connection
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters used to execute the command
		public static IDataReader ExecuteReader(IDbConnection connection, CommandType commandType, 
			string commandText, params IDbDataParameter[] commandParameters)
		{
			// With External ownership the caller must close both the reader and the connection.
			return ExecuteReader(connection, null, commandType, commandText, commandParameters, DAOConnectionOwnership.External);
		}

		/// Create and prepare an IDbCommand, and call ExecuteReader with the appropriate CommandBehavior.
		/// an existing database connection
		/// an existing database transaction, or 'null'
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters to be associated with the command or 'null' if no parameters are required
		/// whether the connection is DAOHelper's own (Internal) or the caller's (External)
		private static IDataReader ExecuteReader(IDbConnection connection, IDbTransaction transaction, CommandType commandType,
			string commandText, IDbDataParameter[] commandParameters, DAOConnectionOwnership connectionOwnership)
		{
			if (connection == null) throw new ArgumentNullException("connection");

			bool mustCloseConnection = false;
			IDbCommand cmd;

			try
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						cmd = new SqlCommand();
						PrepareCommand((SqlCommand)cmd, connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
						break;
					case dbProviderType.dbOleDb:
						cmd = new OleDbCommand();
						PrepareCommand((OleDbCommand)cmd, connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
						break;
					case dbProviderType.dbOdbc:
						cmd = new OdbcCommand();
						PrepareCommand((OdbcCommand)cmd, connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
						break;
					default:
						throw new Exception("Invalid command type");
				}

				// Only an Internal connection is closed together with the reader; an External one
				// stays open for the caller.
				IDataReader dataReader;
				if (connectionOwnership == DAOConnectionOwnership.Internal)
					dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				else
					dataReader = cmd.ExecuteReader();

				// detach the parameters from the command object, so they can be used again
				cmd.Parameters.Clear();

				return dataReader;
			}
			catch
			{
				if (mustCloseConnection)
					connection.Close();
				throw;
			}
		}

		#endregion

		#region Execute Scalar

		/// Execute an IDbCommand that returns the first column of the first record against an existing database  
		/// using the provided parameters.
		/// an existing database transaction
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters used to execute the command	
		public static object ExecuteScalar(IDbTransaction transaction, CommandType commandType, string commandText, 
			params IDbDataParameter[] commandParameters)
		{
			if (transaction == null) 
				throw new ArgumentNullException("transaction");
			if(transaction != null && transaction.Connection == null) 
				throw new ArgumentException("The transaction was roll backed or committed, please provide an open transaction.", "transaction");
		    
			IDbCommand cmd;
			object val = null;
            bool mustCloseConnection;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
                    PrepareCommand((SqlCommand)cmd, transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
                    // ExecuteScalar returns null when there are no rows and DBNull when the first
                    // column is NULL.
                    val = ((SqlCommand)cmd).ExecuteScalar();
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
                    PrepareCommand((OleDbCommand)cmd, transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
                    val = ((OleDbCommand)cmd).ExecuteScalar();
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
                    PrepareCommand((OdbcCommand)cmd, transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
                    val = ((OdbcCommand)cmd).ExecuteScalar();
					break;
				default:
					throw new Exception("Invalid command type");
			}

			// detach the parameters from the command object, so they can be used again
			cmd.Parameters.Clear();
			return val;
		}

	
		/// Execute an IDbCommand that returns the first column of the first record against an existing database
		/// using the provided parameters.
		/// an existing database connection
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters used to execute the command	
		public static object ExecuteScalar(IDbConnection connection, CommandType commandType, 
			string commandText, params IDbDataParameter[] commandParameters)
		{
			if (connection == null) throw new ArgumentNullException("connection");

			//create the command and prepare it for execution
			IDbCommand cmd;
			// val is assigned in every branch that does not throw, so it is set before the return.
			object val;
            bool mustCloseConnection = false;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
                    PrepareCommand((SqlCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                    val = ((SqlCommand)cmd).ExecuteScalar();
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
                    PrepareCommand((OleDbCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                    val = ((OleDbCommand)cmd).ExecuteScalar();
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
                    PrepareCommand((OdbcCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                    val = ((OdbcCommand)cmd).ExecuteScalar();
					break;
				default:
					throw new Exception("Invalid command type");
			}

			// detach the parameters from the command object, so they can be used again
			cmd.Parameters.Clear();

		    if (mustCloseConnection) 
			{
				connection.Close();	
			}
			return val;

		}
		#endregion
		
		#region Execute Xml Reader

		/// Execute an IDbCommand that returns a XmlReader
		/// using the provided parameters.
		/// an existing database connection
		/// the CommandType (stored procedure, text, etc.)
		/// the stored procedure name or T-SQL command
		/// an array of parameters used to execute the command	
		public static XmlReader ExecuteXmlReader(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter[] commandParameters)
		{
			if (connection == null) 
				throw new ArgumentNullException("connection");

			bool mustCloseConnection = false;

			//create the command and prepare it for execution
			IDbCommand cmd;
			// Only the SQL Server branch produces a reader; OleDb and Odbc throw NotSupportedException.
			XmlReader retval = null;

			// The connection is closed only when an error occurs; on success it stays open while
			// the XmlReader is read.
			try 
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						cmd = new SqlCommand();
                        PrepareCommand((SqlCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                        retval = ((SqlCommand)cmd).ExecuteXmlReader();
						break;
					case dbProviderType.dbOleDb:
						cmd = new OleDbCommand();
                        PrepareCommand((OleDbCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
						throw new NotSupportedException("Only the SQL Server provider returns an XmlReader.");
					case dbProviderType.dbOdbc:
						cmd = new OdbcCommand();
                        PrepareCommand((OdbcCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
						throw new NotSupportedException("Only the SQL Server provider returns an XmlReader.");
					default:
						throw new Exception("Invalid command type");
				}

				// detach the parameters from the command object, so they can be used again
				cmd.Parameters.Clear();
				return retval;

			}
				catch 
			{
				// Closes only a connection opened here before rethrowing, so an open connection
				// from the caller stays open.
				if (mustCloseConnection) 
				{
					connection.Close();
				}
				throw;
			}
		}
		
		#endregion

	}
}
