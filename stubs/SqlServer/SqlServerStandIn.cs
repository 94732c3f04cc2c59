// Stand-in for SQL Server written for this project: a small TDS server over SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
	/// <summary>
	/// Listens on 127.0.0.1 at the given port and serves each client connection (TDS, as
	/// System.Data.SqlClient speaks it) on its own thread and its own SQLite connection to the
	/// database file. Start creates that file anew from VelveDex.sql beside the program.
	/// </summary>
	public sealed class SqlServerStandIn : IDisposable
	{
		private readonly int m_port;
		private readonly string m_databaseFile;
		private readonly List<TdsSession> m_sessions = new List<TdsSession>();
		private TcpListener m_listener;

		public SqlServerStandIn(int port, string databaseFile)
		{
			m_port = port;
			m_databaseFile = Path.GetFullPath(databaseFile);
		}

		/// <summary>
		/// Creates the database and starts listening; clients can connect once it returns.
		/// </summary>
		public void Start()
		{
			CreateDatabase();
			m_listener = new TcpListener(IPAddress.Loopback, m_port);
			m_listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			m_listener.Start();
			new Thread(Accept) { IsBackground = true, Name = "SqlServer accept" }.Start();
		}

		/// <summary>
		/// Stops listening, closes every client connection and waits for their threads to end.
		/// </summary>
		public void Dispose()
		{
			if(m_listener != null)
				m_listener.Stop();
			List<TdsSession> sessions;
			lock(m_sessions)
				sessions = new List<TdsSession>(m_sessions);
			foreach(TdsSession session in sessions)
				session.Close();
		}

		/// <summary>
		/// Opens a SQLite connection in WAL mode, so that one connection reads while another holds
		/// an open write transaction; a statement waits for a lock up to 10 s (Default Timeout),
		/// less than the client's command timeout.
		/// </summary>
		internal static SqliteConnection OpenDatabase(string file)
		{
			SqliteConnection conn = new SqliteConnection("Data Source=" + file + ";Journal Mode=WAL;Default Timeout=10");
			conn.Open();
			return conn;
		}

		/// <summary>
		/// SQLite lacks SQL Server's IDENTITY(1,1); its own key column with AUTOINCREMENT does the
		/// same (new keys from 1 up, never reused).
		/// </summary>
		private void CreateDatabase()
		{
			foreach(string suffix in new string[] { "", "-wal", "-shm", "-journal" })
				File.Delete(m_databaseFile + suffix);
			string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VelveDex.sql"));
			schema = Regex.Replace(schema, @"\bINT\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+(NOT\s+NULL\s+)?PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
			using(SqliteConnection conn = OpenDatabase(m_databaseFile))
			using(SqliteCommand cmd = conn.CreateCommand())
			{
				cmd.CommandText = schema;
				cmd.ExecuteNonQuery();
			}
		}

		private void Accept()
		{
			while(true)
			{
				TcpClient client;
				try
				{
					client = m_listener.AcceptTcpClient();
				}
				catch(Exception)
				{
					return;	// the listener was stopped
				}
				TdsSession session = new TdsSession(client, OpenDatabase(m_databaseFile));
				lock(m_sessions)
					m_sessions.Add(session);
				new Thread(() => {
					session.Run();
					lock(m_sessions)
						m_sessions.Remove(session);
				}) { IsBackground = true, Name = "SqlServer session" }.Start();
			}
		}
	}
}
