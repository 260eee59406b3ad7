// Stand-in for MsgPack.Cli's MessagePackSerializer<T> and MessagePackSerializer: pack and unpack one type.
using System.IO;

namespace MsgPack.Serialization
{
	public abstract class MessagePackSerializer<T>
	{
		protected MessagePackSerializer(SerializationContext ownerContext)
		{
			OwnerContext = ownerContext;
		}

		public SerializationContext OwnerContext { get; private set; }

		public void Pack(Stream stream, T objectTree)
		{
			PackTo(Packer.Create(stream), objectTree);
		}

		public T Unpack(Stream stream)
		{
			var unpacker = Unpacker.Create(stream);
			if (!unpacker.Read())
			{
				throw SerializationExceptions.NewUnexpectedEndOfStream();
			}
			return UnpackFrom(unpacker);
		}

		/// <summary>Packs the value, or nil for null.</summary>
		public void PackTo(Packer packer, T objectTree)
		{
			if (objectTree == null)
			{
				packer.PackNull();
				return;
			}
			PackToCore(packer, objectTree);
		}

		/// <summary>Unpacks the entry the unpacker has just read; nil gives null, and is refused for a value type.</summary>
		public T UnpackFrom(Unpacker unpacker)
		{
			if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader && unpacker.LastReadData.IsNil)
			{
				if (default(T) == null)
				{
					return default(T);
				}
				throw SerializationExceptions.NewValueTypeCannotBeNull(typeof(T));
			}
			return UnpackFromCore(unpacker);
		}

		protected abstract void PackToCore(Packer packer, T objectTree);

		protected abstract T UnpackFromCore(Unpacker unpacker);
	}

	public static class MessagePackSerializer
	{
		public static MessagePackSerializer<T> Get<T>(SerializationContext context)
		{
			return context.GetSerializer<T>();
		}
	}
}
