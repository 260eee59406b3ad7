namespace MsgPack.Serialization.GeneratedSerializers {
    using System;

    /// <summary>
    /// <see cref="MessagePackSerializer{T}"/> for Comm.Core.Api.Scout.Kamepon.Response.Main.
    /// </summary>
    /// <remarks>
    /// This is the serializer to serialize/deserialize <see cref="Comm.Core.Api.Scout.Kamepon.Response.Main" />.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Scout_Kamepon_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Scout.Kamepon.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer2;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer3;
        
        public Comm_Core_Api_Scout_Kamepon_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.Scout.Kamepon.Response.Main objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "complete_flag");
            this._serializer1.PackTo(packer, objectTree.complete_flag);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer2.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "kamepon");
            this._serializer3.PackTo(packer, objectTree.kamepon);
        }
        
        protected override global::Comm.Core.Api.Scout.Kamepon.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Scout.Kamepon.Response.Main result = default(global::Comm.Core.Api.Scout.Kamepon.Response.Main);
            result = new global::Comm.Core.Api.Scout.Kamepon.Response.Main();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable0 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Main), "Int32 complete_flag");
                }
                if (nullable0.HasValue) {
                    result.complete_flag = nullable0.Value;
                }
                i = (i + 1);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject local0 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                local0 = null;
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        local0 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            local0 = this._serializer2.UnpackFrom(subtreeUnpacker0);
                        }
                        finally {
                            if ((subtreeUnpacker0 != null)) {
                                subtreeUnpacker0.Dispose();
                            }
                        }
                    }
                }
                if ((local0 != null)) {
                    result.item_save_info = local0;
                }
                i = (i + 1);
                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local1 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                local1 = null;
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        local1 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            local1 = this._serializer3.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((local1 != null)) {
                    result.kamepon = local1;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string local2 = default(string);
                    string nullCheckTemp1 = default(string);
                    nullCheckTemp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Main), "MemberName");
                    if ((nullCheckTemp1 != null)) {
                        local2 = nullCheckTemp1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((local2 == "kamepon")) {
                        global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local3 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                        local3 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            local3 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                            subtreeUnpacker2 = null;
                            subtreeUnpacker2 = unpacker.ReadSubtree();
                            try {
                                local3 = this._serializer3.UnpackFrom(subtreeUnpacker2);
                            }
                            finally {
                                if ((subtreeUnpacker2 != null)) {
                                    subtreeUnpacker2.Dispose();
                                }
                            }
                        }
                        if ((local3 != null)) {
                            result.kamepon = local3;
                        }
                    }
                    else {
                        if ((local2 == "item_save_info")) {
                            global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject local4 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                            local4 = null;
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                local4 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                                subtreeUnpacker3 = null;
                                subtreeUnpacker3 = unpacker.ReadSubtree();
                                try {
                                    local4 = this._serializer2.UnpackFrom(subtreeUnpacker3);
                                }
                                finally {
                                    if ((subtreeUnpacker3 != null)) {
                                        subtreeUnpacker3.Dispose();
                                    }
                                }
                            }
                            if ((local4 != null)) {
                                result.item_save_info = local4;
                            }
                        }
                        else {
                            if ((local2 == "complete_flag")) {
                                System.Nullable<int> local5 = default(System.Nullable<int>);
                                local5 = default(System.Nullable<int>);
                                local5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(global::Comm.Core.Api.Scout.Kamepon.Response.Main), "Int32 complete_flag");
                                if (local5.HasValue) {
                                    result.complete_flag = local5.Value;
                                }
                            }
                            else {
                                unpacker.Skip();
                            }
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
