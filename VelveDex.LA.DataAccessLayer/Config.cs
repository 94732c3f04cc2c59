namespace VelveDex.LA.DataAccessLayer
{
	using System;
	using System.Data;
	using System.Configuration;
	using System.Reflection;
	
	using System.Data.OracleClient;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Data.Odbc;

	using VelveDex.Configuration;
	/// <summary>
	/// Database settings, connection testing and provider specific connection objects.
	/// </summary>
	public class Config
	{
		// Is Connected		
		private static bool m_isDaoUserConnected = false;
		private static bool m_isDaoSystemConnected = false;
		/// <summary>
		/// The static constructor runs DataAccessConfig.OnApplicationStart once, before any member
		/// of Config is first used.
		/// </summary>
		static Config()
		{
			DataAccessConfig.OnApplicationStart();
		}

		// Loads the data access configuration and tests the user and the system database connections
		// this method should be called in the ctor of Application.Start() event
		public static void OnApplicationStart()
		{
			System.Configuration.ConfigurationSettings.GetConfig("BCLoanTools/DataAccessConfiguration");
			TestConnection();
			// Flipping the flag makes the second TestConnection check the other database. The
			// second flip restores the original selection, also when that test throws, so both
			// databases are tested and the flag ends unchanged.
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

		// is connected
		public static bool IsDaoUserConnected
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
		public static bool IsDaoSystemConnected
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
		
		// Get current database provider
		public static dbProviderType Provider
		{
			get
			{
				if (DataAccessConfig.UsingSystemDataBase)
					return DataAccessConfig.SystemProvider;
				else 
					return DataAccessConfig.UserProvider;    
			}
		}
		
		// Whether current database is system branch
		public static bool UsingSystemDataBase
		{
			get
			{
				return DataAccessConfig.UsingSystemDataBase;
			}
			set
			{
				DataAccessConfig.UsingSystemDataBase = value;
			}
		}

		// User database provider
		public static dbProviderType UserProvider
		{ get {return DataAccessConfig.UserProvider;} }
		
		// System database provider
		public static dbProviderType SystemProvider
		{ get {return DataAccessConfig.SystemProvider;} }

		// Command timeout
		public static int CommandTimeout
		{ get {return DataAccessConfig.CommandTimeout;} }
		// How many times do we retry to connect to servers 
		public static int RetryConnect
		{ get {return DataAccessConfig.RetryConnect;} }

		// DAO provider assembly
		public static string ProviderAssembly
		{ get {return DataAccessConfig.ProviderAssembly;} }

		// DAO provider connection class
		public static string ProviderConnectionClass
		{ get {return DataAccessConfig.ProviderConnectionClass;} }
		
		// DAO provider CommandBuilder class
		public static string ProviderCommandBuilderClass
		{ get { return DataAccessConfig.ProviderCommandBuilderClass;} }

		// User database connection string
		public static string UserConnectionString
		{get {return DataAccessConfig.UserConnectionString; } }
		
		// System database connection string
		public static string SystemConnectionString
		{get {return DataAccessConfig.SystemConnectionString; } }
        
		/// <summary>
		/// Returns true at once if the selected database is already marked connected. Otherwise it
		/// calls Connect, which may throw.
		/// </summary>
		public static bool TestConnection()
		{
			if (DataAccessConfig.UsingSystemDataBase)
			{
				if (IsDaoSystemConnected == false)
					return Connect();
                
				// Successfully connected
				return true;
			}
			else
			{
				if (IsDaoUserConnected == false)
					return Connect();
                
				// Successfully connected
				return true;
			}
		}
        
		public static bool Connect()
		{
			if (DataAccessConfig.UsingSystemDataBase)
			{
				if (SystemConnectionString == null || SystemConnectionString.Length == 0)
					throw new Exception("Invalid System database connection string");
			}
			else
			{
				if (IsDaoUserConnected)
				{
					if (UserConnectionString == null || UserConnectionString.Length == 0)
						throw new Exception("Invalid User database connection string");
				}
			}
			// Try to connect.
			IDbConnection myConnection = Config.GetConnection();
			// The loop makes RetryConnect + 1 attempts. With RetryConnect = 2 there are up to
			// three attempts, with a one second pause after each failed one except the last.
			for (int i = 0; i <= RetryConnect; i ++)
			{
				try
				{
					myConnection.Open();
					if (myConnection.State == ConnectionState.Open)
					{
						// Successfully connected
						if (DataAccessConfig.UsingSystemDataBase)
						{
							// The connected flag is kept per database, so later TestConnection
							// calls for this database skip reconnecting.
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
					// On the last attempt the exception goes to the caller instead of being
					// swallowed.
					if (i == RetryConnect)
					{
						throw;
					}
					// Pause a little bit and then retry connect
					System.Threading.Thread.Sleep(1000);
				}
			}
			return false;
		}

		// Get current provider's identity column retrieving command based
		// on current provider
		public static string GetIdentityColumn()
		{
			try
			{
				// Oracle and dbOther return an empty string, so callers get no identity query for
				// them.
				switch (Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT CAST(@@IDENTITY AS INT)";
						
					case dbProviderType.dbOleDb:
						return "SELECT @@IDENTITY"; // for Microsoft.Jet.OLEDB.4.0  (Access)
						
					case dbProviderType.dbOdbc:
						return "SELECT @@IDENTITY";

					case dbProviderType.dbOracle:
						return "";

					case dbProviderType.dbOther:
						return "";

					default:
						throw new Exception("Invalid provider type");
				}
			}
			catch (Exception)
			{
				return null;
			}
		} // GetIdentityColumn
        


		// Create and returns Connection object based on current provider
		public static IDbConnection GetConnection()
		{
			IDbConnection myConnection=null; 
			try
			{
				switch (Provider)
				{
					case dbProviderType.dbSql:
						myConnection = new SqlConnection();
						break;
							
					case dbProviderType.dbOleDb:
						myConnection = new OleDbConnection();
						break;
						
					case dbProviderType.dbOdbc:
						myConnection = new OdbcConnection();
						break;
						
					case dbProviderType.dbOracle:
						myConnection = new OracleConnection();
						break;

					case dbProviderType.dbOther:
						break;
            
					default:
						throw new Exception("Invalid provider type");
				}
			}
			catch (Exception)
			{
				return null;
			}
			finally
			{
				if (myConnection == null)
					throw new Exception("Failed to get Connection object [IDbConnection]");
				
				// The connection string follows UsingSystemDataBase at the moment of the call, so
				// flipping the flag changes which database later connections target.
				if (DataAccessConfig.UsingSystemDataBase)
					myConnection.ConnectionString = DataAccessConfig.SystemConnectionString;
				else
					myConnection.ConnectionString = DataAccessConfig.UserConnectionString;
			}
			return myConnection;
		} // GetConnection


		/// <summary>
		/// Each adapter gets a new, unopened connection from GetConnection. With dbOther the
		/// adapter stays null and an exception is thrown.
		/// </summary>
		protected IDataAdapter GetDataAdapter(string sSQL)
		{
			IDataAdapter myAdapter=null;
			switch (Provider)
			{
				case dbProviderType.dbSql:
					myAdapter = new SqlDataAdapter(sSQL, (SqlConnection)GetConnection());
					break;
						
				case dbProviderType.dbOleDb:
					myAdapter = new OleDbDataAdapter(sSQL, (OleDbConnection)GetConnection());
					break;
					
				case dbProviderType.dbOdbc:
					myAdapter = new OdbcDataAdapter(sSQL, (OdbcConnection) GetConnection());
					break;
					
				case dbProviderType.dbOracle:
					myAdapter = new OracleDataAdapter(sSQL, (OracleConnection) GetConnection());
					break;

				case dbProviderType.dbOther:
					break;
        
				default:
					throw new Exception("Invalid provider type");
			}
			if (myAdapter == null)
				throw new Exception("Failed to get Data Adapter object [IDataAdapter]");
			
			return myAdapter;
		} // GetDataAdapter

		// Returns an instance to the given object using given assembly
		protected object GetProviderObject(string sAssembly, string sClass, object[] oArgs)
		{
			// Validating arguments
			if (sAssembly == null || sAssembly.Trim().Length == 0)
				throw new Exception("Invalid provider assembly name");
			if (sClass == null || sClass.Trim().Length == 0)
				throw new Exception("Invalid provider connection class name");
            
			// 	Load assembly
			System.Reflection.Assembly lib = System.Reflection.Assembly.LoadWithPartialName(sAssembly);
            
			if (oArgs == null)
			{
				// With no arguments the class is created through its parameterless constructor,
				// and the class name is matched case-insensitively.
				return lib.CreateInstance(sClass, true);
			}
			else
			{
				// Get matching Type
				Type type = lib.GetType(sClass, true, true);
				// Get Types array to find matching constructor
				Type[] types = new Type[oArgs.Length];
				// The constructor is looked up by the runtime type of each argument. A null
				// element throws here, and the argument types must match a constructor signature
				// exactly.
				for (int i=0; i<oArgs.Length; i++) {  types[i] = oArgs[i].GetType(); }
				ConstructorInfo info = type.GetConstructor(types);
				return info.Invoke(oArgs);
			}
		} // EOM
	} // EOC
} // end of namespace
