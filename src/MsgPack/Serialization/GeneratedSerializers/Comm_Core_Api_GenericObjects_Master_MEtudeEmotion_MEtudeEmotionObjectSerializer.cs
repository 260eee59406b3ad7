namespace MsgPack.Serialization.GeneratedSerializers {
    using System;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MEtudeEmotion_MEtudeEmotionObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<uint> _serializer2;
        
        public Comm_Core_Api_GenericObjects_Master_MEtudeEmotion_MEtudeEmotionObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<uint>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "attr_type");
            this._serializer1.PackTo(packer, objectTree.attr_type);
            this._serializer0.PackTo(packer, "emotion_name_id");
            this._serializer2.PackTo(packer, objectTree.emotion_name_id);
            this._serializer0.PackTo(packer, "etude_emotion_id");
            this._serializer1.PackTo(packer, objectTree.etude_emotion_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject result = default(Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject);
            result = new Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject();
            if (unpacker.IsArrayHeader) {
                int i0 = 0;
                int offset = 0;
                offset = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0;
                nullable0 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject), "Int32 attr_type");
                }
                if (nullable0.HasValue) {
                    result.attr_type = nullable0.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<uint> nullable1;
                nullable1 = default(System.Nullable<uint>);
                if ((i0 < offset)) {
                    nullable1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject), "UInt32 emotion_name_id");
                }
                if (nullable1.HasValue) {
                    result.emotion_name_id = nullable1.Value;
                }
                i0 = (i0 + 1);
                System.Nullable<int> nullable2;
                nullable2 = default(System.Nullable<int>);
                if ((i0 < offset)) {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject), "Int32 etude_emotion_id");
                }
                if (nullable2.HasValue) {
                    result.etude_emotion_id = nullable2.Value;
                }
                i0 = (i0 + 1);
            }
            else {
                int i1 = 0;
                i1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i2 = 0; (i2 < i1); i2 = (i2 + 1)) {
                    string s0 = default(string);
                    string s1 = default(string);
                    s1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject), "MemberName");
                    if ((s1 != null)) {
                        s0 = s1;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((s0 == "etude_emotion_id")) {
                        System.Nullable<int> nullable3;
                        nullable3 = default(System.Nullable<int>);
                        nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject), "Int32 etude_emotion_id");
                        if (nullable3.HasValue) {
                            result.etude_emotion_id = nullable3.Value;
                        }
                    }
                    else {
                        if ((s0 == "emotion_name_id")) {
                            System.Nullable<uint> nullable4;
                            nullable4 = default(System.Nullable<uint>);
                            nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject), "UInt32 emotion_name_id");
                            if (nullable4.HasValue) {
                                result.emotion_name_id = nullable4.Value;
                            }
                        }
                        else {
                            if ((s0 == "attr_type")) {
                                System.Nullable<int> nullable5;
                                nullable5 = default(System.Nullable<int>);
                                nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject), "Int32 attr_type");
                                if (nullable5.HasValue) {
                                    result.attr_type = nullable5.Value;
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
