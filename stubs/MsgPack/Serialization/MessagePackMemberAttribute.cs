// Stand-in for MsgPack.Cli's MessagePackMemberAttribute: the id and name of a serialized member.
using System;

namespace MsgPack.Serialization
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class MessagePackMemberAttribute : Attribute
	{
		public MessagePackMemberAttribute(int id)
		{
			Id = id;
		}

		public int Id { get; private set; }

		public string Name { get; set; }
	}
}
