namespace MsgPack.Serialization.GeneratedSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UBox_UBoxObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UBox.UBoxObject>
	{
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<long> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
		
		private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer3;
		
		public Comm_Core_Api_GenericObjects_User_UBox_UBoxObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<long>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
			MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<System.Nullable<int>>(schema3);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UBox.UBoxObject objectTree)
		{
			packer.PackMapHeader(8);
			this._serializer0.PackTo(packer, "box_no");
			this._serializer1.PackTo(packer, objectTree.box_no);
			this._serializer0.PackTo(packer, "in_date");
			this._serializer0.PackTo(packer, objectTree.in_date);
			this._serializer0.PackTo(packer, "limit_date");
			this._serializer0.PackTo(packer, objectTree.limit_date);
			this._serializer0.PackTo(packer, "message");
			this._serializer0.PackTo(packer, objectTree.message);
			this._serializer0.PackTo(packer, "new_flag");
			this._serializer2.PackTo(packer, objectTree.new_flag);
			this._serializer0.PackTo(packer, "num");
			this._serializer2.PackTo(packer, objectTree.num);
			this._serializer0.PackTo(packer, "option_id");
			this._serializer3.PackTo(packer, objectTree.option_id);
			this._serializer0.PackTo(packer, "type");
			this._serializer2.PackTo(packer, objectTree.type);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UBox.UBoxObject UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.User.UBox.UBoxObject result = default(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject);
			result = new Comm.Core.Api.GenericObjects.User.UBox.UBoxObject();
			if (unpacker.IsArrayHeader)
			{
				int unpackingIndex = 0;
				int itemsCount = 0;
				itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<long> nullable8 = default(System.Nullable<long>);
				nullable8 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "Int64 box_no");
				}
				if (nullable8.HasValue)
				{
					result.box_no = nullable8.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				string c22 = null;
				if ((unpackingIndex < itemsCount))
				{
					c22 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "System.String in_date");
				}
				string nullable9 = default(string);
				nullable9 = null;
				if ((c22 != null))
				{
					nullable9 = c22;
				}
				if ((nullable9 != null))
				{
					result.in_date = nullable9;
				}
				unpackingIndex = (unpackingIndex + 1);
				string c23 = null;
				if ((unpackingIndex < itemsCount))
				{
					c23 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "System.String limit_date");
				}
				string nullable10 = default(string);
				nullable10 = null;
				if ((c23 != null))
				{
					nullable10 = c23;
				}
				if ((nullable10 != null))
				{
					result.limit_date = nullable10;
				}
				unpackingIndex = (unpackingIndex + 1);
				string c24 = null;
				if ((unpackingIndex < itemsCount))
				{
					c24 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "System.String message");
				}
				string nullable11 = default(string);
				nullable11 = null;
				if ((c24 != null))
				{
					nullable11 = c24;
				}
				if ((nullable11 != null))
				{
					result.message = nullable11;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable12 = default(System.Nullable<int>);
				nullable12 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "Int32 new_flag");
				}
				if (nullable12.HasValue)
				{
					result.new_flag = nullable12.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable13 = default(System.Nullable<int>);
				nullable13 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "Int32 num");
				}
				if (nullable13.HasValue)
				{
					result.num = nullable13.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable14 = default(System.Nullable<int>);
				nullable14 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "System.Nullable`1[System.Int32] option_id");
				}
				if (nullable14.HasValue)
				{
					result.option_id = nullable14;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable15 = default(System.Nullable<int>);
				nullable15 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "Int32 type");
				}
				if (nullable15.HasValue)
				{
					result.type = nullable15.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
			}
			else
			{
				int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < itemsCount; i++)
				{
					string memberName = default(string);
					string c18 = null;
					c18 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "MemberName");
					if ((c18 != null))
					{
						memberName = c18;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName == "type"))
					{
						System.Nullable<int> nullable16 = default(System.Nullable<int>);
						nullable16 = null;
						nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "Int32 type");
						if (nullable16.HasValue)
						{
							result.type = nullable16.Value;
						}
					}
					else
					{
						if ((memberName == "option_id"))
						{
							System.Nullable<int> nullable17 = default(System.Nullable<int>);
							nullable17 = null;
							nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "System.Nullable`1[System.Int32] option_id");
							if (nullable17.HasValue)
							{
								result.option_id = nullable17;
							}
						}
						else
						{
							if ((memberName == "num"))
							{
								System.Nullable<int> nullable18 = default(System.Nullable<int>);
								nullable18 = null;
								nullable18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "Int32 num");
								if (nullable18.HasValue)
								{
									result.num = nullable18.Value;
								}
							}
							else
							{
								if ((memberName == "new_flag"))
								{
									System.Nullable<int> nullable19 = default(System.Nullable<int>);
									nullable19 = null;
									nullable19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "Int32 new_flag");
									if (nullable19.HasValue)
									{
										result.new_flag = nullable19.Value;
									}
								}
								else
								{
									if ((memberName == "message"))
									{
										string nullable20 = default(string);
										nullable20 = null;
										string c19 = null;
										c19 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "System.String message");
										string nullable21 = default(string);
										nullable21 = null;
										if ((c19 != null))
										{
											nullable21 = c19;
										}
										nullable20 = nullable21;
										if ((nullable20 != null))
										{
											result.message = nullable20;
										}
									}
									else
									{
										if ((memberName == "limit_date"))
										{
											string nullable22 = default(string);
											nullable22 = null;
											string c20 = null;
											c20 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "System.String limit_date");
											string nullable23 = default(string);
											nullable23 = null;
											if ((c20 != null))
											{
												nullable23 = c20;
											}
											nullable22 = nullable23;
											if ((nullable22 != null))
											{
												result.limit_date = nullable22;
											}
										}
										else
										{
											if ((memberName == "in_date"))
											{
												string nullable24 = default(string);
												nullable24 = null;
												string c21 = null;
												c21 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "System.String in_date");
												string nullable25 = default(string);
												nullable25 = null;
												if ((c21 != null))
												{
													nullable25 = c21;
												}
												nullable24 = nullable25;
												if ((nullable24 != null))
												{
													result.in_date = nullable24;
												}
											}
											else
											{
												if ((memberName == "box_no"))
												{
													System.Nullable<long> nullable26 = default(System.Nullable<long>);
													nullable26 = null;
													nullable26 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UBox.UBoxObject), "Int64 box_no");
													if (nullable26.HasValue)
													{
														result.box_no = nullable26.Value;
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>
	{
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject objectTree)
		{
			packer.PackMapHeader(3);
			this._serializer0.PackTo(packer, "card_id");
			this._serializer1.PackTo(packer, objectTree.card_id);
			this._serializer0.PackTo(packer, "get_type");
			this._serializer1.PackTo(packer, objectTree.get_type);
			this._serializer0.PackTo(packer, "new_flag");
			this._serializer1.PackTo(packer, objectTree.new_flag);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject result = default(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject);
			result = new Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject();
			if (unpacker.IsArrayHeader)
			{
				int unpackingIndex = 0;
				int itemsCount = 0;
				itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable3 = default(System.Nullable<int>);
				nullable3 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject), "Int32 card_id");
				}
				if (nullable3.HasValue)
				{
					result.card_id = nullable3.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				nullable4 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject), "Int32 get_type");
				}
				if (nullable4.HasValue)
				{
					result.get_type = nullable4.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable5 = default(System.Nullable<int>);
				nullable5 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject), "Int32 new_flag");
				}
				if (nullable5.HasValue)
				{
					result.new_flag = nullable5.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
			}
			else
			{
				int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < itemsCount; i++)
				{
					string memberName = default(string);
					string c15 = null;
					c15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject), "MemberName");
					if ((c15 != null))
					{
						memberName = c15;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName == "new_flag"))
					{
						System.Nullable<int> nullable6 = default(System.Nullable<int>);
						nullable6 = null;
						nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject), "Int32 new_flag");
						if (nullable6.HasValue)
						{
							result.new_flag = nullable6.Value;
						}
					}
					else
					{
						if ((memberName == "get_type"))
						{
							System.Nullable<int> nullable7 = default(System.Nullable<int>);
							nullable7 = null;
							nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject), "Int32 get_type");
							if (nullable7.HasValue)
							{
								result.get_type = nullable7.Value;
							}
						}
						else
						{
							if ((memberName == "card_id"))
							{
								System.Nullable<int> nullable8 = default(System.Nullable<int>);
								nullable8 = null;
								nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject), "Int32 card_id");
								if (nullable8.HasValue)
								{
									result.card_id = nullable8.Value;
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>
	{
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject objectTree)
		{
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "bloom_group_id");
			this._serializer1.PackTo(packer, objectTree.bloom_group_id);
			this._serializer0.PackTo(packer, "intimacy");
			this._serializer1.PackTo(packer, objectTree.intimacy);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject result = default(Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject);
			result = new Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject();
			if (unpacker.IsArrayHeader)
			{
				int unpackingIndex = 0;
				int itemsCount = 0;
				itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable3 = default(System.Nullable<int>);
				nullable3 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject), "Int32 bloom_group_id");
				}
				if (nullable3.HasValue)
				{
					result.bloom_group_id = nullable3.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				nullable4 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject), "Int32 intimacy");
				}
				if (nullable4.HasValue)
				{
					result.intimacy = nullable4.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
			}
			else
			{
				int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < itemsCount; i++)
				{
					string memberName = default(string);
					string c15 = null;
					c15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject), "MemberName");
					if ((c15 != null))
					{
						memberName = c15;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName == "intimacy"))
					{
						System.Nullable<int> nullable6 = default(System.Nullable<int>);
						nullable6 = null;
						nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject), "Int32 intimacy");
						if (nullable6.HasValue)
						{
							result.intimacy = nullable6.Value;
						}
					}
					else
					{
						if ((memberName == "bloom_group_id"))
						{
							System.Nullable<int> nullable7 = default(System.Nullable<int>);
							nullable7 = null;
							nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject), "Int32 bloom_group_id");
							if (nullable7.HasValue)
							{
								result.bloom_group_id = nullable7.Value;
							}
						}
						else
						{
							unpacker.Skip();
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>
	{
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject objectTree)
		{
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "card_id");
			this._serializer1.PackTo(packer, objectTree.card_id);
			this._serializer0.PackTo(packer, "num");
			this._serializer1.PackTo(packer, objectTree.num);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject result = default(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject);
			result = new Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject();
			if (unpacker.IsArrayHeader)
			{
				int unpackingIndex = 0;
				int itemsCount = 0;
				itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable3 = default(System.Nullable<int>);
				nullable3 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject), "Int32 card_id");
				}
				if (nullable3.HasValue)
				{
					result.card_id = nullable3.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				nullable4 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject), "Int32 num");
				}
				if (nullable4.HasValue)
				{
					result.num = nullable4.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
			}
			else
			{
				int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < itemsCount; i++)
				{
					string memberName = default(string);
					string c15 = null;
					c15 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject), "MemberName");
					if ((c15 != null))
					{
						memberName = c15;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName == "num"))
					{
						System.Nullable<int> nullable6 = default(System.Nullable<int>);
						nullable6 = null;
						nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject), "Int32 num");
						if (nullable6.HasValue)
						{
							result.num = nullable6.Value;
						}
					}
					else
					{
						if ((memberName == "card_id"))
						{
							System.Nullable<int> nullable7 = default(System.Nullable<int>);
							nullable7 = null;
							nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject), "Int32 card_id");
							if (nullable7.HasValue)
							{
								result.card_id = nullable7.Value;
							}
						}
						else
						{
							unpacker.Skip();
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UCard.UCardObject>
	{
		private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
		
		private MsgPack.Serialization.MessagePackSerializer<uint> _serializer1;
		
		private MsgPack.Serialization.MessagePackSerializer<int> _serializer2;
		
		private MsgPack.Serialization.MessagePackSerializer<long> _serializer3;
		
		public Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
			MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<long>(schema3);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UCard.UCardObject objectTree)
		{
			packer.PackMapHeader(8);
			this._serializer0.PackTo(packer, "card_exp");
			this._serializer1.PackTo(packer, objectTree.card_exp);
			this._serializer0.PackTo(packer, "card_id");
			this._serializer2.PackTo(packer, objectTree.card_id);
			this._serializer0.PackTo(packer, "card_level");
			this._serializer2.PackTo(packer, objectTree.card_level);
			this._serializer0.PackTo(packer, "card_no");
			this._serializer3.PackTo(packer, objectTree.card_no);
			this._serializer0.PackTo(packer, "favorite_flag");
			this._serializer2.PackTo(packer, objectTree.favorite_flag);
			this._serializer0.PackTo(packer, "specialtraining");
			this._serializer2.PackTo(packer, objectTree.specialtraining);
			this._serializer0.PackTo(packer, "star_exp");
			this._serializer2.PackTo(packer, objectTree.star_exp);
			this._serializer0.PackTo(packer, "star_level");
			this._serializer2.PackTo(packer, objectTree.star_level);
		}
		
		protected override Comm.Core.Api.GenericObjects.User.UCard.UCardObject UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.User.UCard.UCardObject result = default(Comm.Core.Api.GenericObjects.User.UCard.UCardObject);
			result = new Comm.Core.Api.GenericObjects.User.UCard.UCardObject();
			if (unpacker.IsArrayHeader)
			{
				int unpackingIndex = 0;
				int itemsCount = 0;
				itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<uint> nullable10 = default(System.Nullable<uint>);
				nullable10 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "UInt32 card_exp");
				}
				if (nullable10.HasValue)
				{
					result.card_exp = nullable10.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable11 = default(System.Nullable<int>);
				nullable11 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 card_id");
				}
				if (nullable11.HasValue)
				{
					result.card_id = nullable11.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable12 = default(System.Nullable<int>);
				nullable12 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 card_level");
				}
				if (nullable12.HasValue)
				{
					result.card_level = nullable12.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<long> nullable13 = default(System.Nullable<long>);
				nullable13 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int64 card_no");
				}
				if (nullable13.HasValue)
				{
					result.card_no = nullable13.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable14 = default(System.Nullable<int>);
				nullable14 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 favorite_flag");
				}
				if (nullable14.HasValue)
				{
					result.favorite_flag = nullable14.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable15 = default(System.Nullable<int>);
				nullable15 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable15 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 specialtraining");
				}
				if (nullable15.HasValue)
				{
					result.specialtraining = nullable15.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable16 = default(System.Nullable<int>);
				nullable16 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable16 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 star_exp");
				}
				if (nullable16.HasValue)
				{
					result.star_exp = nullable16.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
				System.Nullable<int> nullable17 = default(System.Nullable<int>);
				nullable17 = null;
				if ((unpackingIndex < itemsCount))
				{
					nullable17 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 star_level");
				}
				if (nullable17.HasValue)
				{
					result.star_level = nullable17.Value;
				}
				unpackingIndex = (unpackingIndex + 1);
			}
			else
			{
				int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; i < itemsCount; i++)
				{
					string memberName = default(string);
					string c5 = null;
					c5 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "MemberName");
					if ((c5 != null))
					{
						memberName = c5;
					}
					else
					{
						throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((memberName == "star_level"))
					{
						System.Nullable<int> nullable18 = default(System.Nullable<int>);
						nullable18 = null;
						nullable18 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 star_level");
						if (nullable18.HasValue)
						{
							result.star_level = nullable18.Value;
						}
					}
					else
					{
						if ((memberName == "star_exp"))
						{
							System.Nullable<int> nullable19 = default(System.Nullable<int>);
							nullable19 = null;
							nullable19 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 star_exp");
							if (nullable19.HasValue)
							{
								result.star_exp = nullable19.Value;
							}
						}
						else
						{
							if ((memberName == "specialtraining"))
							{
								System.Nullable<int> nullable20 = default(System.Nullable<int>);
								nullable20 = null;
								nullable20 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 specialtraining");
								if (nullable20.HasValue)
								{
									result.specialtraining = nullable20.Value;
								}
							}
							else
							{
								if ((memberName == "favorite_flag"))
								{
									System.Nullable<int> nullable21 = default(System.Nullable<int>);
									nullable21 = null;
									nullable21 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 favorite_flag");
									if (nullable21.HasValue)
									{
										result.favorite_flag = nullable21.Value;
									}
								}
								else
								{
									if ((memberName == "card_no"))
									{
										System.Nullable<long> nullable22 = default(System.Nullable<long>);
										nullable22 = null;
										nullable22 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int64 card_no");
										if (nullable22.HasValue)
										{
											result.card_no = nullable22.Value;
										}
									}
									else
									{
										if ((memberName == "card_level"))
										{
											System.Nullable<int> nullable23 = default(System.Nullable<int>);
											nullable23 = null;
											nullable23 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 card_level");
											if (nullable23.HasValue)
											{
												result.card_level = nullable23.Value;
											}
										}
										else
										{
											if ((memberName == "card_id"))
											{
												System.Nullable<int> nullable24 = default(System.Nullable<int>);
												nullable24 = null;
												nullable24 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "Int32 card_id");
												if (nullable24.HasValue)
												{
													result.card_id = nullable24.Value;
												}
											}
											else
											{
												if ((memberName == "card_exp"))
												{
													System.Nullable<uint> nullable25 = default(System.Nullable<uint>);
													nullable25 = null;
													nullable25 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UCard.UCardObject), "UInt32 card_exp");
													if (nullable25.HasValue)
													{
														result.card_exp = nullable25.Value;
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
