// Stand-in for MsgPack.Cli's reflection-built object serializers: used for a class that has no registered serializer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MsgPack.Serialization
{
	/// <summary>
	/// Packs the public fields and read-write properties as an array (the library's default method),
	/// in MessagePackMember id order, or by ordinal name where no member has the attribute, which is the
	/// order of the generated serializers' array form. Unpacks an array in that order or a map by name;
	/// unknown keys are skipped and nil leaves a member as constructed.
	/// </summary>
	internal sealed class ObjectSerializer<T> : MessagePackSerializer<T>
	{
		private readonly Member[] _members;

		public ObjectSerializer(SerializationContext context) : base(context)
		{
			// Only public members are gathered, so a non-public field or property marked with
			// MessagePackMember is never packed here, unlike MsgPack.Cli, which also serializes
			// non-public members that carry that attribute.
			var members = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
				.Cast<MemberInfo>()
				.Concat(typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
				.ToList();
			if (members.Any(m => m.IsDefined(typeof(MessagePackMemberAttribute))))
			{
				members = members.Where(m => m.IsDefined(typeof(MessagePackMemberAttribute)))
					.OrderBy(m => m.GetCustomAttribute<MessagePackMemberAttribute>().Id).ToList();
			}
			else
			{
				members = members.OrderBy(m => m.Name, StringComparer.Ordinal).ToList();
			}
			_members = members.Select(m => Member.Create(context, m)).ToArray();
		}

		protected override void PackToCore(Packer packer, T objectTree)
		{
			packer.PackArrayHeader(_members.Length);
			foreach (var member in _members)
			{
				member.Pack(packer, objectTree);
			}
		}

		protected override T UnpackFromCore(Unpacker unpacker)
		{
			// A class without a public parameterless constructor throws MissingMethodException
			// here, whereas MsgPack.Cli can also build an object through a constructor whose
			// parameters match its members.
			object result = Activator.CreateInstance(typeof(T));
			int count = UnpackHelpers.GetItemsCount(unpacker);
			if (unpacker.IsArrayHeader)
			{
				for (int i = 0; i < count; i++)
				{
					if (i < _members.Length)
					{
						_members[i].Unpack(unpacker, result, i);
					}
					else
					{
						unpacker.Skip();
					}
				}
			}
			else
			{
				for (int i = 0; i < count; i++)
				{
					string name = UnpackHelpers.UnpackStringValue(unpacker, typeof(T), "MemberName");
					if (name == null)
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					var member = _members.FirstOrDefault(m => m.Name == name);
					if (member == null)
					{
						unpacker.Skip();
					}
					else
					{
						member.Unpack(unpacker, result, i);
					}
				}
			}
			return (T)result;
		}

		private abstract class Member
		{
			public string Name;

			public static Member Create(SerializationContext context, MemberInfo info)
			{
				var property = info as PropertyInfo;
				var field = info as FieldInfo;
				Type type = property != null ? property.PropertyType : field.FieldType;
				var member = (Member)Activator.CreateInstance(typeof(Member<>).MakeGenericType(typeof(T), type), context, info);
				var attribute = info.GetCustomAttribute<MessagePackMemberAttribute>();
				member.Name = attribute != null && attribute.Name != null ? attribute.Name : info.Name;
				return member;
			}

			public abstract void Pack(Packer packer, object target);

			public abstract void Unpack(Unpacker unpacker, object target, int index);
		}

		private sealed class Member<TValue> : Member
		{
			private readonly SerializationContext _context;
			private readonly MemberInfo _info;
			private MessagePackSerializer<TValue> _serializer;

			public Member(SerializationContext context, MemberInfo info)
			{
				_context = context;
				_info = info;
			}

			private MessagePackSerializer<TValue> Serializer
			{
				get { return _serializer ?? (_serializer = _context.GetSerializer<TValue>()); }
			}

			public override void Pack(Packer packer, object target)
			{
				object value = _info is PropertyInfo ? ((PropertyInfo)_info).GetValue(target) : ((FieldInfo)_info).GetValue(target);
				Serializer.PackTo(packer, (TValue)value);
			}

			public override void Unpack(Unpacker unpacker, object target, int index)
			{
				if (!unpacker.Read())
				{
					throw SerializationExceptions.NewMissingItem(index);
				}
				if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader && unpacker.LastReadData.IsNil)
				{
					return;
				}
				TValue value = BuiltInSerializers.UnpackItem(unpacker, Serializer);
				if (_info is PropertyInfo)
				{
					((PropertyInfo)_info).SetValue(target, value);
				}
				else
				{
					((FieldInfo)_info).SetValue(target, value);
				}
			}
		}
	}
}
