using VelveDex.RF.DataAccessLayer;

namespace VelveDex.RF.Configuration
{
	/// <summary>
	/// The data access settings as the RF layer reads them. The section
	/// BCLoanTools/DataAccessConfiguration has one handler, VelveDex.Configuration.DataAccessConfig:
	/// every member hands on to it, the providers as the RF layer's own dbProviderType (same
	/// members in the same order).
	/// </summary>
	public class DataAccessConfig
	{
		/// <summary>
		/// Called when the application starts the first time; loads the section through the handler.
		/// </summary>
		public static void OnApplicationStart()
		{
			VelveDex.Configuration.DataAccessConfig.OnApplicationStart();
		}
		/// <summary>
		/// Whether the system database, rather than the user database, is the current one.
		/// </summary>
		public static bool UsingSystemDataBase
		{
			get { return VelveDex.Configuration.DataAccessConfig.UsingSystemDataBase; }
			set { VelveDex.Configuration.DataAccessConfig.UsingSystemDataBase = value; }
		}
		/// <summary>
		/// User database provider
		/// </summary>
		public static dbProviderType UserProvider
		{ get { return (dbProviderType)VelveDex.Configuration.DataAccessConfig.UserProvider; } }
		/// <summary>
		/// System database provider
		/// </summary>
		public static dbProviderType SystemProvider
		{ get { return (dbProviderType)VelveDex.Configuration.DataAccessConfig.SystemProvider; } }
		/// <summary>
		/// Command timeout in seconds
		/// </summary>
		public static int CommandTimeout
		{ get { return VelveDex.Configuration.DataAccessConfig.CommandTimeout; } }
		/// <summary>
		/// How many times a failed connection is retried
		/// </summary>
		public static int RetryConnect
		{ get { return VelveDex.Configuration.DataAccessConfig.RetryConnect; } }
		/// <summary>
		/// DAO provider assembly
		/// </summary>
		public static string ProviderAssembly
		{ get { return VelveDex.Configuration.DataAccessConfig.ProviderAssembly; } }
		/// <summary>
		/// DAO provider connection class
		/// </summary>
		public static string ProviderConnectionClass
		{ get { return VelveDex.Configuration.DataAccessConfig.ProviderConnectionClass; } }
		/// <summary>
		/// DAO provider CommandBuilder class
		/// </summary>
		public static string ProviderCommandBuilderClass
		{ get { return VelveDex.Configuration.DataAccessConfig.ProviderCommandBuilderClass; } }
		/// <summary>
		/// User database connection string
		/// </summary>
		public static string UserConnectionString
		{ get { return VelveDex.Configuration.DataAccessConfig.UserConnectionString; } }
		/// <summary>
		/// System database connection string
		/// </summary>
		public static string SystemConnectionString
		{ get { return VelveDex.Configuration.DataAccessConfig.SystemConnectionString; } }
	}
}
