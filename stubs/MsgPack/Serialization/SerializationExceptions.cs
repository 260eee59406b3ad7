// Stand-in for MsgPack.Cli's SerializationException and SerializationExceptions: the errors of unpacking.
using System;

namespace MsgPack.Serialization
{
	/// <summary>
	/// Unlike MsgPack.Cli's SerializationException, this one has only the message constructor and
	/// none that takes an inner exception.
	/// </summary>
	public class SerializationException : Exception
	{
		public SerializationException(string message) : base(message)
		{
		}
	}

	public static class SerializationExceptions
	{
		public static Exception NewMissingItem(int index)
		{
			return new SerializationException(string.Format("The item at index {0} is missing.", index));
		}

		public static Exception NewNullIsProhibited(string memberName)
		{
			return new SerializationException(string.Format("The member '{0}' cannot be nil.", memberName));
		}

		internal static Exception NewMissingProperty(Type type, string memberName)
		{
			return new SerializationException(string.Format("The value of '{0}' of '{1}' is missing.", memberName, type));
		}

		internal static Exception NewUnexpectedEndOfStream()
		{
			return new SerializationException("The stream ended before an entry could be read.");
		}

		internal static Exception NewValueTypeCannotBeNull(Type type)
		{
			return new SerializationException(string.Format("'{0}' is a value type and cannot be nil.", type));
		}

		internal static Exception NewNotCollectionHeader(Type type)
		{
			return new SerializationException(string.Format("'{0}' must be unpacked from an array or map.", type));
		}

		internal static Exception NewTypeNotSerializable(Type type)
		{
			return new SerializationException(string.Format("No serializer is registered or built in for '{0}'.", type));
		}
	}
}
