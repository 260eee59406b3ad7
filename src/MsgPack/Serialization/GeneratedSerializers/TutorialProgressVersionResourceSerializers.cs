using System;

namespace MsgPack.Serialization.GeneratedSerializers
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Tutorial_Progress_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Tutorial.Progress.Response.Root>
	{

		private MessagePackSerializer<string> _serializer0;
		private MessagePackSerializer<Comm.Core.Api.Tutorial.Progress.Response.Main> _serializer1;
		private MessagePackSerializer<int> _serializer2;

		public Comm_Core_Api_Tutorial_Progress_Response_RootSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Tutorial.Progress.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Tutorial.Progress.Response.Root objectTree)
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
		
		protected override Comm.Core.Api.Tutorial.Progress.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Tutorial.Progress.Response.Root result = default(Comm.Core.Api.Tutorial.Progress.Response.Root);
			result = new Comm.Core.Api.Tutorial.Progress.Response.Root();
			if (unpacker.IsArrayHeader) {
				int unpackingIndex0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.Tutorial.Progress.Response.Main local0 = default(Comm.Core.Api.Tutorial.Progress.Response.Main);
				if ((unpackingIndex0 < itemsCount0)) {
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						local0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
						disposable0 = unpacker.ReadSubtree();
						try {
							local0 = this._serializer1.UnpackFrom(disposable0);
						}
						finally {
							if ((disposable0 != null)) {
								disposable0.Dispose();
							}
						}
					}
				}
				if ((local0 != null)) {
					result.body = local0;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local1 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String dialog_message");
				}
				if ((local1 != null)) {
					result.dialog_message = local1;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local2 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String error_message");
				}
				if ((local2 != null)) {
					result.error_message = local2;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local3 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String exception_file");
				}
				if ((local3 != null)) {
					result.exception_file = local3;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				int? local4 = default(int?);
				local4 = default(int?);
				if ((unpackingIndex0 < itemsCount0)) {
					local4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "Int32 exception_line");
				}
				if (local4.HasValue) {
					result.exception_line = local4.Value;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local5 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String execute_date");
				}
				if ((local5 != null)) {
					result.execute_date = local5;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local6 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String reason_phrase");
				}
				if ((local6 != null)) {
					result.reason_phrase = local6;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				int? local7 = default(int?);
				local7 = default(int?);
				if ((unpackingIndex0 < itemsCount0)) {
					local7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "Int32 status_code");
				}
				if (local7.HasValue) {
					result.status_code = local7.Value;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
			}
			else {
				int itemsCount1 = 0;
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string local8 = default(string);
					string local9 = default(string);
					local9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "MemberName");
					if ((local9 != null)) {
						local8 = local9;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((local8 == "status_code")) {
						int? local10 = default(int?);
						local10 = default(int?);
						local10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "Int32 status_code");
						if (local10.HasValue) {
							result.status_code = local10.Value;
						}
					}
					else {
						if ((local8 == "reason_phrase")) {
							string local11 = default(string);
							local11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String reason_phrase");
							if ((local11 != null)) {
								result.reason_phrase = local11;
							}
						}
						else {
							if ((local8 == "execute_date")) {
								string local12 = default(string);
								local12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String execute_date");
								if ((local12 != null)) {
									result.execute_date = local12;
								}
							}
							else {
								if ((local8 == "exception_line")) {
									int? local13 = default(int?);
									local13 = default(int?);
									local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "Int32 exception_line");
									if (local13.HasValue) {
										result.exception_line = local13.Value;
									}
								}
								else {
									if ((local8 == "exception_file")) {
										string local14 = default(string);
										local14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String exception_file");
										if ((local14 != null)) {
											result.exception_file = local14;
										}
									}
									else {
										if ((local8 == "error_message")) {
											string local15 = default(string);
											local15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String error_message");
											if ((local15 != null)) {
												result.error_message = local15;
											}
										}
										else {
											if ((local8 == "dialog_message")) {
												string local16 = default(string);
												local16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.Root), "System.String dialog_message");
												if ((local16 != null)) {
													result.dialog_message = local16;
												}
											}
											else {
												if ((local8 == "body")) {
													Comm.Core.Api.Tutorial.Progress.Response.Main local17 = default(Comm.Core.Api.Tutorial.Progress.Response.Main);
													if ((unpacker.Read() == false)) {
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader == false) 
																&& (unpacker.IsMapHeader == false))) {
														local17 = this._serializer1.UnpackFrom(unpacker);
													}
													else {
														global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
														disposable1 = unpacker.ReadSubtree();
														try {
															local17 = this._serializer1.UnpackFrom(disposable1);
														}
														finally {
															if ((disposable1 != null)) {
																disposable1.Dispose();
															}
														}
													}
													if ((local17 != null)) {
														result.body = local17;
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
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Tutorial_Progress_Response_User_UserObjectSerializer : MessagePackSerializer<Comm.Core.Api.Tutorial.Progress.Response.User.UserObject>
	{

		private MessagePackSerializer<string> _serializer0;
		private MessagePackSerializer<int> _serializer1;
		private MessagePackSerializer<long> _serializer2;

		public Comm_Core_Api_Tutorial_Progress_Response_User_UserObjectSerializer(SerializationContext context) : 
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
			this._serializer2 = context.GetSerializer<long>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Tutorial.Progress.Response.User.UserObject objectTree)
		{
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "main_tutorial_id");
			this._serializer1.PackTo(packer, objectTree.main_tutorial_id);
			this._serializer0.PackTo(packer, "scene_tutorial_id");
			this._serializer2.PackTo(packer, objectTree.scene_tutorial_id);
		}
		
		protected override Comm.Core.Api.Tutorial.Progress.Response.User.UserObject UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Tutorial.Progress.Response.User.UserObject result = default(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject);
			result = new Comm.Core.Api.Tutorial.Progress.Response.User.UserObject();
			if (unpacker.IsArrayHeader) {
				int unpackingIndex0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				int? local0 = default(int?);
				local0 = default(int?);
				if ((unpackingIndex0 < itemsCount0)) {
					local0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject), "Int32 main_tutorial_id");
				}
				if (local0.HasValue) {
					result.main_tutorial_id = local0.Value;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				long? local1 = default(long?);
				local1 = default(long?);
				if ((unpackingIndex0 < itemsCount0)) {
					local1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject), "Int64 scene_tutorial_id");
				}
				if (local1.HasValue) {
					result.scene_tutorial_id = local1.Value;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
			}
			else {
				int itemsCount1 = 0;
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string local2 = default(string);
					string local3 = default(string);
					local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject), "MemberName");
					if ((local3 != null)) {
						local2 = local3;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((local2 == "scene_tutorial_id")) {
						long? local4 = default(long?);
						local4 = default(long?);
						local4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject), "Int64 scene_tutorial_id");
						if (local4.HasValue) {
							result.scene_tutorial_id = local4.Value;
						}
					}
					else {
						if ((local2 == "main_tutorial_id")) {
							int? local5 = default(int?);
							local5 = default(int?);
							local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject), "Int32 main_tutorial_id");
							if (local5.HasValue) {
								result.main_tutorial_id = local5.Value;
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
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Version_Resource_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Version.Resource.Request.Main>
	{

		private MessagePackSerializer<string> _serializer0;

		public Comm_Core_Api_Version_Resource_Request_MainSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Version.Resource.Request.Main objectTree)
		{
			packer.PackMapHeader(1);
			this._serializer0.PackTo(packer, "type");
			this._serializer0.PackTo(packer, objectTree.type);
		}
		
		protected override Comm.Core.Api.Version.Resource.Request.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Version.Resource.Request.Main result = default(Comm.Core.Api.Version.Resource.Request.Main);
			result = new Comm.Core.Api.Version.Resource.Request.Main();
			if (unpacker.IsArrayHeader) {
				int unpackingIndex0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				string local0 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local0 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Request.Main), "System.String type");
				}
				if ((local0 != null)) {
					result.type = local0;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
			}
			else {
				int itemsCount1 = 0;
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string local1 = default(string);
					string local2 = default(string);
					local2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Request.Main), "MemberName");
					if ((local2 != null)) {
						local1 = local2;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((local1 == "type")) {
						string local3 = default(string);
						local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Request.Main), "System.String type");
						if ((local3 != null)) {
							result.type = local3;
						}
					}
					else {
						unpacker.Skip();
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
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Version_Resource_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Version.Resource.Response.Main>
	{

		private MessagePackSerializer<string> _serializer0;
		private MessagePackSerializer<int?> _serializer1;

		public Comm_Core_Api_Version_Resource_Response_MainSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<int?>(schema1);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Version.Resource.Response.Main objectTree)
		{
			packer.PackMapHeader(2);
			this._serializer0.PackTo(packer, "master");
			this._serializer1.PackTo(packer, objectTree.master);
			this._serializer0.PackTo(packer, "version");
			this._serializer0.PackTo(packer, objectTree.version);
		}
		
		protected override Comm.Core.Api.Version.Resource.Response.Main UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Version.Resource.Response.Main result = default(Comm.Core.Api.Version.Resource.Response.Main);
			result = new Comm.Core.Api.Version.Resource.Response.Main();
			if (unpacker.IsArrayHeader) {
				int unpackingIndex0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				int? local0 = default(int?);
				local0 = default(int?);
				if ((unpackingIndex0 < itemsCount0)) {
					local0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Main), "System.Nullable`1[System.Int32] master");
				}
				if (local0.HasValue) {
					result.master = local0;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local1 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Main), "System.String version");
				}
				if ((local1 != null)) {
					result.version = local1;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
			}
			else {
				int itemsCount1 = 0;
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string local2 = default(string);
					string local3 = default(string);
					local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Main), "MemberName");
					if ((local3 != null)) {
						local2 = local3;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((local2 == "version")) {
						string local4 = default(string);
						local4 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Main), "System.String version");
						if ((local4 != null)) {
							result.version = local4;
						}
					}
					else {
						if ((local2 == "master")) {
							int? local5 = default(int?);
							local5 = default(int?);
							local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Main), "System.Nullable`1[System.Int32] master");
							if (local5.HasValue) {
								result.master = local5;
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
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class Comm_Core_Api_Version_Resource_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Version.Resource.Response.Root>
	{

		private MessagePackSerializer<string> _serializer0;
		private MessagePackSerializer<Comm.Core.Api.Version.Resource.Response.Main> _serializer1;
		private MessagePackSerializer<int> _serializer2;

		public Comm_Core_Api_Version_Resource_Response_RootSerializer(SerializationContext context) : 
				base(context)
		{
			global::MsgPack.Serialization.PolymorphismSchema schema0 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema0 = null;
			this._serializer0 = context.GetSerializer<string>(schema0);
			global::MsgPack.Serialization.PolymorphismSchema schema1 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema1 = null;
			this._serializer1 = context.GetSerializer<Comm.Core.Api.Version.Resource.Response.Main>(schema1);
			global::MsgPack.Serialization.PolymorphismSchema schema2 = default(global::MsgPack.Serialization.PolymorphismSchema);
			schema2 = null;
			this._serializer2 = context.GetSerializer<int>(schema2);
		}
		
		protected override void PackToCore(global::MsgPack.Packer packer, Comm.Core.Api.Version.Resource.Response.Root objectTree)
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
		
		protected override Comm.Core.Api.Version.Resource.Response.Root UnpackFromCore(global::MsgPack.Unpacker unpacker)
		{
			Comm.Core.Api.Version.Resource.Response.Root result = default(Comm.Core.Api.Version.Resource.Response.Root);
			result = new Comm.Core.Api.Version.Resource.Response.Root();
			if (unpacker.IsArrayHeader) {
				int unpackingIndex0 = 0;
				int itemsCount0 = 0;
				itemsCount0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				Comm.Core.Api.Version.Resource.Response.Main local0 = default(Comm.Core.Api.Version.Resource.Response.Main);
				if ((unpackingIndex0 < itemsCount0)) {
					if ((unpacker.Read() == false)) {
						throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
					}
					if (((unpacker.IsArrayHeader == false) 
								&& (unpacker.IsMapHeader == false))) {
						local0 = this._serializer1.UnpackFrom(unpacker);
					}
					else {
						global::MsgPack.Unpacker disposable0 = default(global::MsgPack.Unpacker);
						disposable0 = unpacker.ReadSubtree();
						try {
							local0 = this._serializer1.UnpackFrom(disposable0);
						}
						finally {
							if ((disposable0 != null)) {
								disposable0.Dispose();
							}
						}
					}
				}
				if ((local0 != null)) {
					result.body = local0;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local1 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String dialog_message");
				}
				if ((local1 != null)) {
					result.dialog_message = local1;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local2 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local2 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String error_message");
				}
				if ((local2 != null)) {
					result.error_message = local2;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local3 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local3 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String exception_file");
				}
				if ((local3 != null)) {
					result.exception_file = local3;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				int? local4 = default(int?);
				local4 = default(int?);
				if ((unpackingIndex0 < itemsCount0)) {
					local4 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "Int32 exception_line");
				}
				if (local4.HasValue) {
					result.exception_line = local4.Value;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local5 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String execute_date");
				}
				if ((local5 != null)) {
					result.execute_date = local5;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				string local6 = default(string);
				if ((unpackingIndex0 < itemsCount0)) {
					local6 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String reason_phrase");
				}
				if ((local6 != null)) {
					result.reason_phrase = local6;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
				int? local7 = default(int?);
				local7 = default(int?);
				if ((unpackingIndex0 < itemsCount0)) {
					local7 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "Int32 status_code");
				}
				if (local7.HasValue) {
					result.status_code = local7.Value;
				}
				unpackingIndex0 = (unpackingIndex0 + 1);
			}
			else {
				int itemsCount1 = 0;
				itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
				for (int i = 0; (i < itemsCount1); i = (i + 1)) {
					string local8 = default(string);
					string local9 = default(string);
					local9 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "MemberName");
					if ((local9 != null)) {
						local8 = local9;
					}
					else {
						throw global::MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
					}
					if ((local8 == "status_code")) {
						int? local10 = default(int?);
						local10 = default(int?);
						local10 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "Int32 status_code");
						if (local10.HasValue) {
							result.status_code = local10.Value;
						}
					}
					else {
						if ((local8 == "reason_phrase")) {
							string local11 = default(string);
							local11 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String reason_phrase");
							if ((local11 != null)) {
								result.reason_phrase = local11;
							}
						}
						else {
							if ((local8 == "execute_date")) {
								string local12 = default(string);
								local12 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String execute_date");
								if ((local12 != null)) {
									result.execute_date = local12;
								}
							}
							else {
								if ((local8 == "exception_line")) {
									int? local13 = default(int?);
									local13 = default(int?);
									local13 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "Int32 exception_line");
									if (local13.HasValue) {
										result.exception_line = local13.Value;
									}
								}
								else {
									if ((local8 == "exception_file")) {
										string local14 = default(string);
										local14 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String exception_file");
										if ((local14 != null)) {
											result.exception_file = local14;
										}
									}
									else {
										if ((local8 == "error_message")) {
											string local15 = default(string);
											local15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String error_message");
											if ((local15 != null)) {
												result.error_message = local15;
											}
										}
										else {
											if ((local8 == "dialog_message")) {
												string local16 = default(string);
												local16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Version.Resource.Response.Root), "System.String dialog_message");
												if ((local16 != null)) {
													result.dialog_message = local16;
												}
											}
											else {
												if ((local8 == "body")) {
													Comm.Core.Api.Version.Resource.Response.Main local17 = default(Comm.Core.Api.Version.Resource.Response.Main);
													if ((unpacker.Read() == false)) {
														throw global::MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
													}
													if (((unpacker.IsArrayHeader == false) 
																&& (unpacker.IsMapHeader == false))) {
														local17 = this._serializer1.UnpackFrom(unpacker);
													}
													else {
														global::MsgPack.Unpacker disposable1 = default(global::MsgPack.Unpacker);
														disposable1 = unpacker.ReadSubtree();
														try {
															local17 = this._serializer1.UnpackFrom(disposable1);
														}
														finally {
															if ((disposable1 != null)) {
																disposable1.Dispose();
															}
														}
													}
													if ((local17 != null)) {
														result.body = local17;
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
