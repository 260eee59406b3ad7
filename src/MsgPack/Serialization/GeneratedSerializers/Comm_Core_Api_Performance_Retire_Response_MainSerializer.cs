namespace MsgPack.Serialization.GeneratedSerializers {
    /// <summary>
    /// Provides serialization methods for the type
    /// <see cref="Comm.Core.Api.Performance.Retire.Response.Main"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Performance_Retire_Response_MainSerializer : MessagePackSerializer<Comm.Core.Api.Performance.Retire.Response.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> _serializer1;
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="Comm_Core_Api_Performance_Retire_Response_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">
        /// The <see cref="SerializationContext"/> instance.
        /// </param>
        public Comm_Core_Api_Performance_Retire_Response_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(schema1);
        }
        
        /// <summary>
        /// Serializes the specified
        /// <paramref name="objectTree"/>
        /// /// with the specified
        /// <paramref name="packer"/>.
        /// </summary>
        /// <param name="packer">
        /// The <see cref="Packer"/> which have to be used serializing <paramref name="objectTree"/>.
        /// </param>
        /// <param name="objectTree">
        /// The <see cref="Comm.Core.Api.Performance.Retire.Response.Main"/> which have to be serialized.
        /// </param>
        /// <exception cref="SerializationException">
        /// Failed to serialize <paramref name="objectTree"/> with <paramref name="packer"/>.
        /// </exception>
        /// <exception cref="IOException">
        /// Occurs when underlined stream has some problem.
        /// </exception>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Performance.Retire.Response.Main objectTree) {
            packer.PackMapHeader(1);
            this._serializer0.PackTo(packer, "item_save_info");
            this._serializer1.PackTo(packer, objectTree.item_save_info);
        }
        
        /// <summary>
        /// Deserializes an instance of <see cref="Comm.Core.Api.Performance.Retire.Response.Main"/> from the specified
        /// <paramref name="unpacker"/>.
        /// </summary>
        /// <param name="unpacker">
        /// The <see cref="Unpacker"/> which have to be used deserializing.
        /// </param>
        /// <returns>
        /// Unpacked instance of <see cref="Comm.Core.Api.Performance.Retire.Response.Main"/>.
        /// </returns>
        /// <exception cref="SerializationException">
        /// Failed to deserialize <see cref="Comm.Core.Api.Performance.Retire.Response.Main"/>
        /// from <paramref name="unpacker"/>.
        /// </exception>
        protected override Comm.Core.Api.Performance.Retire.Response.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Performance.Retire.Response.Main result = default(Comm.Core.Api.Performance.Retire.Response.Main);
            result = new Comm.Core.Api.Performance.Retire.Response.Main();
            if (unpacker.IsArrayHeader) {
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            nullable = this._serializer1.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable != null)) {
                    result.item_save_info = nullable;
                }
                i = (i + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1)) {
                    string tempKey = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Main), "MemberName");
                    if ((memberName != null)) {
                        tempKey = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((tempKey == "item_save_info")) {
                        Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject nullable0 = default(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject);
                        if ((unpacker.Read() == false)) {
                            throw SerializationExceptions.NewMissingItem(i0);
                        }
                        if (((unpacker.IsArrayHeader == false) 
                                    && (unpacker.IsMapHeader == false))) {
                            nullable0 = this._serializer1.UnpackFrom(unpacker);
                        }
                        else {
                            MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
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
                        if ((nullable0 != null)) {
                            result.item_save_info = nullable0;
                        }
                    }
                    else {
                        unpacker.Skip();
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
