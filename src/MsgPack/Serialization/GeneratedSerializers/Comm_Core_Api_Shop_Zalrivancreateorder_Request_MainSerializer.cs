/*
 * Converts a Zalrivancreateorder request Main object, made of a string product_id and an int type,
 * to and from MessagePack. PackToCore writes a two-entry map with the keys in ordinal order.
 * UnpackFromCore reads either that map, matching keys by name and skipping unknown ones, or a
 * positional array in the same order. The constructor caches string and int serializers from the
 * context, and the reading side uses UnpackHelpers for both members.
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
	public class Comm_Core_Api_Shop_Zalrivancreateorder_Request_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main>
	{
		/// <summary>
		/// Writes both map keys and the product_id value.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Writes the type value; reading decodes it as int?.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		public Comm_Core_Api_Shop_Zalrivancreateorder_Request_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main objectTree)
		{
			// Two pairs follow, product_id as a string and then type as an int; the count must
			// stay in step with them.
			packer.PackMapHeader(2);
			// This key order is also the position order the array branch reads: index 0 is
			// product_id and index 1 is type.
			this._serializer0.PackTo(packer, "product_id");
			this._serializer0.PackTo(packer, objectTree.product_id);
			this._serializer0.PackTo(packer, "type");
			this._serializer1.PackTo(packer, objectTree.type);
		}
		
		// Deserialize method.
		protected override global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main result = default(global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main);
			// Built before reading, so members the input lacks keep their constructed values.
			result = new global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main();
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = 0;
				int unpackingLength0 = 0;
				// Each position is read only while it is below the array length; the one-item
				// array ["abc"] sets product_id, and type is left alone because unpacking0 is 1
				// when it is tested against length 1.
				unpackingLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				string nullable0 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main), "System.String product_id");
				}
				
				string nilCoalescingTemp0 = default(string);
				nilCoalescingTemp0 = nullable0;
				// A nil product_id keeps the constructed value rather than storing null.
				if ((nilCoalescingTemp0 != null))
				{
					result.product_id = nilCoalescingTemp0;
				}
				
				unpacking0 = (unpacking0 + 1);
				System.Nullable<int> nullable1 = default(System.Nullable<int>);
				if ((unpacking0 < unpackingLength0))
				{
					// type is read as int?, so a nil item can be told apart from 0 and leaves the
					// member untouched.
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main), "Int32 type");
				}
				
				System.Nullable<int> nilCoalescingTemp1 = default(System.Nullable<int>);
				nilCoalescingTemp1 = nullable1;
				if (nilCoalescingTemp1.HasValue)
				{
					result.type = nilCoalescingTemp1.Value;
				}
				
				unpacking0 = (unpacking0 + 1);
			}
			else
			{
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1))
				{
					string key0 = default(string);
					string keyText0 = default(string);
					// Map keys must decode to non-null strings; a null key throws before any value
					// is read.
					keyText0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main), "MemberName");
					if ((keyText0 != null))
					{
						key0 = keyText0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					
					// Keys are matched exactly, in the reverse of packing order; arrival order
					// does not matter, and a repeated key keeps its last non-nil value.
					if ((key0 == "type"))
					{
						System.Nullable<int> nullable2 = default(System.Nullable<int>);
						nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main), "Int32 type");
						System.Nullable<int> nilCoalescingTemp2 = default(System.Nullable<int>);
						nilCoalescingTemp2 = nullable2;
						if (nilCoalescingTemp2.HasValue)
						{
							result.type = nilCoalescingTemp2.Value;
						}
						
					}
					else
					{
						if ((key0 == "product_id"))
						{
							string nullable3 = default(string);
							nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Request.Main), "System.String product_id");
							string nilCoalescingTemp3 = default(string);
							nilCoalescingTemp3 = nullable3;
							if ((nilCoalescingTemp3 != null))
							{
								result.product_id = nilCoalescingTemp3;
							}
							
						}
						else
						{
							// Unknown keys have their values skipped, so the next loop pass starts
							// on a key.
							unpacker.Skip();
						}
						
					}
					
				}
				
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns whenTrue if condition is true, else whenFalse; both arguments are evaluated
		/// first.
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
