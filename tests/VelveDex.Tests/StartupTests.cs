/*
 * Checks the start-up of the LA and RF data layers, once with the real settings and twice in a
 * separate application domain. In that domain the config file points one connection at a port
 * where nothing listens. The probe there reports the exception thrown and the database selected
 * afterwards as one string per layer.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;
using LAConfig = VelveDex.LA.DataAccessLayer.Config;
using RFConfig = VelveDex.RF.DataAccessLayer.Config;

namespace VelveDex.Tests
{
	/// <summary>
	/// Start-up: each Config reads the settings and connects to the user and the system database.
	/// </summary>
	[Collection("Database")]
	public class StartupTests
	{
		[Fact]
		public void OnApplicationStartConnectsBothDatabasesAndKeepsTheSelection()
		{
			LAConfig.OnApplicationStart();
			RFConfig.OnApplicationStart();

			Assert.True(LAConfig.IsDaoUserConnected && LAConfig.IsDaoSystemConnected);
			Assert.True(RFConfig.IsDaoUserConnected && RFConfig.IsDaoSystemConnected);
			Assert.False(LAConfig.UsingSystemDataBase);
			Assert.Equal(VelveDex.Configuration.dbProviderType.dbSql, LAConfig.Provider);
			Assert.Equal(VelveDex.RF.DataAccessLayer.dbProviderType.dbSql, RFConfig.Provider);
		}

		[Fact]
		public void OnApplicationStartThrowsWhenNothingListens()
		{
			// The first argument is the text to find in the config and the second is its
			// replacement. The connection on the fixture's port is redirected to an unused port,
			// with a two-second connect timeout so the failure comes quickly.
			string[] started = StartInOtherDomain("127.0.0.1," + DatabaseFixture.Port, "127.0.0.1," + FreePort() + ";Connect Timeout=2");
			Assert.Equal("System.Data.SqlClient.SqlException, user database selected", started[0]);
			Assert.Equal("System.Data.SqlClient.SqlException, user database selected", started[1]);
		}

		[Fact]
		public void OnApplicationStartThrowsWhenTheSystemDatabaseIsUnreachableAndKeepsTheSelection()
		{
			// Including Initial Catalog in the match replaces only the system catalog's
			// connection. Both layers still throw a SqlException and keep the user database
			// selected.
			string[] started = StartInOtherDomain("127.0.0.1," + DatabaseFixture.Port + ";Initial Catalog=VelveDexSystem", "127.0.0.1," + FreePort() + ";Connect Timeout=2;Initial Catalog=VelveDexSystem");
			Assert.Equal("System.Data.SqlClient.SqlException, user database selected", started[0]);
			Assert.Equal("System.Data.SqlClient.SqlException, user database selected", started[1]);
		}

		/// <summary>
		/// Starts LA and RF with App.config's settings, the given text replaced and no retries, in a
		/// domain of its own, so the static settings here stay.
		/// </summary>
		private static string[] StartInOtherDomain(string from, string to)
		{
			// A GUID in the name gives each call its own temporary file, which the finally block
			// deletes.
			string config = Path.Combine(Path.GetTempPath(), "VelveDex.Startup." + Guid.NewGuid().ToString("N") + ".config");
			File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
				.Replace(from, to)
				.Replace("key=\"RetryConnect\" value=\"1\"", "key=\"RetryConnect\" value=\"0\""));
			AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
			AppDomain domain = AppDomain.CreateDomain("Startup", null, setup);
			try
			{
				// StartupProbe derives from MarshalByRefObject, so this call returns a proxy, and
				// StartLA and StartRF run inside the other domain with its config.
				StartupProbe probe = (StartupProbe)domain.CreateInstanceAndUnwrap(typeof(StartupProbe).Assembly.FullName, typeof(StartupProbe).FullName);
				return new[] { probe.StartLA(), probe.StartRF() };
			}
			finally
			{
				AppDomain.Unload(domain);
				File.Delete(config);
			}
		}

		private static int FreePort()
		{
			// Binding to port 0 lets the operating system pick an unused port; after Stop nothing
			// listens on it.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}
	}

	/// <summary>
	/// Runs the start-up in another application domain and tells which exception it threw and which
	/// database is selected after it.
	/// </summary>
	public class StartupProbe : MarshalByRefObject
	{
		public string StartLA() { return Run(LAConfig.OnApplicationStart) + Selected(LAConfig.UsingSystemDataBase); }
		public string StartRF() { return Run(RFConfig.OnApplicationStart) + Selected(RFConfig.UsingSystemDataBase); }

		private static string Run(Action start)
		{
			try { start(); return "connected"; }
			catch (Exception e) { return e.GetType().FullName; }
		}

		private static string Selected(bool system) { return system ? ", system database selected" : ", user database selected"; }
	}
}
