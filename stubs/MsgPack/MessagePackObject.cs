// Stand-in for MsgPack.Cli's MessagePackObject: one scalar read from a MsgPack stream.
using System;
using System.Text;

namespace MsgPack
{
	public struct MessagePackObject
	{
		public static readonly MessagePackObject Nil = default(MessagePackObject);

		private readonly object _value;

		internal MessagePackObject(object value)
		{
			_value = value;
		}

		public bool IsNil
		{
			get { return _value == null; }
		}

		public object ToObject()
		{
			return _value;
		}

		public string AsString()
		{
			if (_value == null || _value is string)
			{
				return (string)_value;
			}
			if (_value is byte[])
			{
				return new UTF8Encoding(false, true).GetString((byte[])_value);
			}
			throw Mismatch(typeof(string));
		}

		public byte[] AsBinary()
		{
			if (_value == null || _value is byte[])
			{
				return (byte[])_value;
			}
			if (_value is string)
			{
				return Encoding.UTF8.GetBytes((string)_value);
			}
			throw Mismatch(typeof(byte[]));
		}

		public bool AsBoolean()
		{
			if (_value is bool)
			{
				return (bool)_value;
			}
			throw Mismatch(typeof(bool));
		}

		public long AsInt64()
		{
			if (_value is long)
			{
				return (long)_value;
			}
			throw Mismatch(typeof(long));
		}

		public ulong AsUInt64()
		{
			if (_value is ulong)
			{
				return (ulong)_value;
			}
			if (_value is long && (long)_value >= 0)
			{
				return (ulong)(long)_value;
			}
			throw Mismatch(typeof(ulong));
		}

		public int AsInt32()
		{
			return (int)InRange(int.MinValue, int.MaxValue, typeof(int));
		}

		public uint AsUInt32()
		{
			return (uint)InRange(uint.MinValue, uint.MaxValue, typeof(uint));
		}

		public short AsInt16()
		{
			return (short)InRange(short.MinValue, short.MaxValue, typeof(short));
		}

		public ushort AsUInt16()
		{
			return (ushort)InRange(ushort.MinValue, ushort.MaxValue, typeof(ushort));
		}

		public sbyte AsSByte()
		{
			return (sbyte)InRange(sbyte.MinValue, sbyte.MaxValue, typeof(sbyte));
		}

		public byte AsByte()
		{
			return (byte)InRange(byte.MinValue, byte.MaxValue, typeof(byte));
		}

		public double AsDouble()
		{
			if (_value is double || _value is float)
			{
				return Convert.ToDouble(_value);
			}
			if (_value is long || _value is ulong)
			{
				return Convert.ToDouble(_value);
			}
			throw Mismatch(typeof(double));
		}

		public float AsSingle()
		{
			return (float)AsDouble();
		}

		/// <summary>
		/// Only a value held as a long passes, so a value held as a ulong is refused by AsInt32,
		/// AsUInt32, AsInt16, AsUInt16, AsSByte and AsByte even when it fits. MsgPack.Cli accepts
		/// any integer that fits the target type.
		/// </summary>
		private long InRange(long min, long max, Type target)
		{
			if (_value is long && (long)_value >= min && (long)_value <= max)
			{
				return (long)_value;
			}
			throw Mismatch(target);
		}

		private InvalidOperationException Mismatch(Type target)
		{
			return new InvalidOperationException(string.Format("'{0}' cannot be converted to '{1}'.", _value == null ? "nil" : _value.GetType().Name, target));
		}
	}
}
