// Stand-in for MsgPack.Cli's UnpackHelpers: the member reads that the generated serializers call.
using System;

namespace MsgPack.Serialization
{
	public static class UnpackHelpers
	{
		public static int GetItemsCount(Unpacker unpacker)
		{
			// If the last entry is not a header, Unpacker.ItemsCount throws
			// InvalidOperationException, and a count above int.MaxValue throws OverflowException;
			// MsgPack.Cli reports both of these as a SerializationException instead.
			return checked((int)unpacker.ItemsCount);
		}

		public static string UnpackStringValue(Unpacker unpacker, Type objectType, string memberName)
		{
			string result;
			if (!unpacker.ReadString(out result))
			{
				throw SerializationExceptions.NewMissingProperty(objectType, memberName);
			}
			return result;
		}

		public static int? UnpackNullableInt32Value(Unpacker unpacker, Type objectType, string memberName)
		{
			int? result;
			if (!unpacker.ReadNullableInt32(out result))
			{
				throw SerializationExceptions.NewMissingProperty(objectType, memberName);
			}
			return result;
		}

		public static long? UnpackNullableInt64Value(Unpacker unpacker, Type objectType, string memberName)
		{
			long? result;
			if (!unpacker.ReadNullableInt64(out result))
			{
				throw SerializationExceptions.NewMissingProperty(objectType, memberName);
			}
			return result;
		}

		public static uint? UnpackNullableUInt32Value(Unpacker unpacker, Type objectType, string memberName)
		{
			uint? result;
			if (!unpacker.ReadNullableUInt32(out result))
			{
				throw SerializationExceptions.NewMissingProperty(objectType, memberName);
			}
			return result;
		}
	}
}
