// Stand-in for SQL Server written for this project: a small TDS server over SQLite.
using System;
using System.IO;
using System.Text;

namespace SqlServer
{
	/// <summary>
	/// Builds a response's token stream ([MS-TDS] 2.2.7); all numbers little-endian.
	/// </summary>
	internal sealed class TdsWriter : BinaryWriter
	{
		/// <summary>SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, ignore case, sort id 52 (code page 1252).</summary>
		public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		public TdsWriter() : base(new MemoryStream(), Encoding.Unicode) {}

		public byte[] ToArray()
		{
			return ((MemoryStream)BaseStream).ToArray();
		}

		/// <summary>
		/// B_VARCHAR: length in characters (one byte), then UTF-16.
		/// </summary>
		public static byte[] BVarChar(string text)
		{
			if(text.Length > 255)
				text = text.Substring(0, 255);
			byte[] bytes = new byte[1 + text.Length * 2];
			bytes[0] = (byte)text.Length;
			Encoding.Unicode.GetBytes(text, 0, text.Length, bytes, 1);
			return bytes;
		}

		/// <summary>
		/// B_VARBYTE: length in bytes (one byte), then the bytes; null gives length 0.
		/// </summary>
		public static byte[] BVarByte(byte[] data)
		{
			data = data ?? new byte[0];
			byte[] bytes = new byte[1 + data.Length];
			bytes[0] = (byte)data.Length;
			data.CopyTo(bytes, 1);
			return bytes;
		}

		/// <summary>
		/// A token with a USHORT length before its body.
		/// </summary>
		public void Token(byte token, Action<BinaryWriter> body)
		{
			TdsWriter bodyWriter = new TdsWriter();
			body(bodyWriter);
			byte[] data = bodyWriter.ToArray();
			Write(token);
			Write((ushort)data.Length);
			Write(data);
		}

		/// <summary>
		/// ENVCHANGE (0xE3): type, new value, old value, each already in its own format.
		/// </summary>
		public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
		{
			Token(0xE3, b => {
				b.Write(type);
				b.Write(newValue);
				b.Write(oldValue);
			});
		}

		/// <summary>
		/// DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF): status, current command, row count.
		/// </summary>
		public void Done(byte token, ushort status, ushort curCmd, long count)
		{
			Write(token);
			Write(status);
			Write(curCmd);
			Write(Math.Max(count, 0));
		}

		/// <summary>
		/// ERROR (0xAA) of class 16, a user error: the client throws SqlException.
		/// </summary>
		public void Error(int number, string message)
		{
			Token(0xAA, b => {
				b.Write(number);
				b.Write((byte)1);	// state
				b.Write((byte)16);	// class
				b.Write((ushort)message.Length);
				b.Write(Encoding.Unicode.GetBytes(message));
				b.Write(BVarChar("SqlServer"));
				b.Write(BVarChar(""));
				b.Write(1);	// line number
			});
		}
	}
}
