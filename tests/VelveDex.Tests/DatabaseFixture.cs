using System;
using System.IO;
using SqlServer;
using Xunit;

namespace VelveDex.Tests
{
	/// <summary>
	/// Starts the SQL Server stand-in in-process on the port that App.config's connection strings
	/// name, on a new database file, then runs the start-up of LA and RF as a program does.
	/// </summary>
	public sealed class DatabaseFixture : IDisposable
	{
		public const int Port = 14339;
		private readonly SqlServerStandIn m_server;
		private readonly string m_file = Path.Combine(Path.GetTempPath(), "VelveDex.Tests." + Guid.NewGuid().ToString("N") + ".db");

		public DatabaseFixture()
		{
			m_server = new SqlServerStandIn(Port, m_file);
			m_server.Start();
			VelveDex.LA.DataAccessLayer.Config.OnApplicationStart();
			VelveDex.RF.DataAccessLayer.Config.OnApplicationStart();
		}

		public void Dispose()
		{
			m_server.Dispose();
			File.Delete(m_file);
		}
	}

	[CollectionDefinition("Database")]
	public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
