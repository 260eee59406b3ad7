namespace MsgPack.Serialization.GeneratedSerializers {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Lesson_Step_Response_Mission_MissionObjectSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Lesson_Step_Response_Mission_MissionObjectSerializer(SerializationContext context) : 
				base(context) {
				PolymorphismSchema schema0 = default(PolymorphismSchema);
				schema0 = null;
				this._serializer0 = context.GetSerializer<string>(schema0);
				PolymorphismSchema schema1 = default(PolymorphismSchema);
				schema1 = null;
				this._serializer1 = context.GetSerializer<int>(schema1);
			}
			
			protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject objectTree) {
				packer.PackMapHeader(3);
				this._serializer0.PackTo(packer, "mission1_clear_flag");
				this._serializer1.PackTo(packer, objectTree.mission1_clear_flag);
				this._serializer0.PackTo(packer, "mission2_clear_flag");
				this._serializer1.PackTo(packer, objectTree.mission2_clear_flag);
				this._serializer0.PackTo(packer, "mission3_clear_flag");
				this._serializer1.PackTo(packer, objectTree.mission3_clear_flag);
			}
			
			protected override Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject UnpackFromCore(MsgPack.Unpacker unpacker) {
				Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject result = default(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject);
				result = new Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject();
				if (unpacker.IsArrayHeader) {
					int tempItemsCount = 0;
					int tempCurrentItemIndex = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					System.Nullable<int> tempObject0 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject), "Int32 mission1_clear_flag");
					}
					if (tempObject0.HasValue) {
						result.mission1_clear_flag = tempObject0.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject1 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject), "Int32 mission2_clear_flag");
					}
					if (tempObject1.HasValue) {
						result.mission2_clear_flag = tempObject1.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject2 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject), "Int32 mission3_clear_flag");
					}
					if (tempObject2.HasValue) {
						result.mission3_clear_flag = tempObject2.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
				}
				else {
					int tempItemsCount = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					for (int i = 0; (i < tempItemsCount); i = (i + 1)) {
						string tempMemberName = default(string);
						string tempObject0 = default(string);
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject), "MemberName");
						if ((tempObject0 != null)) {
							tempMemberName = tempObject0;
						}
						else {
							throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
						}
						if ((tempMemberName == "mission3_clear_flag")) {
							System.Nullable<int> tempObject1 = default(System.Nullable<int>);
							tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject), "Int32 mission3_clear_flag");
							if (tempObject1.HasValue) {
								result.mission3_clear_flag = tempObject1.Value;
							}
						}
						else {
							if ((tempMemberName == "mission2_clear_flag")) {
								System.Nullable<int> tempObject2 = default(System.Nullable<int>);
								tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject), "Int32 mission2_clear_flag");
								if (tempObject2.HasValue) {
									result.mission2_clear_flag = tempObject2.Value;
								}
							}
							else {
								if ((tempMemberName == "mission1_clear_flag")) {
									System.Nullable<int> tempObject3 = default(System.Nullable<int>);
									tempObject3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject), "Int32 mission1_clear_flag");
									if (tempObject3.HasValue) {
										result.mission1_clear_flag = tempObject3.Value;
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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Lesson_Step_Response_PerformanceEventInfo_PerformanceEventInfoObjectSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Lesson_Step_Response_PerformanceEventInfo_PerformanceEventInfoObjectSerializer(SerializationContext context) : 
				base(context) {
				PolymorphismSchema schema0 = default(PolymorphismSchema);
				schema0 = null;
				this._serializer0 = context.GetSerializer<string>(schema0);
				PolymorphismSchema schema1 = default(PolymorphismSchema);
				schema1 = null;
				this._serializer1 = context.GetSerializer<int>(schema1);
			}
			
			protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject objectTree) {
				packer.PackMapHeader(2);
				this._serializer0.PackTo(packer, "performance_id");
				this._serializer1.PackTo(packer, objectTree.performance_id);
				this._serializer0.PackTo(packer, "program_id");
				this._serializer1.PackTo(packer, objectTree.program_id);
			}
			
			protected override Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject UnpackFromCore(MsgPack.Unpacker unpacker) {
				Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject result = default(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject);
				result = new Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject();
				if (unpacker.IsArrayHeader) {
					int tempItemsCount = 0;
					int tempCurrentItemIndex = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					System.Nullable<int> tempObject0 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject), "Int32 performance_id");
					}
					if (tempObject0.HasValue) {
						result.performance_id = tempObject0.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject1 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject), "Int32 program_id");
					}
					if (tempObject1.HasValue) {
						result.program_id = tempObject1.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
				}
				else {
					int tempItemsCount = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					for (int i = 0; (i < tempItemsCount); i = (i + 1)) {
						string tempMemberName = default(string);
						string tempObject0 = default(string);
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject), "MemberName");
						if ((tempObject0 != null)) {
							tempMemberName = tempObject0;
						}
						else {
							throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
						}
						if ((tempMemberName == "program_id")) {
							System.Nullable<int> tempObject1 = default(System.Nullable<int>);
							tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject), "Int32 program_id");
							if (tempObject1.HasValue) {
								result.program_id = tempObject1.Value;
							}
						}
						else {
							if ((tempMemberName == "performance_id")) {
								System.Nullable<int> tempObject2 = default(System.Nullable<int>);
								tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject), "Int32 performance_id");
								if (tempObject2.HasValue) {
									result.performance_id = tempObject2.Value;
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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Lesson_Step_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Lesson_Step_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer(SerializationContext context) : 
				base(context) {
				PolymorphismSchema schema0 = default(PolymorphismSchema);
				schema0 = null;
				this._serializer0 = context.GetSerializer<string>(schema0);
				PolymorphismSchema schema1 = default(PolymorphismSchema);
				schema1 = null;
				this._serializer1 = context.GetSerializer<int>(schema1);
			}
			
			protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject objectTree) {
				packer.PackMapHeader(4);
				this._serializer0.PackTo(packer, "friend_open_flag");
				this._serializer1.PackTo(packer, objectTree.friend_open_flag);
				this._serializer0.PackTo(packer, "program_open_flag");
				this._serializer1.PackTo(packer, objectTree.program_open_flag);
				this._serializer0.PackTo(packer, "spot_open_flag");
				this._serializer1.PackTo(packer, objectTree.spot_open_flag);
				this._serializer0.PackTo(packer, "story_open_flag");
				this._serializer1.PackTo(packer, objectTree.story_open_flag);
			}
			
			protected override Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject UnpackFromCore(MsgPack.Unpacker unpacker) {
				Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject result = default(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject);
				result = new Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject();
				if (unpacker.IsArrayHeader) {
					int tempItemsCount = 0;
					int tempCurrentItemIndex = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					System.Nullable<int> tempObject0 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 friend_open_flag");
					}
					if (tempObject0.HasValue) {
						result.friend_open_flag = tempObject0.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject1 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 program_open_flag");
					}
					if (tempObject1.HasValue) {
						result.program_open_flag = tempObject1.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject2 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 spot_open_flag");
					}
					if (tempObject2.HasValue) {
						result.spot_open_flag = tempObject2.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject3 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 story_open_flag");
					}
					if (tempObject3.HasValue) {
						result.story_open_flag = tempObject3.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
				}
				else {
					int tempItemsCount = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					for (int i = 0; (i < tempItemsCount); i = (i + 1)) {
						string tempMemberName = default(string);
						string tempObject0 = default(string);
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "MemberName");
						if ((tempObject0 != null)) {
							tempMemberName = tempObject0;
						}
						else {
							throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
						}
						if ((tempMemberName == "story_open_flag")) {
							System.Nullable<int> tempObject1 = default(System.Nullable<int>);
							tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 story_open_flag");
							if (tempObject1.HasValue) {
								result.story_open_flag = tempObject1.Value;
							}
						}
						else {
							if ((tempMemberName == "spot_open_flag")) {
								System.Nullable<int> tempObject2 = default(System.Nullable<int>);
								tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 spot_open_flag");
								if (tempObject2.HasValue) {
									result.spot_open_flag = tempObject2.Value;
								}
							}
							else {
								if ((tempMemberName == "program_open_flag")) {
									System.Nullable<int> tempObject3 = default(System.Nullable<int>);
									tempObject3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 program_open_flag");
									if (tempObject3.HasValue) {
										result.program_open_flag = tempObject3.Value;
									}
								}
								else {
									if ((tempMemberName == "friend_open_flag")) {
										System.Nullable<int> tempObject4 = default(System.Nullable<int>);
										tempObject4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 friend_open_flag");
										if (tempObject4.HasValue) {
											result.friend_open_flag = tempObject4.Value;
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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Lesson_Step_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.Root> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.Main> _serializer1;
		
		private MessagePackSerializer<int> _serializer2;
		
		public Comm_Core_Api_Lesson_Step_Response_RootSerializer(SerializationContext context) : 
				base(context) {
				PolymorphismSchema schema0 = default(PolymorphismSchema);
				schema0 = null;
				this._serializer0 = context.GetSerializer<string>(schema0);
				PolymorphismSchema schema1 = default(PolymorphismSchema);
				schema1 = null;
				this._serializer1 = context.GetSerializer<Comm.Core.Api.Lesson.Step.Response.Main>(schema1);
				PolymorphismSchema schema2 = default(PolymorphismSchema);
				schema2 = null;
				this._serializer2 = context.GetSerializer<int>(schema2);
			}
			
			protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Step.Response.Root objectTree) {
				packer.PackMapHeader(8);
				this._serializer0.PackTo(packer, "body");
				this._serializer1.PackTo(packer, objectTree.body);
				this._serializer0.PackTo(packer, "dialog_message");
				this._serializer0.PackTo(packer, objectTree.dialog_message);
				this._serializer0.PackTo(packer, "error_message");
				this._serializer0.PackTo(packer, objectTree.error_message);
				this._serializer0.PackTo(packer, "exception_file");
				this._serializer0.PackTo(packer, objectTree.exception_file);
				this._serializer0.PackTo(packer, "exception_line");
				this._serializer2.PackTo(packer, objectTree.exception_line);
				this._serializer0.PackTo(packer, "execute_date");
				this._serializer0.PackTo(packer, objectTree.execute_date);
				this._serializer0.PackTo(packer, "reason_phrase");
				this._serializer0.PackTo(packer, objectTree.reason_phrase);
				this._serializer0.PackTo(packer, "status_code");
				this._serializer2.PackTo(packer, objectTree.status_code);
			}
			
			protected override Comm.Core.Api.Lesson.Step.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
				Comm.Core.Api.Lesson.Step.Response.Root result = default(Comm.Core.Api.Lesson.Step.Response.Root);
				result = new Comm.Core.Api.Lesson.Step.Response.Root();
				if (unpacker.IsArrayHeader) {
					int tempItemsCount = 0;
					int tempCurrentItemIndex = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					Comm.Core.Api.Lesson.Step.Response.Main tempObject0 = default(Comm.Core.Api.Lesson.Step.Response.Main);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						if (!unpacker.Read()) {
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
						}
						bool requiresRuntimeTypeUnpack = ((unpacker.IsArrayHeader || unpacker.IsMapHeader));
						if ((requiresRuntimeTypeUnpack == false)) {
							tempObject0 = this._serializer1.UnpackFrom(unpacker);
						}
						else {
							MsgPack.Unpacker tempSubtreeUnpacker = default(MsgPack.Unpacker);
							tempSubtreeUnpacker = unpacker.ReadSubtree();
							try {
								tempObject0 = this._serializer1.UnpackFrom(tempSubtreeUnpacker);
							}
							finally {
								if ((tempSubtreeUnpacker != null)) {
									tempSubtreeUnpacker.Dispose();
								}
							}
						}
					}
					if ((tempObject0 != null)) {
						result.body = tempObject0;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					string tempObject1 = default(string);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String dialog_message");
					}
					if ((tempObject1 != null)) {
						result.dialog_message = tempObject1;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					string tempObject2 = default(string);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String error_message");
					}
					if ((tempObject2 != null)) {
						result.error_message = tempObject2;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					string tempObject3 = default(string);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String exception_file");
					}
					if ((tempObject3 != null)) {
						result.exception_file = tempObject3;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject4 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "Int32 exception_line");
					}
					if (tempObject4.HasValue) {
						result.exception_line = tempObject4.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					string tempObject5 = default(string);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String execute_date");
					}
					if ((tempObject5 != null)) {
						result.execute_date = tempObject5;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					string tempObject6 = default(string);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String reason_phrase");
					}
					if ((tempObject6 != null)) {
						result.reason_phrase = tempObject6;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject7 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "Int32 status_code");
					}
					if (tempObject7.HasValue) {
						result.status_code = tempObject7.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
				}
				else {
					int tempItemsCount = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					for (int i = 0; (i < tempItemsCount); i = (i + 1)) {
						string tempMemberName = default(string);
						string tempObject0 = default(string);
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "MemberName");
						if ((tempObject0 != null)) {
							tempMemberName = tempObject0;
						}
						else {
							throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
						}
						if ((tempMemberName == "status_code")) {
							System.Nullable<int> tempObject1 = default(System.Nullable<int>);
							tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "Int32 status_code");
							if (tempObject1.HasValue) {
								result.status_code = tempObject1.Value;
							}
						}
						else {
							if ((tempMemberName == "reason_phrase")) {
								string tempObject2 = default(string);
								tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String reason_phrase");
								if ((tempObject2 != null)) {
									result.reason_phrase = tempObject2;
								}
							}
							else {
								if ((tempMemberName == "execute_date")) {
									string tempObject3 = default(string);
									tempObject3 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String execute_date");
									if ((tempObject3 != null)) {
										result.execute_date = tempObject3;
									}
								}
								else {
									if ((tempMemberName == "exception_line")) {
										System.Nullable<int> tempObject4 = default(System.Nullable<int>);
										tempObject4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "Int32 exception_line");
										if (tempObject4.HasValue) {
											result.exception_line = tempObject4.Value;
										}
									}
									else {
										if ((tempMemberName == "exception_file")) {
											string tempObject5 = default(string);
											tempObject5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String exception_file");
											if ((tempObject5 != null)) {
												result.exception_file = tempObject5;
											}
										}
										else {
											if ((tempMemberName == "error_message")) {
												string tempObject6 = default(string);
												tempObject6 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String error_message");
												if ((tempObject6 != null)) {
													result.error_message = tempObject6;
												}
											}
											else {
												if ((tempMemberName == "dialog_message")) {
													string tempObject7 = default(string);
													tempObject7 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.Root), "System.String dialog_message");
													if ((tempObject7 != null)) {
														result.dialog_message = tempObject7;
													}
												}
												else {
													if ((tempMemberName == "body")) {
														Comm.Core.Api.Lesson.Step.Response.Main tempObject8 = default(Comm.Core.Api.Lesson.Step.Response.Main);
														if (!unpacker.Read()) {
															throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
														}
														bool requiresRuntimeTypeUnpack = ((unpacker.IsArrayHeader || unpacker.IsMapHeader));
														if ((requiresRuntimeTypeUnpack == false)) {
															tempObject8 = this._serializer1.UnpackFrom(unpacker);
														}
														else {
															MsgPack.Unpacker tempSubtreeUnpacker = default(MsgPack.Unpacker);
															tempSubtreeUnpacker = unpacker.ReadSubtree();
															try {
																tempObject8 = this._serializer1.UnpackFrom(tempSubtreeUnpacker);
															}
															finally {
																if ((tempSubtreeUnpacker != null)) {
																	tempSubtreeUnpacker.Dispose();
																}
															}
														}
														if ((tempObject8 != null)) {
															result.body = tempObject8;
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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Lesson_Step_Response_SpecialLessonAdvEventInfo_SpecialLessonAdvEventInfoObjectSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Lesson_Step_Response_SpecialLessonAdvEventInfo_SpecialLessonAdvEventInfoObjectSerializer(SerializationContext context) : 
				base(context) {
				PolymorphismSchema schema0 = default(PolymorphismSchema);
				schema0 = null;
				this._serializer0 = context.GetSerializer<string>(schema0);
				PolymorphismSchema schema1 = default(PolymorphismSchema);
				schema1 = null;
				this._serializer1 = context.GetSerializer<int>(schema1);
			}
			
			protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject objectTree) {
				packer.PackMapHeader(4);
				this._serializer0.PackTo(packer, "lesson_episode_id");
				this._serializer1.PackTo(packer, objectTree.lesson_episode_id);
				this._serializer0.PackTo(packer, "lesson_episode_name_id");
				this._serializer1.PackTo(packer, objectTree.lesson_episode_name_id);
				this._serializer0.PackTo(packer, "lesson_id");
				this._serializer1.PackTo(packer, objectTree.lesson_id);
				this._serializer0.PackTo(packer, "program_id");
				this._serializer1.PackTo(packer, objectTree.program_id);
			}
			
			protected override Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject UnpackFromCore(MsgPack.Unpacker unpacker) {
				Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject result = default(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject);
				result = new Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject();
				if (unpacker.IsArrayHeader) {
					int tempItemsCount = 0;
					int tempCurrentItemIndex = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					System.Nullable<int> tempObject0 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "Int32 lesson_episode_id");
					}
					if (tempObject0.HasValue) {
						result.lesson_episode_id = tempObject0.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject1 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "Int32 lesson_episode_name_id");
					}
					if (tempObject1.HasValue) {
						result.lesson_episode_name_id = tempObject1.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject2 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "Int32 lesson_id");
					}
					if (tempObject2.HasValue) {
						result.lesson_id = tempObject2.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
					System.Nullable<int> tempObject3 = default(System.Nullable<int>);
					if ((tempCurrentItemIndex < tempItemsCount)) {
						tempObject3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "Int32 program_id");
					}
					if (tempObject3.HasValue) {
						result.program_id = tempObject3.Value;
					}
					tempCurrentItemIndex = (tempCurrentItemIndex + 1);
				}
				else {
					int tempItemsCount = 0;
					tempItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
					for (int i = 0; (i < tempItemsCount); i = (i + 1)) {
						string tempMemberName = default(string);
						string tempObject0 = default(string);
						tempObject0 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "MemberName");
						if ((tempObject0 != null)) {
							tempMemberName = tempObject0;
						}
						else {
							throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
						}
						if ((tempMemberName == "program_id")) {
							System.Nullable<int> tempObject1 = default(System.Nullable<int>);
							tempObject1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "Int32 program_id");
							if (tempObject1.HasValue) {
								result.program_id = tempObject1.Value;
							}
						}
						else {
							if ((tempMemberName == "lesson_id")) {
								System.Nullable<int> tempObject2 = default(System.Nullable<int>);
								tempObject2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "Int32 lesson_id");
								if (tempObject2.HasValue) {
									result.lesson_id = tempObject2.Value;
								}
							}
							else {
								if ((tempMemberName == "lesson_episode_name_id")) {
									System.Nullable<int> tempObject3 = default(System.Nullable<int>);
									tempObject3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "Int32 lesson_episode_name_id");
									if (tempObject3.HasValue) {
										result.lesson_episode_name_id = tempObject3.Value;
									}
								}
								else {
									if ((tempMemberName == "lesson_episode_id")) {
										System.Nullable<int> tempObject4 = default(System.Nullable<int>);
										tempObject4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject), "Int32 lesson_episode_id");
										if (tempObject4.HasValue) {
											result.lesson_episode_id = tempObject4.Value;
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
