// Stand-in for SQL Server written for this project: a small TDS server over SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
	/// <summary>
	/// One client connection: reads TDS messages ([MS-TDS] 2.2.3 packets) and answers them,
	/// running each statement on its own SQLite connection. Handled: PRELOGIN, LOGIN7, SQL batch,
	/// RPC of sp_executesql, transaction manager requests (begin, commit, rollback) and attention.
	/// </summary>
	internal sealed class TdsSession
	{
		private static long s_lastTransaction;
		private readonly TcpClient m_client;
		private readonly NetworkStream m_stream;
		private readonly SqliteConnection m_db;
		private readonly ManualResetEvent m_ended = new ManualResetEvent(false);
		private int m_packetSize = 4096;
		private byte m_packetId;
		/// <summary>Descriptor of the open transaction, 0 when there is none.</summary>
		private long m_transaction;

		public TdsSession(TcpClient client, SqliteConnection db)
		{
			m_client = client;
			m_stream = client.GetStream();
			m_db = db;
		}

		/// <summary>
		/// Serves requests until the client goes away; an open transaction is then rolled back
		/// with the SQLite connection.
		/// </summary>
		public void Run()
		{
			try
			{
				byte type, status;
				byte[] message;
				while((message = ReadMessage(out type, out status)) != null)
				{
					TdsWriter w = new TdsWriter();
					// RESETCONNECTION (0x08) comes with the first request on a connection the client
					// took back from its pool; RESETCONNECTIONSKIPTRAN (0x10) keeps the transaction.
					if((status & 0x08) != 0)
					{
						if((status & 0x10) == 0 && m_transaction != 0)
							EndTransaction("ROLLBACK", 10, w);
						w.EnvChange(18, TdsWriter.BVarByte(null), TdsWriter.BVarByte(null));
					}
					switch(type)
					{
						case 0x12: PreLogin(w); break;
						case 0x10: Login(message, w); break;
						case 0x01: Batch(message, w); break;
						case 0x03: Rpc(message, w); break;
						case 0x0E: TransactionRequest(message, w); break;
						case 0x06: w.Done(0xFD, 0x20, 0, 0); break;	// attention: DONE_ATTN
						default: return;
					}
					Send(w.ToArray());
				}
			}
			catch(Exception e) when (!(e is IOException || e is SocketException || e is ObjectDisposedException))
			{
				Console.Error.WriteLine("SqlServer stand-in: " + e);
			}
			catch(Exception) {}	// the client went away
			finally
			{
				m_db.Dispose();
				m_client.Close();
				m_ended.Set();
			}
		}

		/// <summary>
		/// Closes the client connection and waits for Run to end.
		/// </summary>
		public void Close()
		{
			m_client.Close();
			m_ended.WaitOne(5000);
		}

		#region Packets

		/// <summary>
		/// Reads the packets of one message up to the one marked end of message (status 0x01);
		/// null when the client closed the connection.
		/// </summary>
		private byte[] ReadMessage(out byte type, out byte status)
		{
			type = status = 0;
			MemoryStream message = new MemoryStream();
			byte[] header = new byte[8];
			for(bool first = true; ; first = false)
			{
				if(!ReadFully(header, 8))
					return null;
				if(first)
				{
					type = header[0];
					status = header[1];
				}
				byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
				if(!ReadFully(data, data.Length))
					return null;
				message.Write(data, 0, data.Length);
				if((header[1] & 0x01) != 0)
					return message.ToArray();
			}
		}

		private bool ReadFully(byte[] buffer, int count)
		{
			for(int done = 0, n; done < count; done += n)
				if((n = m_stream.Read(buffer, done, count - done)) <= 0)
					return false;
			return true;
		}

		/// <summary>
		/// Sends a tabular result (type 0x04) in packets of the negotiated size.
		/// </summary>
		private void Send(byte[] data)
		{
			int chunk = m_packetSize - 8;
			for(int offset = 0; offset == 0 || offset < data.Length; offset += chunk)
			{
				int length = Math.Min(chunk, data.Length - offset);
				byte[] packet = new byte[length + 8];
				packet[0] = 0x04;
				packet[1] = (byte)(offset + length >= data.Length ? 0x01 : 0x00);
				packet[2] = (byte)((length + 8) >> 8);
				packet[3] = (byte)(length + 8);
				packet[5] = 0x33;	// SPID
				packet[6] = ++m_packetId;
				Buffer.BlockCopy(data, offset, packet, 8, length);
				m_stream.Write(packet, 0, packet.Length);
			}
		}

		#endregion

		#region Login

		/// <summary>
		/// PRELOGIN answer: VERSION, ENCRYPTION = ENCRYPT_NOT_SUP (no TLS at all), INSTOPT valid,
		/// THREADID, MARS off.
		/// </summary>
		private void PreLogin(TdsWriter w)
		{
			byte[][] options = {
				new byte[] { 11, 0, 0, 0, 0, 0 },
				new byte[] { 0x02 },
				new byte[] { 0x00 },
				new byte[0],
				new byte[] { 0x00 },
			};
			int offset = options.Length * 5 + 1;
			for(int i = 0; i < options.Length; i++)
			{
				w.Write((byte)i);
				w.Write(new byte[] { (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
				offset += options[i].Length;
			}
			w.Write((byte)0xFF);
			foreach(byte[] option in options)
				w.Write(option);
		}

		/// <summary>
		/// Any login is accepted: ENVCHANGE database, collation and packet size, LOGINACK for
		/// TDS 7.4, DONE. The packet size the client asked for holds from the next message on.
		/// </summary>
		private void Login(byte[] login, TdsWriter w)
		{
			int packetSize = BitConverter.ToInt32(login, 8);
			string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
			w.EnvChange(1, TdsWriter.BVarChar(database == "" ? "master" : database), TdsWriter.BVarChar("master"));
			w.EnvChange(7, TdsWriter.BVarByte(TdsWriter.Collation), TdsWriter.BVarByte(null));
			w.EnvChange(4, TdsWriter.BVarChar(packetSize.ToString()), TdsWriter.BVarChar(m_packetSize.ToString()));
			w.Token(0xAD, b => {
				b.Write((byte)1);	// SQL_TSQL
				b.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
				b.Write(TdsWriter.BVarChar("SqlServer stand-in"));
				b.Write(new byte[] { 11, 0, 0, 0 });
			});
			w.Done(0xFD, 0, 0, 0);
			if(packetSize >= 512 && packetSize <= 32767)
				m_packetSize = packetSize;
		}

		#endregion

		#region Requests

		/// <summary>
		/// SQL batch: ALL_HEADERS, then the statement text.
		/// </summary>
		private void Batch(byte[] message, TdsWriter w)
		{
			int headers = BitConverter.ToInt32(message, 0);
			Execute(Encoding.Unicode.GetString(message, headers, message.Length - headers), new List<SqliteParameter>(), false, w);
		}

		/// <summary>
		/// RPC request of sp_executesql (proc id 10): @stmt, @params (the declarations, not
		/// needed here), then the parameters the statement names.
		/// </summary>
		private void Rpc(byte[] message, TdsWriter w)
		{
			BinaryReader r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
			r.BaseStream.Position = r.ReadInt32();
			int nameLength = r.ReadUInt16();
			string procedure = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : new string(r.ReadChars(nameLength));
			r.ReadUInt16();	// option flags
			if(!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
			{
				w.Error(2812, "Could not find stored procedure '" + procedure + "'.");
				w.Done(0xFE, 0x02, 0, 0);
				return;
			}
			string sql = null;
			List<SqliteParameter> parameters = new List<SqliteParameter>();
			try
			{
				for(int i = 0; r.BaseStream.Position < message.Length; i++)
				{
					string name = new string(r.ReadChars(r.ReadByte()));
					r.ReadByte();	// status flags
					object value = TdsValues.ReadParameter(r);
					if(i == 0)
						sql = (string)value;
					else if(i > 1)
						parameters.Add(new SqliteParameter(name, value));
				}
			}
			catch(Exception e)
			{
				w.Error(50000, "Unsupported RPC parameter: " + e.Message);
				w.Done(0xFE, 0x02, 0, 0);
				return;
			}
			Execute(sql, parameters, true, w);
		}

		/// <summary>
		/// Runs the statement on SQLite, with @@IDENTITY read as last_insert_rowid() of this
		/// connection. Each result set goes out as COLMETADATA, ROW tokens and a DONE with its row
		/// count; a statement without one as a DONE with the rows it changed. In an RPC these are
		/// DONEINPROC, then RETURNSTATUS 0 and DONEPROC. A failure goes out as an ERROR token and
		/// a DONE with the error bit, so the client throws SqlException.
		/// </summary>
		private void Execute(string sql, List<SqliteParameter> parameters, bool rpc, TdsWriter w)
		{
			byte done = rpc ? (byte)0xFF : (byte)0xFD;
			TdsWriter result = new TdsWriter();
			ushort status = 0;
			try
			{
				using(SqliteCommand cmd = m_db.CreateCommand())
				{
					cmd.CommandText = Regex.Replace(sql, "@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
					cmd.Parameters.AddRange(parameters.ToArray());
					using(SqliteDataReader reader = cmd.ExecuteReader())
					{
						bool results = false;
						do
						{
							if(reader.FieldCount > 0)
							{
								results = true;
								int rows = TdsValues.WriteResult(reader, result);
								result.Done(done, 0x11, 0xC1, rows);	// DONE_MORE | DONE_COUNT, SELECT
							}
						}
						while(reader.NextResult());
						if(!results)
							result.Done(done, 0x11, 0, reader.RecordsAffected);
					}
				}
			}
			catch(Exception e)
			{
				result = new TdsWriter();
				TdsValues.WriteError(e, result);
				status = 0x02;	// DONE_ERROR
			}
			w.Write(result.ToArray());
			if(rpc)
			{
				w.Write((byte)0x79);
				w.Write(0);
				w.Done(0xFE, status, 0, 0);
			}
			else
				w.Done(0xFD, status, 0, 0);
		}

		/// <summary>
		/// Transaction manager request: ALL_HEADERS, then the request type; begin (5), commit (7)
		/// and rollback (8) of a local transaction, each answered with its ENVCHANGE and DONE.
		/// </summary>
		private void TransactionRequest(byte[] message, TdsWriter w)
		{
			int request = BitConverter.ToUInt16(message, BitConverter.ToInt32(message, 0));
			try
			{
				if(request == 5 && m_transaction == 0)
				{
					Run("BEGIN");
					m_transaction = Interlocked.Increment(ref s_lastTransaction);
					w.EnvChange(8, TdsWriter.BVarByte(BitConverter.GetBytes(m_transaction)), TdsWriter.BVarByte(null));
				}
				else if(request == 7 && m_transaction != 0)
					EndTransaction("COMMIT", 9, w);
				else if(request == 8 && m_transaction != 0)
					EndTransaction("ROLLBACK", 10, w);
				else
					throw new NotSupportedException("Transaction request " + request + " is not supported here.");
				w.Done(0xFD, 0, 0, 0);
			}
			catch(Exception e)
			{
				TdsValues.WriteError(e, w);
				w.Done(0xFD, 0x02, 0, 0);
			}
		}

		private void EndTransaction(string statement, byte envChange, TdsWriter w)
		{
			long transaction = m_transaction;
			m_transaction = 0;
			try
			{
				Run(statement);
			}
			catch(SqliteException) when (envChange == 10) {}	// SQLite had ended it already
			w.EnvChange(envChange, TdsWriter.BVarByte(null), TdsWriter.BVarByte(BitConverter.GetBytes(transaction)));
		}

		private void Run(string statement)
		{
			using(SqliteCommand cmd = m_db.CreateCommand())
			{
				cmd.CommandText = statement;
				cmd.ExecuteNonQuery();
			}
		}

		#endregion
	}
}
