// Stand-in for MsgPack.Cli's Packer: writes MsgPack values to a stream.
using System;
using System.Buffers;
using System.IO;
using MessagePack;

namespace MsgPack
{
	/// <summary>
	/// MsgPack.Cli's Packer is IDisposable, and this one is not. Each value here goes straight to
	/// the stream, with nothing held between calls.
	/// </summary>
	public class Packer
	{
		private delegate void WriteAction(ref MessagePackWriter writer);

		private readonly Stream _stream;
		private readonly ArrayBufferWriter<byte> _buffer = new ArrayBufferWriter<byte>();

		private Packer(Stream stream)
		{
			_stream = stream;
		}

		public static Packer Create(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}
			return new Packer(stream);
		}

		private Packer Write(WriteAction action)
		{
			var writer = new MessagePackWriter(_buffer);
			action(ref writer);
			writer.Flush();
			_stream.Write(_buffer.WrittenSpan);
			_buffer.Clear();
			return this;
		}

		public Packer PackNull()
		{
			return Write((ref MessagePackWriter w) => w.WriteNil());
		}

		public Packer PackArrayHeader(int count)
		{
			return Write((ref MessagePackWriter w) => w.WriteArrayHeader(count));
		}

		public Packer PackMapHeader(int count)
		{
			return Write((ref MessagePackWriter w) => w.WriteMapHeader(count));
		}

		public Packer PackString(string value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(string value)
		{
			return PackString(value);
		}

		public Packer Pack(byte[] value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(bool value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(sbyte value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(byte value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(short value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(ushort value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(int value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(uint value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(long value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(ulong value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(float value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}

		public Packer Pack(double value)
		{
			return Write((ref MessagePackWriter w) => w.Write(value));
		}
	}
}
