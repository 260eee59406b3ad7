namespace MsgPack.Serialization.GeneratedSerializers {
    using System;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_GenericObjects_Master_MMypageBanner_MMypageBannerObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<System.Nullable<long>> _serializer2;
        
        public Comm_Core_Api_GenericObjects_Master_MMypageBanner_MMypageBannerObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            PolymorphismSchema schema2 = default(PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<long>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject objectTree) {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "banner_id");
            this._serializer1.PackTo(packer, objectTree.banner_id);
            this._serializer0.PackTo(packer, "banner_url");
            this._serializer0.PackTo(packer, objectTree.banner_url);
            this._serializer0.PackTo(packer, "display_type");
            this._serializer1.PackTo(packer, objectTree.display_type);
            this._serializer0.PackTo(packer, "transition_link");
            this._serializer2.PackTo(packer, objectTree.transition_link);
            this._serializer0.PackTo(packer, "transition_type");
            this._serializer1.PackTo(packer, objectTree.transition_type);
            this._serializer0.PackTo(packer, "url");
            this._serializer0.PackTo(packer, objectTree.url);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject result = default(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject);
            result = new Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject();
            if (unpacker.IsArrayHeader) {
                int unpackingContext = 0;
                int itemsCount = 0;
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "Int32 banner_id");
                }
                if (nullable1.HasValue) {
                    result.banner_id = nullable1.Value;
                }
                unpackingContext = (unpackingContext + 1);
                string unpacked8 = default(string);
                unpacked8 = null;
                if ((unpackingContext < itemsCount)) {
                    unpacked8 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "System.String banner_url");
                }
                if ((unpacked8 != null)) {
                    result.banner_url = unpacked8;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "Int32 display_type");
                }
                if (nullable2.HasValue) {
                    result.display_type = nullable2.Value;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<long> nullable3 = default(System.Nullable<long>);
                nullable3 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "System.Nullable`1[System.Int64] transition_link");
                }
                if (nullable3.HasValue) {
                    result.transition_link = nullable3;
                }
                unpackingContext = (unpackingContext + 1);
                System.Nullable<int> nullable4 = default(System.Nullable<int>);
                nullable4 = null;
                if ((unpackingContext < itemsCount)) {
                    nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "Int32 transition_type");
                }
                if (nullable4.HasValue) {
                    result.transition_type = nullable4.Value;
                }
                unpackingContext = (unpackingContext + 1);
                string unpacked9 = default(string);
                unpacked9 = null;
                if ((unpackingContext < itemsCount)) {
                    unpacked9 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "System.String url");
                }
                if ((unpacked9 != null)) {
                    result.url = unpacked9;
                }
                unpackingContext = (unpackingContext + 1);
            }
            else {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1)) {
                    string memberName = default(string);
                    memberName = null;
                    string unpacked10 = default(string);
                    unpacked10 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "MemberName");
                    if ((unpacked10 != null)) {
                        memberName = unpacked10;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "url")) {
                        string unpacked1 = default(string);
                        unpacked1 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "System.String url");
                        if ((unpacked1 != null)) {
                            result.url = unpacked1;
                        }
                    }
                    else {
                        if ((memberName == "transition_type")) {
                            System.Nullable<int> nullable5 = default(System.Nullable<int>);
                            nullable5 = null;
                            nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "Int32 transition_type");
                            if (nullable5.HasValue) {
                                result.transition_type = nullable5.Value;
                            }
                        }
                        else {
                            if ((memberName == "transition_link")) {
                                System.Nullable<long> nullable6 = default(System.Nullable<long>);
                                nullable6 = null;
                                nullable6 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "System.Nullable`1[System.Int64] transition_link");
                                if (nullable6.HasValue) {
                                    result.transition_link = nullable6;
                                }
                            }
                            else {
                                if ((memberName == "display_type")) {
                                    System.Nullable<int> nullable7 = default(System.Nullable<int>);
                                    nullable7 = null;
                                    nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "Int32 display_type");
                                    if (nullable7.HasValue) {
                                        result.display_type = nullable7.Value;
                                    }
                                }
                                else {
                                    if ((memberName == "banner_url")) {
                                        string unpacked2 = default(string);
                                        unpacked2 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "System.String banner_url");
                                        if ((unpacked2 != null)) {
                                            result.banner_url = unpacked2;
                                        }
                                    }
                                    else {
                                        if ((memberName == "banner_id")) {
                                            System.Nullable<int> nullable8 = default(System.Nullable<int>);
                                            nullable8 = null;
                                            nullable8 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject), "Int32 banner_id");
                                            if (nullable8.HasValue) {
                                                result.banner_id = nullable8.Value;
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
