// Stand-in for MsgPack.Cli's built-in serializers: primitives, strings, bytes, nullables, enums and collections.
using System;
using System.Collections.Generic;

namespace MsgPack.Serialization
{
	internal static class BuiltInSerializers
	{
		/// <summary>
		/// Only these scalars have serializers of their own. MsgPack.Cli also has built-in ones for
		/// DateTime, decimal, char and Guid, which here go to ObjectSerializer.
		/// </summary>
		private static readonly Dictionary<Type, Func<SerializationContext, object>> Primitives = new Dictionary<Type, Func<SerializationContext, object>>
		{
			{ typeof(string), c => new Scalar<string>(c, (p, v) => p.PackString(v), o => o.AsString()) },
			{ typeof(byte[]), c => new Scalar<byte[]>(c, (p, v) => p.Pack(v), o => o.AsBinary()) },
			{ typeof(bool), c => new Scalar<bool>(c, (p, v) => p.Pack(v), o => o.AsBoolean()) },
			{ typeof(sbyte), c => new Scalar<sbyte>(c, (p, v) => p.Pack(v), o => o.AsSByte()) },
			{ typeof(byte), c => new Scalar<byte>(c, (p, v) => p.Pack(v), o => o.AsByte()) },
			{ typeof(short), c => new Scalar<short>(c, (p, v) => p.Pack(v), o => o.AsInt16()) },
			{ typeof(ushort), c => new Scalar<ushort>(c, (p, v) => p.Pack(v), o => o.AsUInt16()) },
			{ typeof(int), c => new Scalar<int>(c, (p, v) => p.Pack(v), o => o.AsInt32()) },
			{ typeof(uint), c => new Scalar<uint>(c, (p, v) => p.Pack(v), o => o.AsUInt32()) },
			{ typeof(long), c => new Scalar<long>(c, (p, v) => p.Pack(v), o => o.AsInt64()) },
			{ typeof(ulong), c => new Scalar<ulong>(c, (p, v) => p.Pack(v), o => o.AsUInt64()) },
			{ typeof(float), c => new Scalar<float>(c, (p, v) => p.Pack(v), o => o.AsSingle()) },
			{ typeof(double), c => new Scalar<double>(c, (p, v) => p.Pack(v), o => o.AsDouble()) },
		};

		public static MessagePackSerializer<T> Create<T>(SerializationContext context)
		{
			Type type = typeof(T);
			Func<SerializationContext, object> primitive;
			if (Primitives.TryGetValue(type, out primitive))
			{
				return (MessagePackSerializer<T>)primitive(context);
			}
			Type generic;
			if (Nullable.GetUnderlyingType(type) != null)
			{
				generic = typeof(NullableSerializer<>).MakeGenericType(Nullable.GetUnderlyingType(type));
			}
			else if (type.IsEnum)
			{
				generic = typeof(EnumSerializer<>).MakeGenericType(type);
			}
			else if (type.IsArray && type.GetArrayRank() == 1)
			{
				generic = typeof(ArraySerializer<>).MakeGenericType(type.GetElementType());
			}
			else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				generic = typeof(ListSerializer<>).MakeGenericType(type.GetGenericArguments());
			}
			else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
			{
				generic = typeof(DictionarySerializer<,>).MakeGenericType(type.GetGenericArguments());
			}
			else if (!type.IsAbstract && !type.IsInterface && (type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null))
			{
				generic = typeof(ObjectSerializer<>).MakeGenericType(type);
			}
			else
			{
				// An interface such as IList<T> throws here. MsgPack.Cli maps common collection
				// interfaces to List<T> or Dictionary<TKey, TValue>.
				throw SerializationExceptions.NewTypeNotSerializable(type);
			}
			return (MessagePackSerializer<T>)Activator.CreateInstance(generic, context);
		}

		/// <summary>Unpacks the entry just read, through a subtree when it is an array or map.</summary>
		internal static T UnpackItem<T>(Unpacker unpacker, MessagePackSerializer<T> serializer)
		{
			if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
			{
				return serializer.UnpackFrom(unpacker);
			}
			using (var subtree = unpacker.ReadSubtree())
			{
				return serializer.UnpackFrom(subtree);
			}
		}

		internal static T UnpackNextItem<T>(Unpacker unpacker, MessagePackSerializer<T> serializer, int index)
		{
			if (!unpacker.Read())
			{
				throw SerializationExceptions.NewMissingItem(index);
			}
			return UnpackItem(unpacker, serializer);
		}

		private sealed class Scalar<T> : MessagePackSerializer<T>
		{
			private readonly Action<Packer, T> _pack;
			private readonly Func<MessagePackObject, T> _unpack;

			public Scalar(SerializationContext context, Action<Packer, T> pack, Func<MessagePackObject, T> unpack) : base(context)
			{
				_pack = pack;
				_unpack = unpack;
			}

			protected override void PackToCore(Packer packer, T objectTree)
			{
				_pack(packer, objectTree);
			}

			protected override T UnpackFromCore(Unpacker unpacker)
			{
				if (unpacker.IsArrayHeader || unpacker.IsMapHeader)
				{
					throw new SerializationException(string.Format("'{0}' cannot be unpacked from an array or map.", typeof(T)));
				}
				return _unpack(unpacker.LastReadData);
			}
		}

		private sealed class NullableSerializer<T> : MessagePackSerializer<T?> where T : struct
		{
			private readonly MessagePackSerializer<T> _value;

			public NullableSerializer(SerializationContext context) : base(context)
			{
				_value = context.GetSerializer<T>();
			}

			protected override void PackToCore(Packer packer, T? objectTree)
			{
				_value.PackTo(packer, objectTree.Value);
			}

			protected override T? UnpackFromCore(Unpacker unpacker)
			{
				return _value.UnpackFrom(unpacker);
			}
		}

		/// <summary>Packs an enum by name; unpacks a name or a number.</summary>
		private sealed class EnumSerializer<T> : MessagePackSerializer<T> where T : struct, Enum
		{
			public EnumSerializer(SerializationContext context) : base(context)
			{
			}

			protected override void PackToCore(Packer packer, T objectTree)
			{
				packer.PackString(objectTree.ToString());
			}

			protected override T UnpackFromCore(Unpacker unpacker)
			{
				object value = unpacker.LastReadData.ToObject();
				if (value is string || value is byte[])
				{
					return Enum.Parse<T>(unpacker.LastReadData.AsString());
				}
				return (T)Enum.ToObject(typeof(T), unpacker.LastReadData.AsInt64());
			}
		}

		private sealed class ArraySerializer<T> : MessagePackSerializer<T[]>
		{
			public ArraySerializer(SerializationContext context) : base(context)
			{
			}

			protected override void PackToCore(Packer packer, T[] objectTree)
			{
				var item = OwnerContext.GetSerializer<T>();
				packer.PackArrayHeader(objectTree.Length);
				foreach (T value in objectTree)
				{
					item.PackTo(packer, value);
				}
			}

			protected override T[] UnpackFromCore(Unpacker unpacker)
			{
				if (!unpacker.IsArrayHeader)
				{
					throw SerializationExceptions.NewNotCollectionHeader(typeof(T[]));
				}
				var item = OwnerContext.GetSerializer<T>();
				var result = new T[UnpackHelpers.GetItemsCount(unpacker)];
				for (int i = 0; i < result.Length; i++)
				{
					result[i] = UnpackNextItem(unpacker, item, i);
				}
				return result;
			}
		}

		private sealed class ListSerializer<T> : MessagePackSerializer<List<T>>
		{
			public ListSerializer(SerializationContext context) : base(context)
			{
			}

			protected override void PackToCore(Packer packer, List<T> objectTree)
			{
				var item = OwnerContext.GetSerializer<T>();
				packer.PackArrayHeader(objectTree.Count);
				foreach (T value in objectTree)
				{
					item.PackTo(packer, value);
				}
			}

			protected override List<T> UnpackFromCore(Unpacker unpacker)
			{
				if (!unpacker.IsArrayHeader)
				{
					throw SerializationExceptions.NewNotCollectionHeader(typeof(List<T>));
				}
				var item = OwnerContext.GetSerializer<T>();
				int count = UnpackHelpers.GetItemsCount(unpacker);
				var result = new List<T>(count);
				for (int i = 0; i < count; i++)
				{
					result.Add(UnpackNextItem(unpacker, item, i));
				}
				return result;
			}
		}

		private sealed class DictionarySerializer<TKey, TValue> : MessagePackSerializer<Dictionary<TKey, TValue>>
		{
			public DictionarySerializer(SerializationContext context) : base(context)
			{
			}

			protected override void PackToCore(Packer packer, Dictionary<TKey, TValue> objectTree)
			{
				var key = OwnerContext.GetSerializer<TKey>();
				var value = OwnerContext.GetSerializer<TValue>();
				packer.PackMapHeader(objectTree.Count);
				foreach (var pair in objectTree)
				{
					key.PackTo(packer, pair.Key);
					value.PackTo(packer, pair.Value);
				}
			}

			protected override Dictionary<TKey, TValue> UnpackFromCore(Unpacker unpacker)
			{
				if (!unpacker.IsMapHeader)
				{
					throw SerializationExceptions.NewNotCollectionHeader(typeof(Dictionary<TKey, TValue>));
				}
				var key = OwnerContext.GetSerializer<TKey>();
				var value = OwnerContext.GetSerializer<TValue>();
				int count = UnpackHelpers.GetItemsCount(unpacker);
				var result = new Dictionary<TKey, TValue>(count);
				for (int i = 0; i < count; i++)
				{
					TKey k = UnpackNextItem(unpacker, key, i * 2);
					result[k] = UnpackNextItem(unpacker, value, i * 2 + 1);
				}
				return result;
			}
		}
	}
}
