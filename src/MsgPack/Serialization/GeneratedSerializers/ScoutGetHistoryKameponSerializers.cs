namespace MsgPack.Serialization.GeneratedSerializers
{
	
	
	/// <summary>
	///    Messagepack serializer for Comm.Core.Api.Scout.Get.Response.Root
	/// </summary>
	/// <remarks>
	///    This class is intended to be used internaly by MessagePack for .NET Framework infrastructure.
	///    Do not use this class from your application directly.
	/// </remarks>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Scout_Get_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Scout.Get.Response.Root>
	{
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<Comm.Core.Api.Scout.Get.Response.Main> _serializer1;
		
		private MessagePackSerializer<int> _serializer2;
		
		public Comm_Core_Api_Scout_Get_Response_RootSerializer(SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Scout.Get.Response.Main>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Scout.Get.Response.Root objectTree)
		{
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
		
		protected override Comm.Core.Api.Scout.Get.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Scout.Get.Response.Root result = default(Comm.Core.Api.Scout.Get.Response.Root);
			result = new Comm.Core.Api.Scout.Get.Response.Root();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				itemsCount = 0;
				int unpacked = default(int);
				unpacked = UnpackHelpers.GetItemsCount(unpacker);
				if ((itemsCount < unpacked))
				{
					if ((unpacker.Read() == false))
					{
						throw SerializationExceptions.NewMissingItem(0);
					}
					Comm.Core.Api.Scout.Get.Response.Main nullable0 = default(Comm.Core.Api.Scout.Get.Response.Main);
					if (((unpacker.IsArrayHeader
								== false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable0 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
						subTreeUnpacker = null;
						try
						{
							subTreeUnpacker = unpacker.ReadSubtree();
							nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker);
						}
						finally
						{
							if ((subTreeUnpacker != null))
							{
								subTreeUnpacker.Dispose();
							}
						}
					}
					if ((nullable0 != null))
					{
						result.body = nullable0;
					}
				}
				itemsCount = (itemsCount + 1);
				string nullable2 = default(string);
				nullable2 = null;
				if ((itemsCount < unpacked))
				{
					nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String dialog_message");
				}
				if ((nullable2 != null))
				{
					result.dialog_message = nullable2;
				}
				itemsCount = (itemsCount + 1);
				string nullable4 = default(string);
				nullable4 = null;
				if ((itemsCount < unpacked))
				{
					nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String error_message");
				}
				if ((nullable4 != null))
				{
					result.error_message = nullable4;
				}
				itemsCount = (itemsCount + 1);
				string nullable6 = default(string);
				nullable6 = null;
				if ((itemsCount < unpacked))
				{
					nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String exception_file");
				}
				if ((nullable6 != null))
				{
					result.exception_file = nullable6;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable8 = default(System.Nullable<int>);
				nullable8 = default(System.Nullable<int>);
				if ((itemsCount < unpacked))
				{
					nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "Int32 exception_line");
				}
				if (nullable8.HasValue)
				{
					result.exception_line = nullable8.Value;
				}
				itemsCount = (itemsCount + 1);
				string nullable10 = default(string);
				nullable10 = null;
				if ((itemsCount < unpacked))
				{
					nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String execute_date");
				}
				if ((nullable10 != null))
				{
					result.execute_date = nullable10;
				}
				itemsCount = (itemsCount + 1);
				string nullable12 = default(string);
				nullable12 = null;
				if ((itemsCount < unpacked))
				{
					nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String reason_phrase");
				}
				if ((nullable12 != null))
				{
					result.reason_phrase = nullable12;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable14 = default(System.Nullable<int>);
				nullable14 = default(System.Nullable<int>);
				if ((itemsCount < unpacked))
				{
					nullable14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "Int32 status_code");
				}
				if (nullable14.HasValue)
				{
					result.status_code = nullable14.Value;
				}
				itemsCount = (itemsCount + 1);
			}
			else
			{
				int memberLivesIn_nullableOfInt321 = default(int);
				memberLivesIn_nullableOfInt321 = UnpackHelpers.GetItemsCount(unpacker);
				for (
				int i = 0; (i < memberLivesIn_nullableOfInt321); 
				i = (i + 1)
				)
				{
					string last = default(string);
					string next = default(string);
					next = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "MemberName");
					if ((next != null))
					{
						last = next;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((last == "status_code"))
					{
						System.Nullable<int> nullable16 = default(System.Nullable<int>);
						nullable16 = default(System.Nullable<int>);
						nullable16 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "Int32 status_code");
						if (nullable16.HasValue)
						{
							result.status_code = nullable16.Value;
						}
					}
					else
					{
						if ((last == "reason_phrase"))
						{
							string nullable18 = default(string);
							nullable18 = null;
							nullable18 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String reason_phrase");
							if ((nullable18 != null))
							{
								result.reason_phrase = nullable18;
							}
						}
						else
						{
							if ((last == "execute_date"))
							{
								string nullable20 = default(string);
								nullable20 = null;
								nullable20 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String execute_date");
								if ((nullable20 != null))
								{
									result.execute_date = nullable20;
								}
							}
							else
							{
								if ((last == "exception_line"))
								{
									System.Nullable<int> nullable22 = default(System.Nullable<int>);
									nullable22 = default(System.Nullable<int>);
									nullable22 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "Int32 exception_line");
									if (nullable22.HasValue)
									{
										result.exception_line = nullable22.Value;
									}
								}
								else
								{
									if ((last == "exception_file"))
									{
										string nullable24 = default(string);
										nullable24 = null;
										nullable24 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String exception_file");
										if ((nullable24 != null))
										{
											result.exception_file = nullable24;
										}
									}
									else
									{
										if ((last == "error_message"))
										{
											string nullable26 = default(string);
											nullable26 = null;
											nullable26 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String error_message");
											if ((nullable26 != null))
											{
												result.error_message = nullable26;
											}
										}
										else
										{
											if ((last == "dialog_message"))
											{
												string nullable28 = default(string);
												nullable28 = null;
												nullable28 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Get.Response.Root), "System.String dialog_message");
												if ((nullable28 != null))
												{
													result.dialog_message = nullable28;
												}
											}
											else
											{
												if ((last == "body"))
												{
													Comm.Core.Api.Scout.Get.Response.Main nullable30 = default(Comm.Core.Api.Scout.Get.Response.Main);
													if ((unpacker.Read() == false))
													{
														throw SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader
																== false) 
																&& (unpacker.IsMapHeader == false)))
													{
														nullable30 = this._serializer1.UnpackFrom(unpacker);
													}
													else
													{
														MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
														subTreeUnpacker1 = null;
														try
														{
															subTreeUnpacker1 = unpacker.ReadSubtree();
															nullable30 = this._serializer1.UnpackFrom(subTreeUnpacker1);
														}
														finally
														{
															if ((subTreeUnpacker1 != null))
															{
																subTreeUnpacker1.Dispose();
															}
														}
													}
													if ((nullable30 != null))
													{
														result.body = nullable30;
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
	
	/// <summary>
	///    Messagepack serializer for Comm.Core.Api.Scout.History.Response.Main
	/// </summary>
	/// <remarks>
	///    This class is intended to be used internaly by MessagePack for .NET Framework infrastructure.
	///    Do not use this class from your application directly.
	/// </remarks>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Scout_History_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Scout.History.Response.Main>
	{
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[]> _serializer1;
		
		public Comm_Core_Api_Scout_History_Response_MainSerializer(SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[]>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Scout.History.Response.Main objectTree)
		{
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "u_scout_history");
			this._serializer1.PackTo(packer, objectTree.u_scout_history);
		}
		
		protected override Comm.Core.Api.Scout.History.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Scout.History.Response.Main result = default(Comm.Core.Api.Scout.History.Response.Main);
			result = new Comm.Core.Api.Scout.History.Response.Main();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				itemsCount = 0;
				int unpacked = default(int);
				unpacked = UnpackHelpers.GetItemsCount(unpacker);
				if ((itemsCount < unpacked))
				{
					if ((unpacker.Read() == false))
					{
						throw SerializationExceptions.NewMissingItem(0);
					}
					Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[] nullable0 = default(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[]);
					if (((unpacker.IsArrayHeader
								== false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable0 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
						subTreeUnpacker = null;
						try
						{
							subTreeUnpacker = unpacker.ReadSubtree();
							nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker);
						}
						finally
						{
							if ((subTreeUnpacker != null))
							{
								subTreeUnpacker.Dispose();
							}
						}
					}
					if ((nullable0 != null))
					{
						result.u_scout_history = nullable0;
					}
				}
				itemsCount = (itemsCount + 1);
			}
			else
			{
				int memberLivesIn_uScoutHistoryObjectArray1 = default(int);
				memberLivesIn_uScoutHistoryObjectArray1 = UnpackHelpers.GetItemsCount(unpacker);
				for (
				int i = 0; (i < memberLivesIn_uScoutHistoryObjectArray1); 
				i = (i + 1)
				)
				{
					string last = default(string);
					string next = default(string);
					next = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Main), "MemberName");
					if ((next != null))
					{
						last = next;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((last == "u_scout_history"))
					{
						Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[] nullable2 = default(Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject[]);
						if ((unpacker.Read() == false))
						{
							throw SerializationExceptions.NewMissingItem(i);
						}
						if (((unpacker.IsArrayHeader
									== false) 
									&& (unpacker.IsMapHeader == false)))
						{
							nullable2 = this._serializer1.UnpackFrom(unpacker);
						}
						else
						{
							MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
							subTreeUnpacker1 = null;
							try
							{
								subTreeUnpacker1 = unpacker.ReadSubtree();
								nullable2 = this._serializer1.UnpackFrom(subTreeUnpacker1);
							}
							finally
							{
								if ((subTreeUnpacker1 != null))
								{
									subTreeUnpacker1.Dispose();
								}
							}
						}
						if ((nullable2 != null))
						{
							result.u_scout_history = nullable2;
						}
					}
					else
					{
						unpacker.Skip();
					}
				}
			}
			return result;
		}
	}
	
	/// <summary>
	///    Messagepack serializer for Comm.Core.Api.Scout.History.Response.Root
	/// </summary>
	/// <remarks>
	///    This class is intended to be used internaly by MessagePack for .NET Framework infrastructure.
	///    Do not use this class from your application directly.
	/// </remarks>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Scout_History_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Scout.History.Response.Root>
	{
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<Comm.Core.Api.Scout.History.Response.Main> _serializer1;
		
		private MessagePackSerializer<int> _serializer2;
		
		public Comm_Core_Api_Scout_History_Response_RootSerializer(SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Scout.History.Response.Main>(schema1);
			MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Scout.History.Response.Root objectTree)
		{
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
		
		protected override Comm.Core.Api.Scout.History.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Scout.History.Response.Root result = default(Comm.Core.Api.Scout.History.Response.Root);
			result = new Comm.Core.Api.Scout.History.Response.Root();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				itemsCount = 0;
				int unpacked = default(int);
				unpacked = UnpackHelpers.GetItemsCount(unpacker);
				if ((itemsCount < unpacked))
				{
					if ((unpacker.Read() == false))
					{
						throw SerializationExceptions.NewMissingItem(0);
					}
					Comm.Core.Api.Scout.History.Response.Main nullable0 = default(Comm.Core.Api.Scout.History.Response.Main);
					if (((unpacker.IsArrayHeader
								== false) 
								&& (unpacker.IsMapHeader == false)))
					{
						nullable0 = this._serializer1.UnpackFrom(unpacker);
					}
					else
					{
						MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
						subTreeUnpacker = null;
						try
						{
							subTreeUnpacker = unpacker.ReadSubtree();
							nullable0 = this._serializer1.UnpackFrom(subTreeUnpacker);
						}
						finally
						{
							if ((subTreeUnpacker != null))
							{
								subTreeUnpacker.Dispose();
							}
						}
					}
					if ((nullable0 != null))
					{
						result.body = nullable0;
					}
				}
				itemsCount = (itemsCount + 1);
				string nullable2 = default(string);
				nullable2 = null;
				if ((itemsCount < unpacked))
				{
					nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String dialog_message");
				}
				if ((nullable2 != null))
				{
					result.dialog_message = nullable2;
				}
				itemsCount = (itemsCount + 1);
				string nullable4 = default(string);
				nullable4 = null;
				if ((itemsCount < unpacked))
				{
					nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String error_message");
				}
				if ((nullable4 != null))
				{
					result.error_message = nullable4;
				}
				itemsCount = (itemsCount + 1);
				string nullable6 = default(string);
				nullable6 = null;
				if ((itemsCount < unpacked))
				{
					nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String exception_file");
				}
				if ((nullable6 != null))
				{
					result.exception_file = nullable6;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable8 = default(System.Nullable<int>);
				nullable8 = default(System.Nullable<int>);
				if ((itemsCount < unpacked))
				{
					nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "Int32 exception_line");
				}
				if (nullable8.HasValue)
				{
					result.exception_line = nullable8.Value;
				}
				itemsCount = (itemsCount + 1);
				string nullable10 = default(string);
				nullable10 = null;
				if ((itemsCount < unpacked))
				{
					nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String execute_date");
				}
				if ((nullable10 != null))
				{
					result.execute_date = nullable10;
				}
				itemsCount = (itemsCount + 1);
				string nullable12 = default(string);
				nullable12 = null;
				if ((itemsCount < unpacked))
				{
					nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String reason_phrase");
				}
				if ((nullable12 != null))
				{
					result.reason_phrase = nullable12;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable14 = default(System.Nullable<int>);
				nullable14 = default(System.Nullable<int>);
				if ((itemsCount < unpacked))
				{
					nullable14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "Int32 status_code");
				}
				if (nullable14.HasValue)
				{
					result.status_code = nullable14.Value;
				}
				itemsCount = (itemsCount + 1);
			}
			else
			{
				int memberLivesIn_nullableOfInt321 = default(int);
				memberLivesIn_nullableOfInt321 = UnpackHelpers.GetItemsCount(unpacker);
				for (
				int i = 0; (i < memberLivesIn_nullableOfInt321); 
				i = (i + 1)
				)
				{
					string last = default(string);
					string next = default(string);
					next = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "MemberName");
					if ((next != null))
					{
						last = next;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((last == "status_code"))
					{
						System.Nullable<int> nullable16 = default(System.Nullable<int>);
						nullable16 = default(System.Nullable<int>);
						nullable16 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "Int32 status_code");
						if (nullable16.HasValue)
						{
							result.status_code = nullable16.Value;
						}
					}
					else
					{
						if ((last == "reason_phrase"))
						{
							string nullable18 = default(string);
							nullable18 = null;
							nullable18 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String reason_phrase");
							if ((nullable18 != null))
							{
								result.reason_phrase = nullable18;
							}
						}
						else
						{
							if ((last == "execute_date"))
							{
								string nullable20 = default(string);
								nullable20 = null;
								nullable20 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String execute_date");
								if ((nullable20 != null))
								{
									result.execute_date = nullable20;
								}
							}
							else
							{
								if ((last == "exception_line"))
								{
									System.Nullable<int> nullable22 = default(System.Nullable<int>);
									nullable22 = default(System.Nullable<int>);
									nullable22 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "Int32 exception_line");
									if (nullable22.HasValue)
									{
										result.exception_line = nullable22.Value;
									}
								}
								else
								{
									if ((last == "exception_file"))
									{
										string nullable24 = default(string);
										nullable24 = null;
										nullable24 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String exception_file");
										if ((nullable24 != null))
										{
											result.exception_file = nullable24;
										}
									}
									else
									{
										if ((last == "error_message"))
										{
											string nullable26 = default(string);
											nullable26 = null;
											nullable26 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String error_message");
											if ((nullable26 != null))
											{
												result.error_message = nullable26;
											}
										}
										else
										{
											if ((last == "dialog_message"))
											{
												string nullable28 = default(string);
												nullable28 = null;
												nullable28 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.History.Response.Root), "System.String dialog_message");
												if ((nullable28 != null))
												{
													result.dialog_message = nullable28;
												}
											}
											else
											{
												if ((last == "body"))
												{
													Comm.Core.Api.Scout.History.Response.Main nullable30 = default(Comm.Core.Api.Scout.History.Response.Main);
													if ((unpacker.Read() == false))
													{
														throw SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader
																== false) 
																&& (unpacker.IsMapHeader == false)))
													{
														nullable30 = this._serializer1.UnpackFrom(unpacker);
													}
													else
													{
														MsgPack.Unpacker subTreeUnpacker1 = default(MsgPack.Unpacker);
														subTreeUnpacker1 = null;
														try
														{
															subTreeUnpacker1 = unpacker.ReadSubtree();
															nullable30 = this._serializer1.UnpackFrom(subTreeUnpacker1);
														}
														finally
														{
															if ((subTreeUnpacker1 != null))
															{
																subTreeUnpacker1.Dispose();
															}
														}
													}
													if ((nullable30 != null))
													{
														result.body = nullable30;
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
	
	/// <summary>
	///    Messagepack serializer for Comm.Core.Api.Scout.Kamepon.Request.Main
	/// </summary>
	/// <remarks>
	///    This class is intended to be used internaly by MessagePack for .NET Framework infrastructure.
	///    Do not use this class from your application directly.
	/// </remarks>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Scout_Kamepon_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Scout.Kamepon.Request.Main>
	{
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		public Comm_Core_Api_Scout_Kamepon_Request_MainSerializer(SerializationContext context) : 
				base(context)
		{
			MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int>(schema1);
		}
		
		protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Scout.Kamepon.Request.Main objectTree)
		{
			packer.PackMapHeader(3);
			this._serializer0.PackTo(packer, "consume_type");
			this._serializer1.PackTo(packer, objectTree.consume_type);
			this._serializer0.PackTo(packer, "event_id");
			this._serializer1.PackTo(packer, objectTree.event_id);
			this._serializer0.PackTo(packer, "kamepon_type");
			this._serializer1.PackTo(packer, objectTree.kamepon_type);
		}
		
		protected override Comm.Core.Api.Scout.Kamepon.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Scout.Kamepon.Request.Main result = default(Comm.Core.Api.Scout.Kamepon.Request.Main);
			result = new Comm.Core.Api.Scout.Kamepon.Request.Main();
			if (unpacker.IsArrayHeader)
			{
				int itemsCount = default(int);
				itemsCount = 0;
				int unpacked = default(int);
				unpacked = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable0 = default(System.Nullable<int>);
				nullable0 = default(System.Nullable<int>);
				if ((itemsCount < unpacked))
				{
					nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Kamepon.Request.Main), "Int32 consume_type");
				}
				if (nullable0.HasValue)
				{
					result.consume_type = nullable0.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable2 = default(System.Nullable<int>);
				nullable2 = default(System.Nullable<int>);
				if ((itemsCount < unpacked))
				{
					nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Kamepon.Request.Main), "Int32 event_id");
				}
				if (nullable2.HasValue)
				{
					result.event_id = nullable2.Value;
				}
				itemsCount = (itemsCount + 1);
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				nullable4 = default(System.Nullable<int>);
				if ((itemsCount < unpacked))
				{
					nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Kamepon.Request.Main), "Int32 kamepon_type");
				}
				if (nullable4.HasValue)
				{
					result.kamepon_type = nullable4.Value;
				}
				itemsCount = (itemsCount + 1);
			}
			else
			{
				int memberLivesIn_nullableOfInt321 = default(int);
				memberLivesIn_nullableOfInt321 = UnpackHelpers.GetItemsCount(unpacker);
				for (
				; (memberLivesIn_nullableOfInt321 > 0); 
				memberLivesIn_nullableOfInt321 = (memberLivesIn_nullableOfInt321 - 1)
				)
				{
					string last = default(string);
					string next = default(string);
					next = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Scout.Kamepon.Request.Main), "MemberName");
					if ((next != null))
					{
						last = next;
					}
					else
					{
						throw SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((last == "kamepon_type"))
					{
						System.Nullable<int> nullable6 = default(System.Nullable<int>);
						nullable6 = default(System.Nullable<int>);
						nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Kamepon.Request.Main), "Int32 kamepon_type");
						if (nullable6.HasValue)
						{
							result.kamepon_type = nullable6.Value;
						}
					}
					else
					{
						if ((last == "event_id"))
						{
							System.Nullable<int> nullable8 = default(System.Nullable<int>);
							nullable8 = default(System.Nullable<int>);
							nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Kamepon.Request.Main), "Int32 event_id");
							if (nullable8.HasValue)
							{
								result.event_id = nullable8.Value;
							}
						}
						else
						{
							if ((last == "consume_type"))
							{
								System.Nullable<int> nullable10 = default(System.Nullable<int>);
								nullable10 = default(System.Nullable<int>);
								nullable10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Scout.Kamepon.Request.Main), "Int32 consume_type");
								if (nullable10.HasValue)
								{
									result.consume_type = nullable10.Value;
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
	}
}
