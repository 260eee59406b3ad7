/*
 * Converts a Tipping.Change request Main, which holds two ints, change_card_bit and event_id, to
 * and from MessagePack. PackToCore writes them as a two-entry map in alphabetical key order.
 * UnpackFromCore reads that map by key, or a two-position array in the same order. Any member that
 * is missing or nil keeps the value the new Main set.
 */
#pragma warning disable 108
namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Tipping_Change_Request_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Tipping.Change.Request.Main>
	{
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Packs both int members; unpacking reads them through UnpackHelpers as nullable Int32
		/// instead.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		public Comm_Core_Api_Tipping_Change_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Tipping.Change.Request.Main objectTree)
		{
			// The header count must match the two pairs written below, and their order fixes the
			// array positions read back.
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "change_card_bit");
			this._serializer1.PackTo(packer, objectTree.change_card_bit);
			this._serializer0.PackTo(packer, "event_id");
			this._serializer1.PackTo(packer, objectTree.event_id);
		}
		
		protected override global::Comm.Core.Api.Tipping.Change.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Tipping.Change.Request.Main result = default(global::Comm.Core.Api.Tipping.Change.Request.Main);
			result = new global::Comm.Core.Api.Tipping.Change.Request.Main();
			// Positions: 0 change_card_bit, 1 event_id. For example, a one-item array [3] sets
			// change_card_bit to 3 and leaves event_id as constructed, because the second i <
			// itemsCount check fails.
			if (unpacker.IsArrayHeader)
			{
				int i = 0;
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				int? nullable0 = default(int?);
				if ((i < itemsCount))
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Tipping.Change.Request.Main), "Int32 change_card_bit");
				}
				// A nil at position 0 yields no value, so change_card_bit is left as constructed.
				if (nullable0.HasValue)
				{
					result.change_card_bit = nullable0.Value;
				}
				i = (i + 1);
				int? nullable1 = default(int?);
				if ((i < itemsCount))
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Tipping.Change.Request.Main), "Int32 event_id");
				}
				if (nullable1.HasValue)
				{
					result.event_id = nullable1.Value;
				}
				i = (i + 1);
			}
			else
			{
				int itemsCount = 0;
				itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1))
				{
					string key0 = null;
					string value0 = null;
					// A nil key throws; a non-null key selects the member whose value follows it.
					value0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Tipping.Change.Request.Main), "MemberName");
					if ((value0 != null))
					{
						key0 = value0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((key0 == "event_id"))
					{
						int? nullable2 = default(int?);
						nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Tipping.Change.Request.Main), "Int32 event_id");
						if (nullable2.HasValue)
						{
							result.event_id = nullable2.Value;
						}
					}
					else
					{
						if ((key0 == "change_card_bit"))
						{
							int? nullable3 = default(int?);
							nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Tipping.Change.Request.Main), "Int32 change_card_bit");
							if (nullable3.HasValue)
							{
								result.change_card_bit = nullable3.Value;
							}
						}
						else
						{
							// Skip consumes the value of any other key, so the loop stays aligned
							// on keys.
							unpacker.Skip();
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Yields whenTrue if condition is true, otherwise whenFalse; the caller evaluates both
		/// first.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			else
			{
				return whenFalse;
			}
		}
	}
}
#pragma warning restore 108
