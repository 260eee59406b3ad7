#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UScoutLimited_UScoutLimitedObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_GenericObjects_User_UScoutLimited_UScoutLimitedObjectSerializer(SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject objectTree) {
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "limited_period_type");
			this._serializer1.PackTo(packer, objectTree.limited_period_type);
			this._serializer0.PackTo(packer, "scout_id");
			this._serializer1.PackTo(packer, objectTree.scout_id);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject result = default(Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject);
			result = new Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject();
			if (unpacker.IsArrayHeader) {
				int llIterator = 0;
				int llLength = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> tempResult0 = default(System.Nullable<int>);
				tempResult0 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject), "Int32 limited_period_type");
				}
				if (tempResult0.HasValue) {
					result.limited_period_type = tempResult0.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult1 = default(System.Nullable<int>);
				tempResult1 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject), "Int32 scout_id");
				}
				if (tempResult1.HasValue) {
					result.scout_id = tempResult1.Value;
				}
				llIterator = (llIterator + 1);
			}
			else {
				int llLength0 = UnpackHelpers.GetItemsCount(unpacker);
				for (int llIterator0 = 0; (llIterator0 < llLength0); llIterator0 = (llIterator0 + 1)) {
					string tempResult2 = default(string);
					string tempResult3 = default(string);
					tempResult3 = default(string);
					tempResult3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject), "MemberName");
					if ((tempResult3 != null)) {
						tempResult2 = tempResult3;
					}
					else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((tempResult2 == "scout_id")) {
						System.Nullable<int> tempResult4 = default(System.Nullable<int>);
						tempResult4 = default(System.Nullable<int>);
						tempResult4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject), "Int32 scout_id");
						if (tempResult4.HasValue) {
							result.scout_id = tempResult4.Value;
						}
					}
					else {
						if ((tempResult2 == "limited_period_type")) {
							System.Nullable<int> tempResult5 = default(System.Nullable<int>);
							tempResult5 = default(System.Nullable<int>);
							tempResult5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject), "Int32 limited_period_type");
							if (tempResult5.HasValue) {
								result.limited_period_type = tempResult5.Value;
							}
						}
						else {
							unpacker.Skip();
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
