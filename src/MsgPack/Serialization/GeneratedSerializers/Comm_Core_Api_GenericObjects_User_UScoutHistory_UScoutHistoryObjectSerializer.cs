#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UScoutHistory_UScoutHistoryObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		private MessagePackSerializer<long> _serializer2;
		
		public Comm_Core_Api_GenericObjects_User_UScoutHistory_UScoutHistoryObjectSerializer(SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
			PolymorphismSchema schema2 = default(PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<long>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject objectTree) {
			packer.PackMapHeader(5);
			this._serializer0.PackTo(packer, "card_id");
			this._serializer1.PackTo(packer, objectTree.card_id);
			this._serializer0.PackTo(packer, "in_date");
			this._serializer0.PackTo(packer, objectTree.in_date);
			this._serializer0.PackTo(packer, "log_no");
			this._serializer2.PackTo(packer, objectTree.log_no);
			this._serializer0.PackTo(packer, "scout_id");
			this._serializer1.PackTo(packer, objectTree.scout_id);
			this._serializer0.PackTo(packer, "scout_name_id");
			this._serializer1.PackTo(packer, objectTree.scout_name_id);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject result = default(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject);
			result = new Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject();
			if (unpacker.IsArrayHeader) {
				int llIterator = 0;
				int llLength = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> tempResult0 = default(System.Nullable<int>);
				tempResult0 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "Int32 card_id");
				}
				if (tempResult0.HasValue) {
					result.card_id = tempResult0.Value;
				}
				llIterator = (llIterator + 1);
				string tempResult1 = default(string);
				tempResult1 = default(string);
				if ((llIterator < llLength)) {
					tempResult1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "System.String in_date");
				}
				if ((tempResult1 != null)) {
					result.in_date = tempResult1;
				}
				llIterator = (llIterator + 1);
				System.Nullable<long> tempResult2 = default(System.Nullable<long>);
				tempResult2 = default(System.Nullable<long>);
				if ((llIterator < llLength)) {
					tempResult2 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "Int64 log_no");
				}
				if (tempResult2.HasValue) {
					result.log_no = tempResult2.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult3 = default(System.Nullable<int>);
				tempResult3 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "Int32 scout_id");
				}
				if (tempResult3.HasValue) {
					result.scout_id = tempResult3.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult4 = default(System.Nullable<int>);
				tempResult4 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "Int32 scout_name_id");
				}
				if (tempResult4.HasValue) {
					result.scout_name_id = tempResult4.Value;
				}
				llIterator = (llIterator + 1);
			}
			else {
				int llLength0 = UnpackHelpers.GetItemsCount(unpacker);
				for (int llIterator0 = 0; (llIterator0 < llLength0); llIterator0 = (llIterator0 + 1)) {
					string tempResult5 = default(string);
					string tempResult6 = default(string);
					tempResult6 = default(string);
					tempResult6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "MemberName");
					if ((tempResult6 != null)) {
						tempResult5 = tempResult6;
					}
					else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((tempResult5 == "scout_name_id")) {
						System.Nullable<int> tempResult7 = default(System.Nullable<int>);
						tempResult7 = default(System.Nullable<int>);
						tempResult7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "Int32 scout_name_id");
						if (tempResult7.HasValue) {
							result.scout_name_id = tempResult7.Value;
						}
					}
					else {
						if ((tempResult5 == "scout_id")) {
							System.Nullable<int> tempResult8 = default(System.Nullable<int>);
							tempResult8 = default(System.Nullable<int>);
							tempResult8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "Int32 scout_id");
							if (tempResult8.HasValue) {
								result.scout_id = tempResult8.Value;
							}
						}
						else {
							if ((tempResult5 == "log_no")) {
								System.Nullable<long> tempResult9 = default(System.Nullable<long>);
								tempResult9 = default(System.Nullable<long>);
								tempResult9 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "Int64 log_no");
								if (tempResult9.HasValue) {
									result.log_no = tempResult9.Value;
								}
							}
							else {
								if ((tempResult5 == "in_date")) {
									string tempResult10 = default(string);
									tempResult10 = default(string);
									tempResult10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "System.String in_date");
									if ((tempResult10 != null)) {
										result.in_date = tempResult10;
									}
								}
								else {
									if ((tempResult5 == "card_id")) {
										System.Nullable<int> tempResult11 = default(System.Nullable<int>);
										tempResult11 = default(System.Nullable<int>);
										tempResult11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject), "Int32 card_id");
										if (tempResult11.HasValue) {
											result.card_id = tempResult11.Value;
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

#pragma warning restore 1591
