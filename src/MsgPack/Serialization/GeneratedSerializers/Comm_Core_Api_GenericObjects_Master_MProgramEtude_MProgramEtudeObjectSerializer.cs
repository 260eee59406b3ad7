#pragma warning disable 219
#pragma warning disable 168
namespace MsgPack.Serialization.GeneratedSerializers
{
		
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
		public class Comm_Core_Api_GenericObjects_Master_MProgramEtude_MProgramEtudeObjectSerializer
             : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject>
		{
		
			private MessagePackSerializer<string> _serializer0;
			
			private MessagePackSerializer<global::System.Nullable<int>> _serializer1;
			
			private MessagePackSerializer<int> _serializer2;
			
			private MessagePackSerializer<string[]> _serializer3;
						
			public Comm_Core_Api_GenericObjects_Master_MProgramEtude_MProgramEtudeObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
					base(context)
			{
				MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
				schema0 = null;
				this._serializer0 = context.GetSerializer<string>(schema0);
				MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
				schema1 = null;
				this._serializer1 = context.GetSerializer<global::System.Nullable<int>>(schema1);
				MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
				schema2 = null;
				this._serializer2 = context.GetSerializer<int>(schema2);
				MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
				schema3 = null;
				this._serializer3 = context.GetSerializer<string[]>(schema3);
			}

			protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject objectTree)
			{
				packer.PackMapHeader(8);
				this._serializer0.PackTo(packer, "appearance_serif_id");
				this._serializer1.PackTo(packer, objectTree.appearance_serif_id);
				this._serializer0.PackTo(packer, "boss_resource_string");
				this._serializer0.PackTo(packer, objectTree.boss_resource_string);
				this._serializer0.PackTo(packer, "defeat_serif_id");
				this._serializer1.PackTo(packer, objectTree.defeat_serif_id);
				this._serializer0.PackTo(packer, "etude_id");
				this._serializer2.PackTo(packer, objectTree.etude_id);
				this._serializer0.PackTo(packer, "etude_name_id");
				this._serializer2.PackTo(packer, objectTree.etude_name_id);
				this._serializer0.PackTo(packer, "max_etude_level");
				this._serializer2.PackTo(packer, objectTree.max_etude_level);
				this._serializer0.PackTo(packer, "program_id");
				this._serializer2.PackTo(packer, objectTree.program_id);
				this._serializer0.PackTo(packer, "sdchara_resource_list");
				this._serializer3.PackTo(packer, objectTree.sdchara_resource_list);
			}
			
			protected override Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject UnpackFromCore(MsgPack.Unpacker unpacker)
			{
				Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject result = default(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject);
				result = new Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject();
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
						nullCheckTmp0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "System.Nullable`1[System.Int32] appearance_serif_id");
					}
					if (nullCheckTmp0.HasValue)
					{
						result.appearance_serif_id = nullCheckTmp0;
					}
					nullCheck0 = (nullCheck0 + 1);
					string nullCheckTmp1 = default(string);
					nullCheckTmp1 = default(string);
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "System.String boss_resource_string");
					}
					if ((nullCheckTmp1 != null))
					{
						result.boss_resource_string = nullCheckTmp1;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp2 = default(global::System.Nullable<int>);
					nullCheckTmp2 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "System.Nullable`1[System.Int32] defeat_serif_id");
					}
					if (nullCheckTmp2.HasValue)
					{
						result.defeat_serif_id = nullCheckTmp2;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp3 = default(global::System.Nullable<int>);
					nullCheckTmp3 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "Int32 etude_id");
					}
					if (nullCheckTmp3.HasValue)
					{
						result.etude_id = nullCheckTmp3.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp4 = default(global::System.Nullable<int>);
					nullCheckTmp4 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "Int32 etude_name_id");
					}
					if (nullCheckTmp4.HasValue)
					{
						result.etude_name_id = nullCheckTmp4.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp5 = default(global::System.Nullable<int>);
					nullCheckTmp5 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "Int32 max_etude_level");
					}
					if (nullCheckTmp5.HasValue)
					{
						result.max_etude_level = nullCheckTmp5.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp6 = default(global::System.Nullable<int>);
					nullCheckTmp6 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "Int32 program_id");
					}
					if (nullCheckTmp6.HasValue)
					{
						result.program_id = nullCheckTmp6.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					string[] nullCheckTmp7 = default(string[]);
					nullCheckTmp7 = default(string[]);
					if ((nullCheck0 < nullCheckCount0))
					{
						if ((unpacker.Read() == false))
						{
							throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
						}
						if (((unpacker.IsArrayHeader == false)
									&& (unpacker.IsMapHeader == false)))
						{
							nullCheckTmp7 = this._serializer3.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker subTreeUnpacker0 = default(MsgPack.Unpacker);
							subTreeUnpacker0 = unpacker.ReadSubtree();
							try {
								nullCheckTmp7 = this._serializer3.UnpackFrom(subTreeUnpacker0);
							}
							finally
							{
								if ((subTreeUnpacker0 != null))
								{
									subTreeUnpacker0.Dispose();
								}
							}
						}
					}
					if ((nullCheckTmp7 != null))
					{
						result.sdchara_resource_list = nullCheckTmp7;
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
						string nullCheckTmp8 = default(string);
						nullCheckTmp8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "MemberName");
						if ((nullCheckTmp8 != null))
						{
							nullCheck1 = nullCheckTmp8;
						}
						else
						{
							throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
						}
						if ((nullCheck1 == "sdchara_resource_list"))
						{
							string[] nullCheckTmp9 = default(string[]);
							nullCheckTmp9 = default(string[]);
							if ((unpacker.Read() == false))
							{
								throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false)
										&& (unpacker.IsMapHeader == false)))
							{
								nullCheckTmp9 = this._serializer3.UnpackFrom(unpacker);
							}
							else
							{
								MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
								subTreeUnpacker1 = unpacker.ReadSubtree();
								try {
									nullCheckTmp9 = this._serializer3.UnpackFrom(subTreeUnpacker1);
								}
								finally
								{
									if ((subTreeUnpacker1 != null))
									{
										subTreeUnpacker1.Dispose();
									}
								}
							}
							if ((nullCheckTmp9 != null))
							{
								result.sdchara_resource_list = nullCheckTmp9;
							}
						}
						else
						{
							if ((nullCheck1 == "program_id"))
							{
								global::System.Nullable<int> nullCheckTmp10 = default(global::System.Nullable<int>);
								nullCheckTmp10 = new global::System.Nullable<int> ();							
								nullCheckTmp10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "Int32 program_id");
								if (nullCheckTmp10.HasValue)
								{
									result.program_id = nullCheckTmp10.Value;
								}
							}
							else
							{
								if ((nullCheck1 == "max_etude_level"))
								{
									global::System.Nullable<int> nullCheckTmp11 = default(global::System.Nullable<int>);
									nullCheckTmp11 = new global::System.Nullable<int> ();								
									nullCheckTmp11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "Int32 max_etude_level");
									if (nullCheckTmp11.HasValue)
									{
										result.max_etude_level = nullCheckTmp11.Value;
									}
								}
								else
								{
									if ((nullCheck1 == "etude_name_id"))
									{
										global::System.Nullable<int> nullCheckTmp12 = default(global::System.Nullable<int>);
										nullCheckTmp12 = new global::System.Nullable<int> ();									
										nullCheckTmp12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "Int32 etude_name_id");
										if (nullCheckTmp12.HasValue)
										{
											result.etude_name_id = nullCheckTmp12.Value;
										}
									}
									else
									{
										if ((nullCheck1 == "etude_id"))
										{
											global::System.Nullable<int> nullCheckTmp13 = default(global::System.Nullable<int>);
											nullCheckTmp13 = new global::System.Nullable<int> ();										
											nullCheckTmp13 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "Int32 etude_id");
											if (nullCheckTmp13.HasValue)
											{
												result.etude_id = nullCheckTmp13.Value;
											}
										}
										else
										{
											if ((nullCheck1 == "defeat_serif_id"))
											{
												global::System.Nullable<int> nullCheckTmp14 = default(global::System.Nullable<int>);
												nullCheckTmp14 = new global::System.Nullable<int> ();											
												nullCheckTmp14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "System.Nullable`1[System.Int32] defeat_serif_id");
												if (nullCheckTmp14.HasValue)
												{
													result.defeat_serif_id = nullCheckTmp14;
												}
											}
											else
											{
												if ((nullCheck1 == "boss_resource_string"))
												{
													string nullCheckTmp15 = default(string);
													nullCheckTmp15 = default(string);
													nullCheckTmp15 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "System.String boss_resource_string");
													if ((nullCheckTmp15 != null))
													{
														result.boss_resource_string = nullCheckTmp15;
													}
												}
												else
												{
													if ((nullCheck1 == "appearance_serif_id"))
													{
														global::System.Nullable<int> nullCheckTmp16 = default(global::System.Nullable<int>);
														nullCheckTmp16 = new global::System.Nullable<int> ();													
														nullCheckTmp16 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject), "System.Nullable`1[System.Int32] appearance_serif_id");
														if (nullCheckTmp16.HasValue)
														{
															result.appearance_serif_id = nullCheckTmp16;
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
