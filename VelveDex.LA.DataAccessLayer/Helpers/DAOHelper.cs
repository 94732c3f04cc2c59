namespace VelveDex.LA.DataAccessLayer.Helpers
{
	using System;
	using System.Data;
	using System.Data.Odbc;
	using System.Data.OleDb;
	using System.Data.OracleClient;
	using System.Data.SqlClient;
	using System.Xml;
	using VelveDex.Configuration;

	/// <summary>
	/// The DAOHelper class encapsulates common command execution
	/// for the configured ADO.NET provider.
	/// </summary>

	public partial class DAOHelper
	{

		// to prevent this class to be instantiated

		private DAOHelper() {}
		/// <summary>
		/// Says who created a connection and so who is responsible for closing it.
		/// </summary>
		private enum DAOConnectionOwnership
		{
			Internal,	// Connection is owned and created by DAOHelper
			External	// Connection is owned and created by the user caller of DAOHelper
		}

		/// <summary>
		/// This overload uses the command's existing text and leaves its CommandType and parameters
		/// as they are.
		/// </summary>
		private static void PrepareCommand(IDbCommand command, IDbConnection connection, IDbTransaction transaction, out bool mustCloseConnection)
		{
			if (command == null)
				throw new ArgumentNullException("command");
			if (command.CommandText == null || command.CommandText.Length == 0)
				throw new ArgumentNullException("commandText");

			// mustCloseConnection is true only when this method opened the connection. Callers
			// then close only what was opened here and leave caller-opened connections, such as
			// one inside a transaction, open.
			if (connection.State != ConnectionState.Open)
			{
				mustCloseConnection = true;
				connection.Open();
			}
			else
			{
				mustCloseConnection = false;
			}
            
			// Associate the connection with the command
			command.Connection = connection;
            
			// If we were provided a transaction, assign it.
			if (transaction != null)
			{
				// A committed or rolled back transaction has a null Connection, so it is rejected
				// before being attached.
				if (transaction.Connection == null)
					throw new ArgumentException("The transaction was roll backed or committed, please provide an open transaction.", "transaction");
				command.Transaction = transaction;
			}
            
		}

		// Prepare a command for execution against the specified connection 
		// using the provided parameters. 
		private static void PrepareCommand(IDbCommand command, 
			IDbConnection connection, IDbTransaction transaction, CommandType commandType, string commandText, IDbDataParameter [] commandParameters, out bool mustCloseConnection) 
		{ 
			if (command == null) 
				throw new ArgumentNullException("command");
			if (commandText == null || commandText.Length == 0)				
				throw new ArgumentNullException("commandText");
            
			if (connection.State != ConnectionState.Open)
			{
				mustCloseConnection = true;
				connection.Open();
			}
			else
			{
				mustCloseConnection = false;
			}
            
			// Associate the connection with the command
			command.Connection = connection;
            
			// Set up the command text and also the optional Stored Procedure argument
			command.CommandText = commandText;
            
			// If we were provided a transaction, assign it.
			if (transaction != null)
			{
				if (transaction.Connection  == null)
					throw new ArgumentException("The transaction was rollbacked or commited, please provide an open transaction.", "transaction");
				command.Transaction = transaction;
			}
			// Set the command type
			command.CommandType = commandType;
            
			// Attach the command parameters if they are provided
			if (commandParameters != null)
			{
				AttachParameters(command, commandParameters);
			}
			return;
		}
        
		// Add parameters to a command
		private static void AttachParameters(IDbCommand command, IDbDataParameter [] commandParameters)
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
						if ( (p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) &&
							(p.Value == null))
						{
							p.Value = DBNull.Value;
						}
                        
						command.Parameters.Add (p);
					}
				}
			}
		}

		#region Execute methods

		/// <summary>
		/// Expects a command already built for the configured provider. The casts throw
		/// InvalidCastException if the command and Config.Provider disagree, and Oracle falls to
		/// the default branch.
		/// </summary>
		public static DataSet ExecuteDataset(IDbConnection connection, IDbCommand command)
		{			
			if (connection == null) throw new ArgumentNullException("connection");
			bool mustCloseConnection = false;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					PrepareCommand((SqlCommand)command, (SqlConnection)connection, null, out mustCloseConnection);
					// Execute the command & return the dataset
					using (SqlDataAdapter da = new SqlDataAdapter((SqlCommand)command))
					{
						System.Data.DataSet ds = new System.Data.DataSet();
						da.Fill(ds);
						// Clearing the parameters lets the caller attach the same parameter
						// objects to another command.
						command.Parameters.Clear();
						if(mustCloseConnection)connection.Close();
						return ds; 
					}
				
				case dbProviderType.dbOleDb:
					PrepareCommand((OleDbCommand)command, connection, null, out mustCloseConnection);
					// Execute the command & return the dataset
					using (OleDbDataAdapter da = new OleDbDataAdapter((OleDbCommand)command))
					{
						System.Data.DataSet ds = new System.Data.DataSet();
						da.Fill(ds);
						command.Parameters.Clear();
						if(mustCloseConnection)connection.Close();
						return ds; 
					}
				
				case dbProviderType.dbOdbc:
					PrepareCommand((OdbcCommand)command, connection, null, out mustCloseConnection);
					// Execute the command & return the dataset
					using (OdbcDataAdapter da = new OdbcDataAdapter((OdbcCommand)command))
					{
						System.Data.DataSet ds = new System.Data.DataSet();
						da.Fill(ds);
						command.Parameters.Clear();
						if(mustCloseConnection)connection.Close();
						return ds; 
					}
				default:
					throw new System.Exception("Invalid command type");
			}
		} // EM ExecuteDataset

		// Execute a command that returns a resultset against the specified connection 
		// using the provided parameters.
		//
		// e.g.:  
		//  DataSet ds = DAOHelper.ExecuteDataset(connection, CommandType.StoredProcedure, "PublishOrders", new SqlParameter("@prodid", 24));
		public static DataSet ExecuteDataset(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter [] commandParameters) 
		{ 
			// Create command
			IDbCommand cmd;
			bool mustCloseConnection = false;
			if (connection == null) throw new ArgumentNullException("connection");
			DataSet ds = new DataSet();
			
			// Constraints are off during Fill so related tables can load in any order. Turning
			// them back on throws if the loaded rows violate them.
			ds.EnforceConstraints = false;
			
			switch (Config.Provider)
			{
            
				case dbProviderType.dbSql:
					cmd = new System.Data.SqlClient.SqlCommand();
					PrepareCommand((System.Data.SqlClient.SqlCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
					// Create the DataAdapter & DataSet
					using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter((System.Data.SqlClient.SqlCommand)cmd)) 
					{
						// Fill the DataSet using default values for DataTable names, etc
						da.Fill(ds);
					}

					break;
                
				case dbProviderType.dbOleDb:
					cmd = new System.Data.OleDb.OleDbCommand();
					PrepareCommand((System.Data.OleDb.OleDbCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
					// Create the DataAdapter & DataSet
					using (System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter((System.Data.OleDb.OleDbCommand)cmd)) 
					{
						// Fill the DataSet using default values for DataTable names, etc
						da.Fill(ds);
					}
					break;
                
				case dbProviderType.dbOdbc:
					cmd = new System.Data.Odbc.OdbcCommand();
					PrepareCommand((System.Data.Odbc.OdbcCommand)cmd, connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
					// Create the DataAdapter & DataSet
					using (System.Data.Odbc.OdbcDataAdapter da = new System.Data.Odbc.OdbcDataAdapter((System.Data.Odbc.OdbcCommand)cmd)) 
					{
						// Fill the DataSet using default values for DataTable names, etc
						da.Fill(ds);
					}
					break;
				default:
					throw new System.Exception("Invalid command type");
			}
			// Detach the IDbDataParameters from the command object, so they can be used again
			cmd.Parameters.Clear();
			// The connection is closed only when PrepareCommand opened it.
			ds.EnforceConstraints = true;
			if(mustCloseConnection)connection.Close();
			return ds;
		} // EM ExecuteDataset

		// Execute a command (that returns no resultset) against the specified connection 
		// using the provided parameters.
		//
		// e.g.:  
		//  int result = ExecuteNonQuery(connection, CommandType.StoredProcedure, "PublishOrders", new SqlParameter("@prodid", 24));
		public static int ExecuteNonQuery(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter [] commandParameters) 
		{
			if (connection == null) throw new ArgumentNullException("connection");
			// Create a command and prepare it for execution
			bool mustCloseConnection = false;
			int retValue = 0;
			IDbCommand cmd;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
					PrepareCommand((System.Data.SqlClient.SqlCommand)cmd, 
						connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                
					// Returns the number of rows affected as reported by the provider.
					retValue = ((System.Data.SqlClient.SqlCommand)cmd).ExecuteNonQuery();
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
					PrepareCommand((System.Data.OleDb.OleDbCommand)cmd, 
						connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                
					retValue = ((System.Data.OleDb.OleDbCommand)cmd).ExecuteNonQuery();
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
					PrepareCommand((System.Data.Odbc.OdbcCommand)cmd, 
						connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
                
					retValue = ((System.Data.Odbc.OdbcCommand)cmd).ExecuteNonQuery();
					break;
				default:
					throw new System.Exception("Invalid command type");
			}
			// Detach the IDbDataParameters from the command object, so they can be used again     
			cmd.Parameters.Clear();
            
			// closing the connection in a transaction will lead to an error
			// (transactions are opened and committed in another place)
			if (mustCloseConnection)connection.Close();
			return retValue;
		}

		//
		// e.g.:  
		//  int result = ExecuteNonQuery(transaction, CommandType.StoredProcedure, "PublishOrders", new SqlParameter("@prodid", 24));
		public static int ExecuteNonQuery(IDbTransaction transaction, CommandType commandType, string commandText, params IDbDataParameter [] commandParameters) 
		{
			if (transaction == null) throw new ArgumentNullException("transaction");
			if (transaction != null && transaction.Connection == null) throw new ArgumentException("The transaction was roll backed or committed, please provide an open transaction.", "transaction");
            
			// Create a command and prepare it for execution
			IDbCommand cmd;
			int retValue = 0;
			// A transaction's connection is already open, so mustCloseConnection stays false and
			// the connection is never closed here. The caller commits or rolls back.
			bool mustCloseConnection = false;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
					PrepareCommand((System.Data.SqlClient.SqlCommand)cmd, 
						transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
					retValue = ((System.Data.SqlClient.SqlCommand)cmd).ExecuteNonQuery();
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
					PrepareCommand((System.Data.OleDb.OleDbCommand)cmd, 
						transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
					retValue = ((System.Data.OleDb.OleDbCommand)cmd).ExecuteNonQuery();
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
					PrepareCommand((System.Data.Odbc.OdbcCommand)cmd, 
						transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
					retValue = ((System.Data.Odbc.OdbcCommand)cmd).ExecuteNonQuery();
					break;
				default:
					throw new System.Exception("Invalid command type");
			}
			// Detach the IDbDataParameters from the command object, so they can be used again     
			cmd.Parameters.Clear();
			return retValue;
		} // ExecuteNonQuery
		/// <summary>
		/// Same as the overload below, with no parameters.
		/// </summary>
		public static IDataReader ExecuteReader(IDbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteReader(transaction, commandType, commandText, null);
		}
		/// <summary>
		/// The transaction's connection is passed as externally owned, so the reader does not close
		/// it.
		/// </summary>
		public static IDataReader ExecuteReader(IDbTransaction transaction, CommandType commandType, string commandText, params IDbDataParameter [] commandParameters)
		{
			// Validate command argument
			if (transaction == null)
				throw new ArgumentNullException("transaction");

			if (transaction != null && transaction.Connection == null)
				throw new ArgumentException("The transaction was roll backed or committed, please provide an open transaction.", "transaction");

			// Call one overlaod to do the job
			return ExecuteReader(transaction.Connection, transaction, commandType, commandText, commandParameters, DAOConnectionOwnership.External);
		}
		// Execute a command that returns a resultset against the specified connection 
		// using the provided parameters.
		//
		// e.g.:  
		//  IDataReader r = ExecuteReader(connection, CommandType.StoredProcedure, "PublishOrders", new SqlParameter("@prodid", 24));
		public static IDataReader ExecuteReader(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter [] commandParameters) 
		{     
			// Pass through the call to the private overload using a null transaction value and an externally owned connection
			return ExecuteReader(connection, null, commandType, commandText, commandParameters, DAOConnectionOwnership.External);
		}

		/// <summary>
		/// The reader closes the connection when it is closed only where the ownership is Internal;
		/// an External connection stays open for the caller. If the command fails, the connection
		/// is closed only when PrepareCommand opened it.
		/// </summary>
		private static IDataReader ExecuteReader(IDbConnection connection, IDbTransaction transaction, CommandType commandType, string commandText, IDbDataParameter [] commandParameters, DAOConnectionOwnership connectionOwnership)
		{
			if (connection == null) throw new ArgumentNullException("connection");

			// Create a command and prepare it for execution
			bool mustCloseConnection = false;
			IDbCommand cmd;
			IDataReader retValue;
			try
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						cmd = new SqlCommand();
						break;
					case dbProviderType.dbOleDb:
						cmd = new OleDbCommand();
						break;
					case dbProviderType.dbOdbc:
						cmd = new OdbcCommand();
						break;
					default:
						throw new System.Exception("Invalid command type");
				}
				PrepareCommand(cmd, connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
				if (connectionOwnership == DAOConnectionOwnership.Internal)
					retValue = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				else
					retValue = cmd.ExecuteReader();
				// Detach the IDbDataParameters from the command object, so they can be used again.
				cmd.Parameters.Clear();
				return retValue;
			}
			catch
			{
				if(mustCloseConnection)connection.Close();
				throw;
			}
		}

		/// <summary>
		/// Runs inside the given transaction and leaves its connection open.
		/// </summary>
		public static object ExecuteScalar(IDbTransaction transaction, CommandType commandType, string commandText, params IDbDataParameter [] commandParameters) 
		{
			if (transaction == null) throw new ArgumentNullException("transaction");
			if (transaction != null && transaction.Connection == null) throw new ArgumentException("The transaction was roll backed or committed, please provide an open transaction.", "transaction");

			// Create a command and prepare it for execution
			IDbCommand cmd;
			object retValue = null;
			bool mustCloseConnection = false;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
					PrepareCommand((System.Data.SqlClient.SqlCommand)cmd, 
						transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
					// ExecuteScalar returns the first column of the first row, or null when there
					// are no rows.
					retValue = ((System.Data.SqlClient.SqlCommand)cmd).ExecuteScalar();
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
					PrepareCommand((System.Data.OleDb.OleDbCommand)cmd, 
						transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
					retValue = ((System.Data.OleDb.OleDbCommand)cmd).ExecuteScalar();
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
					PrepareCommand((System.Data.Odbc.OdbcCommand)cmd, 
						transaction.Connection, transaction, commandType, commandText, commandParameters, out mustCloseConnection);
					retValue = ((System.Data.Odbc.OdbcCommand)cmd).ExecuteScalar();
					break;
				default:
					throw new System.Exception("Invalid command type");
			}			
			// Detach the IDbDataParameters from the command object, so they can be used again.
			cmd.Parameters.Clear();
			return retValue;
		}
        
		// Execute a command that returns the first column of the first record against the specified connection 
		// using the provided parameters.
		//
		// e.g.:  
		//  Object obj = ExecuteScalar(connection, CommandType.StoredProcedure, "PublishOrders", new SqlParameter("@prodid", 24));
		public static object ExecuteScalar(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter [] commandParameters) 
		{
			if (connection == null) throw new ArgumentNullException("connection");
        
			// Create a command and prepare it for execution
			IDbCommand cmd;
			object retValue;
			bool mustCloseConnection = false;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					cmd = new SqlCommand();
					PrepareCommand((System.Data.SqlClient.SqlCommand)cmd, 
						connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
					retValue = ((System.Data.SqlClient.SqlCommand)cmd).ExecuteScalar();
					break;
				case dbProviderType.dbOleDb:
					cmd = new OleDbCommand();
					PrepareCommand((System.Data.OleDb.OleDbCommand)cmd, 
						connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
					retValue = ((System.Data.OleDb.OleDbCommand)cmd).ExecuteScalar();
					break;
				case dbProviderType.dbOdbc:
					cmd = new OdbcCommand();
					PrepareCommand((System.Data.Odbc.OdbcCommand)cmd, 
						connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
					retValue = ((System.Data.Odbc.OdbcCommand)cmd).ExecuteScalar();
					break;
				default:
					throw new System.Exception("Invalid command type");
			}
			// Detach the IDbDataParameters from the command object, so they can be used again.
			cmd.Parameters.Clear();
			
			// closing the connection in a transaction will lead to an error
			// (transactions are opened and committed in another place)
			if(mustCloseConnection)connection.Close();
			return retValue;
		}

		// Execute a command that returns an XmlReader against the specified connection 
		// using the provided parameters.
		//
		// e.g.:  
		//  System.Xml.XmlReader r = ExecuteXmlReader(connection, CommandType.StoredProcedure, "PublishOrders", new SqlParameter("@prodid", 24));
		public static XmlReader ExecuteXmlReader(IDbConnection connection, CommandType commandType, string commandText, params IDbDataParameter [] commandParameters) 
		{
			if (connection == null) throw new ArgumentNullException("connection");
        
			// Create a command and prepare it for execution
			bool mustCloseConnection = false;
			IDbCommand cmd;
			System.Xml.XmlReader retValue = null;
			// On failure the connection is closed only if this method opened it, and then the
			// exception is rethrown. On success the connection stays open while the returned
			// reader is in use.
			try
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						cmd = new SqlCommand();
						PrepareCommand((System.Data.SqlClient.SqlCommand)cmd, 
							connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
						retValue = ((System.Data.SqlClient.SqlCommand)cmd).ExecuteXmlReader();
						break;
					case dbProviderType.dbOleDb:
						cmd = new OleDbCommand();
						PrepareCommand((System.Data.OleDb.OleDbCommand)cmd, 
							connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
						throw new NotSupportedException("Only the SQL Server provider returns an XmlReader.");
					case dbProviderType.dbOdbc:
						cmd = new OdbcCommand();
						PrepareCommand((System.Data.Odbc.OdbcCommand)cmd, 
							connection, null, commandType, commandText, commandParameters, out mustCloseConnection);
						throw new NotSupportedException("Only the SQL Server provider returns an XmlReader.");
					default:
						throw new System.Exception("Invalid command type");
				}
				// Detach the IDbDataParameters from the command object, so they can be used again.
				cmd.Parameters.Clear();
				return retValue;
			}
			catch
			{
				if(mustCloseConnection)connection.Close();
				throw;
			}
		}
		#endregion
	}
}
