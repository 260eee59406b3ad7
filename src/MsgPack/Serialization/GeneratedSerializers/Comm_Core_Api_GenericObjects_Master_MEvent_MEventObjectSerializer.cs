namespace MsgPack.Serialization.GeneratedSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_Master_MEvent_MEventObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject>
	{
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		private MessagePackSerializer<System.Nullable<int>> _serializer2;
		
		public Comm_Core_Api_GenericObjects_Master_MEvent_MEventObjectSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject objectTree)
		{
			packer.PackMapHeader(15);
			this._serializer0.PackTo(packer, "event_boost_id");
			this._serializer1.PackTo(packer, objectTree.event_boost_id);
			this._serializer0.PackTo(packer, "event_ed_date");
			this._serializer0.PackTo(packer, objectTree.event_ed_date);
			this._serializer0.PackTo(packer, "event_ed_flag");
			this._serializer1.PackTo(packer, objectTree.event_ed_flag);
			this._serializer0.PackTo(packer, "event_id");
			this._serializer1.PackTo(packer, objectTree.event_id);
			this._serializer0.PackTo(packer, "event_name_id");
			this._serializer1.PackTo(packer, objectTree.event_name_id);
			this._serializer0.PackTo(packer, "event_point_name_id");
			this._serializer2.PackTo(packer, objectTree.event_point_name_id);
			this._serializer0.PackTo(packer, "event_resource_no");
			this._serializer1.PackTo(packer, objectTree.event_resource_no);
			this._serializer0.PackTo(packer, "event_story_id");
			this._serializer1.PackTo(packer, objectTree.event_story_id);
			this._serializer0.PackTo(packer, "event_type");
			this._serializer1.PackTo(packer, objectTree.event_type);
			this._serializer0.PackTo(packer, "item_icon_id");
			this._serializer2.PackTo(packer, objectTree.item_icon_id);
			this._serializer0.PackTo(packer, "kamepon_explanation_id");
			this._serializer2.PackTo(packer, objectTree.kamepon_explanation_id);
			this._serializer0.PackTo(packer, "loop_interval_point");
			this._serializer2.PackTo(packer, objectTree.loop_interval_point);
			this._serializer0.PackTo(packer, "program_id");
			this._serializer1.PackTo(packer, objectTree.program_id);
			this._serializer0.PackTo(packer, "rival_name_id");
			this._serializer2.PackTo(packer, objectTree.rival_name_id);
			this._serializer0.PackTo(packer, "unit_name_id");
			this._serializer2.PackTo(packer, objectTree.unit_name_id);
		}
		
		protected override Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject result = default(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject);
			result = new Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject();
			// Collection
			if (unpacker.IsArrayHeader)
			{
				int itemsCount0 = default(int);
				itemsCount0 = 0;
				int unpacked0 = default(int);
				unpacked0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable0;
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_boost_id");
					if (nullable0.HasValue)
					{
						result.event_boost_id = nullable0.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					string string0;
					string0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.String event_ed_date");
					if ((string0 != null))
					{
						result.event_ed_date = string0;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable1;
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_ed_flag");
					if (nullable1.HasValue)
					{
						result.event_ed_flag = nullable1.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable2;
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_id");
					if (nullable2.HasValue)
					{
						result.event_id = nullable2.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable3;
					nullable3 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_name_id");
					if (nullable3.HasValue)
					{
						result.event_name_id = nullable3.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable4;
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] event_point_name_id");
					if (nullable4.HasValue)
					{
						result.event_point_name_id = nullable4;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable5;
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_resource_no");
					if (nullable5.HasValue)
					{
						result.event_resource_no = nullable5.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable6;
					nullable6 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_story_id");
					if (nullable6.HasValue)
					{
						result.event_story_id = nullable6.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable7;
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_type");
					if (nullable7.HasValue)
					{
						result.event_type = nullable7.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable8;
					nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] item_icon_id");
					if (nullable8.HasValue)
					{
						result.item_icon_id = nullable8;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable9;
					nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] kamepon_explanation_id");
					if (nullable9.HasValue)
					{
						result.kamepon_explanation_id = nullable9;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable10;
					nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] loop_interval_point");
					if (nullable10.HasValue)
					{
						result.loop_interval_point = nullable10;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable11;
					nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 program_id");
					if (nullable11.HasValue)
					{
						result.program_id = nullable11.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable12;
					nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] rival_name_id");
					if (nullable12.HasValue)
					{
						result.rival_name_id = nullable12;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable13;
					nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] unit_name_id");
					if (nullable13.HasValue)
					{
						result.unit_name_id = nullable13;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
			}
			else
			{
				// Map
				int unpacked1 = default(int);
				unpacked1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacked1); i = (i + 1))
				{
					string key0 = default(string);
					string nullable14 = default(string);
					nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "MemberName");
					if ((nullable14 != null))
					{
						key0 = nullable14;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((key0 == "unit_name_id"))
					{
						global::System.Nullable<int> nullable15;
						nullable15 = default(global::System.Nullable<int>);
						nullable15 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] unit_name_id");
						if (nullable15.HasValue)
						{
							result.unit_name_id = nullable15;
						}
					}
					else
					{
						if ((key0 == "rival_name_id"))
						{
							global::System.Nullable<int> nullable16;
							nullable16 = default(global::System.Nullable<int>);
							nullable16 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] rival_name_id");
							if (nullable16.HasValue)
							{
								result.rival_name_id = nullable16;
							}
						}
						else
						{
							if ((key0 == "program_id"))
							{
								global::System.Nullable<int> nullable17;
								nullable17 = default(global::System.Nullable<int>);
								nullable17 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 program_id");
								if (nullable17.HasValue)
								{
									result.program_id = nullable17.Value;
								}
							}
							else
							{
								if ((key0 == "loop_interval_point"))
								{
									global::System.Nullable<int> nullable18;
									nullable18 = default(global::System.Nullable<int>);
									nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] loop_interval_point");
									if (nullable18.HasValue)
									{
										result.loop_interval_point = nullable18;
									}
								}
								else
								{
									if ((key0 == "kamepon_explanation_id"))
									{
										global::System.Nullable<int> nullable19;
										nullable19 = default(global::System.Nullable<int>);
										nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] kamepon_explanation_id");
										if (nullable19.HasValue)
										{
											result.kamepon_explanation_id = nullable19;
										}
									}
									else
									{
										if ((key0 == "item_icon_id"))
										{
											global::System.Nullable<int> nullable20;
											nullable20 = default(global::System.Nullable<int>);
											nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] item_icon_id");
											if (nullable20.HasValue)
											{
												result.item_icon_id = nullable20;
											}
										}
										else
										{
											if ((key0 == "event_type"))
											{
												global::System.Nullable<int> nullable21;
												nullable21 = default(global::System.Nullable<int>);
												nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_type");
												if (nullable21.HasValue)
												{
													result.event_type = nullable21.Value;
												}
											}
											else
											{
												if ((key0 == "event_story_id"))
												{
													global::System.Nullable<int> nullable22;
													nullable22 = default(global::System.Nullable<int>);
													nullable22 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_story_id");
													if (nullable22.HasValue)
													{
														result.event_story_id = nullable22.Value;
													}
												}
												else
												{
													if ((key0 == "event_resource_no"))
													{
														global::System.Nullable<int> nullable23;
														nullable23 = default(global::System.Nullable<int>);
														nullable23 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_resource_no");
														if (nullable23.HasValue)
														{
															result.event_resource_no = nullable23.Value;
														}
													}
													else
													{
														if ((key0 == "event_point_name_id"))
														{
															global::System.Nullable<int> nullable24;
															nullable24 = default(global::System.Nullable<int>);
															nullable24 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.Nullable`1[System.Int32] event_point_name_id");
															if (nullable24.HasValue)
															{
																result.event_point_name_id = nullable24;
															}
														}
														else
														{
															if ((key0 == "event_name_id"))
															{
																global::System.Nullable<int> nullable25;
																nullable25 = default(global::System.Nullable<int>);
																nullable25 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_name_id");
																if (nullable25.HasValue)
																{
																	result.event_name_id = nullable25.Value;
																}
															}
															else
															{
																if ((key0 == "event_id"))
																{
																	global::System.Nullable<int> nullable26;
																	nullable26 = default(global::System.Nullable<int>);
																	nullable26 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_id");
																	if (nullable26.HasValue)
																	{
																		result.event_id = nullable26.Value;
																	}
																}
																else
																{
																	if ((key0 == "event_ed_flag"))
																	{
																		global::System.Nullable<int> nullable27;
																		nullable27 = default(global::System.Nullable<int>);
																		nullable27 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_ed_flag");
																		if (nullable27.HasValue)
																		{
																			result.event_ed_flag = nullable27.Value;
																		}
																	}
																	else
																	{
																		if ((key0 == "event_ed_date"))
																		{
																			string string1;
																			string1 = default(string);
																			string1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "System.String event_ed_date");
																			if ((string1 != null))
																			{
																				result.event_ed_date = string1;
																			}
																		}
																		else
																		{
																			if ((key0 == "event_boost_id"))
																			{
																				global::System.Nullable<int> nullable28;
																				nullable28 = default(global::System.Nullable<int>);
																				nullable28 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject), "Int32 event_boost_id");
																				if (nullable28.HasValue)
																				{
																					result.event_boost_id = nullable28.Value;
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
				}
			}
			return result;
		}
	}
}
