// Stand-in for MsgPack.Cli's SerializationContext and SerializerRepository: the serializers of one context.
using System;
using System.Collections.Generic;

namespace MsgPack.Serialization
{
	public sealed class SerializationContext
	{
		public SerializationContext()
		{
			Serializers = new SerializerRepository();
		}

		public SerializerRepository Serializers { get; private set; }

		public MessagePackSerializer<T> GetSerializer<T>()
		{
			return GetSerializer<T>(null);
		}

		/// <summary>The serializer registered for T, else a built-in one, which is kept for later calls.</summary>
		public MessagePackSerializer<T> GetSerializer<T>(PolymorphismSchema schema)
		{
			var serializer = Serializers.Get<T>();
			if (serializer == null)
			{
				serializer = BuiltInSerializers.Create<T>(this);
				Serializers.Register(serializer);
			}
			return serializer;
		}
	}

	public sealed class SerializerRepository
	{
		private readonly Dictionary<Type, object> _serializers = new Dictionary<Type, object>();

		internal MessagePackSerializer<T> Get<T>()
		{
			object serializer;
			lock (_serializers)
			{
				_serializers.TryGetValue(typeof(T), out serializer);
			}
			return (MessagePackSerializer<T>)serializer;
		}

		internal bool Register<T>(MessagePackSerializer<T> serializer)
		{
			lock (_serializers)
			{
				return _serializers.TryAdd(typeof(T), serializer);
			}
		}

		/// <summary>Sets the serializer of T, replacing any registered before.</summary>
		public void RegisterOverride<T>(MessagePackSerializer<T> serializer)
		{
			if (serializer == null)
			{
				throw new ArgumentNullException("serializer");
			}
			lock (_serializers)
			{
				_serializers[typeof(T)] = serializer;
			}
		}
	}

	/// <summary>Polymorphism settings of a member; the generated serializers pass none.</summary>
	public sealed class PolymorphismSchema
	{
	}
}
