// Replacement for the NullableTypes library, written for this project from its callers only:
// no registry serves that library. Each struct holds a value of its underlying type or Null.
using System;

namespace NullableTypes
{
	/// <summary>
	/// Thrown where the value of a Null is read.
	/// </summary>
	public class NullableNullValueException : Exception
	{
		public NullableNullValueException(string message, Exception innerException) : base(message, innerException) {}
	}

	public struct NullableString
	{
		public static readonly NullableString Null = new NullableString();
		private readonly string m_value;
		public NullableString(string value) { m_value = value; }
		internal bool IsNull { get { return m_value == null; } }
		public string Value { get { return m_value ?? throw Nulls.Error(); } }
		public static implicit operator NullableString(string x) { return new NullableString(x); }
	}

	public struct NullableInt32
	{
		public static readonly NullableInt32 Null = new NullableInt32();
		private readonly int? m_value;
		public NullableInt32(int value) { m_value = value; }
		internal bool IsNull { get { return m_value == null; } }
		public int Value { get { return m_value ?? throw Nulls.Error(); } }
		public static implicit operator NullableInt32(int x) { return new NullableInt32(x); }
	}

	public struct NullableInt16
	{
		public static readonly NullableInt16 Null = new NullableInt16();
		private readonly short? m_value;
		public NullableInt16(short value) { m_value = value; }
		internal bool IsNull { get { return m_value == null; } }
		public short Value { get { return m_value ?? throw Nulls.Error(); } }
		public static implicit operator NullableInt16(short x) { return new NullableInt16(x); }
		/// <summary>Null where either operand is Null.</summary>
		public static NullableInt16 operator *(NullableInt16 x, NullableInt16 y)
		{
			return x.IsNull || y.IsNull ? Null : new NullableInt16(checked((short)(x.m_value.Value * y.m_value.Value)));
		}
		/// <summary>Reads the value, so a Null throws NullableNullValueException.</summary>
		public static explicit operator NullableDouble(NullableInt16 x) { return new NullableDouble(x.Value); }
	}

	public struct NullableBoolean
	{
		public static readonly NullableBoolean Null = new NullableBoolean();
		private readonly bool? m_value;
		public NullableBoolean(bool value) { m_value = value; }
		internal bool IsNull { get { return m_value == null; } }
		public bool Value { get { return m_value ?? throw Nulls.Error(); } }
		public static implicit operator NullableBoolean(bool x) { return new NullableBoolean(x); }
		/// <summary>True only where the value is true: Null counts as false.</summary>
		public static bool op_True(NullableBoolean x) { return x.m_value == true; }
		public static implicit operator bool(NullableBoolean x) { return op_True(x); }
	}

	public struct NullableSingle
	{
		public static readonly NullableSingle Null = new NullableSingle();
		private readonly float? m_value;
		public NullableSingle(float value) { m_value = value; }
		internal bool IsNull { get { return m_value == null; } }
		public float Value { get { return m_value ?? throw Nulls.Error(); } }
		public static implicit operator NullableSingle(float x) { return new NullableSingle(x); }
	}

	public struct NullableDouble
	{
		public static readonly NullableDouble Null = new NullableDouble();
		private readonly double? m_value;
		public NullableDouble(double value) { m_value = value; }
		internal bool IsNull { get { return m_value == null; } }
		public double Value { get { return m_value ?? throw Nulls.Error(); } }
		public static implicit operator NullableDouble(double x) { return new NullableDouble(x); }
	}

	public struct NullableDecimal
	{
		public static readonly NullableDecimal Null = new NullableDecimal();
		private readonly decimal? m_value;
		public NullableDecimal(decimal value) { m_value = value; }
		internal bool IsNull { get { return m_value == null; } }
		public decimal Value { get { return m_value ?? throw Nulls.Error(); } }
		public static implicit operator NullableDecimal(decimal x) { return new NullableDecimal(x); }
	}

	public struct NullableDateTime
	{
		public static readonly NullableDateTime Null = new NullableDateTime();
		private readonly DateTime? m_value;
		public NullableDateTime(DateTime value) { m_value = value; }
		internal bool IsNull { get { return m_value == null; } }
		public DateTime Value { get { return m_value ?? throw Nulls.Error(); } }
		public static implicit operator NullableDateTime(DateTime x) { return new NullableDateTime(x); }
		/// <summary>Null where either side is Null.</summary>
		public static NullableBoolean operator <(NullableDateTime x, NullableDateTime y)
		{
			return x.IsNull || y.IsNull ? NullableBoolean.Null : new NullableBoolean(x.m_value.Value < y.m_value.Value);
		}
		public static NullableBoolean operator >(NullableDateTime x, NullableDateTime y) { return y < x; }
	}

	internal static class Nulls
	{
		internal static NullableNullValueException Error()
		{
			return new NullableNullValueException("Data is Null. This method or property cannot be called on Null values.", null);
		}
	}
}

namespace NullableTypes.HelperFunctions
{
	/// <summary>
	/// Converts between the Nullable types and the values a DataRow or a command parameter holds:
	/// DBNull.Value stands for Null, any other value is passed unchanged.
	/// </summary>
	public static class DBNullConvert
	{
		public static object From(NullableString x) { return x.IsNull ? DBNull.Value : (object)x.Value; }
		public static object From(NullableInt32 x) { return x.IsNull ? DBNull.Value : (object)x.Value; }
		public static object From(NullableInt16 x) { return x.IsNull ? DBNull.Value : (object)x.Value; }
		public static object From(NullableBoolean x) { return x.IsNull ? DBNull.Value : (object)x.Value; }
		public static object From(NullableSingle x) { return x.IsNull ? DBNull.Value : (object)x.Value; }
		public static object From(NullableDouble x) { return x.IsNull ? DBNull.Value : (object)x.Value; }
		public static object From(NullableDecimal x) { return x.IsNull ? DBNull.Value : (object)x.Value; }
		public static object From(NullableDateTime x) { return x.IsNull ? DBNull.Value : (object)x.Value; }

		private static bool IsNull(object x) { return x == null || x is DBNull; }
		public static NullableString ToNullableString(object x) { return IsNull(x) ? NullableString.Null : new NullableString((string)x); }
		public static NullableInt32 ToNullableInt32(object x) { return IsNull(x) ? NullableInt32.Null : new NullableInt32((int)x); }
		public static NullableInt16 ToNullableInt16(object x) { return IsNull(x) ? NullableInt16.Null : new NullableInt16((short)x); }
		public static NullableBoolean ToNullableBoolean(object x) { return IsNull(x) ? NullableBoolean.Null : new NullableBoolean((bool)x); }
		public static NullableSingle ToNullableSingle(object x) { return IsNull(x) ? NullableSingle.Null : new NullableSingle((float)x); }
		public static NullableDouble ToNullableDouble(object x) { return IsNull(x) ? NullableDouble.Null : new NullableDouble((double)x); }
		public static NullableDecimal ToNullableDecimal(object x) { return IsNull(x) ? NullableDecimal.Null : new NullableDecimal((decimal)x); }
		public static NullableDateTime ToNullableDateTime(object x) { return IsNull(x) ? NullableDateTime.Null : new NullableDateTime((DateTime)x); }
	}
}
