// Stand-in for SQL Server written for this project: a small TDS server over SQLite.
using System;
using System.Threading;

namespace SqlServer
{
	/// <summary>
	/// Runs the stand-in until the process is stopped: SqlServer.exe PORT DATABASE-FILE.
	/// </summary>
	internal static class Program
	{
		private static int Main(string[] args)
		{
			int port;
			if(args.Length != 2 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: mono SqlServer.exe PORT DATABASE-FILE");
				return 2;
			}
			using(SqlServerStandIn server = new SqlServerStandIn(port, args[1]))
			{
				server.Start();
				Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", database " + args[1]);
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
