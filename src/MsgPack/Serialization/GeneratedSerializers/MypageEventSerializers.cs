namespace MsgPack.Serialization.GeneratedSerializers {
	
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Mypage_Eventperformance_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Mypage.Eventperformance.Response.Root> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<Comm.Core.Api.Mypage.Eventperformance.Response.Main> _serializer1;
		
		private MessagePackSerializer<int> _serializer2;
		
		public Comm_Core_Api_Mypage_Eventperformance_Response_RootSerializer(SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Mypage.Eventperformance.Response.Main>(schema1);
			PolymorphismSchema schema2 = default(PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Mypage.Eventperformance.Response.Root objectTree) {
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
		
		protected override Comm.Core.Api.Mypage.Eventperformance.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Eventperformance.Response.Root result = default(Comm.Core.Api.Mypage.Eventperformance.Response.Root);
			result = new Comm.Core.Api.Mypage.Eventperformance.Response.Root();
			if (unpacker.IsArrayHeader) {
				int currentDepth = default(int);
				currentDepth = 0;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.Mypage.Eventperformance.Response.Main nullable0 = default(Comm.Core.Api.Mypage.Eventperformance.Response.Main);
				if ((currentDepth < itemsCount)) {
					if ((unpacker.Read() == false)) {
						throw SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							nullable0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((nullable0 != null)) {
					result.body = nullable0;
				}
				currentDepth = (currentDepth + 1);
				string nullable1 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String dialog_message");
				}
				if ((nullable1 != null)) {
					result.dialog_message = nullable1;
				}
				currentDepth = (currentDepth + 1);
				string nullable2 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String error_message");
				}
				if ((nullable2 != null)) {
					result.error_message = nullable2;
				}
				currentDepth = (currentDepth + 1);
				string nullable3 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String exception_file");
				}
				if ((nullable3 != null)) {
					result.exception_file = nullable3;
				}
				currentDepth = (currentDepth + 1);
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				if ((currentDepth < itemsCount)) {
					nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "Int32 exception_line");
				}
				if (nullable4.HasValue) {
					result.exception_line = nullable4.Value;
				}
				currentDepth = (currentDepth + 1);
				string nullable5 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String execute_date");
				}
				if ((nullable5 != null)) {
					result.execute_date = nullable5;
				}
				currentDepth = (currentDepth + 1);
				string nullable6 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String reason_phrase");
				}
				if ((nullable6 != null)) {
					result.reason_phrase = nullable6;
				}
				currentDepth = (currentDepth + 1);
				System.Nullable<int> nullable7 = default(System.Nullable<int>);
				if ((currentDepth < itemsCount)) {
					nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "Int32 status_code");
				}
				if (nullable7.HasValue) {
					result.status_code = nullable7.Value;
				}
				currentDepth = (currentDepth + 1);
			}
			else {
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string memberName0 = default(string);
					{
						string unpackHelperValue = default(string);
						unpackHelperValue = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "MemberName");
						if ((unpackHelperValue != null)) {
							memberName0 = unpackHelperValue;
						}
						else {
							throw SerializationExceptions.NewNullIsProhibited("MemberName");
						}
					}
					switch (memberName0) {
						case "status_code":
						{
							System.Nullable<int> nullable8 = default(System.Nullable<int>);
							nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "Int32 status_code");
							if (nullable8.HasValue) {
								result.status_code = nullable8.Value;
							}
							break;
						}
						case "reason_phrase":
						{
							string nullable9 = default(string);
							nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String reason_phrase");
							if ((nullable9 != null)) {
								result.reason_phrase = nullable9;
							}
							break;
						}
						case "execute_date":
						{
							string nullable10 = default(string);
							nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String execute_date");
							if ((nullable10 != null)) {
								result.execute_date = nullable10;
							}
							break;
						}
						case "exception_line":
						{
							System.Nullable<int> nullable11 = default(System.Nullable<int>);
							nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "Int32 exception_line");
							if (nullable11.HasValue) {
								result.exception_line = nullable11.Value;
							}
							break;
						}
						case "exception_file":
						{
							string nullable12 = default(string);
							nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String exception_file");
							if ((nullable12 != null)) {
								result.exception_file = nullable12;
							}
							break;
						}
						case "error_message":
						{
							string nullable13 = default(string);
							nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String error_message");
							if ((nullable13 != null)) {
								result.error_message = nullable13;
							}
							break;
						}
						case "dialog_message":
						{
							string nullable14 = default(string);
							nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventperformance.Response.Root), "System.String dialog_message");
							if ((nullable14 != null)) {
								result.dialog_message = nullable14;
							}
							break;
						}
						case "body":
						{
							Comm.Core.Api.Mypage.Eventperformance.Response.Main nullable15 = default(Comm.Core.Api.Mypage.Eventperformance.Response.Main);
							if ((unpacker.Read() == false)) {
								throw SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false))) {
								nullable15 = this._serializer1.UnpackFrom(unpacker);
							}
							else {
								global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
								subtreeUnpacker1 = unpacker.ReadSubtree();
								try {
									nullable15 = this._serializer1.UnpackFrom(subtreeUnpacker1);
								}
								finally {
									if ((subtreeUnpacker1 != null)) {
										subtreeUnpacker1.Dispose();
									}
								}
							}
							if ((nullable15 != null)) {
								result.body = nullable15;
							}
							break;
						}
						default:
						{
							unpacker.Skip();
							break;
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
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Mypage_Eventranking_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Mypage.Eventranking.Request.Main> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<int> _serializer1;
		
		private MessagePackSerializer<uint> _serializer2;
		
		public Comm_Core_Api_Mypage_Eventranking_Request_MainSerializer(SerializationContext context) : 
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
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Mypage.Eventranking.Request.Main objectTree) {
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "event_id");
			this._serializer1.PackTo(packer, objectTree.event_id);
			this._serializer0.PackTo(packer, "page_no");
			this._serializer2.PackTo(packer, objectTree.page_no);
		}
		
		protected override Comm.Core.Api.Mypage.Eventranking.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Eventranking.Request.Main result = default(Comm.Core.Api.Mypage.Eventranking.Request.Main);
			result = new Comm.Core.Api.Mypage.Eventranking.Request.Main();
			if (unpacker.IsArrayHeader) {
				int currentDepth = default(int);
				currentDepth = 0;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<int> nullable0 = default(System.Nullable<int>);
				if ((currentDepth < itemsCount)) {
					nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Request.Main), "Int32 event_id");
				}
				if (nullable0.HasValue) {
					result.event_id = nullable0.Value;
				}
				currentDepth = (currentDepth + 1);
				System.Nullable<uint> nullable1 = default(System.Nullable<uint>);
				if ((currentDepth < itemsCount)) {
					nullable1 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Request.Main), "UInt32 page_no");
				}
				if (nullable1.HasValue) {
					result.page_no = nullable1.Value;
				}
				currentDepth = (currentDepth + 1);
			}
			else {
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string memberName0 = default(string);
					{
						string unpackHelperValue = default(string);
						unpackHelperValue = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Request.Main), "MemberName");
						if ((unpackHelperValue != null)) {
							memberName0 = unpackHelperValue;
						}
						else {
							throw SerializationExceptions.NewNullIsProhibited("MemberName");
						}
					}
					switch (memberName0) {
						case "page_no":
						{
							System.Nullable<uint> nullable2 = default(System.Nullable<uint>);
							nullable2 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Request.Main), "UInt32 page_no");
							if (nullable2.HasValue) {
								result.page_no = nullable2.Value;
							}
							break;
						}
						case "event_id":
						{
							System.Nullable<int> nullable3 = default(System.Nullable<int>);
							nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Request.Main), "Int32 event_id");
							if (nullable3.HasValue) {
								result.event_id = nullable3.Value;
							}
							break;
						}
						default:
						{
							unpacker.Skip();
							break;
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
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Mypage_Eventranking_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Mypage.Eventranking.Response.Main> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<uint> _serializer1;
		
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]> _serializer2;
		
		private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[]> _serializer3;
		
		public Comm_Core_Api_Mypage_Eventranking_Response_MainSerializer(SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<uint>(schema1);
			PolymorphismSchema schema2 = default(PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]>(schema2);
			PolymorphismSchema schema3 = default(PolymorphismSchema);
			schema3 = null;
			this._serializer3 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[]>(schema3);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Mypage.Eventranking.Response.Main objectTree) {
			packer.PackMapHeader(4);
			this._serializer0.PackTo(packer, "page_no");
			this._serializer1.PackTo(packer, objectTree.page_no);
			this._serializer0.PackTo(packer, "ranking_border_info");
			this._serializer2.PackTo(packer, objectTree.ranking_border_info);
			this._serializer0.PackTo(packer, "ranking_list");
			this._serializer3.PackTo(packer, objectTree.ranking_list);
			this._serializer0.PackTo(packer, "self_ranking");
			this._serializer1.PackTo(packer, objectTree.self_ranking);
		}
		
		protected override Comm.Core.Api.Mypage.Eventranking.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Eventranking.Response.Main result = default(Comm.Core.Api.Mypage.Eventranking.Response.Main);
			result = new Comm.Core.Api.Mypage.Eventranking.Response.Main();
			if (unpacker.IsArrayHeader) {
				int currentDepth = default(int);
				currentDepth = 0;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				System.Nullable<uint> nullable0 = default(System.Nullable<uint>);
				if ((currentDepth < itemsCount)) {
					nullable0 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Main), "UInt32 page_no");
				}
				if (nullable0.HasValue) {
					result.page_no = nullable0.Value;
				}
				currentDepth = (currentDepth + 1);
				Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] nullable1 = default(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]);
				if ((currentDepth < itemsCount)) {
					if ((unpacker.Read() == false)) {
						throw SerializationExceptions.NewMissingItem(1);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable1 = this._serializer2.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							nullable1 = this._serializer2.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((nullable1 != null)) {
					result.ranking_border_info = nullable1;
				}
				currentDepth = (currentDepth + 1);
				Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[] nullable2 = default(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[]);
				if ((currentDepth < itemsCount)) {
					if ((unpacker.Read() == false)) {
						throw SerializationExceptions.NewMissingItem(2);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable2 = this._serializer3.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
						subtreeUnpacker1 = unpacker.ReadSubtree();
						try {
							nullable2 = this._serializer3.UnpackFrom(subtreeUnpacker1);
						}
						finally {
							if ((subtreeUnpacker1 != null)) {
								subtreeUnpacker1.Dispose();
							}
						}
					}
				}
				if ((nullable2 != null)) {
					result.ranking_list = nullable2;
				}
				currentDepth = (currentDepth + 1);
				System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
				if ((currentDepth < itemsCount)) {
					nullable3 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Main), "UInt32 self_ranking");
				}
				if (nullable3.HasValue) {
					result.self_ranking = nullable3.Value;
				}
				currentDepth = (currentDepth + 1);
			}
			else {
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string memberName0 = default(string);
					{
						string unpackHelperValue = default(string);
						unpackHelperValue = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Main), "MemberName");
						if ((unpackHelperValue != null)) {
							memberName0 = unpackHelperValue;
						}
						else {
							throw SerializationExceptions.NewNullIsProhibited("MemberName");
						}
					}
					switch (memberName0) {
						case "self_ranking":
						{
							System.Nullable<uint> nullable4 = default(System.Nullable<uint>);
							nullable4 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Main), "UInt32 self_ranking");
							if (nullable4.HasValue) {
								result.self_ranking = nullable4.Value;
							}
							break;
						}
						case "ranking_list":
						{
							Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[] nullable5 = default(Comm.Core.Api.GenericObjects.Others.RankingList.RankingListObject[]);
							if ((unpacker.Read() == false)) {
								throw SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false))) {
								nullable5 = this._serializer3.UnpackFrom(unpacker);
							}
							else {
								global::MsgPack.Unpacker subtreeUnpacker2 = default(global::MsgPack.Unpacker);
								subtreeUnpacker2 = unpacker.ReadSubtree();
								try {
									nullable5 = this._serializer3.UnpackFrom(subtreeUnpacker2);
								}
								finally {
									if ((subtreeUnpacker2 != null)) {
										subtreeUnpacker2.Dispose();
									}
								}
							}
							if ((nullable5 != null)) {
								result.ranking_list = nullable5;
							}
							break;
						}
						case "ranking_border_info":
						{
							Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[] nullable6 = default(Comm.Core.Api.GenericObjects.Others.RankingBorderInfo.RankingBorderInfoObject[]);
							if ((unpacker.Read() == false)) {
								throw SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false))) {
								nullable6 = this._serializer2.UnpackFrom(unpacker);
							}
							else {
								global::MsgPack.Unpacker subtreeUnpacker3 = default(global::MsgPack.Unpacker);
								subtreeUnpacker3 = unpacker.ReadSubtree();
								try {
									nullable6 = this._serializer2.UnpackFrom(subtreeUnpacker3);
								}
								finally {
									if ((subtreeUnpacker3 != null)) {
										subtreeUnpacker3.Dispose();
									}
								}
							}
							if ((nullable6 != null)) {
								result.ranking_border_info = nullable6;
							}
							break;
						}
						case "page_no":
						{
							System.Nullable<uint> nullable7 = default(System.Nullable<uint>);
							nullable7 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Main), "UInt32 page_no");
							if (nullable7.HasValue) {
								result.page_no = nullable7.Value;
							}
							break;
						}
						default:
						{
							unpacker.Skip();
							break;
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
	
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	public class Comm_Core_Api_Mypage_Eventranking_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Mypage.Eventranking.Response.Root> {
		
		private MessagePackSerializer<string> _serializer0;
		
		private MessagePackSerializer<Comm.Core.Api.Mypage.Eventranking.Response.Main> _serializer1;
		
		private MessagePackSerializer<int> _serializer2;
		
		public Comm_Core_Api_Mypage_Eventranking_Response_RootSerializer(SerializationContext context) : 
				base(context) {
			PolymorphismSchema schema0 = default(PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			PolymorphismSchema schema1 = default(PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Mypage.Eventranking.Response.Main>(schema1);
			PolymorphismSchema schema2 = default(PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Mypage.Eventranking.Response.Root objectTree) {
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
		
		protected override Comm.Core.Api.Mypage.Eventranking.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker) {
			Comm.Core.Api.Mypage.Eventranking.Response.Root result = default(Comm.Core.Api.Mypage.Eventranking.Response.Root);
			result = new Comm.Core.Api.Mypage.Eventranking.Response.Root();
			if (unpacker.IsArrayHeader) {
				int currentDepth = default(int);
				currentDepth = 0;
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.Mypage.Eventranking.Response.Main nullable0 = default(Comm.Core.Api.Mypage.Eventranking.Response.Main);
				if ((currentDepth < itemsCount)) {
					if ((unpacker.Read() == false)) {
						throw SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						nullable0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker subtreeUnpacker0 = default(global::MsgPack.Unpacker);
						subtreeUnpacker0 = unpacker.ReadSubtree();
						try {
							nullable0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
						}
						finally {
							if ((subtreeUnpacker0 != null)) {
								subtreeUnpacker0.Dispose();
							}
						}
					}
				}
				if ((nullable0 != null)) {
					result.body = nullable0;
				}
				currentDepth = (currentDepth + 1);
				string nullable1 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String dialog_message");
				}
				if ((nullable1 != null)) {
					result.dialog_message = nullable1;
				}
				currentDepth = (currentDepth + 1);
				string nullable2 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String error_message");
				}
				if ((nullable2 != null)) {
					result.error_message = nullable2;
				}
				currentDepth = (currentDepth + 1);
				string nullable3 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable3 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String exception_file");
				}
				if ((nullable3 != null)) {
					result.exception_file = nullable3;
				}
				currentDepth = (currentDepth + 1);
				System.Nullable<int> nullable4 = default(System.Nullable<int>);
				if ((currentDepth < itemsCount)) {
					nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "Int32 exception_line");
				}
				if (nullable4.HasValue) {
					result.exception_line = nullable4.Value;
				}
				currentDepth = (currentDepth + 1);
				string nullable5 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String execute_date");
				}
				if ((nullable5 != null)) {
					result.execute_date = nullable5;
				}
				currentDepth = (currentDepth + 1);
				string nullable6 = default(string);
				if ((currentDepth < itemsCount)) {
					nullable6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String reason_phrase");
				}
				if ((nullable6 != null)) {
					result.reason_phrase = nullable6;
				}
				currentDepth = (currentDepth + 1);
				System.Nullable<int> nullable7 = default(System.Nullable<int>);
				if ((currentDepth < itemsCount)) {
					nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "Int32 status_code");
				}
				if (nullable7.HasValue) {
					result.status_code = nullable7.Value;
				}
				currentDepth = (currentDepth + 1);
			}
			else {
				int itemsCount = default(int);
				itemsCount = UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount); i = (i + 1)) {
					string memberName0 = default(string);
					{
						string unpackHelperValue = default(string);
						unpackHelperValue = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "MemberName");
						if ((unpackHelperValue != null)) {
							memberName0 = unpackHelperValue;
						}
						else {
							throw SerializationExceptions.NewNullIsProhibited("MemberName");
						}
					}
					switch (memberName0) {
						case "status_code":
						{
							System.Nullable<int> nullable8 = default(System.Nullable<int>);
							nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "Int32 status_code");
							if (nullable8.HasValue) {
								result.status_code = nullable8.Value;
							}
							break;
						}
						case "reason_phrase":
						{
							string nullable9 = default(string);
							nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String reason_phrase");
							if ((nullable9 != null)) {
								result.reason_phrase = nullable9;
							}
							break;
						}
						case "execute_date":
						{
							string nullable10 = default(string);
							nullable10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String execute_date");
							if ((nullable10 != null)) {
								result.execute_date = nullable10;
							}
							break;
						}
						case "exception_line":
						{
							System.Nullable<int> nullable11 = default(System.Nullable<int>);
							nullable11 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "Int32 exception_line");
							if (nullable11.HasValue) {
								result.exception_line = nullable11.Value;
							}
							break;
						}
						case "exception_file":
						{
							string nullable12 = default(string);
							nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String exception_file");
							if ((nullable12 != null)) {
								result.exception_file = nullable12;
							}
							break;
						}
						case "error_message":
						{
							string nullable13 = default(string);
							nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String error_message");
							if ((nullable13 != null)) {
								result.error_message = nullable13;
							}
							break;
						}
						case "dialog_message":
						{
							string nullable14 = default(string);
							nullable14 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Eventranking.Response.Root), "System.String dialog_message");
							if ((nullable14 != null)) {
								result.dialog_message = nullable14;
							}
							break;
						}
						case "body":
						{
							Comm.Core.Api.Mypage.Eventranking.Response.Main nullable15 = default(Comm.Core.Api.Mypage.Eventranking.Response.Main);
							if ((unpacker.Read() == false)) {
								throw SerializationExceptions.NewMissingItem(i);
							}
							if (((unpacker.IsArrayHeader == false) 
										&& (unpacker.IsMapHeader == false))) {
								nullable15 = this._serializer1.UnpackFrom(unpacker);
							}
							else {
								global::MsgPack.Unpacker subtreeUnpacker1 = default(global::MsgPack.Unpacker);
								subtreeUnpacker1 = unpacker.ReadSubtree();
								try {
									nullable15 = this._serializer1.UnpackFrom(subtreeUnpacker1);
								}
								finally {
									if ((subtreeUnpacker1 != null)) {
										subtreeUnpacker1.Dispose();
									}
								}
							}
							if ((nullable15 != null)) {
								result.body = nullable15;
							}
							break;
						}
						default:
						{
							unpacker.Skip();
							break;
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
