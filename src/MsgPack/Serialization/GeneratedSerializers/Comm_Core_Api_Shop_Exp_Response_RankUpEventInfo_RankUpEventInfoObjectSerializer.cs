namespace MsgPack.Serialization.GeneratedSerializers {
    using System.Diagnostics.CodeAnalysis;
    using System;
    using Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules","SA1405")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules","SA1649")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules","SA1101")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.SpacingRules","SA1025")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules","SA1121")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Shop_Exp_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer : MessagePackSerializer<Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Shop_Exp_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "friend_open_flag");
            this._serializer1.PackTo(packer, objectTree.friend_open_flag);
            this._serializer0.PackTo(packer, "program_open_flag");
            this._serializer1.PackTo(packer, objectTree.program_open_flag);
            this._serializer0.PackTo(packer, "spot_open_flag");
            this._serializer1.PackTo(packer, objectTree.spot_open_flag);
            this._serializer0.PackTo(packer, "story_open_flag");
            this._serializer1.PackTo(packer, objectTree.story_open_flag);
        }
        
        protected override Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject result = default(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject);
            result = new Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject();
            if (unpacker.IsArrayHeader) {
                int unpackedItems = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable;
                nullable = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 friend_open_flag");
                }
                if (nullable.HasValue) {
                    result.friend_open_flag = nullable.Value;
                }
                unpackedItems = (unpackedItems + 1);
                System.Nullable<int> nullable0;
                nullable0 = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 program_open_flag");
                }
                if (nullable0.HasValue) {
                    result.program_open_flag = nullable0.Value;
                }
                unpackedItems = (unpackedItems + 1);
                System.Nullable<int> nullable1;
                nullable1 = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 spot_open_flag");
                }
                if (nullable1.HasValue) {
                    result.spot_open_flag = nullable1.Value;
                }
                unpackedItems = (unpackedItems + 1);
                System.Nullable<int> nullable2;
                nullable2 = new System.Nullable<int>();
                if ((unpackedItems < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 story_open_flag");
                }
                if (nullable2.HasValue) {
                    result.story_open_flag = nullable2.Value;
                }
                unpackedItems = (unpackedItems + 1);
                return result;
            }
            int memberCount = 0;
            memberCount = UnpackHelpers.GetItemsCount(unpacker);
            int iterated = 0;
            for (iterated = 0; (iterated < memberCount); iterated = (iterated + 1)) {
                string nullable3 = default(string);
                string unpackedTemp = default(string);
                unpackedTemp = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "MemberName");
                if ((unpackedTemp != null)) {
                    nullable3 = unpackedTemp;
                }
                else {
                    throw SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                if ((nullable3 == "story_open_flag")) {
                    System.Nullable<int> nullable4;
                    nullable4 = new System.Nullable<int>();
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 story_open_flag");
                    if (nullable4.HasValue) {
                        result.story_open_flag = nullable4.Value;
                    }
                }
                else {
                    if ((nullable3 == "spot_open_flag")) {
                        System.Nullable<int> nullable5;
                        nullable5 = new System.Nullable<int>();
                        nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 spot_open_flag");
                        if (nullable5.HasValue) {
                            result.spot_open_flag = nullable5.Value;
                        }
                    }
                    else {
                        if ((nullable3 == "program_open_flag")) {
                            System.Nullable<int> nullable6;
                            nullable6 = new System.Nullable<int>();
                            nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 program_open_flag");
                            if (nullable6.HasValue) {
                                result.program_open_flag = nullable6.Value;
                            }
                        }
                        else {
                            if ((nullable3 == "friend_open_flag")) {
                                System.Nullable<int> nullable7;
                                nullable7 = new System.Nullable<int>();
                                nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Shop.Exp.Response.RankUpEventInfo.RankUpEventInfoObject), "Int32 friend_open_flag");
                                if (nullable7.HasValue) {
                                    result.friend_open_flag = nullable7.Value;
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
