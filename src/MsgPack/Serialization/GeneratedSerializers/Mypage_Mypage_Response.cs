#pragma warning disable 0108
#pragma warning disable 0114
#pragma warning disable 0219
#pragma warning disable 0162
#pragma warning disable 0168
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie;
using Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus;
namespace MsgPack.Serialization.GeneratedSerializers{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusJust_MLoginbonusJustObjectSerializer : MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer2;
        
        public Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusJust_MLoginbonusJustObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "just_num");
            this._serializer1.PackTo(packer, objectTree.just_num);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "option_id");
            this._serializer2.PackTo(packer, objectTree.option_id);
            this._serializer0.PackTo(packer, "type");
            this._serializer1.PackTo(packer, objectTree.type);
        }
        
        protected override Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject result = default(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject);
            result = new Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject();
            if (unpacker.IsArrayHeader) {
                int nullCheck = default(int);
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> result_just_num = default(System.Nullable<int>);
                result_just_num = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_just_num = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "Int32 just_num");
                }
                if (result_just_num.HasValue) {
                    result.just_num = result_just_num.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_num = default(System.Nullable<int>);
                result_num = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_num = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "Int32 num");
                }
                if (result_num.HasValue) {
                    result.num = result_num.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_option_id = default(System.Nullable<int>);
                result_option_id = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_option_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "System.Nullable`1[System.Int32] option_id");
                }
                if (result_option_id.HasValue) {
                    result.option_id = result_option_id;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_type = default(System.Nullable<int>);
                result_type = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_type = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "Int32 type");
                }
                if (result_type.HasValue) {
                    result.type = result_type.Value;
                }
                nullCheck = (nullCheck + 1);
            }
            else {
                int memberItemsCount = default(int);
                memberItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberItemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string unpackHelperTempValue = default(string);
                    unpackHelperTempValue = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "MemberName");
                    if ((null != unpackHelperTempValue)) {
                        memberName = unpackHelperTempValue;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "type")) {
                        System.Nullable<int> nullableResult3 = default(System.Nullable<int>);
                        nullableResult3 = default(System.Nullable<int>);
                        nullableResult3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "Int32 type");
                        if (nullableResult3.HasValue) {
                            result.type = nullableResult3.Value;
                        }
                    }
                    else {
                        if ((memberName == "option_id")) {
                            System.Nullable<int> nullableResult4 = default(System.Nullable<int>);
                            nullableResult4 = default(System.Nullable<int>);
                            nullableResult4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "System.Nullable`1[System.Int32] option_id");
                            if (nullableResult4.HasValue) {
                                result.option_id = nullableResult4;
                            }
                        }
                        else {
                            if ((memberName == "num")) {
                                System.Nullable<int> nullableResult5 = default(System.Nullable<int>);
                                nullableResult5 = default(System.Nullable<int>);
                                nullableResult5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "Int32 num");
                                if (nullableResult5.HasValue) {
                                    result.num = nullableResult5.Value;
                                }
                            }
                            else {
                                if ((memberName == "just_num")) {
                                    System.Nullable<int> nullableResult6 = default(System.Nullable<int>);
                                    nullableResult6 = default(System.Nullable<int>);
                                    nullableResult6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject), "Int32 just_num");
                                    if (nullableResult6.HasValue) {
                                        result.just_num = nullableResult6.Value;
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
            return whenFalse;
        }
    }
}
namespace MsgPack.Serialization.GeneratedSerializers{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusLimited_MLoginbonusLimitedObjectSerializer : MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<uint> _serializer2;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer3;
        
        public Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusLimited_MLoginbonusLimitedObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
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
            MsgPack.Serialization.PolymorphismSchema schema3 = default(MsgPack.Serialization.PolymorphismSchema);
            schema3 = null;
            this._serializer3 = context.GetSerializer<System.Nullable<int>>(schema3);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject objectTree) {
            packer.PackMapHeader(10);
            this._serializer0.PackTo(packer, "card_id");
            this._serializer1.PackTo(packer, objectTree.card_id);
            this._serializer0.PackTo(packer, "ed_date");
            this._serializer0.PackTo(packer, objectTree.ed_date);
            this._serializer0.PackTo(packer, "login_limited_count");
            this._serializer1.PackTo(packer, objectTree.login_limited_count);
            this._serializer0.PackTo(packer, "loginbonus_limited_id");
            this._serializer1.PackTo(packer, objectTree.loginbonus_limited_id);
            this._serializer0.PackTo(packer, "loginbonus_limited_resource_no");
            this._serializer2.PackTo(packer, objectTree.loginbonus_limited_resource_no);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "op_date");
            this._serializer0.PackTo(packer, objectTree.op_date);
            this._serializer0.PackTo(packer, "option_id");
            this._serializer3.PackTo(packer, objectTree.option_id);
            this._serializer0.PackTo(packer, "serif");
            this._serializer0.PackTo(packer, objectTree.serif);
            this._serializer0.PackTo(packer, "type");
            this._serializer1.PackTo(packer, objectTree.type);
        }
        
        protected override Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject result = default(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject);
            result = new Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject();
            if (unpacker.IsArrayHeader) {
                int nullCheck = default(int);
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> result_card_id = default(System.Nullable<int>);
                result_card_id = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_card_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 card_id");
                }
                if (result_card_id.HasValue) {
                    result.card_id = result_card_id.Value;
                }
                nullCheck = (nullCheck + 1);
                string result_ed_date = default(string);
                result_ed_date = default(string);
                if ((nullCheck < itemsCount)) {
                    result_ed_date = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "System.String ed_date");
                }
                if ((null != result_ed_date)) {
                    result.ed_date = result_ed_date;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_login_limited_count = default(System.Nullable<int>);
                result_login_limited_count = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_login_limited_count = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 login_limited_count");
                }
                if (result_login_limited_count.HasValue) {
                    result.login_limited_count = result_login_limited_count.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_loginbonus_limited_id = default(System.Nullable<int>);
                result_loginbonus_limited_id = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_loginbonus_limited_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 loginbonus_limited_id");
                }
                if (result_loginbonus_limited_id.HasValue) {
                    result.loginbonus_limited_id = result_loginbonus_limited_id.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<uint> result_loginbonus_limited_resource_no = default(System.Nullable<uint>);
                result_loginbonus_limited_resource_no = default(System.Nullable<uint>);
                if ((nullCheck < itemsCount)) {
                    result_loginbonus_limited_resource_no = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "UInt32 loginbonus_limited_resource_no");
                }
                if (result_loginbonus_limited_resource_no.HasValue) {
                    result.loginbonus_limited_resource_no = result_loginbonus_limited_resource_no.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_num = default(System.Nullable<int>);
                result_num = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_num = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 num");
                }
                if (result_num.HasValue) {
                    result.num = result_num.Value;
                }
                nullCheck = (nullCheck + 1);
                string result_op_date = default(string);
                result_op_date = default(string);
                if ((nullCheck < itemsCount)) {
                    result_op_date = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "System.String op_date");
                }
                if ((null != result_op_date)) {
                    result.op_date = result_op_date;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_option_id = default(System.Nullable<int>);
                result_option_id = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_option_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "System.Nullable`1[System.Int32] option_id");
                }
                if (result_option_id.HasValue) {
                    result.option_id = result_option_id;
                }
                nullCheck = (nullCheck + 1);
                string result_serif = default(string);
                result_serif = default(string);
                if ((nullCheck < itemsCount)) {
                    result_serif = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "System.String serif");
                }
                if ((null != result_serif)) {
                    result.serif = result_serif;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_type = default(System.Nullable<int>);
                result_type = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_type = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 type");
                }
                if (result_type.HasValue) {
                    result.type = result_type.Value;
                }
                nullCheck = (nullCheck + 1);
            }
            else {
                int memberItemsCount = default(int);
                memberItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberItemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string unpackHelperTempValue = default(string);
                    unpackHelperTempValue = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "MemberName");
                    if ((null != unpackHelperTempValue)) {
                        memberName = unpackHelperTempValue;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "type")) {
                        System.Nullable<int> nullableResult3 = default(System.Nullable<int>);
                        nullableResult3 = default(System.Nullable<int>);
                        nullableResult3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 type");
                        if (nullableResult3.HasValue) {
                            result.type = nullableResult3.Value;
                        }
                    }
                    else {
                        if ((memberName == "serif")) {
                            string nullableResult4 = default(string);
                            nullableResult4 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "System.String serif");
                            if ((null != nullableResult4)) {
                                result.serif = nullableResult4;
                            }
                        }
                        else {
                            if ((memberName == "option_id")) {
                                System.Nullable<int> nullableResult5 = default(System.Nullable<int>);
                                nullableResult5 = default(System.Nullable<int>);
                                nullableResult5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "System.Nullable`1[System.Int32] option_id");
                                if (nullableResult5.HasValue) {
                                    result.option_id = nullableResult5;
                                }
                            }
                            else {
                                if ((memberName == "op_date")) {
                                    string nullableResult6 = default(string);
                                    nullableResult6 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "System.String op_date");
                                    if ((null != nullableResult6)) {
                                        result.op_date = nullableResult6;
                                    }
                                }
                                else {
                                    if ((memberName == "num")) {
                                        System.Nullable<int> nullableResult7 = default(System.Nullable<int>);
                                        nullableResult7 = default(System.Nullable<int>);
                                        nullableResult7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 num");
                                        if (nullableResult7.HasValue) {
                                            result.num = nullableResult7.Value;
                                        }
                                    }
                                    else {
                                        if ((memberName == "loginbonus_limited_resource_no")) {
                                            System.Nullable<uint> nullableResult8 = default(System.Nullable<uint>);
                                            nullableResult8 = default(System.Nullable<uint>);
                                            nullableResult8 = UnpackHelpers.UnpackNullableUInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "UInt32 loginbonus_limited_resource_no");
                                            if (nullableResult8.HasValue) {
                                                result.loginbonus_limited_resource_no = nullableResult8.Value;
                                            }
                                        }
                                        else {
                                            if ((memberName == "loginbonus_limited_id")) {
                                                System.Nullable<int> nullableResult9 = default(System.Nullable<int>);
                                                nullableResult9 = default(System.Nullable<int>);
                                                nullableResult9 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 loginbonus_limited_id");
                                                if (nullableResult9.HasValue) {
                                                    result.loginbonus_limited_id = nullableResult9.Value;
                                                }
                                            }
                                            else {
                                                if ((memberName == "login_limited_count")) {
                                                    System.Nullable<int> nullableResult10 = default(System.Nullable<int>);
                                                    nullableResult10 = default(System.Nullable<int>);
                                                    nullableResult10 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 login_limited_count");
                                                    if (nullableResult10.HasValue) {
                                                        result.login_limited_count = nullableResult10.Value;
                                                    }
                                                }
                                                else {
                                                    if ((memberName == "ed_date")) {
                                                        string nullableResult11 = default(string);
                                                        nullableResult11 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "System.String ed_date");
                                                        if ((null != nullableResult11)) {
                                                            result.ed_date = nullableResult11;
                                                        }
                                                    }
                                                    else {
                                                        if ((memberName == "card_id")) {
                                                            System.Nullable<int> nullableResult12 = default(System.Nullable<int>);
                                                            nullableResult12 = default(System.Nullable<int>);
                                                            nullableResult12 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject), "Int32 card_id");
                                                            if (nullableResult12.HasValue) {
                                                                result.card_id = nullableResult12.Value;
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
                }
            }
            return result;
        }

        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if (condition) {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
namespace MsgPack.Serialization.GeneratedSerializers{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusRookie_MLoginbonusRookieObjectSerializer : MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer2;
        
        public Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusRookie_MLoginbonusRookieObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "login_normal_count");
            this._serializer1.PackTo(packer, objectTree.login_normal_count);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "option_id");
            this._serializer2.PackTo(packer, objectTree.option_id);
            this._serializer0.PackTo(packer, "type");
            this._serializer1.PackTo(packer, objectTree.type);
        }
        
        protected override Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject result = default(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject);
            result = new Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject();
            if (unpacker.IsArrayHeader) {
                int nullCheck = default(int);
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> result_login_normal_count = default(System.Nullable<int>);
                result_login_normal_count = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_login_normal_count = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "Int32 login_normal_count");
                }
                if (result_login_normal_count.HasValue) {
                    result.login_normal_count = result_login_normal_count.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_num = default(System.Nullable<int>);
                result_num = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_num = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "Int32 num");
                }
                if (result_num.HasValue) {
                    result.num = result_num.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_option_id = default(System.Nullable<int>);
                result_option_id = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_option_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "System.Nullable`1[System.Int32] option_id");
                }
                if (result_option_id.HasValue) {
                    result.option_id = result_option_id;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_type = default(System.Nullable<int>);
                result_type = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_type = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "Int32 type");
                }
                if (result_type.HasValue) {
                    result.type = result_type.Value;
                }
                nullCheck = (nullCheck + 1);
            }
            else {
                int memberItemsCount = default(int);
                memberItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberItemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string unpackHelperTempValue = default(string);
                    unpackHelperTempValue = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "MemberName");
                    if ((null != unpackHelperTempValue)) {
                        memberName = unpackHelperTempValue;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "type")) {
                        System.Nullable<int> nullableResult3 = default(System.Nullable<int>);
                        nullableResult3 = default(System.Nullable<int>);
                        nullableResult3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "Int32 type");
                        if (nullableResult3.HasValue) {
                            result.type = nullableResult3.Value;
                        }
                    }
                    else {
                        if ((memberName == "option_id")) {
                            System.Nullable<int> nullableResult4 = default(System.Nullable<int>);
                            nullableResult4 = default(System.Nullable<int>);
                            nullableResult4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "System.Nullable`1[System.Int32] option_id");
                            if (nullableResult4.HasValue) {
                                result.option_id = nullableResult4;
                            }
                        }
                        else {
                            if ((memberName == "num")) {
                                System.Nullable<int> nullableResult5 = default(System.Nullable<int>);
                                nullableResult5 = default(System.Nullable<int>);
                                nullableResult5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "Int32 num");
                                if (nullableResult5.HasValue) {
                                    result.num = nullableResult5.Value;
                                }
                            }
                            else {
                                if ((memberName == "login_normal_count")) {
                                    System.Nullable<int> nullableResult6 = default(System.Nullable<int>);
                                    nullableResult6 = default(System.Nullable<int>);
                                    nullableResult6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject), "Int32 login_normal_count");
                                    if (nullableResult6.HasValue) {
                                        result.login_normal_count = nullableResult6.Value;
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
            return whenFalse;
        }
    }
}
namespace MsgPack.Serialization.GeneratedSerializers{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Mypage_Mypage_Response_MLoginbonus_MLoginbonusObjectSerializer : MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject> {
        
        private MsgPack.Serialization.MessagePackSerializer<string> _serializer0;
        
        private MsgPack.Serialization.MessagePackSerializer<int> _serializer1;
        
        private MsgPack.Serialization.MessagePackSerializer<System.Nullable<int>> _serializer2;
        
        public Comm_Core_Api_Mypage_Mypage_Response_MLoginbonus_MLoginbonusObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<System.Nullable<int>>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "login_normal_count");
            this._serializer1.PackTo(packer, objectTree.login_normal_count);
            this._serializer0.PackTo(packer, "num");
            this._serializer1.PackTo(packer, objectTree.num);
            this._serializer0.PackTo(packer, "option_id");
            this._serializer2.PackTo(packer, objectTree.option_id);
            this._serializer0.PackTo(packer, "type");
            this._serializer1.PackTo(packer, objectTree.type);
        }
        
        protected override Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject result = default(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject);
            result = new Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject();
            if (unpacker.IsArrayHeader) {
                int nullCheck = default(int);
                int itemsCount = default(int);
                itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> result_login_normal_count = default(System.Nullable<int>);
                result_login_normal_count = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_login_normal_count = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "Int32 login_normal_count");
                }
                if (result_login_normal_count.HasValue) {
                    result.login_normal_count = result_login_normal_count.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_num = default(System.Nullable<int>);
                result_num = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_num = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "Int32 num");
                }
                if (result_num.HasValue) {
                    result.num = result_num.Value;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_option_id = default(System.Nullable<int>);
                result_option_id = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_option_id = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "System.Nullable`1[System.Int32] option_id");
                }
                if (result_option_id.HasValue) {
                    result.option_id = result_option_id;
                }
                nullCheck = (nullCheck + 1);
                System.Nullable<int> result_type = default(System.Nullable<int>);
                result_type = default(System.Nullable<int>);
                if ((nullCheck < itemsCount)) {
                    result_type = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "Int32 type");
                }
                if (result_type.HasValue) {
                    result.type = result_type.Value;
                }
                nullCheck = (nullCheck + 1);
            }
            else {
                int memberItemsCount = default(int);
                memberItemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberItemsCount); i = (i + 1)) {
                    string memberName = default(string);
                    string unpackHelperTempValue = default(string);
                    unpackHelperTempValue = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "MemberName");
                    if ((null != unpackHelperTempValue)) {
                        memberName = unpackHelperTempValue;
                    }
                    else {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "type")) {
                        System.Nullable<int> nullableResult3 = default(System.Nullable<int>);
                        nullableResult3 = default(System.Nullable<int>);
                        nullableResult3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "Int32 type");
                        if (nullableResult3.HasValue) {
                            result.type = nullableResult3.Value;
                        }
                    }
                    else {
                        if ((memberName == "option_id")) {
                            System.Nullable<int> nullableResult4 = default(System.Nullable<int>);
                            nullableResult4 = default(System.Nullable<int>);
                            nullableResult4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "System.Nullable`1[System.Int32] option_id");
                            if (nullableResult4.HasValue) {
                                result.option_id = nullableResult4;
                            }
                        }
                        else {
                            if ((memberName == "num")) {
                                System.Nullable<int> nullableResult5 = default(System.Nullable<int>);
                                nullableResult5 = default(System.Nullable<int>);
                                nullableResult5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "Int32 num");
                                if (nullableResult5.HasValue) {
                                    result.num = nullableResult5.Value;
                                }
                            }
                            else {
                                if ((memberName == "login_normal_count")) {
                                    System.Nullable<int> nullableResult6 = default(System.Nullable<int>);
                                    nullableResult6 = default(System.Nullable<int>);
                                    nullableResult6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject), "Int32 login_normal_count");
                                    if (nullableResult6.HasValue) {
                                        result.login_normal_count = nullableResult6.Value;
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
            return whenFalse;
        }
    }
}


#pragma warning restore 0108
#pragma warning restore 0114
#pragma warning restore 0219
#pragma warning restore 0162
#pragma warning restore 0168
