using System.Diagnostics;
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.GenericObjects.Others.ItemSaveInfo;
using Comm.Core.Api.Announce.Down.Response;

namespace MsgPack.Serialization.GeneratedSerializers {
	[DebuggerNonUserCode()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Announce_Down_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Announce.Down.Response.Main> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
		
		public Comm_Core_Api_Announce_Down_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Announce.Down.Response.Main objectTree) {
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "item_save_info");
			this._serializer1.PackTo(packer, objectTree.item_save_info);
		}
		
		protected override Comm.Core.Api.Announce.Down.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Announce.Down.Response.Main result = default(Comm.Core.Api.Announce.Down.Response.Main);
			result = new Comm.Core.Api.Announce.Down.Response.Main();
			if (unpacker.IsArrayHeader) {
				int itemIndex = -1;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				itemIndex++;
				Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullCheckTemp0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
				if ((itemIndex < itemsCount)) {
					if (unpacker.Read() == false) {
						throw SerializationExceptions.NewMissingItem(itemIndex);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullCheckTemp0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						using (Unpacker subtreeUnpacker0 = unpacker.ReadSubtree()) {
							nullCheckTemp0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
						}
					}
				}
				if ((nullCheckTemp0 != null)) {
					result.item_save_info = nullCheckTemp0;
				}
				itemIndex++;
			}
			else {
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string name = default(string);
					string temp = default(string);
					temp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Response.Main), "MemberName");
					if ((temp != null)) {
						name = temp;
					}
					else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((name == "item_save_info")) {
						Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullCheckTemp1 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
						if (unpacker.Read() == false) {
							throw SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false))) {
							nullCheckTemp1 = this._serializer1.UnpackFrom(unpacker);
						}
						else {
							using (Unpacker subtreeUnpacker1 = unpacker.ReadSubtree()) {
								nullCheckTemp1 = this._serializer1.UnpackFrom(subtreeUnpacker1);
							}
						}
						if ((nullCheckTemp1 != null)) {
							result.item_save_info = nullCheckTemp1;
						}
					}
					else {
						unpacker.Skip();
					}
				}
			}
			return result;
		}
		
		private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
			if (condition) {
				return whenTrue;
			}
			else {
				return whenFalse;
			}
		}
	}
}
