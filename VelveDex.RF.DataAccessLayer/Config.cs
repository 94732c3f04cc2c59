using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using NullableTypes;

namespace VelveDex.RF.DataAccessLayer
{
	/// <summary>
	/// Configuration utilities
	/// </summary>
	public class Config
	{
        static private bool m_isDaoUserConnected;
        static private bool m_isDaoSystemConnected;

        /// <summary>
        /// Static constructor actually sets up the configuration values
        /// called for the first time the class is loaded.
        /// </summary>
        static Config()
        {
            // load user configuration information from configuration
            VelveDex.RF.Configuration.DataAccessConfig.OnApplicationStart();
        }

        /// <summary>
        /// Tests the connection for the current database, flips to the other one and tests it, then
        /// flips back, so the UsingSystemDataBase setting ends where it started.
        /// </summary>
        static public void OnApplicationStart()
        {
            System.Configuration.ConfigurationSettings.GetConfig("BCLoanTools/DataAccessConfiguration");
            TestConnection();
            // A failure in either test throws out of this method; the flag is flipped back first.
            UsingSystemDataBase = !UsingSystemDataBase;
            try
            {
                TestConnection();
            }
            finally
            {
                UsingSystemDataBase = !UsingSystemDataBase;
            }
        }

        static public bool IsDaoUserConnected
        {
            get
            {
                return m_isDaoUserConnected;
            }
            set
            {
                m_isDaoUserConnected = value;
            }
        }

        static public bool IsDaoSystemConnected
        {
            get
            {
                return m_isDaoSystemConnected;
            }
            set
            {
                m_isDaoSystemConnected = value;
            }
        }

		/// <summary>
		/// Database Provider type set in configuration
		/// </summary>
		static public dbProviderType Provider
        {
            get
            {
                if (VelveDex.RF.Configuration.DataAccessConfig.UsingSystemDataBase)
                    return VelveDex.RF.Configuration.DataAccessConfig.SystemProvider;
                else
                    return VelveDex.RF.Configuration.DataAccessConfig.UserProvider;
            }
        }

		/// <summary>
		/// Whether the system database is used instead of the user database
		/// </summary>
		static public bool UsingSystemDataBase
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.UsingSystemDataBase;
            }
            set
            {
                VelveDex.RF.Configuration.DataAccessConfig.UsingSystemDataBase = value;
            }
        }

		/// <summary>
		/// User Database Provider type set in configuration
		/// </summary>
		static public dbProviderType UserProvider
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.UserProvider;
            }
        }

		/// <summary>
		/// System Database Provider type set in configuration
		/// </summary>
		static public dbProviderType SystemProvider
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.SystemProvider;
            }
        }

		/// <summary>
		/// Command timeout in seconds set in configuration
		/// </summary>
		static public int CommandTimeout
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.CommandTimeout;
            }
        }

		/// <summary>
		/// Number of retries for a connection
		/// </summary>
		static public int RetryConnect
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.RetryConnect;
            }
        }

		/// <summary>
		/// Provider assembly for this provider type read from configuration
		/// </summary>
		static public string ProviderAssembly
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.ProviderAssembly;
            }
        }

		/// <summary>
		/// Provider connection class for this provider type read from configuration
		/// </summary>
		static public string ProviderConnectionClass
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.ProviderConnectionClass;
            }
        }

		/// <summary>
		/// Provider command builder class for this provider type read from configuration
		/// </summary>
		static public string ProviderCommandBuilderClass
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.ProviderCommandBuilderClass;
            }
        }

		/// <summary>
		/// User database connection string read from configuration
		/// </summary>
		static public string UserConnectionString
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.UserConnectionString;
            }
        }

		/// <summary>
		/// System database connection string read from configuration
		/// </summary>
		static public string SystemConnectionString
        {
            get
            {
                return VelveDex.RF.Configuration.DataAccessConfig.SystemConnectionString;
            }
        }

		/// <summary>
		/// Returns true at once when the current database has already connected once; otherwise
		/// attempts a real connection.
		/// </summary>
		static public bool TestConnection()
		{
            if (VelveDex.RF.Configuration.DataAccessConfig.UsingSystemDataBase)
            {
                if (IsDaoSystemConnected)
                    return true;
            }
            else
            {
                if (IsDaoUserConnected)
                    return true;
            }

            return Connect();
		}

        static public bool Connect()
        {
            //Make sure the connection string is valid.
            if (VelveDex.RF.Configuration.DataAccessConfig.UsingSystemDataBase)
            {
                if (SystemConnectionString == null || SystemConnectionString.Length == 0)
                    throw new System.Exception("Invalid System database connection string");
            }
            else
            {
                // The user string is checked only when the user database has already connected, so
                // an empty user string is not caught here on first connect.
                if (IsDaoUserConnected)
                    if (UserConnectionString == null || UserConnectionString.Length == 0)
                        throw new System.Exception("Invalid User database connection string");
            }

            IDbConnection conn = GetConnection();

            // RetryConnect = 2 gives three attempts, one second apart; the last failure is
            // rethrown rather than returning false.
            for (int retry = 0; retry <= RetryConnect; retry++)
                try
                {
                    conn.Open();
                    // The opened connection is never closed or disposed here.
                    if (conn.State == ConnectionState.Open)
                    {
                        if (VelveDex.RF.Configuration.DataAccessConfig.UsingSystemDataBase)
                        {
                            IsDaoSystemConnected = true;
                            return true;
                        }
                        else
                        {
                            IsDaoUserConnected = true;
                            return true;
                        }
                    }
                }
                catch
                {
                    if (retry == RetryConnect) throw;
                    System.Threading.Thread.Sleep(1000);
                }
            return false;
        }

		/// <summary>
		/// Helper function used to get an appropriate get identity column command.
		/// If a provider specific type does not have a get identity column command, a 
		/// generic command is used to extract it from the provider neutral type.
		/// </summary>
		static public string GetIdentityColumn()
		{
			try
			{
				// An unknown provider throws inside the try and is caught, so callers get null for
				// it and an empty string for Oracle or other providers.
				switch (Provider)
				{
						// SQL Server
					case dbProviderType.dbSql:
						return "SELECT CAST(@@IDENTITY AS INT)";
						// OLE
					case dbProviderType.dbOleDb:
						return "SELECT @@IDENTITY";
						// ODBC
					case dbProviderType.dbOdbc:
						return "SELECT @@IDENTITY";
						// ORACLE
					case dbProviderType.dbOracle:
						return "";
					case dbProviderType.dbOther:
						return "";
					default:
						throw new System.Exception("Invalid provider type");
				}
			}
			catch (System.Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Helper function to get the database connection object
		/// </summary>
		/// <returns>IDbConnection provider connection object</returns>
		static public  IDbConnection GetConnection()
		{
			IDbConnection conn = null;
			try
			{
				switch ( Provider)
				{
					case dbProviderType.dbSql:
						conn = new SqlConnection();
						break;
					case dbProviderType.dbOleDb:
						conn = new OleDbConnection();
						break;
					case dbProviderType.dbOdbc:
						conn = new System.Data.Odbc.OdbcConnection();
						break;
					default:
						throw new System.Exception("Invalid provider type");
				}
			}
			catch (System.Exception) { return null; }
			finally
			{
				// This runs even after the catch returns null, so an unsupported provider ends in
				// this exception rather than a null result.
				if (conn == null) { throw new System.Exception("Failed to get Connection object [IDbConnection]"); }
                // The connection string follows the current database choice at call time, so
                // toggling UsingSystemDataBase changes where new connections point.
                if (VelveDex.RF.Configuration.DataAccessConfig.UsingSystemDataBase)
                {
                    conn.ConnectionString = SystemConnectionString;
                }
                else
                {
                    conn.ConnectionString = UserConnectionString;
                }
            }

			return conn;
		}

		/// <summary>
		/// Helper function to get the database data adapter given an SQL statement that will be associated with it
		/// </summary>
		/// <returns>IDataAdapter provider data adapter object</returns>
		protected IDataAdapter GetDataAdapter(string sSQL)
		{
			IDataAdapter adapter = null;
			switch (Provider)
			{
					// SQL Server
				case dbProviderType.dbSql:
					// Each adapter gets a fresh, unopened connection from GetConnection.
					adapter = new SqlDataAdapter(sSQL, (SqlConnection)GetConnection());
					break;
					// OLE
				case dbProviderType.dbOleDb:
					adapter = new OleDbDataAdapter(sSQL, (OleDbConnection)GetConnection());
					break;
				case dbProviderType.dbOdbc:
					adapter = new System.Data.Odbc.OdbcDataAdapter(sSQL, (System.Data.Odbc.OdbcConnection)GetConnection());
					break;
				case dbProviderType.dbOracle:
				// Oracle and other providers fall through with no adapter, and reach the exception
				// below.
				case dbProviderType.dbOther:
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}

			if (adapter == null)  throw new System.Exception("Failed to get Data Adapter object [IDataAdapter]");

			return adapter;
		}

		/// <summary>
		/// Helper function to get helper objects from their string names
		/// </summary>
		/// <returns>object provider object</returns>
		protected object GetProviderObject( string sAssembly, string sClass, object[] oArgs )
		{
			if ( sAssembly == null || sAssembly.Trim().Length == 0 ) throw new System.Exception("Invalid provider assembly name");
			if ( sClass == null || sClass.Trim().Length == 0 ) throw new System.Exception("Invalid provider connection class name");

			// Assembly.LoadWithPartialName may return null when the assembly cannot be found.
			System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadWithPartialName(sAssembly);
			// If no constructor parameters return default constructor
			if ( oArgs == null ) return assembly.CreateInstance(sClass, true);

			// Otherwise get assembly and find type with specific constructor
			System.Type type = assembly.GetType(sClass, true, true);
			System.Type[] types = new System.Type[oArgs.Length];
			// Constructor lookup matches the exact runtime types of the arguments, so a null
			// argument throws here.
			for ( int i = 0; i < oArgs.Length; i++) types[i] = oArgs[i].GetType();
			// GetConstructor returns null when no constructor matches those types.
			System.Reflection.ConstructorInfo constructor = type.GetConstructor(types);

			// invoke constructor with esecified arguments and return newly created object
			return constructor.Invoke(oArgs);
		}
	}
}
