#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 232
namespace MsgPack.Serialization.GeneratedSerializers {
    
    
    /// <summary>
    ///Schema:
    ///<code>
    ///{&quot;name&quot;:&quot;MsgPack_Serialization_CodeDomTypes_TempClass_17&quot;,&quot;members&quot;:[{&quot;type&quot;:&quot;System.String&quot;,&quot;name&quot;:&quot;hash&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;hash&quot;}]}]},{&quot;type&quot;:&quot;Int32&quot;,&quot;name&quot;:&quot;lesson_count&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;lesson_count&quot;}]}]},{&quot;type&quot;:&quot;Int32&quot;,&quot;name&quot;:&quot;lesson_id&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;lesson_id&quot;}]}]},{&quot;type&quot;:&quot;Int32&quot;,&quot;name&quot;:&quot;program_id&quot;,&quot;attributes&quot;:[{&quot;type&quot;:&quot;UNknown&quot;,&quot;name&quot;:&quot;MessagePackMemberAttribute&quot;,&quot;arguments&quot;:[{&quot;type&quot;:&quot;String&quot;,&quot;value&quot;:&quot;program_id&quot;}]}]}]}
    ///</code>
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Comm_Core_Api_Lesson_End_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Lesson.End.Request.Main> {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Lesson_End_Request_MainSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context) {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Lesson.End.Request.Main objectTree) {
            packer.PackMapHeader(4);
            this._serializer0.PackTo(packer, "hash");
            this._serializer0.PackTo(packer, objectTree.hash);
            this._serializer0.PackTo(packer, "lesson_count");
            this._serializer1.PackTo(packer, objectTree.lesson_count);
            this._serializer0.PackTo(packer, "lesson_id");
            this._serializer1.PackTo(packer, objectTree.lesson_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        protected override Comm.Core.Api.Lesson.End.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker) {
            Comm.Core.Api.Lesson.End.Request.Main result = default(Comm.Core.Api.Lesson.End.Request.Main);
            result = new Comm.Core.Api.Lesson.End.Request.Main();
            if (unpacker.IsArrayHeader) {
                int memberCount = 0;
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                string hash = default(string);
                if ((memberCount < itemsCount)) {
                    hash = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "System.String hash");
                }
                if ((hash != null)) {
                    result.hash = hash;
                }
                memberCount = (memberCount + 1);
                System.Nullable<int> lesson_count = default(System.Nullable<int>);
                if ((memberCount < itemsCount)) {
                    lesson_count = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "Int32 lesson_count");
                }
                if (lesson_count.HasValue) {
                    result.lesson_count = lesson_count.Value;
                }
                memberCount = (memberCount + 1);
                System.Nullable<int> lesson_id = default(System.Nullable<int>);
                if ((memberCount < itemsCount)) {
                    lesson_id = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "Int32 lesson_id");
                }
                if (lesson_id.HasValue) {
                    result.lesson_id = lesson_id.Value;
                }
                memberCount = (memberCount + 1);
                System.Nullable<int> program_id = default(System.Nullable<int>);
                if ((memberCount < itemsCount)) {
                    program_id = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "Int32 program_id");
                }
                if (program_id.HasValue) {
                    result.program_id = program_id.Value;
                }
                memberCount = (memberCount + 1);
                return result;
            }
            int memberCount1 = 0;
            memberCount1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
            for (int i = 0; (i < memberCount1); i = (i + 1)) {
                string memberName = default(string);
                string memberName1 = default(string);
                memberName1 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "MemberName");
                if ((memberName1 != null)) {
                    memberName = memberName1;
                }
                else {
                    throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                }
                switch (memberName) {
                    case "program_id":
                        {
                            System.Nullable<int> program_id = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "Int32 program_id");
                            if (program_id.HasValue) {
                                result.program_id = program_id.Value;
                            }
                            break;
                        }
                    case "lesson_id":
                        {
                            System.Nullable<int> lesson_id = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "Int32 lesson_id");
                            if (lesson_id.HasValue) {
                                result.lesson_id = lesson_id.Value;
                            }
                            break;
                        }
                    case "lesson_count":
                        {
                            System.Nullable<int> lesson_count = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "Int32 lesson_count");
                            if (lesson_count.HasValue) {
                                result.lesson_count = lesson_count.Value;
                            }
                            break;
                        }
                    case "hash":
                        {
                            string hash = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Lesson.End.Request.Main), "System.String hash");
                            if ((hash != null)) {
                                result.hash = hash;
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
