namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    /// Represents <see cref="T:MsgPack.Serialization.MessagePackSerializer{Comm.Core.Api.Etude.Start.Request.Main}" />.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Etude_Start_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Etude.Start.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<long> _serializer2;
        
        private MessagePackSerializer<uint> _serializer3;
        
        private MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]> _serializer4;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comm_Core_Api_Etude_Start_Request_MainSerializer"/> class.
        /// </summary>
        /// <param name="context">The serialization context.</param>
        public Comm_Core_Api_Etude_Start_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<long>(schema2);
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<uint>(schema3);
            MsgPack.Serialization.PolymorphismSchema schema4 = default(MsgPack.Serialization.PolymorphismSchema);
            schema4 = null;
            this._serializer4 = context.GetSerializer<Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]>(schema4);
        }
        
        /// <summary>
        /// Serializes the specified <see cref="Comm.Core.Api.Etude.Start.Request.Main"/> into the specified <see cref="MsgPack.Packer"/>.
        /// </summary>
        /// <param name="packer">The target <see cref="MsgPack.Packer"/>.</param>
        /// <param name="objectTree">The <see cref="Comm.Core.Api.Etude.Start.Request.Main"/> which should be serialized.</param>
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Etude.Start.Request.Main objectTree) {
            packer.PackMapHeader(8);
            this._serializer0.PackTo(packer, "card_id");
            this._serializer1.PackTo(packer, objectTree.card_id);
            this._serializer0.PackTo(packer, "etude_id");
            this._serializer1.PackTo(packer, objectTree.etude_id);
            this._serializer0.PackTo(packer, "get_gauge_point");
            this._serializer2.PackTo(packer, objectTree.get_gauge_point);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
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
        /// Deserializes <see cref="Comm.Core.Api.Etude.Start.Request.Main"/> from the specified <see cref="MsgPack.Unpacker"/>.
        /// </summary>
        /// <param name="unpacker">The <see cref="MsgPack.Unpacker"/>.</param>
        /// <returns>
        /// The <see cref="Comm.Core.Api.Etude.Start.Request.Main"/> which is deserialized from the specified <see cref="MsgPack.Unpacker"/>.
        /// </returns>
        protected override Comm.Core.Api.Etude.Start.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Etude.Start.Request.Main result = default(Comm.Core.Api.Etude.Start.Request.Main);
            result = new Comm.Core.Api.Etude.Start.Request.Main();
            if (unpacker.IsArrayHeader) {
                int nilImplicitItemsCount = default(int);
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                int nullablePropertyHasValueTempForInt32 = 0;
                System.Nullable<int> nullablePropertyTempForInt32 = default(System.Nullable<int>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    nullablePropertyTempForInt32 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 card_id");
                    if ((nullablePropertyTempForInt32 != null)) {
                        nullablePropertyHasValueTempForInt32 = 1;
                    }
                }
                if ((nullablePropertyHasValueTempForInt32 == 1)) {
                    result.card_id = nullablePropertyTempForInt32.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int nullablePropertyHasValueTempForInt321 = 0;
                System.Nullable<int> nullablePropertyTempForInt321 = default(System.Nullable<int>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    nullablePropertyTempForInt321 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 etude_id");
                    if ((nullablePropertyTempForInt321 != null)) {
                        nullablePropertyHasValueTempForInt321 = 1;
                    }
                }
                if ((nullablePropertyHasValueTempForInt321 == 1)) {
                    result.etude_id = nullablePropertyTempForInt321.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int nullablePropertyHasValueTempForInt64 = 0;
                System.Nullable<long> nullablePropertyTempForInt64 = default(System.Nullable<long>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    nullablePropertyTempForInt64 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int64 get_gauge_point");
                    if ((nullablePropertyTempForInt64 != null)) {
                        nullablePropertyHasValueTempForInt64 = 1;
                    }
                }
                if ((nullablePropertyHasValueTempForInt64 == 1)) {
                    result.get_gauge_point = nullablePropertyTempForInt64.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int nullablePropertyHasValueTempForInt322 = 0;
                System.Nullable<int> nullablePropertyTempForInt322 = default(System.Nullable<int>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    nullablePropertyTempForInt322 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 program_id");
                    if ((nullablePropertyTempForInt322 != null)) {
                        nullablePropertyHasValueTempForInt322 = 1;
                    }
                }
                if ((nullablePropertyHasValueTempForInt322 == 1)) {
                    result.program_id = nullablePropertyTempForInt322.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int nullablePropertyHasValueTempForUInt32 = 0;
                System.Nullable<uint> nullablePropertyTempForUInt32 = default(System.Nullable<uint>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    nullablePropertyTempForUInt32 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "UInt32 support_friend_id");
                    if ((nullablePropertyTempForUInt32 != null)) {
                        nullablePropertyHasValueTempForUInt32 = 1;
                    }
                }
                if ((nullablePropertyHasValueTempForUInt32 == 1)) {
                    result.support_friend_id = nullablePropertyTempForUInt32.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] resultSerializationTemp = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                if ((nilImplicitItemsCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw SerializationExceptions.NewMissingItem(5);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        resultSerializationTemp = this._serializer4.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker disposable0 = default(MsgPack.Unpacker);
                        disposable0 = unpacker.ReadSubtree();
                        try {
                            resultSerializationTemp = this._serializer4.UnpackFrom(disposable0);
                        }
                        finally {
                            if ((disposable0 != null)) {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
                if ((resultSerializationTemp != null)) {
                    result.u_deck_performance = resultSerializationTemp;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int nullablePropertyHasValueTempForInt323 = 0;
                System.Nullable<int> nullablePropertyTempForInt323 = default(System.Nullable<int>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    nullablePropertyTempForInt323 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 use_sp");
                    if ((nullablePropertyTempForInt323 != null)) {
                        nullablePropertyHasValueTempForInt323 = 1;
                    }
                }
                if ((nullablePropertyHasValueTempForInt323 == 1)) {
                    result.use_sp = nullablePropertyTempForInt323.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
                int nullablePropertyHasValueTempForInt324 = 0;
                System.Nullable<int> nullablePropertyTempForInt324 = default(System.Nullable<int>);
                if ((nilImplicitItemsCount < itemsCount)) {
                    nullablePropertyTempForInt324 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 used_deck_no");
                    if ((nullablePropertyTempForInt324 != null)) {
                        nullablePropertyHasValueTempForInt324 = 1;
                    }
                }
                if ((nullablePropertyHasValueTempForInt324 == 1)) {
                    result.used_deck_no = nullablePropertyTempForInt324.Value;
                }
                nilImplicitItemsCount = (nilImplicitItemsCount + 1);
            }
            else {
                int itemsCount1 = default(int);
                itemsCount1 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount1); i = (i + 1)) {
                    string nullCheckTemp = null;
                    string stringKeyTemp = null;
                    nullCheckTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "MemberName");
                    if ((nullCheckTemp != null)) {
                        stringKeyTemp = nullCheckTemp;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    switch (stringKeyTemp) {
                        case "used_deck_no":
                            int nullablePropertyHasValueTempForInt325 = 0;
                            System.Nullable<int> nullablePropertyTempForInt325 = default(System.Nullable<int>);
                            nullablePropertyTempForInt325 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 used_deck_no");
                            if ((nullablePropertyTempForInt325 != null)) {
                                nullablePropertyHasValueTempForInt325 = 1;
                            }
                            if ((nullablePropertyHasValueTempForInt325 == 1)) {
                                result.used_deck_no = nullablePropertyTempForInt325.Value;
                            }
                            break;
                        case "use_sp":
                            int nullablePropertyHasValueTempForInt326 = 0;
                            System.Nullable<int> nullablePropertyTempForInt326 = default(System.Nullable<int>);
                            nullablePropertyTempForInt326 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 use_sp");
                            if ((nullablePropertyTempForInt326 != null)) {
                                nullablePropertyHasValueTempForInt326 = 1;
                            }
                            if ((nullablePropertyHasValueTempForInt326 == 1)) {
                                result.use_sp = nullablePropertyTempForInt326.Value;
                            }
                            break;
                        case "u_deck_performance":
                            Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[] resultSerializationTemp1 = default(Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject[]);
                            if ((unpacker.Read() == false)) {
                                throw SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                resultSerializationTemp1 = this._serializer4.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker disposable1 = default(MsgPack.Unpacker);
                                disposable1 = unpacker.ReadSubtree();
                                try {
                                    resultSerializationTemp1 = this._serializer4.UnpackFrom(disposable1);
                                }
                                finally {
                                    if ((disposable1 != null)) {
                                        disposable1.Dispose();
                                    }
                                }
                            }
                            if ((resultSerializationTemp1 != null)) {
                                result.u_deck_performance = resultSerializationTemp1;
                            }
                            break;
                        case "support_friend_id":
                            int nullablePropertyHasValueTempForUInt321 = 0;
                            System.Nullable<uint> nullablePropertyTempForUInt321 = default(System.Nullable<uint>);
                            nullablePropertyTempForUInt321 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "UInt32 support_friend_id");
                            if ((nullablePropertyTempForUInt321 != null)) {
                                nullablePropertyHasValueTempForUInt321 = 1;
                            }
                            if ((nullablePropertyHasValueTempForUInt321 == 1)) {
                                result.support_friend_id = nullablePropertyTempForUInt321.Value;
                            }
                            break;
                        case "program_id":
                            int nullablePropertyHasValueTempForInt327 = 0;
                            System.Nullable<int> nullablePropertyTempForInt327 = default(System.Nullable<int>);
                            nullablePropertyTempForInt327 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 program_id");
                            if ((nullablePropertyTempForInt327 != null)) {
                                nullablePropertyHasValueTempForInt327 = 1;
                            }
                            if ((nullablePropertyHasValueTempForInt327 == 1)) {
                                result.program_id = nullablePropertyTempForInt327.Value;
                            }
                            break;
                        case "get_gauge_point":
                            int nullablePropertyHasValueTempForInt64_2 = 0;
                            System.Nullable<long> nullablePropertyTempForInt64_2 = default(System.Nullable<long>);
                            nullablePropertyTempForInt64_2 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int64 get_gauge_point");
                            if ((nullablePropertyTempForInt64_2 != null)) {
                                nullablePropertyHasValueTempForInt64_2 = 1;
                            }
                            if ((nullablePropertyHasValueTempForInt64_2 == 1)) {
                                result.get_gauge_point = nullablePropertyTempForInt64_2.Value;
                            }
                            break;
                        case "etude_id":
                            int nullablePropertyHasValueTempForInt328 = 0;
                            System.Nullable<int> nullablePropertyTempForInt328 = default(System.Nullable<int>);
                            nullablePropertyTempForInt328 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 etude_id");
                            if ((nullablePropertyTempForInt328 != null)) {
                                nullablePropertyHasValueTempForInt328 = 1;
                            }
                            if ((nullablePropertyHasValueTempForInt328 == 1)) {
                                result.etude_id = nullablePropertyTempForInt328.Value;
                            }
                            break;
                        case "card_id":
                            int nullablePropertyHasValueTempForInt329 = 0;
                            System.Nullable<int> nullablePropertyTempForInt329 = default(System.Nullable<int>);
                            nullablePropertyTempForInt329 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Start.Request.Main), "Int32 card_id");
                            if ((nullablePropertyTempForInt329 != null)) {
                                nullablePropertyHasValueTempForInt329 = 1;
                            }
                            if ((nullablePropertyHasValueTempForInt329 == 1)) {
                                result.card_id = nullablePropertyTempForInt329.Value;
                            }
                            break;
                        default:
                            unpacker.Skip();
                            break;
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
