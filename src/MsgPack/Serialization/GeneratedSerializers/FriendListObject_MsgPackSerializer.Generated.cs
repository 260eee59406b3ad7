namespace MsgPack.Serialization.GeneratedSerializers
{
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject>
	{

		private MessagePackSerializer<string> _serializer0;

		private MessagePackSerializer<System.Nullable<int>> _serializer1;

		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject[]> _serializer2;

		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject[]> _serializer3;

		private MessagePackSerializer<int> _serializer4;

		private MessagePackSerializer<uint> _serializer5;

		private MessagePackSerializer<int[]> _serializer6;

		public Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_0 = null;
			create_PolymorphismSchemametadata_0 = null;
			this._serializer0 = context.GetSerializer<string>(create_PolymorphismSchemametadata_0);
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_1 = null;
			create_PolymorphismSchemametadata_1 = null;
			this._serializer1 = context.GetSerializer<System.Nullable<int>>(create_PolymorphismSchemametadata_1);
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_2 = null;
			create_PolymorphismSchemametadata_2 = null;
			this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject[]>(create_PolymorphismSchemametadata_2);
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_3 = null;
			create_PolymorphismSchemametadata_3 = null;
			this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject[]>(create_PolymorphismSchemametadata_3);
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_4 = null;
			create_PolymorphismSchemametadata_4 = null;
			this._serializer4 = context.GetSerializer<int>(create_PolymorphismSchemametadata_4);
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_5 = null;
			create_PolymorphismSchemametadata_5 = null;
			this._serializer5 = context.GetSerializer<uint>(create_PolymorphismSchemametadata_5);
			MsgPack.Serialization.PolymorphismSchema create_PolymorphismSchemametadata_6 = null;
			create_PolymorphismSchemametadata_6 = null;
			this._serializer6 = context.GetSerializer<int[]>(create_PolymorphismSchemametadata_6);
		}

		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject objectTree)
		{
			packer.PackMapHeader(17);
			this._serializer0.PackTo(packer, "add_friend_point");
			this._serializer1.PackTo(packer, objectTree.add_friend_point);
			this._serializer0.PackTo(packer, "deck_favorite");
			this._serializer2.PackTo(packer, objectTree.deck_favorite);
			this._serializer0.PackTo(packer, "deck_performance");
			this._serializer3.PackTo(packer, objectTree.deck_performance);
			this._serializer0.PackTo(packer, "flower_active_flag");
			this._serializer4.PackTo(packer, objectTree.flower_active_flag);
			this._serializer0.PackTo(packer, "friend_in_date");
			this._serializer0.PackTo(packer, objectTree.friend_in_date);
			this._serializer0.PackTo(packer, "friend_request_passive_in_date");
			this._serializer0.PackTo(packer, objectTree.friend_request_passive_in_date);
			this._serializer0.PackTo(packer, "in_date");
			this._serializer0.PackTo(packer, objectTree.in_date);
			this._serializer0.PackTo(packer, "last_access_date");
			this._serializer0.PackTo(packer, objectTree.last_access_date);
			this._serializer0.PackTo(packer, "new_flag");
			this._serializer4.PackTo(packer, objectTree.new_flag);
			this._serializer0.PackTo(packer, "player_id");
			this._serializer5.PackTo(packer, objectTree.player_id);
			this._serializer0.PackTo(packer, "player_name");
			this._serializer0.PackTo(packer, objectTree.player_name);
			this._serializer0.PackTo(packer, "player_rank");
			this._serializer4.PackTo(packer, objectTree.player_rank);
			this._serializer0.PackTo(packer, "public_id");
			this._serializer5.PackTo(packer, objectTree.public_id);
			this._serializer0.PackTo(packer, "self_introduction");
			this._serializer0.PackTo(packer, objectTree.self_introduction);
			this._serializer0.PackTo(packer, "title_id");
			this._serializer4.PackTo(packer, objectTree.title_id);
			this._serializer0.PackTo(packer, "title_id_list");
			this._serializer6.PackTo(packer, objectTree.title_id_list);
			this._serializer0.PackTo(packer, "title_id2");
			this._serializer1.PackTo(packer, objectTree.title_id2);
		}

		protected override Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject result = null;
			result = new Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject();
			if (unpacker.IsArrayHeader)
			{
				int index0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> local0 = default(System.Nullable<int>);
				if ((index0 < itemsCount0))
				{
					local0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.Nullable`1[System.Int32] add_friend_point");
				}
				if (local0.HasValue)
				{
					result.add_friend_point = local0;
				}
				index0 = (index0 + 1);
				Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject[] local1 = default(Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject[]);
				if ((index0 < itemsCount0))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						local1 = this._serializer2.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							local1 = this._serializer2.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((local1 != null))
				{
					result.deck_favorite = local1;
				}
				index0 = (index0 + 1);
				Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject[] local2 = default(Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject[]);
				if ((index0 < itemsCount0))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						local2 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							local2 = this._serializer3.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((local2 != null))
				{
					result.deck_performance = local2;
				}
				index0 = (index0 + 1);
				System.Nullable<int> local3 = default(System.Nullable<int>);
				if ((index0 < itemsCount0))
				{
					local3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "Int32 flower_active_flag");
				}
				if (local3.HasValue)
				{
					result.flower_active_flag = ((int)(local3.Value));
				}
				index0 = (index0 + 1);
				string local4 = default(string);
				if ((index0 < itemsCount0))
				{
					local4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String friend_in_date");
				}
				if ((local4 != null))
				{
					result.friend_in_date = local4;
				}
				index0 = (index0 + 1);
				string local5 = default(string);
				if ((index0 < itemsCount0))
				{
					local5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String friend_request_passive_in_date");
				}
				if ((local5 != null))
				{
					result.friend_request_passive_in_date = local5;
				}
				index0 = (index0 + 1);
				string local6 = default(string);
				if ((index0 < itemsCount0))
				{
					local6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String in_date");
				}
				if ((local6 != null))
				{
					result.in_date = local6;
				}
				index0 = (index0 + 1);
				string local7 = default(string);
				if ((index0 < itemsCount0))
				{
					local7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String last_access_date");
				}
				if ((local7 != null))
				{
					result.last_access_date = local7;
				}
				index0 = (index0 + 1);
				System.Nullable<int> local8 = default(System.Nullable<int>);
				if ((index0 < itemsCount0))
				{
					local8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "Int32 new_flag");
				}
				if (local8.HasValue)
				{
					result.new_flag = ((int)(local8.Value));
				}
				index0 = (index0 + 1);
				System.Nullable<uint> local9 = default(System.Nullable<uint>);
				if ((index0 < itemsCount0))
				{
					local9 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "UInt32 player_id");
				}
				if (local9.HasValue)
				{
					result.player_id = ((uint)(local9.Value));
				}
				index0 = (index0 + 1);
				string local10 = default(string);
				if ((index0 < itemsCount0))
				{
					local10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String player_name");
				}
				if ((local10 != null))
				{
					result.player_name = local10;
				}
				index0 = (index0 + 1);
				System.Nullable<int> local11 = default(System.Nullable<int>);
				if ((index0 < itemsCount0))
				{
					local11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "Int32 player_rank");
				}
				if (local11.HasValue)
				{
					result.player_rank = ((int)(local11.Value));
				}
				index0 = (index0 + 1);
				System.Nullable<uint> local12 = default(System.Nullable<uint>);
				if ((index0 < itemsCount0))
				{
					local12 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "UInt32 public_id");
				}
				if (local12.HasValue)
				{
					result.public_id = ((uint)(local12.Value));
				}
				index0 = (index0 + 1);
				string local13 = default(string);
				if ((index0 < itemsCount0))
				{
					local13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String self_introduction");
				}
				if ((local13 != null))
				{
					result.self_introduction = local13;
				}
				index0 = (index0 + 1);
				System.Nullable<int> local14 = default(System.Nullable<int>);
				if ((index0 < itemsCount0))
				{
					local14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "Int32 title_id");
				}
				if (local14.HasValue)
				{
					result.title_id = ((int)(local14.Value));
				}
				index0 = (index0 + 1);
				int[] local15 = default(int[]);
				if ((index0 < itemsCount0))
				{
					if ((unpacker.Read() == false))
					{
						throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(15);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						local15 = this._serializer6.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subtreeUnpacker0 = null;
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							local15 = this._serializer6.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((local15 != null))
				{
					result.title_id_list = local15;
				}
				index0 = (index0 + 1);
				System.Nullable<int> local16 = default(System.Nullable<int>);
				if ((index0 < itemsCount0))
				{
					local16 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.Nullable`1[System.Int32] title_id2");
				}
				if (local16.HasValue)
				{
					result.title_id2 = local16;
				}
				index0 = (index0 + 1);
			}
			else
			{
				int itemsCount1 = 0;
				itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
				for (int index1 = 0; (index1 < itemsCount1); index1 = (index1 + 1))
				{
					string local27 = default(string);
					string nullCheck_unpackHelperResult0 = default(string);
					nullCheck_unpackHelperResult0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "MemberName");
					if ((nullCheck_unpackHelperResult0 != null))
					{
						local27 = nullCheck_unpackHelperResult0;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					switch (local27)
					{
						case "title_id2":
						{
							System.Nullable<int> local16 = default(System.Nullable<int>);
							local16 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.Nullable`1[System.Int32] title_id2");
							if (local16.HasValue)
							{
								result.title_id2 = local16;
							}
							break;
						}
						case "title_id_list":
						{
							int[] local31 = default(int[]);
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(index1);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								local31 = this._serializer6.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker subtreeUnpacker1 = null;
								subtreeUnpacker1 = unpacker.ReadSubtree();
								try {
									local31 = this._serializer6.UnpackFrom(subtreeUnpacker1);
								}
								finally {
									if ((subtreeUnpacker1 != null)) {
										subtreeUnpacker1.Dispose();
									}
								}
							}
							if ((local31 != null))
							{
								result.title_id_list = local31;
							}
							break;
						}
						case "title_id":
						{
							System.Nullable<int> local14 = default(System.Nullable<int>);
							local14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "Int32 title_id");
							if (local14.HasValue)
							{
								result.title_id = ((int)(local14.Value));
							}
							break;
						}
						case "self_introduction":
						{
							string local13 = default(string);
							local13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String self_introduction");
							if ((local13 != null))
							{
								result.self_introduction = local13;
							}
							break;
						}
						case "public_id":
						{
							System.Nullable<uint> local12 = default(System.Nullable<uint>);
							local12 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "UInt32 public_id");
							if (local12.HasValue)
							{
								result.public_id = ((uint)(local12.Value));
							}
							break;
						}
						case "player_rank":
						{
							System.Nullable<int> local11 = default(System.Nullable<int>);
							local11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "Int32 player_rank");
							if (local11.HasValue)
							{
								result.player_rank = ((int)(local11.Value));
							}
							break;
						}
						case "player_name":
						{
							string local10 = default(string);
							local10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String player_name");
							if ((local10 != null))
							{
								result.player_name = local10;
							}
							break;
						}
						case "player_id":
						{
							System.Nullable<uint> local9 = default(System.Nullable<uint>);
							local9 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "UInt32 player_id");
							if (local9.HasValue)
							{
								result.player_id = ((uint)(local9.Value));
							}
							break;
						}
						case "new_flag":
						{
							System.Nullable<int> local8 = default(System.Nullable<int>);
							local8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "Int32 new_flag");
							if (local8.HasValue)
							{
								result.new_flag = ((int)(local8.Value));
							}
							break;
						}
						case "last_access_date":
						{
							string local7 = default(string);
							local7 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String last_access_date");
							if ((local7 != null))
							{
								result.last_access_date = local7;
							}
							break;
						}
						case "in_date":
						{
							string local6 = default(string);
							local6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String in_date");
							if ((local6 != null))
							{
								result.in_date = local6;
							}
							break;
						}
						case "friend_request_passive_in_date":
						{
							string local5 = default(string);
							local5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String friend_request_passive_in_date");
							if ((local5 != null))
							{
								result.friend_request_passive_in_date = local5;
							}
							break;
						}
						case "friend_in_date":
						{
							string local4 = default(string);
							local4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.String friend_in_date");
							if ((local4 != null))
							{
								result.friend_in_date = local4;
							}
							break;
						}
						case "flower_active_flag":
						{
							System.Nullable<int> local3 = default(System.Nullable<int>);
							local3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "Int32 flower_active_flag");
							if (local3.HasValue)
							{
								result.flower_active_flag = ((int)(local3.Value));
							}
							break;
						}
						case "deck_performance":
						{
							Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject[] local2 = default(Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject[]);
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(index1);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								local2 = this._serializer3.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker subtreeUnpacker1 = null;
								subtreeUnpacker1 = unpacker.ReadSubtree();
								try {
									local2 = this._serializer3.UnpackFrom(subtreeUnpacker1);
								}
								finally {
									if ((subtreeUnpacker1 != null)) {
										subtreeUnpacker1.Dispose();
									}
								}
							}
							if ((local2 != null))
							{
								result.deck_performance = local2;
							}
							break;
						}
						case "deck_favorite":
						{
							Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject[] local1 = default(Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject[]);
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(index1);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false)))
							{
								local1 = this._serializer2.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker subtreeUnpacker1 = null;
								subtreeUnpacker1 = unpacker.ReadSubtree();
								try {
									local1 = this._serializer2.UnpackFrom(subtreeUnpacker1);
								}
								finally {
									if ((subtreeUnpacker1 != null)) {
										subtreeUnpacker1.Dispose();
									}
								}
							}
							if ((local1 != null))
							{
								result.deck_favorite = local1;
							}
							break;
						}
						case "add_friend_point":
						{
							System.Nullable<int> local0 = default(System.Nullable<int>);
							local0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject), "System.Nullable`1[System.Int32] add_friend_point");
							if (local0.HasValue)
							{
								result.add_friend_point = local0;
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
