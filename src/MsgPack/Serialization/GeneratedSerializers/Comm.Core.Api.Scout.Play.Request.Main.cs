namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    
    
    /// <summary>
    /// <see cref="MessagePackSerializer{T}"/> for Comm.Core.Api.Scout.Play.Request.Main.
    /// </summary>
    /// <remarks>
    /// This is the serializer to serialize/deserialize <see cref="Comm.Core.Api.Scout.Play.Request.Main" />.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Scout_Play_Request_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Scout.Play.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Scout_Play_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.Scout.Play.Request.Main objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "consume_type");
            this._serializer1.PackTo(packer, objectTree.consume_type);
            this._serializer0.PackTo(packer, "scout_id");
            this._serializer1.PackTo(packer, objectTree.scout_id);
        }
        
        protected override global::Comm.Core.Api.Scout.Play.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Scout.Play.Request.Main result = default(global::Comm.Core.Api.Scout.Play.Request.Main);
            result = new global::Comm.Core.Api.Scout.Play.Request.Main();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Play.Request.Main), "Int32 consume_type");
                }
                if (nullable0.HasValue) {
                    result.consume_type = nullable0.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Play.Request.Main), "Int32 scout_id");
                }
                if (nullable1.HasValue) {
                    result.scout_id = nullable1.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string local0 = default(string);
                    string nullCheckTemp1 = default(string);
                    nullCheckTemp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Play.Request.Main), "MemberName");
                    if ((nullCheckTemp1 != null)) {
                        local0 = nullCheckTemp1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((local0 == "scout_id")) {
                        System.Nullable<int> local1 = default(System.Nullable<int>);
                        local1 = default(System.Nullable<int>);
                        local1 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Play.Request.Main), "Int32 scout_id");
                        if (local1.HasValue) {
                            result.scout_id = local1.Value;
                        }
                    }
                    else {
                        if ((local0 == "consume_type")) {
                            System.Nullable<int> local2 = default(System.Nullable<int>);
                            local2 = default(System.Nullable<int>);
                            local2 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Play.Request.Main), "Int32 consume_type");
                            if (local2.HasValue) {
                                result.consume_type = local2.Value;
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
}
