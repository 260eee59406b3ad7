namespace MsgPack.Serialization.GeneratedSerializers
{
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>
	{

		private MessagePackSerializer<string> _serializer0;

		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[]> _serializer1;

		private MessagePackSerializer<int> _serializer2;

		public Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_0 = null;
			create_PolymorphismSchemametadata_0 = null;
			this._serializer0 = context.GetSerializer<string>(create_PolymorphismSchemametadata_0);
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_1 = null;
			create_PolymorphismSchemametadata_1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[]>(create_PolymorphismSchemametadata_1);
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_2 = null;
			create_PolymorphismSchemametadata_2 = null;
			this._serializer2 = context.GetSerializer<int>(create_PolymorphismSchemametadata_2);
		}

		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject objectTree)
		{
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "item_event_info");
			this._serializer1.PackTo(packer, objectTree.item_event_info);
			this._serializer0.PackTo(packer, "over_flag");
			this._serializer2.PackTo(packer, objectTree.over_flag);
		}

		protected override Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject result = null;
			result = new Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject();
			if (unpacker.IsArrayHeader)
			{
				int index0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] local0 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[]);
				if ((index0 < itemsCount0))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						local0 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							local0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((local0 != null))
				{
					result.item_event_info = local0;
				}
				index0 = (index0 + 1);
				System.Nullable<int> local1 = default(System.Nullable<int>);
				if ((index0 < itemsCount0))
				{
					local1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject), "Int32 over_flag");
				}
				if (local1.HasValue)
				{
					result.over_flag = local1.Value;
				}
				index0 = (index0 + 1);
			}
			else
			{
				int itemsCount1 = 0;
				itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
				for (int index1 = 0; (index1 < itemsCount1); index1 = (index1 + 1))
				{
					string local2 = default(string);
					string nullCheck_unpackHelperResult0 = default(string);
					nullCheck_unpackHelperResult0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject), "MemberName");
					if ((nullCheck_unpackHelperResult0 != null))
					{
						local2 = nullCheck_unpackHelperResult0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					switch (local2)
					{
						case "over_flag":
						{
							System.Nullable<int> local1 = default(System.Nullable<int>);
							local1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject), "Int32 over_flag");
							if (local1.HasValue)
							{
								result.over_flag = local1.Value;
							}
							break;
						}
						case "item_event_info":
						{
							Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[] local3 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[]);
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(index1);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								local3 = this._serializer1.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker subtreeUnpacker1 = null;
								subtreeUnpacker1 = unpacker.ReadSubtree();
								try {
									local3 = this._serializer1.UnpackFrom(subtreeUnpacker1);
								}
								finally {
									if ((subtreeUnpacker1 != null)) {
										subtreeUnpacker1.Dispose();
									}
								}
							}
							if ((local3 != null))
							{
								result.item_event_info = local3;
							}
							break;
						}
						default:
						{
							unpacker.Skip();
							break;
						}
					}
				}
			}
			return result;
		}
		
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
