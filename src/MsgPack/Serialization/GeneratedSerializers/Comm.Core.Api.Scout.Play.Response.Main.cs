namespace MsgPack.Serialization.GeneratedSerializers {
    /// <summary>
    /// <see cref="MessagePackSerializer{T}"/> for Comm.Core.Api.Scout.Play.Response.Main.
    /// </summary>
    /// <remarks>
    /// This is the serializer to serialize/deserialize <see cref="Comm.Core.Api.Scout.Play.Response.Main" />.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Scout_Play_Response_MainSerializer : MessagePackSerializer<global::Comm.Core.Api.Scout.Play.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject> _serializer2;
        
        private MessagePackSerializer<global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]> _serializer3;
        
        public Comm_Core_Api_Scout_Play_Response_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, global::Comm.Core.Api.Scout.Play.Response.Main objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
            this._serializer0.PackTo(packer, "scout");
            this._serializer2.PackTo(packer, objectTree.scout);
            this._serializer0.PackTo(packer, "ticket");
            this._serializer2.PackTo(packer, objectTree.ticket);
            this._serializer0.PackTo(packer, "u_scout_limited");
            this._serializer3.PackTo(packer, objectTree.u_scout_limited);
        }
        
        protected override global::Comm.Core.Api.Scout.Play.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            global::Comm.Core.Api.Scout.Play.Response.Main result = default(global::Comm.Core.Api.Scout.Play.Response.Main);
            result = new global::Comm.Core.Api.Scout.Play.Response.Main();
            if (unpacker.IsArrayHeader) {
                int i = 0;
                int itemsCount = 0;
                itemsCount = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject local0 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                local0 = null;
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        local0 = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                        subtreeUnpacker0 = null;
                        subtreeUnpacker0 = unpacker.ReadSubtree();
                        try {
                            local0 = this._serializer1.UnpackFrom(subtreeUnpacker0);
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
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(1);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        local1 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker1 = default(MsgPack.Unpacker);
                        subtreeUnpacker1 = null;
                        subtreeUnpacker1 = unpacker.ReadSubtree();
                        try {
                            local1 = this._serializer2.UnpackFrom(subtreeUnpacker1);
                        }
                        finally {
                            if ((subtreeUnpacker1 != null)) {
                                subtreeUnpacker1.Dispose();
                            }
                        }
                    }
                }
                if ((local1 != null)) {
                    result.scout = local1;
                }
                i = (i + 1);
                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local2 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                local2 = null;
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(2);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        local2 = this._serializer2.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker2 = default(MsgPack.Unpacker);
                        subtreeUnpacker2 = null;
                        subtreeUnpacker2 = unpacker.ReadSubtree();
                        try {
                            local2 = this._serializer2.UnpackFrom(subtreeUnpacker2);
                        }
                        finally {
                            if ((subtreeUnpacker2 != null)) {
                                subtreeUnpacker2.Dispose();
                            }
                        }
                    }
                }
                if ((local2 != null)) {
                    result.ticket = local2;
                }
                i = (i + 1);
                global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[] local3 = default(global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]);
                local3 = null;
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(3);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        local3 = this._serializer3.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker3 = default(MsgPack.Unpacker);
                        subtreeUnpacker3 = null;
                        subtreeUnpacker3 = unpacker.ReadSubtree();
                        try {
                            local3 = this._serializer3.UnpackFrom(subtreeUnpacker3);
                        }
                        finally {
                            if ((subtreeUnpacker3 != null)) {
                                subtreeUnpacker3.Dispose();
                            }
                        }
                    }
                }
                if ((local3 != null)) {
                    result.u_scout_limited = local3;
                }
                i = (i + 1);
            }
            else {
                int itemsCount1 = 0;
                itemsCount1 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string local4 = default(string);
                    string nullCheckTemp1 = default(string);
                    nullCheckTemp1 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(global::Comm.Core.Api.Scout.Play.Response.Main), "MemberName");
                    if ((nullCheckTemp1 != null)) {
                        local4 = nullCheckTemp1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((local4 == "u_scout_limited")) {
                        global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[] local5 = default(global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject[]);
                        local5 = null;
                        if ((unpacker.Read() == false)) {
                            throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            local5 = this._serializer3.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker4 = default(MsgPack.Unpacker);
                            subtreeUnpacker4 = null;
                            subtreeUnpacker4 = unpacker.ReadSubtree();
                            try {
                                local5 = this._serializer3.UnpackFrom(subtreeUnpacker4);
                            }
                            finally {
                                if ((subtreeUnpacker4 != null)) {
                                    subtreeUnpacker4.Dispose();
                                }
                            }
                        }
                        if ((local5 != null)) {
                            result.u_scout_limited = local5;
                        }
                    }
                    else {
                        if ((local4 == "ticket")) {
                            global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local6 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                            local6 = null;
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                local6 = this._serializer2.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subtreeUnpacker5 = default(MsgPack.Unpacker);
                                subtreeUnpacker5 = null;
                                subtreeUnpacker5 = unpacker.ReadSubtree();
                                try {
                                    local6 = this._serializer2.UnpackFrom(subtreeUnpacker5);
                                }
                                finally {
                                    if ((subtreeUnpacker5 != null)) {
                                        subtreeUnpacker5.Dispose();
                                    }
                                }
                            }
                            if ((local6 != null)) {
                                result.ticket = local6;
                            }
                        }
                        else {
                            if ((local4 == "scout")) {
                                global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject local7 = default(global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject);
                                local7 = null;
                                if ((unpacker.Read() == false)) {
                                    throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    local7 = this._serializer2.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subtreeUnpacker6 = default(MsgPack.Unpacker);
                                    subtreeUnpacker6 = null;
                                    subtreeUnpacker6 = unpacker.ReadSubtree();
                                    try {
                                        local7 = this._serializer2.UnpackFrom(subtreeUnpacker6);
                                    }
                                    finally {
                                        if ((subtreeUnpacker6 != null)) {
                                            subtreeUnpacker6.Dispose();
                                        }
                                    }
                                }
                                if ((local7 != null)) {
                                    result.scout = local7;
                                }
                            }
                            else {
                                if ((local4 == "item_save_info")) {
                                    global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject local8 = default(global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                                    local8 = null;
                                    if ((unpacker.Read() == false)) {
                                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                                    }
                                    if (((unpacker.IsArrayHeader == false) 
                                                && (unpacker.IsMapHeader == false))) {
                                        local8 = this._serializer1.UnpackFrom(unpacker);
                                    }
                                    else {
                                        MsgPack.Unpacker subtreeUnpacker7 = default(MsgPack.Unpacker);
                                        subtreeUnpacker7 = null;
                                        subtreeUnpacker7 = unpacker.ReadSubtree();
                                        try {
                                            local8 = this._serializer1.UnpackFrom(subtreeUnpacker7);
                                        }
                                        finally {
                                            if ((subtreeUnpacker7 != null)) {
                                                subtreeUnpacker7.Dispose();
                                            }
                                        }
                                    }
                                    if ((local8 != null)) {
                                        result.item_save_info = local8;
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
