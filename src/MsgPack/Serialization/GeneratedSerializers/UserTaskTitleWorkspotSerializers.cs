namespace MsgPack.Serialization.GeneratedSerializers {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "clear_count");
            this._serializer1.PackTo(packer, objectTree.clear_count);
            this._serializer0.PackTo(packer, "clear_flag");
            this._serializer1.PackTo(packer, objectTree.clear_flag);
            this._serializer0.PackTo(packer, "receipt_flag");
            this._serializer1.PackTo(packer, objectTree.receipt_flag);
            this._serializer0.PackTo(packer, "task_rookie_id");
            this._serializer1.PackTo(packer, objectTree.task_rookie_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject result = default(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject);
            result = new Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject();
            if (unpacker.IsArrayHeader) {
                int nextIndex = 0;
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "Int32 clear_count");
                }
                if (nullable0.HasValue) {
                    result.clear_count = nullable0.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "Int32 clear_flag");
                }
                if (nullable1.HasValue) {
                    result.clear_flag = nullable1.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "Int32 receipt_flag");
                }
                if (nullable2.HasValue) {
                    result.receipt_flag = nullable2.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "Int32 task_rookie_id");
                }
                if (nullable3.HasValue) {
                    result.task_rookie_id = nullable3.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else {
                int itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string name = default(string);
                    string name0 = default(string);
                    name0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "MemberName");
                    if ((name0 != null)) {
                        name = name0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "task_rookie_id")) {
                        System.Nullable<int> nullable4 = default(System.Nullable<int>);
                        nullable4 = default(System.Nullable<int>);
                        nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "Int32 task_rookie_id");
                        if (nullable4.HasValue) {
                            result.task_rookie_id = nullable4.Value;
                        }
                    }
                    else {
                        if ((name == "receipt_flag")) {
                            System.Nullable<int> nullable5 = default(System.Nullable<int>);
                            nullable5 = default(System.Nullable<int>);
                            nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "Int32 receipt_flag");
                            if (nullable5.HasValue) {
                                result.receipt_flag = nullable5.Value;
                            }
                        }
                        else {
                            if ((name == "clear_flag")) {
                                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                                nullable6 = default(System.Nullable<int>);
                                nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "Int32 clear_flag");
                                if (nullable6.HasValue) {
                                    result.clear_flag = nullable6.Value;
                                }
                            }
                            else {
                                if ((name == "clear_count")) {
                                    System.Nullable<int> nullable7 = default(System.Nullable<int>);
                                    nullable7 = default(System.Nullable<int>);
                                    nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject), "Int32 clear_count");
                                    if (nullable7.HasValue) {
                                        result.clear_count = nullable7.Value;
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
            if(condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "clear_count");
            this._serializer1.PackTo(packer, objectTree.clear_count);
            this._serializer0.PackTo(packer, "clear_flag");
            this._serializer1.PackTo(packer, objectTree.clear_flag);
            this._serializer0.PackTo(packer, "receipt_flag");
            this._serializer1.PackTo(packer, objectTree.receipt_flag);
            this._serializer0.PackTo(packer, "task_weekly_id");
            this._serializer1.PackTo(packer, objectTree.task_weekly_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject result = default(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject);
            result = new Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject();
            if (unpacker.IsArrayHeader) {
                int nextIndex = 0;
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "Int32 clear_count");
                }
                if (nullable0.HasValue) {
                    result.clear_count = nullable0.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "Int32 clear_flag");
                }
                if (nullable1.HasValue) {
                    result.clear_flag = nullable1.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "Int32 receipt_flag");
                }
                if (nullable2.HasValue) {
                    result.receipt_flag = nullable2.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable3 = default(System.Nullable<int>);
                nullable3 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "Int32 task_weekly_id");
                }
                if (nullable3.HasValue) {
                    result.task_weekly_id = nullable3.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else {
                int itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string name = default(string);
                    string name0 = default(string);
                    name0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "MemberName");
                    if ((name0 != null)) {
                        name = name0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "task_weekly_id")) {
                        System.Nullable<int> nullable4 = default(System.Nullable<int>);
                        nullable4 = default(System.Nullable<int>);
                        nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "Int32 task_weekly_id");
                        if (nullable4.HasValue) {
                            result.task_weekly_id = nullable4.Value;
                        }
                    }
                    else {
                        if ((name == "receipt_flag")) {
                            System.Nullable<int> nullable5 = default(System.Nullable<int>);
                            nullable5 = default(System.Nullable<int>);
                            nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "Int32 receipt_flag");
                            if (nullable5.HasValue) {
                                result.receipt_flag = nullable5.Value;
                            }
                        }
                        else {
                            if ((name == "clear_flag")) {
                                System.Nullable<int> nullable6 = default(System.Nullable<int>);
                                nullable6 = default(System.Nullable<int>);
                                nullable6 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "Int32 clear_flag");
                                if (nullable6.HasValue) {
                                    result.clear_flag = nullable6.Value;
                                }
                            }
                            else {
                                if ((name == "clear_count")) {
                                    System.Nullable<int> nullable7 = default(System.Nullable<int>);
                                    nullable7 = default(System.Nullable<int>);
                                    nullable7 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject), "Int32 clear_count");
                                    if (nullable7.HasValue) {
                                        result.clear_count = nullable7.Value;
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
            if(condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject objectTree) {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "receipt_flag");
            this._serializer1.PackTo(packer, objectTree.receipt_flag);
            this._serializer0.PackTo(packer, "title_id");
            this._serializer1.PackTo(packer, objectTree.title_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject result = default(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject);
            result = new Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject();
            if (unpacker.IsArrayHeader) {
                int nextIndex = 0;
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject), "Int32 receipt_flag");
                }
                if (nullable0.HasValue) {
                    result.receipt_flag = nullable0.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject), "Int32 title_id");
                }
                if (nullable1.HasValue) {
                    result.title_id = nullable1.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else {
                int itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string name = default(string);
                    string name0 = default(string);
                    name0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject), "MemberName");
                    if ((name0 != null)) {
                        name = name0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "title_id")) {
                        System.Nullable<int> nullable2 = default(System.Nullable<int>);
                        nullable2 = default(System.Nullable<int>);
                        nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject), "Int32 title_id");
                        if (nullable2.HasValue) {
                            result.title_id = nullable2.Value;
                        }
                    }
                    else {
                        if ((name == "receipt_flag")) {
                            System.Nullable<int> nullable3 = default(System.Nullable<int>);
                            nullable3 = default(System.Nullable<int>);
                            nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject), "Int32 receipt_flag");
                            if (nullable3.HasValue) {
                                result.receipt_flag = nullable3.Value;
                            }
                        }
                        else {
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }

        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse) {
            if(condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UWorkspotChara_UWorkspotCharaObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        private MessagePackSerializer<long> _serializer2;
        
        public Comm_Core_Api_GenericObjects_User_UWorkspotChara_UWorkspotCharaObjectSerializer(SerializationContext context) : 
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
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject objectTree) {
            packer.PackMapHeader(3);
            this._serializer0.PackTo(packer, "workarea_id");
            this._serializer1.PackTo(packer, objectTree.workarea_id);
            this._serializer0.PackTo(packer, "workspot_chara_bit");
            this._serializer2.PackTo(packer, objectTree.workspot_chara_bit);
            this._serializer0.PackTo(packer, "workspot_id");
            this._serializer1.PackTo(packer, objectTree.workspot_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject result = default(Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject);
            result = new Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject();
            if (unpacker.IsArrayHeader) {
                int nextIndex = 0;
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject), "Int32 workarea_id");
                }
                if (nullable0.HasValue) {
                    result.workarea_id = nullable0.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<long> nullable1 = default(System.Nullable<long>);
                nullable1 = default(System.Nullable<long>);
                if ((nextIndex < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject), "Int64 workspot_chara_bit");
                }
                if (nullable1.HasValue) {
                    result.workspot_chara_bit = nullable1.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject), "Int32 workspot_id");
                }
                if (nullable2.HasValue) {
                    result.workspot_id = nullable2.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else {
                int itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string name = default(string);
                    string name0 = default(string);
                    name0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject), "MemberName");
                    if ((name0 != null)) {
                        name = name0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "workspot_id")) {
                        System.Nullable<int> nullable3 = default(System.Nullable<int>);
                        nullable3 = default(System.Nullable<int>);
                        nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject), "Int32 workspot_id");
                        if (nullable3.HasValue) {
                            result.workspot_id = nullable3.Value;
                        }
                    }
                    else {
                        if ((name == "workspot_chara_bit")) {
                            System.Nullable<long> nullable4 = default(System.Nullable<long>);
                            nullable4 = default(System.Nullable<long>);
                            nullable4 = UnpackHelpers.UnpackNullableInt64Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject), "Int64 workspot_chara_bit");
                            if (nullable4.HasValue) {
                                result.workspot_chara_bit = nullable4.Value;
                            }
                        }
                        else {
                            if ((name == "workarea_id")) {
                                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                                nullable5 = default(System.Nullable<int>);
                                nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject), "Int32 workarea_id");
                                if (nullable5.HasValue) {
                                    result.workarea_id = nullable5.Value;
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
            if(condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(SerializationContext context) : 
                base(context) {
            PolymorphismSchema schema0 = default(PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            PolymorphismSchema schema1 = default(PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "limited_date");
            this._serializer0.PackTo(packer, objectTree.limited_date);
            this._serializer0.PackTo(packer, "new_flag");
            this._serializer1.PackTo(packer, objectTree.new_flag);
            this._serializer0.PackTo(packer, "workarea_id");
            this._serializer1.PackTo(packer, objectTree.workarea_id);
            this._serializer0.PackTo(packer, "workspot_id");
            this._serializer1.PackTo(packer, objectTree.workspot_id);
        }
        
        protected override Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject result = default(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject);
            result = new Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject();
            if (unpacker.IsArrayHeader) {
                int nextIndex = 0;
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                string item = default(string);
                item = default(string);
                if ((nextIndex < itemsCount)) {
                    item = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "System.String limited_date");
                }
                if ((item != null)) {
                    result.limited_date = item;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable0 = default(System.Nullable<int>);
                nullable0 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "Int32 new_flag");
                }
                if (nullable0.HasValue) {
                    result.new_flag = nullable0.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable1 = default(System.Nullable<int>);
                nullable1 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "Int32 workarea_id");
                }
                if (nullable1.HasValue) {
                    result.workarea_id = nullable1.Value;
                }
                nextIndex = (nextIndex + 1);
                System.Nullable<int> nullable2 = default(System.Nullable<int>);
                nullable2 = default(System.Nullable<int>);
                if ((nextIndex < itemsCount)) {
                    nullable2 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "Int32 workspot_id");
                }
                if (nullable2.HasValue) {
                    result.workspot_id = nullable2.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else {
                int itemsCount0 = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount0); i = (i + 1)) {
                    string name = default(string);
                    string name0 = default(string);
                    name0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "MemberName");
                    if ((name0 != null)) {
                        name = name0;
                    }
                    else {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((name == "workspot_id")) {
                        System.Nullable<int> nullable3 = default(System.Nullable<int>);
                        nullable3 = default(System.Nullable<int>);
                        nullable3 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "Int32 workspot_id");
                        if (nullable3.HasValue) {
                            result.workspot_id = nullable3.Value;
                        }
                    }
                    else {
                        if ((name == "workarea_id")) {
                            System.Nullable<int> nullable4 = default(System.Nullable<int>);
                            nullable4 = default(System.Nullable<int>);
                            nullable4 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "Int32 workarea_id");
                            if (nullable4.HasValue) {
                                result.workarea_id = nullable4.Value;
                            }
                        }
                        else {
                            if ((name == "new_flag")) {
                                System.Nullable<int> nullable5 = default(System.Nullable<int>);
                                nullable5 = default(System.Nullable<int>);
                                nullable5 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "Int32 new_flag");
                                if (nullable5.HasValue) {
                                    result.new_flag = nullable5.Value;
                                }
                            }
                            else {
                                if ((name == "limited_date")) {
                                    string item0 = default(string);
                                    item0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject), "System.String limited_date");
                                    if ((item0 != null)) {
                                        result.limited_date = item0;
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
            if(condition) {
                return whenTrue;
            }
            else {
                return whenFalse;
            }
        }
    }
}
