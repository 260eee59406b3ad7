using System.Diagnostics;
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Announce.Down.Request;

namespace MsgPack.Serialization.GeneratedSerializers {
	[DebuggerNonUserCode()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Announce_Down_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Announce.Down.Request.Main> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Announce_Down_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Announce.Down.Request.Main objectTree) {
			packer.PackMapHeader(4);
			this._serializer0.PackTo(packer, "event_finish_flag");
			this._serializer1.PackTo(packer, objectTree.event_finish_flag);
			this._serializer0.PackTo(packer, "task_flag");
			this._serializer1.PackTo(packer, objectTree.task_flag);
			this._serializer0.PackTo(packer, "task_rookie_flag");
			this._serializer1.PackTo(packer, objectTree.task_rookie_flag);
			this._serializer0.PackTo(packer, "title_flag");
			this._serializer1.PackTo(packer, objectTree.title_flag);
		}
		
		protected override Comm.Core.Api.Announce.Down.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Announce.Down.Request.Main result = default(Comm.Core.Api.Announce.Down.Request.Main);
			result = new Comm.Core.Api.Announce.Down.Request.Main();
			if (unpacker.IsArrayHeader) {
				int itemIndex = -1;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				itemIndex++;
				int? nullableTemp0 = default(int?);
				if ((itemIndex < itemsCount)) {
					nullableTemp0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "Int32 event_finish_flag");
				}
				if (nullableTemp0.HasValue) {
					result.event_finish_flag = nullableTemp0.Value;
				}
				itemIndex++;
				int? nullableTemp1 = default(int?);
				if ((itemIndex < itemsCount)) {
					nullableTemp1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "Int32 task_flag");
				}
				if (nullableTemp1.HasValue) {
					result.task_flag = nullableTemp1.Value;
				}
				itemIndex++;
				int? nullableTemp2 = default(int?);
				if ((itemIndex < itemsCount)) {
					nullableTemp2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "Int32 task_rookie_flag");
				}
				if (nullableTemp2.HasValue) {
					result.task_rookie_flag = nullableTemp2.Value;
				}
				itemIndex++;
				int? nullableTemp3 = default(int?);
				if ((itemIndex < itemsCount)) {
					nullableTemp3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "Int32 title_flag");
				}
				if (nullableTemp3.HasValue) {
					result.title_flag = nullableTemp3.Value;
				}
				itemIndex++;
			}
			else {
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string name = default(string);
					string temp = default(string);
					temp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "MemberName");
					if ((temp != null)) {
						name = temp;
					}
					else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((name == "title_flag")) {
						int? nullableTemp4 = default(int?);
						nullableTemp4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "Int32 title_flag");
						if (nullableTemp4.HasValue) {
							result.title_flag = nullableTemp4.Value;
						}
					}
					else {
						if ((name == "task_rookie_flag")) {
							int? nullableTemp5 = default(int?);
							nullableTemp5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "Int32 task_rookie_flag");
							if (nullableTemp5.HasValue) {
								result.task_rookie_flag = nullableTemp5.Value;
							}
						}
						else {
							if ((name == "task_flag")) {
								int? nullableTemp6 = default(int?);
								nullableTemp6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "Int32 task_flag");
								if (nullableTemp6.HasValue) {
									result.task_flag = nullableTemp6.Value;
								}
							}
							else {
								if ((name == "event_finish_flag")) {
									int? nullableTemp7 = default(int?);
									nullableTemp7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Announce.Down.Request.Main), "Int32 event_finish_flag");
									if (nullableTemp7.HasValue) {
										result.event_finish_flag = nullableTemp7.Value;
									}
								}
								else {
									unpacker.Skip();
								}
							}
						}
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
