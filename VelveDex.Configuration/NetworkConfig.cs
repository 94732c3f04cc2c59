using System;
using System.Configuration;
using System.Xml;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace VelveDex.Configuration
{
	#region Configuration Option Enums
	/// <summary>
	/// Determines the level of detail that a tracing option is to use.
	/// </summary>
	public enum TraceLevel
	{
		/// <summary>
		/// No Tracing will take place
		/// </summary>
		Disabled = 0,
		/// <summary>
		/// Simple Error Traces only.
		/// </summary>
		SimpleError,
		/// <summary>
		/// Issue warning messages to the user.
		/// </summary>
		Warning,
		/// <summary>
		/// Detailed Erorr Traces with stack information
		/// </summary>
		DetailedError,
		/// <summary>
		/// Reserved for Progamatic use.
		/// </summary>
		Verbose
	}
	/// <summary>
	/// Specifies the type of database server the application should use
	/// </summary>
	public enum dbProviderType
	{
		/// <summary>
		/// Microsoft OleDb Provider
		/// </summary>
		dbOleDb = 0,
		/// <summary>
		/// Microsoft SQL Server Provider
		/// </summary>
		dbSql,
		/// <summary>
		/// Microsoft Odbc Server Provider
		/// </summary>
		dbOdbc,
		/// <summary>
		/// Oracle Server Provider
		/// </summary>
		dbOracle,
		/// <summary>
		/// MySql Server Provider
		/// </summary>
		dbMySql,
		/// <summary>
		/// Other...
		/// </summary>
		dbOther,
		/// <summary>
		/// No data connection at all.  The current business object is likely not saved.
		/// </summary>
		dbNone
	}
	/// <summary>
	/// Enum defining what GFE calucations this company prefered.
	/// </summary>
	public enum gfeAutoPopulateType
	{
		/// <summary>
		/// Set GFE borrower White Card to estimated amounts
		/// </summary>
		gfeEstimated = 0,
		/// <summary>
		/// Set GFE borrower White Card to totals
		/// </summary>
		gfeTotal,
		/// <summary>
		/// Use GFE Manual Calculator
		/// </summary>
		gfeNone
	}
	#endregion	
	/// <summary>
	/// Class to read the BC Loan Tools Configuration file
	/// </summary>
	public class NetworkConfig : AppPropertyCollection
	{
		/// <summary>
		/// These key names must match the entry names in the configuration section exactly, or the
		/// lookup will return the default instead.
		/// </summary>
		private const string LA_WEBUPDATEXMLSTRING = "WebUpdateXMLString";
		private const string LA_WEBUPDATELOCATION = "WebUpdateLocation";
		private const string LA_WEBRATESERVER = "WebRateServer";
		private const string LA_WEBRATEUSER = "WebRateUser";
		private const string LA_WEBRATEPASS = "WebRatePass";
		private const string LA_WEBBROWSERREDIRECTION = "WebBrowserRedirection";
		private const string LA_WEBENABLEPAGECACHE = "WebEnablePageCache";
		private const string LA_WEBPAGECACHEEXPIRESINSECONDS = "WebPageCacheExpiresInSeconds";
		private const string LA_WEBENABLESSL = "WebEnableSsl";
		private const string LA_WEBINVOICEDIRECTORY = "WebInvoiceDirectory";
		private const string LA_WEBSMTPSERVER = "WebSmtpServer";
		private const string LA_WEBSMTPUSER = "WebSmtpUser";
		private const string LA_WEBSMTPPASS = "WebSmtpPass";
		private const string LA_WEBSMTPPORT = "WebSmtpPort";

		private const string DEFAULT_LA_WEBUPDATEXMLSTRING = "WebUpdateXMLString";
		private const string DEFAULT_LA_WEBUPDATELOCATION = "WebUpdateLocation";
		private const string DEFAULT_LA_WEBRATESERVER = "WebRateServer";
		private const string DEFAULT_LA_WEBRATEUSER = "WebRateUser";
		private const string DEFAULT_LA_WEBRATEPASS = "WebRatePass";
		private const bool DEFAULT_LA_WEBBROWSERREDIRECTION = true;
		private const bool DEFAULT_LA_WEBENABLEPAGECACHE = true;
		/// <summary>
		/// 3600 seconds is one hour of caching.
		/// </summary>
		private const int DEFAULT_LA_WEBPAGECACHEEXPIRESINSECONDS = 3600;
		private const string DEFAULT_LA_WEBENABLESSL = "WebEnableSsl";
		private const string DEFAULT_LA_WEBINVOICEDIRECTORY = "WebInvoiceDirectory";
		private const string DEFAULT_LA_WEBSMTPSERVER = "WebSmtpServer";
		private const string DEFAULT_LA_WEBSMTPUSER = "WebSmtpUser";
		private const string DEFAULT_LA_WEBSMTPPASS = "WebSmtpPass";
		private const string DEFAULT_LA_WEBSMTPPORT = "WebSmtpPort";

		/// <summary>
		/// These are static, so the values from the most recent Create call are shared by every
		/// caller. Until Create has run they are null or zero, or hold their defaults, and the
		/// getters fall back to defaults in that state.
		/// </summary>
		private static string m_WebUpdateXMLString;
		private static string m_WebUpdateLocation;
		private static string m_WebRateServer;
		private static string m_WebRateUser;
		private static string m_WebRatePass;
		private static bool m_WebBrowserRedirection = DEFAULT_LA_WEBBROWSERREDIRECTION;
		private static bool m_WebEnablePageCache = DEFAULT_LA_WEBENABLEPAGECACHE;
		private static int m_WebPageCacheExpiresInSeconds;
		private static string m_WebEnableSsl;
		private static string m_WebInvoiceDirectory;
		private static string m_WebSmtpServer;
		private static string m_WebSmtpUser;
		private static string m_WebSmtpPass;
		private static string m_WebSmtpPort;

		/// <summary>
		/// Create a new instance of the custom secion handler
		/// </summary>
		/// <param name="parent">The configuration settings in a corresponding parent configuration section.</param>
		/// <param name="configContext">An System.Web.Configuration.HttpConfigurationContext when Section.Create is called from the ASP.NET configuration system. Otherwise, this parameter is reserved and is null.</param>
		/// <param name="section">The XmlNode that contains the configuration information from the configuration file. Provides direct access to the XML contents of the configuration section.</param>
		/// <returns>Reference to the created instance</returns>
		public override object Create(Object parent, Object configContext, XmlNode section)
		{
			// The base handler must fill the collection from the section before Count is checked
			// below, or every run would take the all-defaults branch.
			base.Create(parent, configContext, section);
			// An empty or absent section gives no entries, so every value takes its default
			// without any lookups.
			if (base.Count == 0)
			{
				// The string defaults are the same text as their key names, so a caller receives
				// that text when nothing is configured.
				m_WebUpdateXMLString = DEFAULT_LA_WEBUPDATEXMLSTRING;
				m_WebUpdateLocation = DEFAULT_LA_WEBUPDATELOCATION;
				m_WebRateServer = DEFAULT_LA_WEBRATESERVER;
				m_WebRateUser = DEFAULT_LA_WEBRATEUSER;
				m_WebRatePass = DEFAULT_LA_WEBRATEPASS;
				m_WebBrowserRedirection = DEFAULT_LA_WEBBROWSERREDIRECTION;
				m_WebEnablePageCache = DEFAULT_LA_WEBENABLEPAGECACHE;
				m_WebPageCacheExpiresInSeconds = DEFAULT_LA_WEBPAGECACHEEXPIRESINSECONDS;
				m_WebEnableSsl = DEFAULT_LA_WEBENABLESSL;
				m_WebInvoiceDirectory = DEFAULT_LA_WEBINVOICEDIRECTORY;
				m_WebSmtpServer = DEFAULT_LA_WEBSMTPSERVER;
				m_WebSmtpUser = DEFAULT_LA_WEBSMTPUSER;
				m_WebSmtpPass = DEFAULT_LA_WEBSMTPPASS;
				m_WebSmtpPort = DEFAULT_LA_WEBSMTPPORT;
			}
			else
			{
				// The type of each default (string, bool or int) decides which ReadSetting
				// overload is chosen and so the type of the value returned. The default is also
				// the fallback for that key.
				m_WebUpdateXMLString = ReadSetting(this, LA_WEBUPDATEXMLSTRING, DEFAULT_LA_WEBUPDATEXMLSTRING);
				m_WebUpdateLocation = ReadSetting(this, LA_WEBUPDATELOCATION, DEFAULT_LA_WEBUPDATELOCATION);
				m_WebRateServer = ReadSetting(this, LA_WEBRATESERVER, DEFAULT_LA_WEBRATESERVER);
				m_WebRateUser = ReadSetting(this, LA_WEBRATEUSER, DEFAULT_LA_WEBRATEUSER);
				m_WebRatePass = ReadSetting(this, LA_WEBRATEPASS, DEFAULT_LA_WEBRATEPASS);
				m_WebBrowserRedirection = ReadSetting(this, LA_WEBBROWSERREDIRECTION, DEFAULT_LA_WEBBROWSERREDIRECTION);
				m_WebEnablePageCache = ReadSetting(this, LA_WEBENABLEPAGECACHE, DEFAULT_LA_WEBENABLEPAGECACHE);
				m_WebPageCacheExpiresInSeconds = ReadSetting(this, LA_WEBPAGECACHEEXPIRESINSECONDS, DEFAULT_LA_WEBPAGECACHEEXPIRESINSECONDS);
				m_WebEnableSsl = ReadSetting(this, LA_WEBENABLESSL, DEFAULT_LA_WEBENABLESSL);
				m_WebInvoiceDirectory = ReadSetting(this, LA_WEBINVOICEDIRECTORY, DEFAULT_LA_WEBINVOICEDIRECTORY);
				m_WebSmtpServer = ReadSetting(this, LA_WEBSMTPSERVER, DEFAULT_LA_WEBSMTPSERVER);
				m_WebSmtpUser = ReadSetting(this, LA_WEBSMTPUSER, DEFAULT_LA_WEBSMTPUSER);
				// The password is kept as the string read from the file, with no change applied
				// here.
				m_WebSmtpPass = ReadSetting(this, LA_WEBSMTPPASS, DEFAULT_LA_WEBSMTPPASS);
				// The port is held as a string. Any conversion to a number is left to the caller.
				m_WebSmtpPort = ReadSetting(this, LA_WEBSMTPPORT, DEFAULT_LA_WEBSMTPPORT);
			}
			// Returning this instance lets the configuration system cache it as the section
			// object.
			return this;
		}
			
		/// <summary>
		/// A string value used for web update checks.
		/// </summary>
		public static string WebUpdateXMLString
		{
			get
			{
				// The null check covers reads made before Create has run. An empty string from the
				// file is returned as it stands.
				if (m_WebUpdateXMLString == null)
					return DEFAULT_LA_WEBUPDATEXMLSTRING;
				else
					return m_WebUpdateXMLString;
			}
		}
		/// <summary>
		/// A string value of the update location.
		/// </summary>
		public static string WebUpdateLocation
		{
			get
			{
				if (m_WebUpdateLocation == null)
					return DEFAULT_LA_WEBUPDATELOCATION;
				else
					return m_WebUpdateLocation;
			}
		}
		/// <summary>
		/// A string value of the server url for rate updates.
		/// </summary>
		public static string WebRateServer
		{
			get
			{
				if (m_WebRateServer == null)
					return DEFAULT_LA_WEBRATESERVER;
				else
					return m_WebRateServer;
			}
		}
		/// <summary>
		/// A string value of the username for the rate server.
		/// </summary>
		public static string WebRateUser
		{
			get
			{
				if (m_WebRateUser == null)
					return DEFAULT_LA_WEBRATEUSER;
				else
					return m_WebRateUser;
			}
		}
		/// <summary>
		/// A string value of the passwrod for the rate server.
		/// </summary>
		public static string WebRatePass
		{
			get
			{
				if (m_WebRatePass == null)
					return DEFAULT_LA_WEBRATEPASS;
				else
					return m_WebRatePass;
			}
		}
		/// <summary>
		/// Deterines whether the browser will automatically handle new page to page redirections.
		/// </summary>
        public static bool WebBrowserRedirection
		{
			get
			{
				// The field starts at the default, so it can be returned as it stands.
				return m_WebBrowserRedirection;
			}
		}
        /// <summary>
        /// Determine whether the web browser should cache pages
        /// </summary>
		public static bool WebEnablePageCache
		{
			get
			{
				// As with redirection, the field starts at the default and is returned as it stands.
				return m_WebEnablePageCache;
			}
		}
        /// <summary>
        /// Determine how long pages will exist in the cache
        /// </summary>
		public static int WebPageCacheExpiresInSeconds
		{
			get
			{
				// Zero is treated as unset, so this property never returns 0. For example, a
				// stored 0 comes back as 3600, while a stored 120 comes back unchanged.
				if (m_WebPageCacheExpiresInSeconds == 0)
					return DEFAULT_LA_WEBPAGECACHEEXPIRESINSECONDS;
				else
					return m_WebPageCacheExpiresInSeconds;
			}
		}
		/// <summary>
		/// True if webserver should use SSL for secure areas
		/// </summary>
		public static string WebEnableSsl
		{
			get
			{
				if (m_WebEnableSsl == null)
					return DEFAULT_LA_WEBENABLESSL;
				else
					return m_WebEnableSsl;
			}
		}

		/// <summary>
		/// Directory for invoice images.
		/// </summary>
		public static string WebInvoiceDirectory
		{
			get
			{
				if (m_WebInvoiceDirectory == null)
					return DEFAULT_LA_WEBINVOICEDIRECTORY;
				else
					return m_WebInvoiceDirectory;
			}
		}

		/// <summary>
		/// SMTP server name.
		/// </summary>
		public static string WebSmtpServer
		{
			get
			{
				if (m_WebSmtpServer == null)
					return DEFAULT_LA_WEBSMTPSERVER;
				else
					return m_WebSmtpServer;
			}
		}

		/// <summary>
		/// SMTP server user.
		/// </summary>
		public static string WebSmtpUser
		{
			get
			{
				if (m_WebSmtpUser == null)
					return DEFAULT_LA_WEBSMTPUSER;
				else
					return m_WebSmtpUser;
			}
		}

		/// <summary>
		/// SMTP server password.
		/// </summary>
		public static string WebSmtpPass
		{
			get
			{
				if (m_WebSmtpPass == null)
					return DEFAULT_LA_WEBSMTPPASS;
				else
					return m_WebSmtpPass;
			}
		}

		/// <summary>
		/// SMTP server port.
		/// </summary>
		public static string WebSmtpPort
		{
			get
			{
				if (m_WebSmtpPort == null)
					return DEFAULT_LA_WEBSMTPPORT;
				else
					return m_WebSmtpPort;
			}
		}


		/// <summary>
		/// Called when the application starts the first time.  Takes care of loading up the configuration manager that reads the Web.Config file.
		/// </summary>
		public static void OnApplicationStart()
		{
            // Requesting this section makes the configuration system call Create, which fills the
            // static fields. The returned object is discarded because the static properties are
            // what callers read.
            ConfigurationSettings.GetConfig("BCLoanTools/NetworkConfiguration");
		}
    }
}
