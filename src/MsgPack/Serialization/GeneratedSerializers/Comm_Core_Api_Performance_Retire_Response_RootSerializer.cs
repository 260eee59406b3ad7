using System;
namespace MsgPack.Serialization.GeneratedSerializers {
    /// <summary>
    /// Provides serialization methods for the type
    /// <see cref="Comm.Core.Api.Performance.Retire.Response.Root"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Performance_Retire_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Performance.Retire.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Performance.Retire.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="Comm_Core_Api_Performance_Retire_Response_RootSerializer"/> class.
        /// </summary>
        /// <param name="context">
        /// The <see cref="SerializationContext"/> instance.
        /// </param>
        public Comm_Core_Api_Performance_Retire_Response_RootSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Performance.Retire.Response.Main>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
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
        /// The <see cref="Comm.Core.Api.Performance.Retire.Response.Root"/> which have to be serialized.
        /// </param>
        /// <exception cref="SerializationException">
        /// Failed to serialize <paramref name="objectTree"/> with <paramref name="packer"/>.
        /// </exception>
        /// <exception cref="IOException">
        /// Occurs when underlined stream has some problem.
        /// </exception>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Performance.Retire.Response.Root objectTree) {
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
        
        /// <summary>
        /// Deserializes an instance of <see cref="Comm.Core.Api.Performance.Retire.Response.Root"/> from the specified
        /// <paramref name="unpacker"/>.
        /// </summary>
        /// <param name="unpacker">
        /// The <see cref="Unpacker"/> which have to be used deserializing.
        /// </param>
        /// <returns>
        /// Unpacked instance of <see cref="Comm.Core.Api.Performance.Retire.Response.Root"/>.
        /// </returns>
        /// <exception cref="SerializationException">
        /// Failed to deserialize <see cref="Comm.Core.Api.Performance.Retire.Response.Root"/>
        /// from <paramref name="unpacker"/>.
        /// </exception>
        protected override Comm.Core.Api.Performance.Retire.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Performance.Retire.Response.Root result = default(Comm.Core.Api.Performance.Retire.Response.Root);
            result = new Comm.Core.Api.Performance.Retire.Response.Root();
            if (unpacker.IsArrayHeader) {
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Performance.Retire.Response.Main nullable = default(Comm.Core.Api.Performance.Retire.Response.Main);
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
                    result.body = nullable;
                }
                i = (i + 1);
                string nullable0 = default(string);
                if ((i < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String dialog_message");
                }
                if ((nullable0 != null)) {
                    result.dialog_message = nullable0;
                }
                i = (i + 1);
                string nullable1 = default(string);
                if ((i < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String error_message");
                }
                if ((nullable1 != null)) {
                    result.error_message = nullable1;
                }
                i = (i + 1);
                string nullable2 = default(string);
                if ((i < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String exception_file");
                }
                if ((nullable2 != null)) {
                    result.exception_file = nullable2;
                }
                i = (i + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "Int32 exception_line");
                }
                if (nullable3.HasValue) {
                    result.exception_line = nullable3.Value;
                }
                i = (i + 1);
                string nullable4 = default(string);
                if ((i < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String execute_date");
                }
                if ((nullable4 != null)) {
                    result.execute_date = nullable4;
                }
                i = (i + 1);
                string nullable5 = default(string);
                if ((i < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String reason_phrase");
                }
                if ((nullable5 != null)) {
                    result.reason_phrase = nullable5;
                }
                i = (i + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "Int32 status_code");
                }
                if (nullable6.HasValue) {
                    result.status_code = nullable6.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1)) {
                    string tempKey = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "MemberName");
                    if ((memberName != null)) {
                        tempKey = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((tempKey == "status_code")) {
                        System.Nullable<int> nullable7 = default(System.Nullable<int>);
                        nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "Int32 status_code");
                        if (nullable7.HasValue) {
                            result.status_code = nullable7.Value;
                        }
                    }
                    else {
                        if ((tempKey == "reason_phrase")) {
                            string nullable8 = default(string);
                            nullable8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String reason_phrase");
                            if ((nullable8 != null)) {
                                result.reason_phrase = nullable8;
                            }
                        }
                        else {
                            if ((tempKey == "execute_date")) {
                                string nullable9 = default(string);
                                nullable9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String execute_date");
                                if ((nullable9 != null)) {
                                    result.execute_date = nullable9;
                                }
                            }
                            else {
                                if ((tempKey == "exception_line")) {
                                    System.Nullable<int> nullable10 = default(System.Nullable<int>);
                                    nullable10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "Int32 exception_line");
                                    if (nullable10.HasValue) {
                                        result.exception_line = nullable10.Value;
                                    }
                                }
                                else {
                                    if ((tempKey == "exception_file")) {
                                        string nullable11 = default(string);
                                        nullable11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String exception_file");
                                        if ((nullable11 != null)) {
                                            result.exception_file = nullable11;
                                        }
                                    }
                                    else {
                                        if ((tempKey == "error_message")) {
                                            string nullable12 = default(string);
                                            nullable12 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String error_message");
                                            if ((nullable12 != null)) {
                                                result.error_message = nullable12;
                                            }
                                        }
                                        else {
                                            if ((tempKey == "dialog_message")) {
                                                string nullable13 = default(string);
                                                nullable13 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Retire.Response.Root), "System.String dialog_message");
                                                if ((nullable13 != null)) {
                                                    result.dialog_message = nullable13;
                                                }
                                            }
                                            else {
                                                if ((tempKey == "body")) {
                                                    Comm.Core.Api.Performance.Retire.Response.Main nullable14 = default(Comm.Core.Api.Performance.Retire.Response.Main);
                                                    if ((unpacker.Read() == false)) {
                                                        throw SerializationExceptions.NewMissingItem(i0);
                                                    }
                                                    if (((unpacker.IsArrayHeader == false) 
                                                                && (unpacker.IsMapHeader == false))) {
                                                        nullable14 = this._serializer1.UnpackFrom(unpacker);
                                                    }
                                                    else {
                                                        MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                                        subtreeUnpacker0 = unpacker.ReadSubtree();
                                                        try {
                                                            nullable14 = this._serializer1.UnpackFrom(subtreeUnpacker0);
                                                        }
                                                        finally {
                                                            if ((subtreeUnpacker0 != null)) {
                                                                subtreeUnpacker0.Dispose();
                                                            }
                                                        }
                                                    }
                                                    if ((nullable14 != null)) {
                                                        result.body = nullable14;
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
