// Stand-in for SQL Server written for this project: a small TDS server over SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
	/// <summary>
	/// Values between TDS ([MS-TDS] 2.2.5 data types) and SQLite. datetime is kept as text
	/// "yyyy-MM-dd HH:mm:ss.fff", so it sorts and a value read and sent back compares equal; money
	/// and decimal as SQLite numbers, rounded to their scale when read; bit as 0/1.
	/// </summary>
	internal static class TdsValues
	{
		private const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
		private static readonly DateTime s_dateBase = new DateTime(1900, 1, 1);
		private static readonly CultureInfo s_invariant = CultureInfo.InvariantCulture;
		private static readonly Encoding s_codePage1252 = Encoding.GetEncoding(1252);

		/// <summary>
		/// SQLite's messages and the SQL Server error number and message that stand for them.
		/// </summary>
		private static readonly string[,] s_errors = {
			{ @"^no such column: (.*)$", "207", "Invalid column name '{0}'." },
			{ @"^table \S+ has no column named (.*)$", "207", "Invalid column name '{0}'." },
			{ @"^no such table: (.*)$", "208", "Invalid object name '{0}'." },
			{ @"^near ""(.*)"": syntax error$", "102", "Incorrect syntax near '{0}'." },
			{ @"^NOT NULL constraint failed: (.*)$", "515", "Cannot insert the value NULL into column '{0}'." },
			{ @"^(?:UNIQUE|PRIMARY KEY) constraint failed: (.*)$", "2627", "Violation of UNIQUE KEY constraint: '{0}'." },
		};

		/// <summary>
		/// The type of one result column: TDS type, length, and precision and scale of a decimal;
		/// Max for nvarchar(max).
		/// </summary>
		private sealed class Column
		{
			public byte Type, Size, Precision, Scale;
			public bool Max;
		}

		#region Parameters

		/// <summary>
		/// Reads an RPC parameter's TYPE_INFO and value and returns it as SQLite takes it: long,
		/// double, string or DBNull.
		/// </summary>
		public static object ReadParameter(BinaryReader r)
		{
			byte type = r.ReadByte();
			int length;
			switch(type)
			{
				case 0x26:	// INTN
				case 0x68:	// BITN
				case 0x6D:	// FLTN
				case 0x6E:	// MONEYN
				case 0x6F:	// DATETIMN
					r.ReadByte();
					if((length = r.ReadByte()) == 0)
						return DBNull.Value;
					if(type == 0x26)
						return length == 1 ? r.ReadByte() : length == 2 ? r.ReadInt16() : length == 4 ? r.ReadInt32() : r.ReadInt64();
					if(type == 0x68)
						return (long)(r.ReadByte() != 0 ? 1 : 0);
					if(type == 0x6D)
						return length == 4 ? r.ReadSingle() : r.ReadDouble();
					if(type == 0x6E)
						return (double)((length == 4 ? r.ReadInt32() : (long)r.ReadInt32() << 32 | r.ReadUInt32()) / 10000m);
					if(length == 4)
						return s_dateBase.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()).ToString(DateFormat, s_invariant);
					return ToDateTime(r.ReadInt32(), r.ReadUInt32()).ToString(DateFormat, s_invariant);
				case 0x6A:	// DECIMALN
				case 0x6C:	// NUMERICN
					r.ReadBytes(2);	// length, precision
					byte scale = r.ReadByte();
					if((length = r.ReadByte()) == 0)
						return DBNull.Value;
					bool negative = r.ReadByte() == 0;
					byte[] mantissa = new byte[16];
					r.Read(mantissa, 0, length - 1);
					return (double)new decimal(BitConverter.ToInt32(mantissa, 0), BitConverter.ToInt32(mantissa, 4), BitConverter.ToInt32(mantissa, 8), negative, scale);
				case 0xA7:	// BIGVARCHAR
				case 0xAF:	// BIGCHAR
				case 0xE7:	// NVARCHAR
				case 0xEF:	// NCHAR
					length = r.ReadUInt16();
					r.ReadBytes(5);	// collation
					return ToText(type, length == 0xFFFF ? ReadPlp(r) : ReadBytes(r, r.ReadUInt16(), 0xFFFF));
				case 0x23:	// TEXT
				case 0x63:	// NTEXT
					r.ReadInt32();
					r.ReadBytes(5);
					return ToText(type, ReadBytes(r, r.ReadInt32(), -1));
				default:
					throw new NotSupportedException("TDS type 0x" + type.ToString("X2"));
			}
		}

		private static byte[] ReadBytes(BinaryReader r, int length, int nullLength)
		{
			return length == nullLength ? null : r.ReadBytes(length);
		}

		/// <summary>
		/// PLP: total length (all ones for NULL), then chunks each with its length, up to one of 0.
		/// </summary>
		private static byte[] ReadPlp(BinaryReader r)
		{
			if(r.ReadUInt64() == ulong.MaxValue)
				return null;
			MemoryStream data = new MemoryStream();
			for(int chunk; (chunk = r.ReadInt32()) != 0; )
				data.Write(r.ReadBytes(chunk), 0, chunk);
			return data.ToArray();
		}

		private static object ToText(byte type, byte[] data)
		{
			if(data == null)
				return DBNull.Value;
			return (type == 0xE7 || type == 0xEF || type == 0x63 ? Encoding.Unicode : s_codePage1252).GetString(data);
		}

		/// <summary>
		/// datetime: days since 1900-01-01 and 1/300 seconds since midnight, to whole milliseconds.
		/// </summary>
		private static DateTime ToDateTime(int days, long ticks300)
		{
			return s_dateBase.AddDays(days).AddMilliseconds(Math.Round(ticks300 * 10 / 3.0));
		}

		#endregion

		#region Results

		/// <summary>
		/// Writes the reader's current result set (COLMETADATA, then one ROW per row) and returns
		/// the row count. The rows are read first, so that a column without a declared type takes
		/// its type from its values.
		/// </summary>
		public static int WriteResult(SqliteDataReader reader, TdsWriter w)
		{
			List<object[]> rows = new List<object[]>();
			while(reader.Read())
			{
				object[] row = new object[reader.FieldCount];
				reader.GetValues(row);
				rows.Add(row);
			}
			Column[] columns = new Column[reader.FieldCount];
			w.Write((byte)0x81);
			w.Write((ushort)columns.Length);
			for(int i = 0; i < columns.Length; i++)
			{
				Column c = columns[i] = ColumnFor(reader.GetDataTypeName(i), rows, i);
				w.Write(0);	// user type
				w.Write((ushort)0x0001);	// nullable
				w.Write(c.Type);
				if(c.Type == 0xE7)
				{
					w.Write((ushort)(c.Max ? 0xFFFF : 8000));
					w.Write(TdsWriter.Collation);
				}
				else
				{
					w.Write(c.Size);
					if(c.Type == 0x6A)
					{
						w.Write(c.Precision);
						w.Write(c.Scale);
					}
				}
				w.Write(TdsWriter.BVarChar(reader.GetName(i)));
			}
			foreach(object[] row in rows)
			{
				w.Write((byte)0xD1);
				for(int i = 0; i < columns.Length; i++)
					WriteValue(columns[i], row[i], w);
			}
			return rows.Count;
		}

		/// <summary>
		/// SQL Server's type for a declared column type; for a column without one (COUNT(*),
		/// CAST(... AS INT)) the type of its first value that is not NULL.
		/// </summary>
		private static Column ColumnFor(string declared, List<object[]> rows, int i)
		{
			Match m = Regex.Match(declared ?? "", @"^\s*(\w*)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?");
			Column c = new Column();
			switch(m.Groups[1].Value.ToUpperInvariant())
			{
				case "INT": case "INTEGER": c.Type = 0x26; c.Size = 4; break;
				case "SMALLINT": c.Type = 0x26; c.Size = 2; break;
				case "TINYINT": c.Type = 0x26; c.Size = 1; break;
				case "BIGINT": c.Type = 0x26; c.Size = 8; break;
				case "REAL": c.Type = 0x6D; c.Size = 4; break;
				case "FLOAT": c.Type = 0x6D; c.Size = 8; break;
				case "BIT": c.Type = 0x68; c.Size = 1; break;
				case "DATETIME": case "SMALLDATETIME": c.Type = 0x6F; c.Size = 8; break;
				case "MONEY": case "SMALLMONEY": c.Type = 0x6E; c.Size = 8; break;
				case "DECIMAL": case "NUMERIC":
					c.Type = 0x6A;
					c.Precision = m.Groups[2].Success ? byte.Parse(m.Groups[2].Value) : (byte)18;
					c.Scale = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0;
					c.Size = (byte)(c.Precision <= 9 ? 5 : c.Precision <= 19 ? 9 : c.Precision <= 28 ? 13 : 17);
					break;
				case "":
					object value = rows.Find(row => !(row[i] is DBNull))?[i];
					if(value is long)
					{
						c.Type = 0x26;
						c.Size = rows.TrueForAll(row => !(row[i] is long) || (long)row[i] == (int)(long)row[i]) ? (byte)4 : (byte)8;
						break;
					}
					if(value is double)
					{
						c.Type = 0x6D;
						c.Size = 8;
						break;
					}
					goto default;
				default:
					c.Type = 0xE7;
					c.Max = !rows.TrueForAll(row => !(row[i] is string) || ((string)row[i]).Length <= 4000);
					break;
			}
			return c;
		}

		/// <summary>
		/// One value of a ROW: a length (0 or all ones for NULL), then the value.
		/// </summary>
		private static void WriteValue(Column c, object value, TdsWriter w)
		{
			if(value == null || value is DBNull)
			{
				if(c.Type != 0xE7)
					w.Write((byte)0);
				else if(c.Max)
					w.Write(ulong.MaxValue);
				else
					w.Write((ushort)0xFFFF);
				return;
			}
			if(c.Type != 0xE7)
				w.Write(c.Size);
			switch(c.Type)
			{
				case 0x26:
					long n = Convert.ToInt64(value, s_invariant);
					if(c.Size == 1) w.Write((byte)n);
					else if(c.Size == 2) w.Write(checked((short)n));
					else if(c.Size == 4) w.Write(checked((int)n));
					else w.Write(n);
					break;
				case 0x6D:
					if(c.Size == 4) w.Write(Convert.ToSingle(value, s_invariant));
					else w.Write(Convert.ToDouble(value, s_invariant));
					break;
				case 0x68:
					w.Write((byte)(Convert.ToBoolean(value, s_invariant) ? 1 : 0));
					break;
				case 0x6F:
					DateTime d = value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value, s_invariant), s_invariant);
					w.Write((d.Date - s_dateBase).Days);
					w.Write((uint)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
					break;
				case 0x6E:
					long money = (long)Math.Round(Convert.ToDecimal(value, s_invariant) * 10000m);
					w.Write((int)(money >> 32));
					w.Write((uint)money);
					break;
				case 0x6A:
					decimal x = Math.Round(Convert.ToDecimal(value, s_invariant), c.Scale);
					int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(x) * (decimal)Math.Pow(10, c.Scale)));
					w.Write((byte)(x < 0 ? 0 : 1));
					for(int k = 0; k < (c.Size - 1) / 4; k++)
						w.Write(k < 3 ? bits[k] : 0);
					break;
				default:
					byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, s_invariant));
					if(!c.Max)
						w.Write((ushort)text.Length);
					else
					{
						w.Write((ulong)text.Length);
						if(text.Length > 0)
						{
							w.Write(text.Length);
							w.Write(text);
						}
						w.Write(0);
					}
					if(!c.Max)
						w.Write(text);
					break;
			}
		}

		#endregion

		/// <summary>
		/// An ERROR token with SQL Server's number and message where one stands for SQLite's
		/// message, else number 50000 and the message as it is.
		/// </summary>
		public static void WriteError(Exception e, TdsWriter w)
		{
			string message = e is SqliteException ? e.Message.Substring(e.Message.IndexOf('\n') + 1) : e.Message;
			for(int i = 0; i < s_errors.GetLength(0); i++)
			{
				Match m = Regex.Match(message, s_errors[i, 0]);
				if(m.Success)
				{
					w.Error(int.Parse(s_errors[i, 1]), string.Format(s_errors[i, 2], m.Groups[1].Value));
					return;
				}
			}
			w.Error(50000, message);
		}
	}
}
