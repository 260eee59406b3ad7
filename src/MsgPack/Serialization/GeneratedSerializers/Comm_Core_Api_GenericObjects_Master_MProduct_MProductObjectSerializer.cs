#pragma warning disable 219
#pragma warning disable 168
namespace MsgPack.Serialization.GeneratedSerializers
{
		
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public class Comm_Core_Api_GenericObjects_Master_MProduct_MProductObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject>
		{
		
			private MessagePackSerializer<string> _serializer0;
			
			private MessagePackSerializer<int> _serializer1;
			
			private MessagePackSerializer<uint> _serializer2;
			
			private MessagePackSerializer<System.Nullable<uint>> _serializer3;
			
			private MessagePackSerializer<global::System.Nullable<int>> _serializer4;
						
			public Comm_Core_Api_GenericObjects_Master_MProduct_MProductObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
					base(context)
			{
				MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
				schema0 = null;
				this._serializer0 = context.GetSerializer<string>(schema0);
				MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
				schema1 = null;
				this._serializer1 = context.GetSerializer<int>(schema1);
				MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
				schema2 = null;
				this._serializer2 = context.GetSerializer<uint>(schema2);
				MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
				schema3 = null;
				this._serializer3 = context.GetSerializer<System.Nullable<uint>>(schema3);
				MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
				schema4 = null;
				this._serializer4 = context.GetSerializer<global::System.Nullable<int>>(schema4);
			}
			
			protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject objectTree)
			{
				packer.PackMapHeader(13);
				this._serializer0.PackTo(packer, "icon_file_name");
				this._serializer0.PackTo(packer, objectTree.icon_file_name);
				this._serializer0.PackTo(packer, "max_count");
				this._serializer1.PackTo(packer, objectTree.max_count);
				this._serializer0.PackTo(packer, "num");
				this._serializer1.PackTo(packer, objectTree.num);
				this._serializer0.PackTo(packer, "platform_product_id");
				this._serializer0.PackTo(packer, objectTree.platform_product_id);
				this._serializer0.PackTo(packer, "price");
				this._serializer2.PackTo(packer, objectTree.price);
				this._serializer0.PackTo(packer, "price_list");
				this._serializer0.PackTo(packer, objectTree.price_list);
				this._serializer0.PackTo(packer, "product_id");
				this._serializer2.PackTo(packer, objectTree.product_id);
				this._serializer0.PackTo(packer, "product_name_id");
				this._serializer1.PackTo(packer, objectTree.product_name_id);
				this._serializer0.PackTo(packer, "sale_explanation_id");
				this._serializer3.PackTo(packer, objectTree.sale_explanation_id);
				this._serializer0.PackTo(packer, "sort_no");
				this._serializer4.PackTo(packer, objectTree.sort_no);
				this._serializer0.PackTo(packer, "target_product_id");
				this._serializer4.PackTo(packer, objectTree.target_product_id);
				this._serializer0.PackTo(packer, "type");
				this._serializer1.PackTo(packer, objectTree.type);
				this._serializer0.PackTo(packer, "version");
				this._serializer1.PackTo(packer, objectTree.version);
			}
			
			protected override Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject UnpackFromCore(MsgPack.Unpacker unpacker)
			{
				Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject result = default(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject);
				result = new Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject();
				if (unpacker.IsArrayHeader)
				{
					int nullCheck0 = default(int);
					nullCheck0 = 0;
					int nullCheckCount0 = default(int);
					nullCheckCount0 = UnpackHelpers.GetItemsCount(unpacker);
					string nullCheckTmp0 = default(string);
					nullCheckTmp0 = default(string);
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.String icon_file_name");
					}
					if ((nullCheckTmp0 != null))
					{
						result.icon_file_name = nullCheckTmp0;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp1 = default(global::System.Nullable<int>);
					nullCheckTmp1 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 max_count");
					}
					if (nullCheckTmp1.HasValue)
					{
						result.max_count = nullCheckTmp1.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp2 = default(global::System.Nullable<int>);
					nullCheckTmp2 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 num");
					}
					if (nullCheckTmp2.HasValue)
					{
						result.num = nullCheckTmp2.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					string nullCheckTmp3 = default(string);
					nullCheckTmp3 = default(string);
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.String platform_product_id");
					}
					if ((nullCheckTmp3 != null))
					{
						result.platform_product_id = nullCheckTmp3;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<uint> nullCheckTmp4 = default(global::System.Nullable<uint>);
					nullCheckTmp4 = new global::System.Nullable<uint> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp4 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "UInt32 price");
					}
					if (nullCheckTmp4.HasValue)
					{
						result.price = nullCheckTmp4.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					string nullCheckTmp5 = default(string);
					nullCheckTmp5 = default(string);
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.String price_list");
					}
					if ((nullCheckTmp5 != null))
					{
						result.price_list = nullCheckTmp5;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<uint> nullCheckTmp6 = default(global::System.Nullable<uint>);
					nullCheckTmp6 = new global::System.Nullable<uint> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp6 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "UInt32 product_id");
					}
					if (nullCheckTmp6.HasValue)
					{
						result.product_id = nullCheckTmp6.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp7 = default(global::System.Nullable<int>);
					nullCheckTmp7 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 product_name_id");
					}
					if (nullCheckTmp7.HasValue)
					{
						result.product_name_id = nullCheckTmp7.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<uint> nullCheckTmp8 = default(global::System.Nullable<uint>);
					nullCheckTmp8 = new global::System.Nullable<uint> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp8 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.Nullable`1[System.UInt32] sale_explanation_id");
					}
					if (nullCheckTmp8.HasValue)
					{
						result.sale_explanation_id = nullCheckTmp8;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp9 = default(global::System.Nullable<int>);
					nullCheckTmp9 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.Nullable`1[System.Int32] sort_no");
					}
					if (nullCheckTmp9.HasValue)
					{
						result.sort_no = nullCheckTmp9;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp10 = default(global::System.Nullable<int>);
					nullCheckTmp10 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.Nullable`1[System.Int32] target_product_id");
					}
					if (nullCheckTmp10.HasValue)
					{
						result.target_product_id = nullCheckTmp10;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp11 = default(global::System.Nullable<int>);
					nullCheckTmp11 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 type");
					}
					if (nullCheckTmp11.HasValue)
					{
						result.type = nullCheckTmp11.Value;
					}
					nullCheck0 = (nullCheck0 + 1);
					global::System.Nullable<int> nullCheckTmp12 = default(global::System.Nullable<int>);
					nullCheckTmp12 = new global::System.Nullable<int> ();
					if ((nullCheck0 < nullCheckCount0))
					{
						nullCheckTmp12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 version");
					}
					if (nullCheckTmp12.HasValue)
					{
						result.version = nullCheckTmp12.Value;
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
						string nullCheckTmp13 = default(string);
						nullCheckTmp13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "MemberName");
						if ((nullCheckTmp13 != null))
						{
							nullCheck1 = nullCheckTmp13;
						}
						else
						{
							throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
						}
						if ((nullCheck1 == "version"))
						{
							global::System.Nullable<int> nullCheckTmp14 = default(global::System.Nullable<int>);
							nullCheckTmp14 = new global::System.Nullable<int> ();						
							nullCheckTmp14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 version");
							if (nullCheckTmp14.HasValue)
							{
								result.version = nullCheckTmp14.Value;
							}
						}
						else
						{
							if ((nullCheck1 == "type"))
							{
								global::System.Nullable<int> nullCheckTmp15 = default(global::System.Nullable<int>);
								nullCheckTmp15 = new global::System.Nullable<int> ();							
								nullCheckTmp15 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 type");
								if (nullCheckTmp15.HasValue)
								{
									result.type = nullCheckTmp15.Value;
								}
							}
							else
							{
								if ((nullCheck1 == "target_product_id"))
								{
									global::System.Nullable<int> nullCheckTmp16 = default(global::System.Nullable<int>);
									nullCheckTmp16 = new global::System.Nullable<int> ();								
									nullCheckTmp16 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.Nullable`1[System.Int32] target_product_id");
									if (nullCheckTmp16.HasValue)
									{
										result.target_product_id = nullCheckTmp16;
									}
								}
								else
								{
									if ((nullCheck1 == "sort_no"))
									{
										global::System.Nullable<int> nullCheckTmp17 = default(global::System.Nullable<int>);
										nullCheckTmp17 = new global::System.Nullable<int> ();									
										nullCheckTmp17 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.Nullable`1[System.Int32] sort_no");
										if (nullCheckTmp17.HasValue)
										{
											result.sort_no = nullCheckTmp17;
										}
									}
									else
									{
										if ((nullCheck1 == "sale_explanation_id"))
										{
											global::System.Nullable<uint> nullCheckTmp18 = default(global::System.Nullable<uint>);
											nullCheckTmp18 = new global::System.Nullable<uint> ();										
											nullCheckTmp18 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.Nullable`1[System.UInt32] sale_explanation_id");
											if (nullCheckTmp18.HasValue)
											{
												result.sale_explanation_id = nullCheckTmp18;
											}
										}
										else
										{
											if ((nullCheck1 == "product_name_id"))
											{
												global::System.Nullable<int> nullCheckTmp19 = default(global::System.Nullable<int>);
												nullCheckTmp19 = new global::System.Nullable<int> ();											
												nullCheckTmp19 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 product_name_id");
												if (nullCheckTmp19.HasValue)
												{
													result.product_name_id = nullCheckTmp19.Value;
												}
											}
											else
											{
												if ((nullCheck1 == "product_id"))
												{
													global::System.Nullable<uint> nullCheckTmp20 = default(global::System.Nullable<uint>);
													nullCheckTmp20 = new global::System.Nullable<uint> ();												
													nullCheckTmp20 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "UInt32 product_id");
													if (nullCheckTmp20.HasValue)
													{
														result.product_id = nullCheckTmp20.Value;
													}
												}
												else
												{
													if ((nullCheck1 == "price_list"))
													{
														string nullCheckTmp21 = default(string);
														nullCheckTmp21 = default(string);
														nullCheckTmp21 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.String price_list");
														if ((nullCheckTmp21 != null))
														{
															result.price_list = nullCheckTmp21;
														}
													}
													else
													{
														if ((nullCheck1 == "price"))
														{
															global::System.Nullable<uint> nullCheckTmp22 = default(global::System.Nullable<uint>);
															nullCheckTmp22 = new global::System.Nullable<uint> ();														
															nullCheckTmp22 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "UInt32 price");
															if (nullCheckTmp22.HasValue)
															{
																result.price = nullCheckTmp22.Value;
															}
														}
														else
														{
															if ((nullCheck1 == "platform_product_id"))
															{
																string nullCheckTmp23 = default(string);
																nullCheckTmp23 = default(string);
																nullCheckTmp23 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.String platform_product_id");
																if ((nullCheckTmp23 != null))
																{
																	result.platform_product_id = nullCheckTmp23;
																}
															}
															else
															{
																if ((nullCheck1 == "num"))
																{
																	global::System.Nullable<int> nullCheckTmp24 = default(global::System.Nullable<int>);
																	nullCheckTmp24 = new global::System.Nullable<int> ();																
																	nullCheckTmp24 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 num");
																	if (nullCheckTmp24.HasValue)
																	{
																		result.num = nullCheckTmp24.Value;
																	}
																}
																else
																{
																	if ((nullCheck1 == "max_count"))
																	{
																		global::System.Nullable<int> nullCheckTmp25 = default(global::System.Nullable<int>);
																		nullCheckTmp25 = new global::System.Nullable<int> ();																	
																		nullCheckTmp25 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "Int32 max_count");
																		if (nullCheckTmp25.HasValue)
																		{
																			result.max_count = nullCheckTmp25.Value;
																		}
																	}
																	else
																	{
																		if ((nullCheck1 == "icon_file_name"))
																		{
																			string nullCheckTmp26 = default(string);
																			nullCheckTmp26 = default(string);
																			nullCheckTmp26 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject), "System.String icon_file_name");
																			if ((nullCheckTmp26 != null))
																			{
																				result.icon_file_name = nullCheckTmp26;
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
