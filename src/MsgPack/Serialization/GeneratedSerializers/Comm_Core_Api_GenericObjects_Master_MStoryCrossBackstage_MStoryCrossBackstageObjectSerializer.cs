namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MStoryCrossBackstage_MStoryCrossBackstageObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_Master_MStoryCrossBackstage_MStoryCrossBackstageObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject objectTree) {
            packer.PackMapHeader(5);
            this._serializer0.PackTo(packer, "cross_backstage_id");
            this._serializer1.PackTo(packer, objectTree.cross_backstage_id);
            this._serializer0.PackTo(packer, "cross_backstage_name_id");
            this._serializer1.PackTo(packer, objectTree.cross_backstage_name_id);
            this._serializer0.PackTo(packer, "cross_card_id1");
            this._serializer1.PackTo(packer, objectTree.cross_card_id1);
            this._serializer0.PackTo(packer, "cross_card_id2");
            this._serializer1.PackTo(packer, objectTree.cross_card_id2);
            this._serializer0.PackTo(packer, "op_date");
            this._serializer0.PackTo(packer, objectTree.op_date);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject result = default(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject);
            result = new Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject();
            if (unpacker.IsArrayHeader) {
                int nRead0 = default(int);
                nRead0 = 0;
                int nLength0 = default(int);
                nLength0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                nullable5 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable5 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "Int32 cross_backstage_id");
                }
                if (nullable5.HasValue) {
                    result.cross_backstage_id = nullable5.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable8 = default(System.Nullable<int>);
                nullable8 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable8 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "Int32 cross_backstage_name_id");
                }
                if (nullable8.HasValue) {
                    result.cross_backstage_name_id = nullable8.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable11 = default(System.Nullable<int>);
                nullable11 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable11 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "Int32 cross_card_id1");
                }
                if (nullable11.HasValue) {
                    result.cross_card_id1 = nullable11.Value;
                }
                nRead0 = (nRead0 + 1);
                System.Nullable<int> nullable14 = default(System.Nullable<int>);
                nullable14 = default(System.Nullable<int>);
                if ((nRead0 < nLength0)) {
                    nullable14 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "Int32 cross_card_id2");
                }
                if (nullable14.HasValue) {
                    result.cross_card_id2 = nullable14.Value;
                }
                nRead0 = (nRead0 + 1);
                string tmp15 = default(string);
                tmp15 = default(string);
                if ((nRead0 < nLength0)) {
                    tmp15 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "System.String op_date");
                }
                if ((tmp15 != null)) {
                    result.op_date = tmp15;
                }
                nRead0 = (nRead0 + 1);
            }
            else {
                int nItems0 = default(int);
                nItems0 = global::MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < nItems0); i = (i + 1)) {
                    string name0 = default(string);
                    name0 = default(string);
                    string tmp16 = default(string);
                    tmp16 = default(string);
                    tmp16 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "MemberName");
                    if ((tmp16 != null)) {
                        name0 = tmp16;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name0 == "op_date")) {
                        string tmp17 = default(string);
                        tmp17 = default(string);
                        tmp17 = global::MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "System.String op_date");
                        if ((tmp17 != null)) {
                            result.op_date = tmp17;
                        }
                    }
                    else {
                        if ((name0 == "cross_card_id2")) {
                            System.Nullable<int> nullable18 = default(System.Nullable<int>);
                            nullable18 = default(System.Nullable<int>);
                            nullable18 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "Int32 cross_card_id2");
                            if (nullable18.HasValue) {
                                result.cross_card_id2 = nullable18.Value;
                            }
                        }
                        else {
                            if ((name0 == "cross_card_id1")) {
                                System.Nullable<int> nullable19 = default(System.Nullable<int>);
                                nullable19 = default(System.Nullable<int>);
                                nullable19 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "Int32 cross_card_id1");
                                if (nullable19.HasValue) {
                                    result.cross_card_id1 = nullable19.Value;
                                }
                            }
                            else {
                                if ((name0 == "cross_backstage_name_id")) {
                                    System.Nullable<int> nullable20 = default(System.Nullable<int>);
                                    nullable20 = default(System.Nullable<int>);
                                    nullable20 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "Int32 cross_backstage_name_id");
                                    if (nullable20.HasValue) {
                                        result.cross_backstage_name_id = nullable20.Value;
                                    }
                                }
                                else {
                                    if ((name0 == "cross_backstage_id")) {
                                        System.Nullable<int> nullable21 = default(System.Nullable<int>);
                                        nullable21 = default(System.Nullable<int>);
                                        nullable21 = global::MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject), "Int32 cross_backstage_id");
                                        if (nullable21.HasValue) {
                                            result.cross_backstage_id = nullable21.Value;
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
