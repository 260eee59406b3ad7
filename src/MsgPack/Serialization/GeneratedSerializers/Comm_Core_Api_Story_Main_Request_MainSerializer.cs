using System;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Story_Main_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Story.Main.Request.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Story_Main_Request_MainSerializer(SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Story.Main.Request.Main objectTree)
        {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "act_id");
            this._serializer1.PackTo(packer, objectTree.act_id);
            this._serializer0.PackTo(packer, "episode_id");
            this._serializer1.PackTo(packer, objectTree.episode_id);
        }
        
        protected override Comm.Core.Api.Story.Main.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Story.Main.Request.Main result = default(Comm.Core.Api.Story.Main.Request.Main);
            result = new Comm.Core.Api.Story.Main.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int index = 0;
                int count = 0;
                count = UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> item0 = default(System.Nullable<int>);
                if ((index < count))
                {
                    item0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Main.Request.Main), "Int32 act_id");
                }
                if (item0.HasValue)
                {
                    result.act_id = item0.Value;
                }
                index = (index + 1);
                System.Nullable<int> item1 = default(System.Nullable<int>);
                if ((index < count))
                {
                    item1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Main.Request.Main), "Int32 episode_id");
                }
                if (item1.HasValue)
                {
                    result.episode_id = item1.Value;
                }
                index = (index + 1);
            }
            else
            {
                int memberCount = 0;
                memberCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < memberCount); i = (i + 1))
                {
                    string memberName = default(string);
                    string nullCheckTemp0 = default(string);
                    nullCheckTemp0 = UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Story.Main.Request.Main), "MemberName");
                    if ((nullCheckTemp0 != null))
                    {
                        memberName = nullCheckTemp0;
                    }
                    else
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "episode_id"))
                    {
                        System.Nullable<int> memberValue0 = default(System.Nullable<int>);
                        memberValue0 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Main.Request.Main), "Int32 episode_id");
                        if (memberValue0.HasValue)
                        {
                            result.episode_id = memberValue0.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "act_id"))
                        {
                            System.Nullable<int> memberValue1 = default(System.Nullable<int>);
                            memberValue1 = UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Story.Main.Request.Main), "Int32 act_id");
                            if (memberValue1.HasValue)
                            {
                                result.act_id = memberValue1.Value;
                            }
                        }
                        else
                        {
                            unpacker.Skip();
                        }
                    }
                }
            }
            return result;
        }
        
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition)
            {
                return whenTrue;
            }
            else
            {
                return whenFalse;
            }
        }
    }
}
