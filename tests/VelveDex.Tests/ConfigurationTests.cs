using VelveDex.Configuration;
using Xunit;

namespace VelveDex.Tests
{
	/// <summary>
	/// Start-up: the settings written in App.config come back through the section handlers.
	/// </summary>
	public class ConfigurationTests
	{
		[Fact]
		public void SettingsFromAppConfigComeBackAfterOnApplicationStart()
		{
			DataAccessConfig.OnApplicationStart();
			NetworkConfig.OnApplicationStart();

			Assert.Equal(dbProviderType.dbSql, DataAccessConfig.UserProvider);
			Assert.Equal(dbProviderType.dbSql, DataAccessConfig.SystemProvider);
			Assert.Contains("127.0.0.1,14339", DataAccessConfig.UserConnectionString);
			Assert.Contains("VelveDexSystem", DataAccessConfig.SystemConnectionString);
			Assert.Equal(30, DataAccessConfig.CommandTimeout);
			Assert.Equal(1, DataAccessConfig.RetryConnect);
			Assert.Equal("System.Data.SqlClient.SqlConnection", DataAccessConfig.ProviderConnectionClass);
			// A stored false stays false.
			Assert.False(DataAccessConfig.UsingSystemDataBase);
			// ProviderAssembly is not in App.config: it takes the default.
			Assert.Equal("", DataAccessConfig.ProviderAssembly);

			Assert.Equal("127.0.0.1", NetworkConfig.WebRateServer);
			Assert.Equal(120, NetworkConfig.WebPageCacheExpiresInSeconds);
			Assert.Equal("2525", NetworkConfig.WebSmtpPort);
			// A stored false stays false.
			Assert.False(NetworkConfig.WebBrowserRedirection);
			// A missing key takes its default.
			Assert.Equal("WebSmtpServer", NetworkConfig.WebSmtpServer);
		}
	}
}
