using System.CodeDom.Compiler;
using System.Diagnostics;
using CastDetailIdsObject = Comm.Core.Api.GenericObjects.Master.MProgramTheater.CastDetailIds.CastDetailIdsObject;
using CastFormalCardIdsObject = Comm.Core.Api.GenericObjects.Master.MProgramTheater.CastFormalCardIds.CastFormalCardIdsObject;
using MProgramObject = Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject;
using MProgramTheaterObject = Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject;

namespace MsgPack.Serialization.GeneratedSerializers
{
	/// <summary>
	/// 生成済シリアライザ共通処理
	/// </summary>
	internal static partial class GeneratedSerializerHelper
	{
		/// <summary>
		/// 次の要素を読み込み、配列・マップの場合はサブツリーとして復元する
		/// </summary>
		internal static T UnpackItem<T>(Unpacker unpacker, MessagePackSerializer<T> serializer, int index)
		{
			if (!unpacker.Read())
			{
				throw SerializationExceptions.NewMissingItem(index);
			}

			if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
			{
				return serializer.UnpackFrom(unpacker);
			}

			using (var subtree = unpacker.ReadSubtree())
			{
				return serializer.UnpackFrom(subtree);
			}
		}

		/// <summary>
		/// マップのメンバー名を読み込む
		/// </summary>
		internal static string UnpackMemberName(Unpacker unpacker, System.Type objType)
		{
			var memberName = UnpackHelpers.UnpackStringValue(unpacker, objType, "MemberName");
			if (memberName == null)
			{
				throw SerializationExceptions.NewNullIsProhibited("MemberName");
			}
			return memberName;
		}
	}

	[DebuggerNonUserCode]
	[GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_GenericObjects_Master_MProgramTheater_MProgramTheaterObjectSerializer : MessagePackSerializer<MProgramTheaterObject>
	{
		private MessagePackSerializer<string> _stringSerializer;
		private MessagePackSerializer<CastDetailIdsObject[]> _castDetailIdsSerializer;
		private MessagePackSerializer<CastFormalCardIdsObject[]> _castFormalCardIdsSerializer;
		private MessagePackSerializer<int[]> _intArraySerializer;
		private MessagePackSerializer<int> _intSerializer;

		public Comm_Core_Api_GenericObjects_Master_MProgramTheater_MProgramTheaterObjectSerializer(SerializationContext context) : base(context)
		{
			_stringSerializer = context.GetSerializer<string>(null);
			_castDetailIdsSerializer = context.GetSerializer<CastDetailIdsObject[]>(null);
			_castFormalCardIdsSerializer = context.GetSerializer<CastFormalCardIdsObject[]>(null);
			_intArraySerializer = context.GetSerializer<int[]>(null);
			_intSerializer = context.GetSerializer<int>(null);
		}

		protected override void PackToCore(Packer packer, MProgramTheaterObject objectTree)
		{
			packer.PackMapHeader(9);
			_stringSerializer.PackTo(packer, "cast_detail_ids");
			_castDetailIdsSerializer.PackTo(packer, objectTree.cast_detail_ids);
			_stringSerializer.PackTo(packer, "cast_formal_card_ids");
			_castFormalCardIdsSerializer.PackTo(packer, objectTree.cast_formal_card_ids);
			_stringSerializer.PackTo(packer, "cast_types");
			_intArraySerializer.PackTo(packer, objectTree.cast_types);
			_stringSerializer.PackTo(packer, "program_id");
			_intSerializer.PackTo(packer, objectTree.program_id);
			_stringSerializer.PackTo(packer, "synopsis_body_id");
			_intSerializer.PackTo(packer, objectTree.synopsis_body_id);
			_stringSerializer.PackTo(packer, "synopsis_title_id");
			_intSerializer.PackTo(packer, objectTree.synopsis_title_id);
			_stringSerializer.PackTo(packer, "theater_id");
			_intSerializer.PackTo(packer, objectTree.theater_id);
			_stringSerializer.PackTo(packer, "ticket_consume_num");
			_intSerializer.PackTo(packer, objectTree.ticket_consume_num);
			_stringSerializer.PackTo(packer, "ticket_item_id");
			_intSerializer.PackTo(packer, objectTree.ticket_item_id);
		}

		protected override MProgramTheaterObject UnpackFromCore(Unpacker unpacker)
		{
			var result = new MProgramTheaterObject();
			var objType = typeof(MProgramTheaterObject);

			if (unpacker.IsArrayHeader)
			{
				// 配列形式：定義順に読み込む
				int count = UnpackHelpers.GetItemsCount(unpacker);

				var castDetailIds = count > 0 ? GeneratedSerializerHelper.UnpackItem(unpacker, _castDetailIdsSerializer, 0) : null;
				if (castDetailIds != null)
				{
					result.cast_detail_ids = castDetailIds;
				}

				var castFormalCardIds = count > 1 ? GeneratedSerializerHelper.UnpackItem(unpacker, _castFormalCardIdsSerializer, 1) : null;
				if (castFormalCardIds != null)
				{
					result.cast_formal_card_ids = castFormalCardIds;
				}

				var castTypes = count > 2 ? GeneratedSerializerHelper.UnpackItem(unpacker, _intArraySerializer, 2) : null;
				if (castTypes != null)
				{
					result.cast_types = castTypes;
				}

				int? programId = count > 3 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_id") : null;
				if (programId.HasValue)
				{
					result.program_id = programId.Value;
				}

				int? synopsisBodyId = count > 4 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 synopsis_body_id") : null;
				if (synopsisBodyId.HasValue)
				{
					result.synopsis_body_id = synopsisBodyId.Value;
				}

				int? synopsisTitleId = count > 5 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 synopsis_title_id") : null;
				if (synopsisTitleId.HasValue)
				{
					result.synopsis_title_id = synopsisTitleId.Value;
				}

				int? theaterId = count > 6 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 theater_id") : null;
				if (theaterId.HasValue)
				{
					result.theater_id = theaterId.Value;
				}

				int? ticketConsumeNum = count > 7 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 ticket_consume_num") : null;
				if (ticketConsumeNum.HasValue)
				{
					result.ticket_consume_num = ticketConsumeNum.Value;
				}

				int? ticketItemId = count > 8 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 ticket_item_id") : null;
				if (ticketItemId.HasValue)
				{
					result.ticket_item_id = ticketItemId.Value;
				}
			}
			else
			{
				// マップ形式：メンバー名で振り分ける
				int count = UnpackHelpers.GetItemsCount(unpacker);
				for (int index = 0; index < count; index++)
				{
					var memberName = GeneratedSerializerHelper.UnpackMemberName(unpacker, objType);
					switch (memberName)
					{
						case "ticket_item_id":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 ticket_item_id");
								if (value.HasValue)
								{
									result.ticket_item_id = value.Value;
								}
								break;
							}
						case "ticket_consume_num":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 ticket_consume_num");
								if (value.HasValue)
								{
									result.ticket_consume_num = value.Value;
								}
								break;
							}
						case "theater_id":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 theater_id");
								if (value.HasValue)
								{
									result.theater_id = value.Value;
								}
								break;
							}
						case "synopsis_title_id":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 synopsis_title_id");
								if (value.HasValue)
								{
									result.synopsis_title_id = value.Value;
								}
								break;
							}
						case "synopsis_body_id":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 synopsis_body_id");
								if (value.HasValue)
								{
									result.synopsis_body_id = value.Value;
								}
								break;
							}
						case "program_id":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_id");
								if (value.HasValue)
								{
									result.program_id = value.Value;
								}
								break;
							}
						case "cast_types":
							{
								var value = GeneratedSerializerHelper.UnpackItem(unpacker, _intArraySerializer, index);
								if (value != null)
								{
									result.cast_types = value;
								}
								break;
							}
						case "cast_formal_card_ids":
							{
								var value = GeneratedSerializerHelper.UnpackItem(unpacker, _castFormalCardIdsSerializer, index);
								if (value != null)
								{
									result.cast_formal_card_ids = value;
								}
								break;
							}
						case "cast_detail_ids":
							{
								var value = GeneratedSerializerHelper.UnpackItem(unpacker, _castDetailIdsSerializer, index);
								if (value != null)
								{
									result.cast_detail_ids = value;
								}
								break;
							}
						default:
							unpacker.Skip();
							break;
					}
				}
			}

			return result;
		}
	}

	[DebuggerNonUserCode]
	[GeneratedCode("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_GenericObjects_Master_MProgram_MProgramObjectSerializer : MessagePackSerializer<MProgramObject>
	{
		private MessagePackSerializer<string> _stringSerializer;
		private MessagePackSerializer<int> _intSerializer;
		private MessagePackSerializer<uint> _uintSerializer;

		public Comm_Core_Api_GenericObjects_Master_MProgram_MProgramObjectSerializer(SerializationContext context) : base(context)
		{
			_stringSerializer = context.GetSerializer<string>(null);
			_intSerializer = context.GetSerializer<int>(null);
			_uintSerializer = context.GetSerializer<uint>(null);
		}

		protected override void PackToCore(Packer packer, MProgramObject objectTree)
		{
			packer.PackMapHeader(7);
			_stringSerializer.PackTo(packer, "program_id");
			_intSerializer.PackTo(packer, objectTree.program_id);
			_stringSerializer.PackTo(packer, "program_name_id");
			_intSerializer.PackTo(packer, objectTree.program_name_id);
			_stringSerializer.PackTo(packer, "program_open_rank");
			_intSerializer.PackTo(packer, objectTree.program_open_rank);
			_stringSerializer.PackTo(packer, "program_type");
			_intSerializer.PackTo(packer, objectTree.program_type);
			_stringSerializer.PackTo(packer, "show_flag");
			_intSerializer.PackTo(packer, objectTree.show_flag);
			_stringSerializer.PackTo(packer, "team_type");
			_intSerializer.PackTo(packer, objectTree.team_type);
			_stringSerializer.PackTo(packer, "week_bit");
			_uintSerializer.PackTo(packer, objectTree.week_bit);
		}

		protected override MProgramObject UnpackFromCore(Unpacker unpacker)
		{
			var result = new MProgramObject();
			var objType = typeof(MProgramObject);

			if (unpacker.IsArrayHeader)
			{
				// 配列形式：定義順に読み込む
				int count = UnpackHelpers.GetItemsCount(unpacker);

				int? programId = count > 0 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_id") : null;
				if (programId.HasValue)
				{
					result.program_id = programId.Value;
				}

				int? programNameId = count > 1 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_name_id") : null;
				if (programNameId.HasValue)
				{
					result.program_name_id = programNameId.Value;
				}

				int? programOpenRank = count > 2 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_open_rank") : null;
				if (programOpenRank.HasValue)
				{
					result.program_open_rank = programOpenRank.Value;
				}

				int? programType = count > 3 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_type") : null;
				if (programType.HasValue)
				{
					result.program_type = programType.Value;
				}

				int? showFlag = count > 4 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 show_flag") : null;
				if (showFlag.HasValue)
				{
					result.show_flag = showFlag.Value;
				}

				int? teamType = count > 5 ? UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 team_type") : null;
				if (teamType.HasValue)
				{
					result.team_type = teamType.Value;
				}

				uint? weekBit = count > 6 ? UnpackHelpers.UnpackNullableUInt32Value(unpacker, objType, "UInt32 week_bit") : null;
				if (weekBit.HasValue)
				{
					result.week_bit = weekBit.Value;
				}
			}
			else
			{
				// マップ形式：メンバー名で振り分ける
				int count = UnpackHelpers.GetItemsCount(unpacker);
				for (int index = 0; index < count; index++)
				{
					var memberName = GeneratedSerializerHelper.UnpackMemberName(unpacker, objType);
					switch (memberName)
					{
						case "week_bit":
							{
								uint? value = UnpackHelpers.UnpackNullableUInt32Value(unpacker, objType, "UInt32 week_bit");
								if (value.HasValue)
								{
									result.week_bit = value.Value;
								}
								break;
							}
						case "team_type":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 team_type");
								if (value.HasValue)
								{
									result.team_type = value.Value;
								}
								break;
							}
						case "show_flag":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 show_flag");
								if (value.HasValue)
								{
									result.show_flag = value.Value;
								}
								break;
							}
						case "program_type":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_type");
								if (value.HasValue)
								{
									result.program_type = value.Value;
								}
								break;
							}
						case "program_open_rank":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_open_rank");
								if (value.HasValue)
								{
									result.program_open_rank = value.Value;
								}
								break;
							}
						case "program_name_id":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_name_id");
								if (value.HasValue)
								{
									result.program_name_id = value.Value;
								}
								break;
							}
						case "program_id":
							{
								int? value = UnpackHelpers.UnpackNullableInt32Value(unpacker, objType, "Int32 program_id");
								if (value.HasValue)
								{
									result.program_id = value.Value;
								}
								break;
							}
						default:
							unpacker.Skip();
							break;
					}
				}
			}

			return result;
		}
	}
}
