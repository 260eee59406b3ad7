#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject objectTree) {
			packer.PackMapHeader(3);
			this._serializer0.PackTo(packer, "clear_flag");
			this._serializer1.PackTo(packer, objectTree.clear_flag);
			this._serializer0.PackTo(packer, "new_flag");
			this._serializer1.PackTo(packer, objectTree.new_flag);
			this._serializer0.PackTo(packer, "program_id");
			this._serializer1.PackTo(packer, objectTree.program_id);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject result = default(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject);
			result = new Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject();
			if (unpacker.IsArrayHeader) {
				int llIterator = 0;
				int llLength = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> tempResult0 = default(System.Nullable<int>);
				tempResult0 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject), "Int32 clear_flag");
				}
				if (tempResult0.HasValue) {
					result.clear_flag = tempResult0.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult1 = default(System.Nullable<int>);
				tempResult1 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject), "Int32 new_flag");
				}
				if (tempResult1.HasValue) {
					result.new_flag = tempResult1.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult2 = default(System.Nullable<int>);
				tempResult2 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject), "Int32 program_id");
				}
				if (tempResult2.HasValue) {
					result.program_id = tempResult2.Value;
				}
				llIterator = (llIterator + 1);
			}
			else {
				int llLength0 = UnpackHelpers.GetItemsCount(unpacker);
				for (int llIterator0 = 0; (llIterator0 < llLength0); llIterator0 = (llIterator0 + 1)) {
					string tempResult3 = default(string);
					string tempResult4 = default(string);
					tempResult4 = default(string);
					tempResult4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject), "MemberName");
					if ((tempResult4 != null)) {
						tempResult3 = tempResult4;
					}
					else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((tempResult3 == "program_id")) {
						System.Nullable<int> tempResult5 = default(System.Nullable<int>);
						tempResult5 = default(System.Nullable<int>);
						tempResult5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject), "Int32 program_id");
						if (tempResult5.HasValue) {
							result.program_id = tempResult5.Value;
						}
					}
					else {
						if ((tempResult3 == "new_flag")) {
							System.Nullable<int> tempResult6 = default(System.Nullable<int>);
							tempResult6 = default(System.Nullable<int>);
							tempResult6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject), "Int32 new_flag");
							if (tempResult6.HasValue) {
								result.new_flag = tempResult6.Value;
							}
						}
						else {
							if ((tempResult3 == "clear_flag")) {
								System.Nullable<int> tempResult7 = default(System.Nullable<int>);
								tempResult7 = default(System.Nullable<int>);
								tempResult7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject), "Int32 clear_flag");
								if (tempResult7.HasValue) {
									result.clear_flag = tempResult7.Value;
								}
							}
							else {
								unpacker.Skip();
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
