namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MPlayerRank_MPlayerRankObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<long> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_GenericObjects_Master_MPlayerRank_MPlayerRankObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<long>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "exp");
            this._serializer1.PackTo(packer, objectTree.exp);
            this._serializer0.PackTo(packer, "friend_max");
            this._serializer2.PackTo(packer, objectTree.friend_max);
            this._serializer0.PackTo(packer, "lp_max");
            this._serializer2.PackTo(packer, objectTree.lp_max);
            this._serializer0.PackTo(packer, "player_rank");
            this._serializer2.PackTo(packer, objectTree.player_rank);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject result = default(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject);
            result = new Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject();
            if (unpacker.IsArrayHeader) {
                int unpackingContext = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<long> nullable1 = default(System.Nullable<long>);
                nullable1 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "Int64 exp");
                }
                if (nullable1.HasValue) {
                    result.exp = nullable1.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "Int32 friend_max");
                }
                if (nullable2.HasValue) {
                    result.friend_max = nullable2.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "Int32 lp_max");
                }
                if (nullable3.HasValue) {
                    result.lp_max = nullable3.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                nullable4 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "Int32 player_rank");
                }
                if (nullable4.HasValue) {
                    result.player_rank = nullable4.Value;
                }
                unpackingContext = (unpackingContext + 1);
            }
            else {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string unpacked9 = default(string);
                    unpacked9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "MemberName");
                    if ((unpacked9 != null)) {
                        memberName = unpacked9;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "player_rank")) {
                        System.Nullable<int> nullable5 = default(System.Nullable<int>);
                        nullable5 = null;
                        nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "Int32 player_rank");
                        if (nullable5.HasValue) {
                            result.player_rank = nullable5.Value;
                        }
                    }
                    else {
                        if ((memberName == "lp_max")) {
                            System.Nullable<int> nullable6 = default(System.Nullable<int>);
                            nullable6 = null;
                            nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "Int32 lp_max");
                            if (nullable6.HasValue) {
                                result.lp_max = nullable6.Value;
                            }
                        }
                        else {
                            if ((memberName == "friend_max")) {
                                System.Nullable<int> nullable7 = default(System.Nullable<int>);
                                nullable7 = null;
                                nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "Int32 friend_max");
                                if (nullable7.HasValue) {
                                    result.friend_max = nullable7.Value;
                                }
                            }
                            else {
                                if ((memberName == "exp")) {
                                    System.Nullable<long> nullable8 = default(System.Nullable<long>);
                                    nullable8 = null;
                                    nullable8 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject), "Int64 exp");
                                    if (nullable8.HasValue) {
                                        result.exp = nullable8.Value;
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
