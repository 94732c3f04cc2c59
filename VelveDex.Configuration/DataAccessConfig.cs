using System;
using System.Configuration;
using System.Xml;

namespace VelveDex.Configuration
{
	/// <summary>
	/// Class to read the data access settings of the BC Loan Tools Configuration file
	/// (section BCLoanTools/DataAccessConfiguration).
	/// </summary>
	public class DataAccessConfig : AppPropertyCollection
	{
		/// <summary>
		/// These key names must match the entry names in the configuration section exactly, or the
		/// lookup will return the default instead.
		/// </summary>
		private const string DA_USINGSYSTEMDATABASE = "UsingSystemDataBase";
		private const string DA_USERPROVIDER = "UserProvider";
		private const string DA_SYSTEMPROVIDER = "SystemProvider";
		private const string DA_COMMANDTIMEOUT = "CommandTimeout";
		private const string DA_RETRYCONNECT = "RetryConnect";
		private const string DA_PROVIDERASSEMBLY = "ProviderAssembly";
		private const string DA_PROVIDERCONNECTIONCLASS = "ProviderConnectionClass";
		private const string DA_PROVIDERCOMMANDBUILDERCLASS = "ProviderCommandBuilderClass";
		private const string DA_USERCONNECTIONSTRING = "UserConnectionString";
		private const string DA_SYSTEMCONNECTIONSTRING = "SystemConnectionString";

		private const bool DEFAULT_DA_USINGSYSTEMDATABASE = false;
		private const dbProviderType DEFAULT_DA_USERPROVIDER = dbProviderType.dbSql;
		private const dbProviderType DEFAULT_DA_SYSTEMPROVIDER = dbProviderType.dbSql;
		private const int DEFAULT_DA_COMMANDTIMEOUT = 30;
		private const int DEFAULT_DA_RETRYCONNECT = 3;
		private const string DEFAULT_DA_PROVIDERASSEMBLY = "";
		private const string DEFAULT_DA_PROVIDERCONNECTIONCLASS = "";
		private const string DEFAULT_DA_PROVIDERCOMMANDBUILDERCLASS = "";
		private const string DEFAULT_DA_USERCONNECTIONSTRING = "";
		private const string DEFAULT_DA_SYSTEMCONNECTIONSTRING = "";

		/// <summary>
		/// Static, so the values from the most recent Create call are shared by every caller.
		/// Until Create has run they hold the defaults.
		/// </summary>
		private static bool m_UsingSystemDataBase = DEFAULT_DA_USINGSYSTEMDATABASE;
		private static dbProviderType m_UserProvider = DEFAULT_DA_USERPROVIDER;
		private static dbProviderType m_SystemProvider = DEFAULT_DA_SYSTEMPROVIDER;
		private static int m_CommandTimeout = DEFAULT_DA_COMMANDTIMEOUT;
		private static int m_RetryConnect = DEFAULT_DA_RETRYCONNECT;
		private static string m_ProviderAssembly = DEFAULT_DA_PROVIDERASSEMBLY;
		private static string m_ProviderConnectionClass = DEFAULT_DA_PROVIDERCONNECTIONCLASS;
		private static string m_ProviderCommandBuilderClass = DEFAULT_DA_PROVIDERCOMMANDBUILDERCLASS;
		private static string m_UserConnectionString = DEFAULT_DA_USERCONNECTIONSTRING;
		private static string m_SystemConnectionString = DEFAULT_DA_SYSTEMCONNECTIONSTRING;

		/// <summary>
		/// Create a new instance of the custom secion handler
		/// </summary>
		/// <param name="parent">The configuration settings in a corresponding parent configuration section.</param>
		/// <param name="configContext">Reserved, null outside ASP.NET.</param>
		/// <param name="section">The XmlNode that contains the configuration information from the configuration file.</param>
		/// <returns>Reference to the created instance</returns>
		public override object Create(Object parent, Object configContext, XmlNode section)
		{
			base.Create(parent, configContext, section);
			// The type of each default decides which ReadSetting overload is chosen; a missing
			// key takes the default.
			m_UsingSystemDataBase = ReadSetting(this, DA_USINGSYSTEMDATABASE, DEFAULT_DA_USINGSYSTEMDATABASE);
			m_UserProvider = ReadSetting(this, DA_USERPROVIDER, DEFAULT_DA_USERPROVIDER);
			m_SystemProvider = ReadSetting(this, DA_SYSTEMPROVIDER, DEFAULT_DA_SYSTEMPROVIDER);
			m_CommandTimeout = ReadSetting(this, DA_COMMANDTIMEOUT, DEFAULT_DA_COMMANDTIMEOUT);
			m_RetryConnect = ReadSetting(this, DA_RETRYCONNECT, DEFAULT_DA_RETRYCONNECT);
			m_ProviderAssembly = ReadSetting(this, DA_PROVIDERASSEMBLY, DEFAULT_DA_PROVIDERASSEMBLY);
			m_ProviderConnectionClass = ReadSetting(this, DA_PROVIDERCONNECTIONCLASS, DEFAULT_DA_PROVIDERCONNECTIONCLASS);
			m_ProviderCommandBuilderClass = ReadSetting(this, DA_PROVIDERCOMMANDBUILDERCLASS, DEFAULT_DA_PROVIDERCOMMANDBUILDERCLASS);
			m_UserConnectionString = ReadSetting(this, DA_USERCONNECTIONSTRING, DEFAULT_DA_USERCONNECTIONSTRING);
			m_SystemConnectionString = ReadSetting(this, DA_SYSTEMCONNECTIONSTRING, DEFAULT_DA_SYSTEMCONNECTIONSTRING);
			return this;
		}

		/// <summary>
		/// Whether the system database, rather than the user database, is the current one.
		/// </summary>
		public static bool UsingSystemDataBase
		{
			get { return m_UsingSystemDataBase; }
			set { m_UsingSystemDataBase = value; }
		}
		/// <summary>
		/// User database provider
		/// </summary>
		public static dbProviderType UserProvider
		{ get { return m_UserProvider; } }
		/// <summary>
		/// System database provider
		/// </summary>
		public static dbProviderType SystemProvider
		{ get { return m_SystemProvider; } }
		/// <summary>
		/// Command timeout in seconds
		/// </summary>
		public static int CommandTimeout
		{ get { return m_CommandTimeout; } }
		/// <summary>
		/// How many times a failed connection is retried
		/// </summary>
		public static int RetryConnect
		{ get { return m_RetryConnect; } }
		/// <summary>
		/// DAO provider assembly
		/// </summary>
		public static string ProviderAssembly
		{ get { return m_ProviderAssembly; } }
		/// <summary>
		/// DAO provider connection class
		/// </summary>
		public static string ProviderConnectionClass
		{ get { return m_ProviderConnectionClass; } }
		/// <summary>
		/// DAO provider CommandBuilder class
		/// </summary>
		public static string ProviderCommandBuilderClass
		{ get { return m_ProviderCommandBuilderClass; } }
		/// <summary>
		/// User database connection string
		/// </summary>
		public static string UserConnectionString
		{ get { return m_UserConnectionString; } }
		/// <summary>
		/// System database connection string
		/// </summary>
		public static string SystemConnectionString
		{ get { return m_SystemConnectionString; } }

		/// <summary>
		/// Called when the application starts the first time. Requesting the section makes the
		/// configuration system call Create, which fills the static fields.
		/// </summary>
		public static void OnApplicationStart()
		{
			ConfigurationSettings.GetConfig("BCLoanTools/DataAccessConfiguration");
		}
	}
}
