#pragma warning disable 219
#pragma warning disable 168
namespace MsgPack.Serialization.GeneratedSerializers
{
		
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
		public class Comm_Core_Api_GenericObjects_Master_MProgramLessonMission_MProgramLessonMissionObjectSerializer
            : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject>
		{
		
			private MessagePackSerializer<string> _serializer0;
			
			private MessagePackSerializer<int> _serializer1;
						
			public Comm_Core_Api_GenericObjects_Master_MProgramLessonMission_MProgramLessonMissionObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
					base(context)
			{
				MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
				schema0 = null;
				this._serializer0 = context.GetSerializer<string>(schema0);
				MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
				schema1 = null;
				this._serializer1 = context.GetSerializer<int>(schema1);
			}
			
			
			protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject objectTree)
			{
				packer.PackMapHeader(5);
				this._serializer0.PackTo(packer, "lesson_id");
				this._serializer1.PackTo(packer, objectTree.lesson_id);
				this._serializer0.PackTo(packer, "mission_id");
				this._serializer1.PackTo(packer, objectTree.mission_id);
				this._serializer0.PackTo(packer, "mission_option");
				this._serializer0.PackTo(packer, objectTree.mission_option);
				this._serializer0.PackTo(packer, "mission_type");
				this._serializer1.PackTo(packer, objectTree.mission_type);
				this._serializer0.PackTo(packer, "program_id");
				this._serializer1.PackTo(packer, objectTree.program_id);
			}
			
			protected override Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject UnpackFromCore(MsgPack.Unpacker unpacker)
			{
				Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject result = default(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject);
				result = new Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject();
				if (unpacker.IsArrayHeader)
				{
					int nullCheck0 = default(int);
					nullCheck0 = 0;
					int nullCheckCount0 = default(int);
					nullCheckCount0 = UnpackHelpers.GetItemsCount(unpacker);
					global::System.Nullable<int> nullCheckTmp0 = default(global::System.Nullable<int>);
					nullCheckTmp0 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "Int32 lesson_id");
					}
					if (nullCheckTmp0.HasValue)
					{
						result.lesson_id = nullCheckTmp0.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp1 = default(global::System.Nullable<int>);
					nullCheckTmp1 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "Int32 mission_id");
					}
					if (nullCheckTmp1.HasValue)
					{
						result.mission_id = nullCheckTmp1.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					string nullCheckTmp2 = default(string);
					nullCheckTmp2 = default(string);
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "System.String mission_option");
					}
					if ((nullCheckTmp2 != null))
					{
						result.mission_option = nullCheckTmp2;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp3 = default(global::System.Nullable<int>);
					nullCheckTmp3 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "Int32 mission_type");
					}
					if (nullCheckTmp3.HasValue)
					{
						result.mission_type = nullCheckTmp3.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp4 = default(global::System.Nullable<int>);
					nullCheckTmp4 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "Int32 program_id");
					}
					if (nullCheckTmp4.HasValue)
					{
						result.program_id = nullCheckTmp4.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
				}
				else
				{
					int memberscount0 = default(int);
					memberscount0 = UnpackHelpers.GetItemsCount(unpacker);
					for (int i = 0; (i < memberscount0); i = (i + 1))
					{
						string nullCheck1 = default(string);
						nullCheck1 = default(string);
						string nullCheckTmp5 = default(string);
						nullCheckTmp5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "MemberName");
						if ((nullCheckTmp5 != null))
						{
							nullCheck1 = nullCheckTmp5;
						}
						else
						{
							throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
						}
						if ((nullCheck1 == "program_id"))
						{
							global::System.Nullable<int> nullCheckTmp6 = default(global::System.Nullable<int>);
							nullCheckTmp6 = new global::System.Nullable<int> ();						
							nullCheckTmp6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "Int32 program_id");
							if (nullCheckTmp6.HasValue)
							{
								result.program_id = nullCheckTmp6.Value;
							}
						}
						else
						{
							if ((nullCheck1 == "mission_type"))
							{
								global::System.Nullable<int> nullCheckTmp7 = default(global::System.Nullable<int>);
								nullCheckTmp7 = new global::System.Nullable<int> ();							
								nullCheckTmp7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "Int32 mission_type");
								if (nullCheckTmp7.HasValue)
								{
									result.mission_type = nullCheckTmp7.Value;
								}
							}
							else
							{
								if ((nullCheck1 == "mission_option"))
								{
									string nullCheckTmp8 = default(string);
									nullCheckTmp8 = default(string);
									nullCheckTmp8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "System.String mission_option");
									if ((nullCheckTmp8 != null))
									{
										result.mission_option = nullCheckTmp8;
									}
								}
								else
								{
									if ((nullCheck1 == "mission_id"))
									{
										global::System.Nullable<int> nullCheckTmp9 = default(global::System.Nullable<int>);
										nullCheckTmp9 = new global::System.Nullable<int> ();									
										nullCheckTmp9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "Int32 mission_id");
										if (nullCheckTmp9.HasValue)
										{
											result.mission_id = nullCheckTmp9.Value;
										}
									}
									else
									{
										if ((nullCheck1 == "lesson_id"))
										{
											global::System.Nullable<int> nullCheckTmp10 = default(global::System.Nullable<int>);
											nullCheckTmp10 = new global::System.Nullable<int> ();										
											nullCheckTmp10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject), "Int32 lesson_id");
											if (nullCheckTmp10.HasValue)
											{
												result.lesson_id = nullCheckTmp10.Value;
											}
										}
										else
										{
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
#pragma warning restore 168
#pragma warning restore 219
