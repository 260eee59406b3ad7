// Stand-in for MsgPack.Cli's Unpacker: reads MsgPack entries one at a time from a stream.
using System;
using System.Buffers;
using System.IO;
using MessagePack;

namespace MsgPack
{
	public class Unpacker : IDisposable
	{
		private readonly byte[] _buffer;
		private readonly int _end;
		private readonly Unpacker _parent;
		private int _position;
		private MessagePackObject _lastReadData;
		private bool _isArrayHeader;
		private bool _isMapHeader;
		private long _itemsCount;

		private Unpacker(byte[] buffer, int position, int end, Unpacker parent)
		{
			_buffer = buffer;
			_position = position;
			_end = end;
			_parent = parent;
		}

		public static Unpacker Create(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}
			var memory = new MemoryStream();
			stream.CopyTo(memory);
			return new Unpacker(memory.GetBuffer(), 0, (int)memory.Length, null);
		}

		/// <summary>True when the last entry read is an array header; ItemsCount then holds its length.</summary>
		public bool IsArrayHeader
		{
			get { return _isArrayHeader; }
		}

		/// <summary>True when the last entry read is a map header; ItemsCount then holds its number of pairs.</summary>
		public bool IsMapHeader
		{
			get { return _isMapHeader; }
		}

		public long ItemsCount
		{
			get
			{
				if (!_isArrayHeader && !_isMapHeader)
				{
					throw new InvalidOperationException("The last entry read is not an array or map header.");
				}
				return _itemsCount;
			}
		}

		/// <summary>The last scalar read, or the item count of the last header read.</summary>
		public MessagePackObject LastReadData
		{
			get { return _lastReadData; }
		}

		private MessagePackReader ReaderAt(int position)
		{
			return new MessagePackReader(new ReadOnlyMemory<byte>(_buffer, position, _end - position));
		}

		/// <summary>
		/// Reads the next entry: a whole scalar, or only the header of an array or map.
		/// Returns false at the end of the stream or of this subtree.
		/// </summary>
		public bool Read()
		{
			if (_position >= _end)
			{
				return false;
			}
			var reader = ReaderAt(_position);
			_isArrayHeader = false;
			_isMapHeader = false;
			object value;
			switch (reader.NextMessagePackType)
			{
				case MessagePackType.Array:
					_itemsCount = reader.ReadArrayHeader();
					_isArrayHeader = true;
					value = _itemsCount;
					break;
				case MessagePackType.Map:
					_itemsCount = reader.ReadMapHeader();
					_isMapHeader = true;
					value = _itemsCount;
					break;
				case MessagePackType.Nil:
					reader.ReadNil();
					value = null;
					break;
				case MessagePackType.Boolean:
					value = reader.ReadBoolean();
					break;
				case MessagePackType.Integer:
					if (reader.NextCode == MessagePackCode.UInt64)
					{
						ulong unsigned = reader.ReadUInt64();
						value = unsigned <= long.MaxValue ? (object)(long)unsigned : unsigned;
					}
					else
					{
						value = reader.ReadInt64();
					}
					break;
				case MessagePackType.Float:
					value = reader.NextCode == MessagePackCode.Float32 ? (object)reader.ReadSingle() : reader.ReadDouble();
					break;
				case MessagePackType.String:
					value = reader.ReadString();
					break;
				case MessagePackType.Binary:
					value = reader.ReadBytes().Value.ToArray();
					break;
				default:
					throw new InvalidOperationException(string.Format("MsgPack type '{0}' is not supported.", reader.NextMessagePackType));
			}
			_position += (int)reader.Consumed;
			_lastReadData = new MessagePackObject(value);
			return true;
		}

		/// <summary>
		/// Returns an unpacker limited to the items of the array or map whose header was just read;
		/// disposing it moves this unpacker past the whole collection.
		/// </summary>
		public Unpacker ReadSubtree()
		{
			if (!_isArrayHeader && !_isMapHeader)
			{
				throw new InvalidOperationException("The last entry read is not an array or map header.");
			}
			var reader = ReaderAt(_position);
			long entries = _isMapHeader ? _itemsCount * 2 : _itemsCount;
			for (long i = 0; i < entries; i++)
			{
				reader.Skip();
			}
			var subtree = new Unpacker(_buffer, _position, _position + (int)reader.Consumed, this);
			subtree._isArrayHeader = _isArrayHeader;
			subtree._isMapHeader = _isMapHeader;
			subtree._itemsCount = _itemsCount;
			subtree._lastReadData = _lastReadData;
			return subtree;
		}

		/// <summary>Skips the next entry with everything it holds; returns the bytes skipped, or null at the end.</summary>
		public long? Skip()
		{
			if (_position >= _end)
			{
				return null;
			}
			var reader = ReaderAt(_position);
			reader.Skip();
			_position += (int)reader.Consumed;
			return reader.Consumed;
		}

		private bool ReadScalar(out MessagePackObject value)
		{
			if (!Read())
			{
				value = MessagePackObject.Nil;
				return false;
			}
			if (_isArrayHeader || _isMapHeader)
			{
				throw new InvalidOperationException("A scalar was expected, but an array or map was found.");
			}
			value = _lastReadData;
			return true;
		}

		public bool ReadString(out string result)
		{
			MessagePackObject value;
			bool read = ReadScalar(out value);
			result = value.AsString();
			return read;
		}

		public bool ReadNullableInt32(out int? result)
		{
			MessagePackObject value;
			bool read = ReadScalar(out value);
			result = value.IsNil ? (int?)null : value.AsInt32();
			return read;
		}

		public bool ReadNullableInt64(out long? result)
		{
			MessagePackObject value;
			bool read = ReadScalar(out value);
			result = value.IsNil ? (long?)null : value.AsInt64();
			return read;
		}

		public bool ReadNullableUInt32(out uint? result)
		{
			MessagePackObject value;
			bool read = ReadScalar(out value);
			result = value.IsNil ? (uint?)null : value.AsUInt32();
			return read;
		}

		public void Dispose()
		{
			if (_parent != null)
			{
				_parent._position = _end;
			}
		}
	}
}
