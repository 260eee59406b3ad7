#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 232
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    ///Schema:
    ///<code>
    ///{&quot;name&quot;:&quot;MsgPack_Serialization_CodeDomTypes_TempClass_10&quot;,&quot;members&quot;:[{&quot;type&quot;:&quot;Comm.Core.Api.Lesson.Advend.Response.Main&quot;,&quot;name&quot;:&quot;body&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;Int32&quot;,&quot;value&quot;:0}]}]},{&quot;type&quot;:&quot;System.String&quot;,&quot;name&quot;:&quot;dialog_message&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;dialog_message&quot;}]}]},{&quot;type&quot;:&quot;System.String&quot;,&quot;name&quot;:&quot;error_message&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;error_message&quot;}]}]},{&quot;type&quot;:&quot;System.String&quot;,&quot;name&quot;:&quot;exception_file&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;exception_file&quot;}]}]},{&quot;type&quot;:&quot;Int32&quot;,&quot;name&quot;:&quot;exception_line&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;exception_line&quot;}]}]},{&quot;type&quot;:&quot;System.String&quot;,&quot;name&quot;:&quot;execute_date&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;execute_date&quot;}]}]},{&quot;type&quot;:&quot;System.String&quot;,&quot;name&quot;:&quot;reason_phrase&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;reason_phrase&quot;}]}]},{&quot;type&quot;:&quot;Int32&quot;,&quot;name&quot;:&quot;status_code&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;status_code&quot;}]}]}]}
    ///</code>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_Advend_Response_RootSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.Advend.Response.Root> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<Comm.Core.Api.Lesson.Advend.Response.Main> _serializer1;
        
        private MessagePackSerializer<int> _serializer2;
        
        public Comm_Core_Api_Lesson_Advend_Response_RootSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<Comm.Core.Api.Lesson.Advend.Response.Main>(schema1);
            MsgPack.Serialization.PolymorphismSchema schema2 = default(MsgPack.Serialization.PolymorphismSchema);
            schema2 = null;
            this._serializer2 = context.GetSerializer<int>(schema2);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.Advend.Response.Root objectTree) {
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
        
        protected override Comm.Core.Api.Lesson.Advend.Response.Root UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Lesson.Advend.Response.Root result = default(Comm.Core.Api.Lesson.Advend.Response.Root);
            result = new Comm.Core.Api.Lesson.Advend.Response.Root();
            if (unpacker.IsArrayHeader) {
                int memberCount = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                Comm.Core.Api.Lesson.Advend.Response.Main body = default(Comm.Core.Api.Lesson.Advend.Response.Main);
                if ((memberCount < itemsCount)) {
                    if ((unpacker.Read() == false)) {
                        throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(0);
                    }
                    if (((unpacker.IsArrayHeader == false) 
                                && (unpacker.IsMapHeader == false))) {
                        body = this._serializer1.UnpackFrom(unpacker);
                    }
                    else {
                        MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                        subTreeUnpacker = unpacker.ReadSubtree();
                        try {
                            body = this._serializer1.UnpackFrom(subTreeUnpacker);
                        }
                        finally {
                            if ((subTreeUnpacker != null)) {
                                subTreeUnpacker.Dispose();
                            }
                        }
                    }
                }
                if ((body != null)) {
                    result.body = body;
                }
                memberCount = (memberCount + 1);
                string dialog_message = default(string);
                if ((memberCount < itemsCount)) {
                    dialog_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String dialog_message");
                }
                if ((dialog_message != null)) {
                    result.dialog_message = dialog_message;
                }
                memberCount = (memberCount + 1);
                string error_message = default(string);
                if ((memberCount < itemsCount)) {
                    error_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String error_message");
                }
                if ((error_message != null)) {
                    result.error_message = error_message;
                }
                memberCount = (memberCount + 1);
                string exception_file = default(string);
                if ((memberCount < itemsCount)) {
                    exception_file = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String exception_file");
                }
                if ((exception_file != null)) {
                    result.exception_file = exception_file;
                }
                memberCount = (memberCount + 1);
                System.Nullable<int> exception_line = default(System.Nullable<int>);
                if ((memberCount < itemsCount)) {
                    exception_line = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "Int32 exception_line");
                }
                if (exception_line.HasValue) {
                    result.exception_line = exception_line.Value;
                }
                memberCount = (memberCount + 1);
                string execute_date = default(string);
                if ((memberCount < itemsCount)) {
                    execute_date = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String execute_date");
                }
                if ((execute_date != null)) {
                    result.execute_date = execute_date;
                }
                memberCount = (memberCount + 1);
                string reason_phrase = default(string);
                if ((memberCount < itemsCount)) {
                    reason_phrase = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String reason_phrase");
                }
                if ((reason_phrase != null)) {
                    result.reason_phrase = reason_phrase;
                }
                memberCount = (memberCount + 1);
                System.Nullable<int> status_code = default(System.Nullable<int>);
                if ((memberCount < itemsCount)) {
                    status_code = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "Int32 status_code");
                }
                if (status_code.HasValue) {
                    result.status_code = status_code.Value;
                }
                memberCount = (memberCount + 1);
                return result;
            }
            int memberCount1 = 0;
            memberCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
            for (int i = 0; (i < memberCount1); i = (i + 1)) {
                string memberName = default(string);
                string memberName1 = default(string);
                memberName1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "MemberName");
                if ((memberName1 != null)) {
                    memberName = memberName1;
                }
                else {
                    throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                switch (memberName) {
                    case "status_code":
                        {
                            System.Nullable<int> status_code = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "Int32 status_code");
                            if (status_code.HasValue) {
                                result.status_code = status_code.Value;
                            }
                            break;
                        }
                    case "reason_phrase":
                        {
                            string reason_phrase = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String reason_phrase");
                            if ((reason_phrase != null)) {
                                result.reason_phrase = reason_phrase;
                            }
                            break;
                        }
                    case "execute_date":
                        {
                            string execute_date = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String execute_date");
                            if ((execute_date != null)) {
                                result.execute_date = execute_date;
                            }
                            break;
                        }
                    case "exception_line":
                        {
                            System.Nullable<int> exception_line = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "Int32 exception_line");
                            if (exception_line.HasValue) {
                                result.exception_line = exception_line.Value;
                            }
                            break;
                        }
                    case "exception_file":
                        {
                            string exception_file = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String exception_file");
                            if ((exception_file != null)) {
                                result.exception_file = exception_file;
                            }
                            break;
                        }
                    case "error_message":
                        {
                            string error_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String error_message");
                            if ((error_message != null)) {
                                result.error_message = error_message;
                            }
                            break;
                        }
                    case "dialog_message":
                        {
                            string dialog_message = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.Advend.Response.Root), "System.String dialog_message");
                            if ((dialog_message != null)) {
                                result.dialog_message = dialog_message;
                            }
                            break;
                        }
                    case "body":
                        {
                            Comm.Core.Api.Lesson.Advend.Response.Main body = default(Comm.Core.Api.Lesson.Advend.Response.Main);
                            if ((unpacker.Read() == false)) {
                                throw MsgPack.Serialization.SerializationExceptions.NewMissingItem(i);
                            }
                            if (((unpacker.IsArrayHeader == false) 
                                        && (unpacker.IsMapHeader == false))) {
                                body = this._serializer1.UnpackFrom(unpacker);
                            }
                            else {
                                MsgPack.Unpacker subTreeUnpacker = default(MsgPack.Unpacker);
                                subTreeUnpacker = unpacker.ReadSubtree();
                                try {
                                    body = this._serializer1.UnpackFrom(subTreeUnpacker);
                                }
                                finally {
                                    if ((subTreeUnpacker != null)) {
                                        subTreeUnpacker.Dispose();
                                    }
                                }
                            }
                            if ((body != null)) {
                                result.body = body;
                            }
                            break;
                        }
                    default:
                        {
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
#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 232
