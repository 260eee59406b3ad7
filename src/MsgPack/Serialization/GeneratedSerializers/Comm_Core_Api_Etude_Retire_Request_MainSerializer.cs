using System;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_Etude_Retire_Request_MainSerializer : MessagePackSerializer<Comm.Core.Api.Etude.Retire.Request.Main>
    {
        
        private MessagePackSerializer<string> _serializer0;
        
        private MessagePackSerializer<int> _serializer1;
        
        public Comm_Core_Api_Etude_Retire_Request_MainSerializer(SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.Etude.Retire.Request.Main objectTree)
        {
            packer.PackMapHeader(2);
            this._serializer0.PackTo(packer, "etude_id");
            this._serializer1.PackTo(packer, objectTree.etude_id);
            this._serializer0.PackTo(packer, "program_id");
            this._serializer1.PackTo(packer, objectTree.program_id);
        }
        
        protected override Comm.Core.Api.Etude.Retire.Request.Main UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.Etude.Retire.Request.Main result = default(Comm.Core.Api.Etude.Retire.Request.Main);
            result = new Comm.Core.Api.Etude.Retire.Request.Main();
            if (unpacker.IsArrayHeader)
            {
                int unpackHelperParameter0 = 0;
                int unpackHelperParameter1 = default(int);
                unpackHelperParameter1 = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                System.Nullable<int> resultValue0 = default(System.Nullable<int>);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue0 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Retire.Request.Main), "Int32 etude_id");
                }
                if (resultValue0.HasValue)
                {
                    result.etude_id = resultValue0.Value;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
                System.Nullable<int> resultValue1 = default(System.Nullable<int>);
                if ((unpackHelperParameter0 < unpackHelperParameter1))
                {
                    resultValue1 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Retire.Request.Main), "Int32 program_id");
                }
                if (resultValue1.HasValue)
                {
                    result.program_id = resultValue1.Value;
                }
                unpackHelperParameter0 = (unpackHelperParameter0 + 1);
            }
            else
            {
                int itemsCount = default(int);
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string unpackHelperParameter2 = default(string);
                    string resultValue2 = default(string);
                    resultValue2 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.Etude.Retire.Request.Main), "MemberName");
                    if ((resultValue2 != null))
                    {
                        unpackHelperParameter2 = resultValue2;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((unpackHelperParameter2 == "program_id"))
                    {
                        System.Nullable<int> resultValue3 = default(System.Nullable<int>);
                        resultValue3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Retire.Request.Main), "Int32 program_id");
                        if (resultValue3.HasValue)
                        {
                            result.program_id = resultValue3.Value;
                        }
                    }
                    else
                    {
                        if ((unpackHelperParameter2 == "etude_id"))
                        {
                            System.Nullable<int> resultValue4 = default(System.Nullable<int>);
                            resultValue4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.Etude.Retire.Request.Main), "Int32 etude_id");
                            if (resultValue4.HasValue)
                            {
                                result.etude_id = resultValue4.Value;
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
        
        // Methods for conditional operator emulation
        private static T __Conditional<T>(bool condition, T whenTrue, T whenFalse)
        {
            if (condition) 
            {
                return whenTrue;
            }
            return whenFalse;
        }
    }
}
