#pragma warning disable 1591

namespace MsgPack.Serialization.GeneratedSerializers {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		private MessagePackSerializer<uint> _serializer2;
		
		public Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
			PolymorphismSchema schema2 = default(PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<uint>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject objectTree) {
			packer.PackMapHeader(8);
			this._serializer0.PackTo(packer, "attr_type");
			this._serializer1.PackTo(packer, objectTree.attr_type);
			this._serializer0.PackTo(packer, "need_satisfy_point");
			this._serializer2.PackTo(packer, objectTree.need_satisfy_point);
			this._serializer0.PackTo(packer, "performance_id");
			this._serializer1.PackTo(packer, objectTree.performance_id);
			this._serializer0.PackTo(packer, "performance_level");
			this._serializer1.PackTo(packer, objectTree.performance_level);
			this._serializer0.PackTo(packer, "performance_limited_date");
			this._serializer0.PackTo(packer, objectTree.performance_limited_date);
			this._serializer0.PackTo(packer, "performed_satisfy_point");
			this._serializer2.PackTo(packer, objectTree.performed_satisfy_point);
			this._serializer0.PackTo(packer, "program_id");
			this._serializer1.PackTo(packer, objectTree.program_id);
			this._serializer0.PackTo(packer, "showing_flag");
			this._serializer1.PackTo(packer, objectTree.showing_flag);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject UnpackFromCore(MsgPack.Unpacker unpacker) {
			Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject result = default(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject);
			result = new Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject();
			if (unpacker.IsArrayHeader) {
				int llIterator = 0;
				int llLength = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> tempResult0 = default(System.Nullable<int>);
				tempResult0 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 attr_type");
				}
				if (tempResult0.HasValue) {
					result.attr_type = tempResult0.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<uint> tempResult1 = default(System.Nullable<uint>);
				tempResult1 = default(System.Nullable<uint>);
				if ((llIterator < llLength)) {
					tempResult1 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "UInt32 need_satisfy_point");
				}
				if (tempResult1.HasValue) {
					result.need_satisfy_point = tempResult1.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult2 = default(System.Nullable<int>);
				tempResult2 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 performance_id");
				}
				if (tempResult2.HasValue) {
					result.performance_id = tempResult2.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult3 = default(System.Nullable<int>);
				tempResult3 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 performance_level");
				}
				if (tempResult3.HasValue) {
					result.performance_level = tempResult3.Value;
				}
				llIterator = (llIterator + 1);
				string tempResult4 = default(string);
				tempResult4 = default(string);
				if ((llIterator < llLength)) {
					tempResult4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "System.String performance_limited_date");
				}
				if ((tempResult4 != null)) {
					result.performance_limited_date = tempResult4;
				}
				llIterator = (llIterator + 1);
				System.Nullable<uint> tempResult5 = default(System.Nullable<uint>);
				tempResult5 = default(System.Nullable<uint>);
				if ((llIterator < llLength)) {
					tempResult5 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "UInt32 performed_satisfy_point");
				}
				if (tempResult5.HasValue) {
					result.performed_satisfy_point = tempResult5.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult6 = default(System.Nullable<int>);
				tempResult6 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 program_id");
				}
				if (tempResult6.HasValue) {
					result.program_id = tempResult6.Value;
				}
				llIterator = (llIterator + 1);
				System.Nullable<int> tempResult7 = default(System.Nullable<int>);
				tempResult7 = default(System.Nullable<int>);
				if ((llIterator < llLength)) {
					tempResult7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 showing_flag");
				}
				if (tempResult7.HasValue) {
					result.showing_flag = tempResult7.Value;
				}
				llIterator = (llIterator + 1);
			}
			else {
				int llLength0 = UnpackHelpers.GetItemsCount(unpacker);
				for (int llIterator0 = 0; (llIterator0 < llLength0); llIterator0 = (llIterator0 + 1)) {
					string tempResult8 = default(string);
					string tempResult9 = default(string);
					tempResult9 = default(string);
					tempResult9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "MemberName");
					if ((tempResult9 != null)) {
						tempResult8 = tempResult9;
					}
					else {
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((tempResult8 == "showing_flag")) {
						System.Nullable<int> tempResult10 = default(System.Nullable<int>);
						tempResult10 = default(System.Nullable<int>);
						tempResult10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 showing_flag");
						if (tempResult10.HasValue) {
							result.showing_flag = tempResult10.Value;
						}
					}
					else {
						if ((tempResult8 == "program_id")) {
							System.Nullable<int> tempResult11 = default(System.Nullable<int>);
							tempResult11 = default(System.Nullable<int>);
							tempResult11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 program_id");
							if (tempResult11.HasValue) {
								result.program_id = tempResult11.Value;
							}
						}
						else {
							if ((tempResult8 == "performed_satisfy_point")) {
								System.Nullable<uint> tempResult12 = default(System.Nullable<uint>);
								tempResult12 = default(System.Nullable<uint>);
								tempResult12 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "UInt32 performed_satisfy_point");
								if (tempResult12.HasValue) {
									result.performed_satisfy_point = tempResult12.Value;
								}
							}
							else {
								if ((tempResult8 == "performance_limited_date")) {
									string tempResult13 = default(string);
									tempResult13 = default(string);
									tempResult13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "System.String performance_limited_date");
									if ((tempResult13 != null)) {
										result.performance_limited_date = tempResult13;
									}
								}
								else {
									if ((tempResult8 == "performance_level")) {
										System.Nullable<int> tempResult14 = default(System.Nullable<int>);
										tempResult14 = default(System.Nullable<int>);
										tempResult14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 performance_level");
										if (tempResult14.HasValue) {
											result.performance_level = tempResult14.Value;
										}
									}
									else {
										if ((tempResult8 == "performance_id")) {
											System.Nullable<int> tempResult15 = default(System.Nullable<int>);
											tempResult15 = default(System.Nullable<int>);
											tempResult15 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 performance_id");
											if (tempResult15.HasValue) {
												result.performance_id = tempResult15.Value;
											}
										}
										else {
											if ((tempResult8 == "need_satisfy_point")) {
												System.Nullable<uint> tempResult16 = default(System.Nullable<uint>);
												tempResult16 = default(System.Nullable<uint>);
												tempResult16 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "UInt32 need_satisfy_point");
												if (tempResult16.HasValue) {
													result.need_satisfy_point = tempResult16.Value;
												}
											}
											else {
												if ((tempResult8 == "attr_type")) {
													System.Nullable<int> tempResult17 = default(System.Nullable<int>);
													tempResult17 = default(System.Nullable<int>);
													tempResult17 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject), "Int32 attr_type");
													if (tempResult17.HasValue) {
														result.attr_type = tempResult17.Value;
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
