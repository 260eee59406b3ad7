namespace MsgPack.Serialization.GeneratedSerializers
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_GenericObjects_Master_MExchange_MExchangeObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject>
	{
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<uint> _serializer1;
		
		private MessagePackSerializer<int> _serializer2;
		
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer3;
		
		public Comm_Core_Api_GenericObjects_Master_MExchange_MExchangeObjectSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
			global::MsgPack.Serialization.PolymorphismSchema schema3 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema3);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject objectTree)
		{
			packer.PackMapHeader(8);
			this._serializer0.PackTo(packer, "ed_date");
			this._serializer0.PackTo(packer, objectTree.ed_date);
			this._serializer0.PackTo(packer, "exchange_explanation_id");
			this._serializer1.PackTo(packer, objectTree.exchange_explanation_id);
			this._serializer0.PackTo(packer, "exchange_id");
			this._serializer2.PackTo(packer, objectTree.exchange_id);
			this._serializer0.PackTo(packer, "exchange_type");
			this._serializer2.PackTo(packer, objectTree.exchange_type);
			this._serializer0.PackTo(packer, "from");
			this._serializer3.PackTo(packer, objectTree.from);
			this._serializer0.PackTo(packer, "max_count");
			this._serializer2.PackTo(packer, objectTree.max_count);
			this._serializer0.PackTo(packer, "sort_no");
			this._serializer1.PackTo(packer, objectTree.sort_no);
			this._serializer0.PackTo(packer, "to");
			this._serializer3.PackTo(packer, objectTree.to);
		}
		
		protected override Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject result = default(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject);
			result = new Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject();
			// Collection
			if (unpacker.IsArrayHeader)
			{
				int itemsCount0 = default(int);
				itemsCount0 = 0;
				int unpacked0 = default(int);
				unpacked0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				if ((itemsCount0 < unpacked0))
				{
					string string0;
					string0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "System.String ed_date");
					if ((string0 != null))
					{
						result.ed_date = string0;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<uint> nullable0;
					nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "UInt32 exchange_explanation_id");
					if (nullable0.HasValue)
					{
						result.exchange_explanation_id = nullable0.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable1;
					nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "Int32 exchange_id");
					if (nullable1.HasValue)
					{
						result.exchange_id = nullable1.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable2;
					nullable2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "Int32 exchange_type");
					if (nullable2.HasValue)
					{
						result.exchange_type = nullable2.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable3 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(4);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable3 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try
						{
							nullable3 = this._serializer3.UnpackFrom(subtreeUnpacker0);
						}
						finally
						{
							if ((subtreeUnpacker0 != null))
							{
								subtreeUnpacker0.Dispose();
							}
						}
					}
					if ((nullable3 != null))
					{
						result.from = nullable3;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<int> nullable4;
					nullable4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "Int32 max_count");
					if (nullable4.HasValue)
					{
						result.max_count = nullable4.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					global::System.Nullable<uint> nullable5;
					nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "UInt32 sort_no");
					if (nullable5.HasValue)
					{
						result.sort_no = nullable5.Value;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
				if ((itemsCount0 < unpacked0))
				{
					Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable6 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
					if ((unpacker.Read() == false))
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(7);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable6 = this._serializer3.UnpackFrom(unpacker);
					}
					else
					{
						global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try
						{
							nullable6 = this._serializer3.UnpackFrom(subtreeUnpacker1);
						}
						finally
						{
							if ((subtreeUnpacker1 != null))
							{
								subtreeUnpacker1.Dispose();
							}
						}
					}
					if ((nullable6 != null))
					{
						result.to = nullable6;
					}
				}
				itemsCount0 = (itemsCount0 + 1);
			}
			else
			{
				// Map
				int unpacked2 = default(int);
				unpacked2 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < unpacked2); i = (i + 1))
				{
					string key0 = default(string);
					string nullable7 = default(string);
					nullable7 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "MemberName");
					if ((nullable7 != null))
					{
						key0 = nullable7;
					}
					else
					{
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((key0 == "to"))
					{
						Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable8 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
						if ((unpacker.Read() == false))
						{
							throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader == false) 
									&& (unpacker.IsMapHeader == false)))
						{
							nullable8 = this._serializer3.UnpackFrom(unpacker);
						}
						else
						{
							global::MsgPack.Unpacker subtreeUnpacker2 = default(global::MsgPack.Unpacker);
							subtreeUnpacker2 = unpacker.ReadSubtree();
							try
							{
								nullable8 = this._serializer3.UnpackFrom(subtreeUnpacker2);
							}
							finally
							{
								if ((subtreeUnpacker2 != null))
								{
									subtreeUnpacker2.Dispose();
								}
							}
						}
						if ((nullable8 != null))
						{
							result.to = nullable8;
						}
					}
					else
					{
						if ((key0 == "sort_no"))
						{
							global::System.Nullable<uint> nullable9;
							nullable9 = default(global::System.Nullable<uint>);
							nullable9 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "UInt32 sort_no");
							if (nullable9.HasValue)
							{
								result.sort_no = nullable9.Value;
							}
						}
						else
						{
							if ((key0 == "max_count"))
							{
								global::System.Nullable<int> nullable10;
								nullable10 = default(global::System.Nullable<int>);
								nullable10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "Int32 max_count");
								if (nullable10.HasValue)
								{
									result.max_count = nullable10.Value;
								}
							}
							else
							{
								if ((key0 == "from"))
								{
									Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject nullable11 = default(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
									if ((unpacker.Read() == false))
									{
										throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
									}
									if (((unpacker.IsArrayHeader == false) 
												&& (unpacker.IsMapHeader == false)))
									{
										nullable11 = this._serializer3.UnpackFrom(unpacker);
									}
									else
									{
										global::MsgPack.Unpacker subtreeUnpacker3 = default(global::MsgPack.Unpacker);
										subtreeUnpacker3 = unpacker.ReadSubtree();
										try
										{
											nullable11 = this._serializer3.UnpackFrom(subtreeUnpacker3);
										}
										finally
										{
											if ((subtreeUnpacker3 != null))
											{
												subtreeUnpacker3.Dispose();
											}
										}
									}
									if ((nullable11 != null))
									{
										result.from = nullable11;
									}
								}
								else
								{
									if ((key0 == "exchange_type"))
									{
										global::System.Nullable<int> nullable12;
										nullable12 = default(global::System.Nullable<int>);
										nullable12 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "Int32 exchange_type");
										if (nullable12.HasValue)
										{
											result.exchange_type = nullable12.Value;
										}
									}
									else
									{
										if ((key0 == "exchange_id"))
										{
											global::System.Nullable<int> nullable13;
											nullable13 = default(global::System.Nullable<int>);
											nullable13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "Int32 exchange_id");
											if (nullable13.HasValue)
											{
												result.exchange_id = nullable13.Value;
											}
										}
										else
										{
											if ((key0 == "exchange_explanation_id"))
											{
												global::System.Nullable<uint> nullable14;
												nullable14 = default(global::System.Nullable<uint>);
												nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "UInt32 exchange_explanation_id");
												if (nullable14.HasValue)
												{
													result.exchange_explanation_id = nullable14.Value;
												}
											}
											else
											{
												if ((key0 == "ed_date"))
												{
													string string1;
													string1 = default(string);
													string1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject), "System.String ed_date");
													if ((string1 != null))
													{
														result.ed_date = string1;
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
	}
}
