/*
 * Converts a Cardmax request Main object, which has the single int member open_card_max_count, to
 * and from MessagePack. PackToCore writes it as a one-entry map. UnpackFromCore accepts either a
 * positional array whose item 0 is the count, or a map keyed by member name, and skips any other
 * keys. The constructor caches the string and int serializers from the context for packing.
 */
#pragma warning disable 162

#pragma warning disable 618
#pragma warning disable 612
#pragma warning disable 168
#pragma warning disable 219

using System;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using MsgPack;
using MsgPack.Serialization;

namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Shop_Cardmax_Request_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.Cardmax.Request.Main>
	{
		/// <summary>
		/// Writes the single map key; only PackToCore uses it.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Writes the int value; reading decodes through UnpackHelpers as int?.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		public Comm_Core_Api_Shop_Cardmax_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Cardmax.Request.Main objectTree)
		{
			// The header count 1 matches the single key/value pair written after it and has to
			// change with any new member.
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "open_card_max_count");
			this._serializer1.PackTo(packer, objectTree.open_card_max_count);
		}
		
		// Deserialize method.
		protected override global::Comm.Core.Api.Shop.Cardmax.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Shop.Cardmax.Request.Main result = default(global::Comm.Core.Api.Shop.Cardmax.Request.Main);
			// The object is created up front, so an empty array or map still returns an instance
			// with open_card_max_count at its constructed value.
			result = new global::Comm.Core.Api.Shop.Cardmax.Request.Main();
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = 0;
				int unpackingLength0 = 0;
				unpackingLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable0 = default(System.Nullable<int>);
				// With an empty array unpackingLength0 is 0, the test 0 < 0 fails, and nothing is
				// read.
				if ((unpacking0 < unpackingLength0))
				{
					// Read as int?, so a nil item leaves the member unchanged instead of setting
					// it to 0.
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Cardmax.Request.Main), "Int32 open_card_max_count");
				}
				
				System.Nullable<int> nilCoalescingTemp0 = default(System.Nullable<int>);
				nilCoalescingTemp0 = nullable0;
				if (nilCoalescingTemp0.HasValue)
				{
					result.open_card_max_count = nilCoalescingTemp0.Value;
				}
				
				unpacking0 = (unpacking0 + 1);
			}
			else
			{
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				// Each pass reads one key and its value; for example, the map
				// {open_card_max_count: 5, x: 1} sets the member to 5 and skips the value of x.
				for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1))
				{
					string key0 = default(string);
					string keyText0 = default(string);
					keyText0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Cardmax.Request.Main), "MemberName");
					if ((keyText0 != null))
					{
						key0 = keyText0;
					}
					else
					{
						// A null key cannot name any member, so it is rejected outright.
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					
					if ((key0 == "open_card_max_count"))
					{
						System.Nullable<int> nullable1 = default(System.Nullable<int>);
						nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Cardmax.Request.Main), "Int32 open_card_max_count");
						System.Nullable<int> nilCoalescingTemp1 = default(System.Nullable<int>);
						nilCoalescingTemp1 = nullable1;
						if (nilCoalescingTemp1.HasValue)
						{
							result.open_card_max_count = nilCoalescingTemp1.Value;
						}
						
					}
					else
					{
						// Skipping the unknown value keeps the unpacker lined up on the next key.
						unpacker.Skip();
					}
					
				}
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Picks whenTrue or whenFalse by condition; both arguments are evaluated before the call.
		/// </summary>
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
		{
			if (condition)
			{
				return whenTrue;
			}
			
			return whenFalse;
		}
	}
}
