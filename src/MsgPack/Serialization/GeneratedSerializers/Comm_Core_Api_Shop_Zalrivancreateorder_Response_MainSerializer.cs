/*
 * Converts a Zalrivancreateorder response Main object, which has four string members, to and from
 * MessagePack. PackToCore writes a four-entry map whose keys are in ordinal order. UnpackFromCore
 * reads either that map, matching keys by name and skipping unknown ones, or a positional array in
 * the same order. The one string serializer fetched in the constructor handles every key and value
 * when packing. Reading goes through UnpackHelpers, and a nil or absent member keeps its
 * constructed value.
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
	public class Comm_Core_Api_Shop_Zalrivancreateorder_Response_MainSerializer : global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main>
	{
		/// <summary>
		/// The only cached serializer, because every key and every value PackToCore writes is a
		/// string.
		/// </summary>
		private global::MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		/// <summary>
		/// Fetches the string serializer once, passing no PolymorphismSchema, so each pack call
		/// reuses it.
		/// </summary>
		public Comm_Core_Api_Shop_Zalrivancreateorder_Response_MainSerializer(global::MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main objectTree)
		{
			// The count 4 must match the four key/value pairs written below.
			packer.PackMapHeader(4);
			// The key order extension_info, notify_url, order_sign, out_trade_no is also the
			// position order the array branch expects, at indexes 0 to 3.
			this._serializer0.PackTo(packer, "extension_info");
			this._serializer0.PackTo(packer, objectTree.extension_info);
			this._serializer0.PackTo(packer, "notify_url");
			this._serializer0.PackTo(packer, objectTree.notify_url);
			this._serializer0.PackTo(packer, "order_sign");
			this._serializer0.PackTo(packer, objectTree.order_sign);
			this._serializer0.PackTo(packer, "out_trade_no");
			this._serializer0.PackTo(packer, objectTree.out_trade_no);
		}
		
		// Deserialize method.
		protected override global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main result = default(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main);
			// A fresh object is built first, so members the input does not supply keep their
			// constructed values.
			result = new global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main();
			if (unpacker.IsArrayHeader)
			{
				int unpacking0 = 0;
				int unpackingLength0 = 0;
				// Members are read while their index is below the array length; a 2-item array
				// sets extension_info and notify_url, then fails 2 < 2 and leaves order_sign and
				// out_trade_no as constructed.
				unpackingLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				string nullable0 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "System.String extension_info");
				}
				
				string nilCoalescingTemp0 = default(string);
				nilCoalescingTemp0 = nullable0;
				// A null string from the helper skips the assignment instead of storing null.
				if ((nilCoalescingTemp0 != null))
				{
					result.extension_info = nilCoalescingTemp0;
				}
				
				// The index advances whether or not the slot was read, keeping each later member
				// tied to its position.
				unpacking0 = (unpacking0 + 1);
				string nullable1 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "System.String notify_url");
				}
				
				string nilCoalescingTemp1 = default(string);
				nilCoalescingTemp1 = nullable1;
				if ((nilCoalescingTemp1 != null))
				{
					result.notify_url = nilCoalescingTemp1;
				}
				
				unpacking0 = (unpacking0 + 1);
				string nullable2 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "System.String order_sign");
				}
				
				string nilCoalescingTemp2 = default(string);
				nilCoalescingTemp2 = nullable2;
				if ((nilCoalescingTemp2 != null))
				{
					result.order_sign = nilCoalescingTemp2;
				}
				
				unpacking0 = (unpacking0 + 1);
				string nullable3 = default(string);
				if ((unpacking0 < unpackingLength0))
				{
					// out_trade_no is position 3, the last position PackToCore writes.
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "System.String out_trade_no");
				}
				
				string nilCoalescingTemp3 = default(string);
				nilCoalescingTemp3 = nullable3;
				if ((nilCoalescingTemp3 != null))
				{
					result.out_trade_no = nilCoalescingTemp3;
				}
				
				unpacking0 = (unpacking0 + 1);
			}
			else
			{
				int itemsCount0 = 0;
				// In the map form this is the number of pairs, and each loop pass reads one key
				// and one value.
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1))
				{
					string key0 = default(string);
					string keyText0 = default(string);
					// A key that decodes to null cannot name a member, so it throws.
					keyText0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "MemberName");
					if ((keyText0 != null))
					{
						key0 = keyText0;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					
					// Keys are compared exactly, in the reverse of packing order. Entries may
					// arrive in any order, and a repeated key overwrites the earlier value unless
					// the later one is nil.
					if ((key0 == "out_trade_no"))
					{
						string nullable4 = default(string);
						nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "System.String out_trade_no");
						string nilCoalescingTemp4 = default(string);
						nilCoalescingTemp4 = nullable4;
						if ((nilCoalescingTemp4 != null))
						{
							result.out_trade_no = nilCoalescingTemp4;
						}
						
					}
					else
					{
						if ((key0 == "order_sign"))
						{
							string nullable5 = default(string);
							nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "System.String order_sign");
							string nilCoalescingTemp5 = default(string);
							nilCoalescingTemp5 = nullable5;
							if ((nilCoalescingTemp5 != null))
							{
								result.order_sign = nilCoalescingTemp5;
							}
							
						}
						else
						{
							if ((key0 == "notify_url"))
							{
								string nullable6 = default(string);
								nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "System.String notify_url");
								string nilCoalescingTemp6 = default(string);
								nilCoalescingTemp6 = nullable6;
								if ((nilCoalescingTemp6 != null))
								{
									result.notify_url = nilCoalescingTemp6;
								}
								
							}
							else
							{
								if ((key0 == "extension_info"))
								{
									string nullable7 = default(string);
									nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Shop.Zalrivancreateorder.Response.Main), "System.String extension_info");
									string nilCoalescingTemp7 = default(string);
									nilCoalescingTemp7 = nullable7;
									if ((nilCoalescingTemp7 != null))
									{
										result.extension_info = nilCoalescingTemp7;
									}
									
								}
								else
								{
									// The value of an unknown key is skipped so the following key
									// is read from the right place.
									unpacker.Skip();
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// Returns the object with every matched, non-nil string applied.
			return result;
		}
		
		/// <summary>
		/// Chooses between two already-evaluated values by condition.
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
