using System;
namespace MsgPack.Serialization.GeneratedSerializers {
    /// <summary>
    /// Provides serialization methods for the type
    /// <see cref="Comm.Core.Api.Performance.Start.Request.Main"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Performance_Start_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Performance.Start.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<long> _serializer2;
        
        private MessagePackSerializer<uint> _serializer3;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]> _serializer4;
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="Comm_Core_Api_Performance_Start_Request_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">
        /// The <see cref="SerializationContext"/> instance.
        /// </param>
        public Comm_Core_Api_Performance_Start_Request_MainSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<long>(schema2);
            PolymorphismSchema schema3 = default(PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<uint>(schema3);
            PolymorphismSchema schema4 = default(PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]>(schema4);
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
        /// The <see cref="Comm.Core.Api.Performance.Start.Request.Main"/> which have to be serialized.
        /// </param>
        /// <exception cref="SerializationException">
        /// Failed to serialize <paramref name="objectTree"/> with <paramref name="packer"/>.
        /// </exception>
        /// <exception cref="IOException">
        /// Occurs when underlined stream has some problem.
        /// </exception>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Performance.Start.Request.Main objectTree) {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "card_id");
            this._serializer1.PackTo(packer, objectTree.card_id);
            this._serializer0.PackTo(packer, "performance_id");
            this._serializer1.PackTo(packer, objectTree.performance_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
            this._serializer0.PackTo(packer, "satisfy_point");
            this._serializer2.PackTo(packer, objectTree.satisfy_point);
            this._serializer0.PackTo(packer, "support_friend_id");
            this._serializer3.PackTo(packer, objectTree.support_friend_id);
            this._serializer0.PackTo(packer, "u_deck_performance");
            this._serializer4.PackTo(packer, objectTree.u_deck_performance);
            this._serializer0.PackTo(packer, "use_sp");
            this._serializer1.PackTo(packer, objectTree.use_sp);
            this._serializer0.PackTo(packer, "used_deck_no");
            this._serializer1.PackTo(packer, objectTree.used_deck_no);
        }
        
        /// <summary>
        /// Deserializes an instance of <see cref="Comm.Core.Api.Performance.Start.Request.Main"/> from the specified
        /// <paramref name="unpacker"/>.
        /// </summary>
        /// <param name="unpacker">
        /// The <see cref="Unpacker"/> which have to be used deserializing.
        /// </param>
        /// <returns>
        /// Unpacked instance of <see cref="Comm.Core.Api.Performance.Start.Request.Main"/>.
        /// </returns>
        /// <exception cref="SerializationException">
        /// Failed to deserialize <see cref="Comm.Core.Api.Performance.Start.Request.Main"/>
        /// from <paramref name="unpacker"/>.
        /// </exception>
        protected override Comm.Core.Api.Performance.Start.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Performance.Start.Request.Main result = default(Comm.Core.Api.Performance.Start.Request.Main);
            result = new Comm.Core.Api.Performance.Start.Request.Main();
            if (unpacker.IsArrayHeader) {
                int i = default(int);
                i = 0;
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 card_id");
                }
                if (nullable.HasValue) {
                    result.card_id = nullable.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 performance_id");
                }
                if (nullable0.HasValue) {
                    result.performance_id = nullable0.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 program_id");
                }
                if (nullable1.HasValue) {
                    result.program_id = nullable1.Value;
                }
                i = (i + 1);
                System.Nullable<long> nullable2 = default(System.Nullable<long>);
                if ((i < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int64 satisfy_point");
                }
                if (nullable2.HasValue) {
                    result.satisfy_point = nullable2.Value;
                }
                i = (i + 1);
                System.Nullable<uint> nullable3 = default(System.Nullable<uint>);
                if ((i < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "UInt32 support_friend_id");
                }
                if (nullable3.HasValue) {
                    result.support_friend_id = nullable3.Value;
                }
                i = (i + 1);
                Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] nullable4 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                if ((i < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        nullable4 = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subtreeUnpacker = default(MsgPack.Unpacker);
                        subtreeUnpacker = unpacker.ReadSubtree();
                        try {
                            nullable4 = this._serializer4.UnpackFrom(subtreeUnpacker);
                        }
                        finally {
                            if ((subtreeUnpacker != null)) {
                                subtreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((nullable4 != null)) {
                    result.u_deck_performance = nullable4;
                }
                i = (i + 1);
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 use_sp");
                }
                if (nullable5.HasValue) {
                    result.use_sp = nullable5.Value;
                }
                i = (i + 1);
                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                if ((i < itemsCount)) {
                    nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 used_deck_no");
                }
                if (nullable6.HasValue) {
                    result.used_deck_no = nullable6.Value;
                }
                i = (i + 1);
            }
            else {
                int itemsCount0 = default(int);
                itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i0 = 0; (i0 < itemsCount0); i0 = (i0 + 1)) {
                    string tempKey = default(string);
                    string memberName = default(string);
                    memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "MemberName");
                    if ((memberName != null)) {
                        tempKey = memberName;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((tempKey == "used_deck_no")) {
                        System.Nullable<int> nullable7 = default(System.Nullable<int>);
                        nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 used_deck_no");
                        if (nullable7.HasValue) {
                            result.used_deck_no = nullable7.Value;
                        }
                    }
                    else {
                        if ((tempKey == "use_sp")) {
                            System.Nullable<int> nullable8 = default(System.Nullable<int>);
                            nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 use_sp");
                            if (nullable8.HasValue) {
                                result.use_sp = nullable8.Value;
                            }
                        }
                        else {
                            if ((tempKey == "u_deck_performance")) {
                                Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] nullable9 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                                if ((unpacker.Read() == false)) {
                                    throw SerializationExceptions.NewMissingItem(i0);
                                }
                                if (((unpacker.IsArrayHeader == false) 
                                            && (unpacker.IsMapHeader == false))) {
                                    nullable9 = this._serializer4.UnpackFrom(unpacker);
                                }
                                else {
                                    MsgPack.Unpacker subtreeUnpacker0 = default(MsgPack.Unpacker);
                                    subtreeUnpacker0 = unpacker.ReadSubtree();
                                    try {
                                        nullable9 = this._serializer4.UnpackFrom(subtreeUnpacker0);
                                    }
                                    finally {
                                        if ((subtreeUnpacker0 != null)) {
                                            subtreeUnpacker0.Dispose();
                                        }
                                    }
                                }
                                if ((nullable9 != null)) {
                                    result.u_deck_performance = nullable9;
                                }
                            }
                            else {
                                if ((tempKey == "support_friend_id")) {
                                    System.Nullable<uint> nullable10 = default(System.Nullable<uint>);
                                    nullable10 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "UInt32 support_friend_id");
                                    if (nullable10.HasValue) {
                                        result.support_friend_id = nullable10.Value;
                                    }
                                }
                                else {
                                    if ((tempKey == "satisfy_point")) {
                                        System.Nullable<long> nullable11 = default(System.Nullable<long>);
                                        nullable11 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int64 satisfy_point");
                                        if (nullable11.HasValue) {
                                            result.satisfy_point = nullable11.Value;
                                        }
                                    }
                                    else {
                                        if ((tempKey == "program_id")) {
                                            System.Nullable<int> nullable12 = default(System.Nullable<int>);
                                            nullable12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 program_id");
                                            if (nullable12.HasValue) {
                                                result.program_id = nullable12.Value;
                                            }
                                        }
                                        else {
                                            if ((tempKey == "performance_id")) {
                                                System.Nullable<int> nullable13 = default(System.Nullable<int>);
                                                nullable13 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 performance_id");
                                                if (nullable13.HasValue) {
                                                    result.performance_id = nullable13.Value;
                                                }
                                            }
                                            else {
                                                if ((tempKey == "card_id")) {
                                                    System.Nullable<int> nullable14 = default(System.Nullable<int>);
                                                    nullable14 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Performance.Start.Request.Main), "Int32 card_id");
                                                    if (nullable14.HasValue) {
                                                        result.card_id = nullable14.Value;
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
