using System;


namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MChara_MCharaObjectSerializer : MessagePackSerializer<Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject>
    {
        private MessagePackSerializer<string> _serializer0;
        private MessagePackSerializer<int> _serializer1;
        public Comm_Core_Api_GenericObjects_Master_MChara_MCharaObjectSerializer(MsgPack.Serialization.SerializationContext context) : 
                base(context)
        {
            MsgPack.Serialization.PolymorphismSchema schema0 = default(MsgPack.Serialization.PolymorphismSchema);
            schema0 = null;
            this._serializer0 = context.GetSerializer<string>(schema0);
            MsgPack.Serialization.PolymorphismSchema schema1 = default(MsgPack.Serialization.PolymorphismSchema);
            schema1 = null;
            this._serializer1 = context.GetSerializer<int>(schema1);
        }
        
        protected override void PackToCore(MsgPack.Packer packer, Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject objectTree)
        {
            packer.PackMapHeader(6);
            this._serializer0.PackTo(packer, "chara_first_name_id");
            this._serializer1.PackTo(packer, objectTree.chara_first_name_id);
            this._serializer0.PackTo(packer, "chara_id");
            this._serializer1.PackTo(packer, objectTree.chara_id);
            this._serializer0.PackTo(packer, "chara_last_name_id");
            this._serializer1.PackTo(packer, objectTree.chara_last_name_id);
            this._serializer0.PackTo(packer, "chara_type");
            this._serializer1.PackTo(packer, objectTree.chara_type);
            this._serializer0.PackTo(packer, "profile_text_id");
            this._serializer1.PackTo(packer, objectTree.profile_text_id);
            this._serializer0.PackTo(packer, "team_type");
            this._serializer1.PackTo(packer, objectTree.team_type);
        }
        
        protected override Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject UnpackFromCore(MsgPack.Unpacker unpacker)
        {
            Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject result = default(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject);
            result = new Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject();
            if (unpacker.IsArrayHeader)
            {
                int nextIndex = 0;
                int nextItemsCount = 0;
                nextItemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                int? nullable2 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable2 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 chara_first_name_id");
                }
                if (nullable2.HasValue)
                {
                    result.chara_first_name_id = nullable2.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable3 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable3 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 chara_id");
                }
                if (nullable3.HasValue)
                {
                    result.chara_id = nullable3.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable4 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable4 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 chara_last_name_id");
                }
                if (nullable4.HasValue)
                {
                    result.chara_last_name_id = nullable4.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable5 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable5 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 chara_type");
                }
                if (nullable5.HasValue)
                {
                    result.chara_type = nullable5.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable6 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable6 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 profile_text_id");
                }
                if (nullable6.HasValue)
                {
                    result.profile_text_id = nullable6.Value;
                }
                nextIndex = (nextIndex + 1);
                int? nullable7 = default(int?);
                if ((nextIndex < nextItemsCount))
                {
                    nullable7 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 team_type");
                }
                if (nullable7.HasValue)
                {
                    result.team_type = nullable7.Value;
                }
                nextIndex = (nextIndex + 1);
            }
            else
            {
                int itemsCount = 0;
                itemsCount = MsgPack.Serialization.UnpackHelpers.GetItemsCount(unpacker);
                for (int i = 0; (i < itemsCount); i = (i + 1))
                {
                    string memberName = null;
                    string nullable8 = null;
                    nullable8 = MsgPack.Serialization.UnpackHelpers.UnpackStringValue(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "MemberName");
                    if ((nullable8 != null))
                    {
                        memberName = nullable8;
                    }
                    else
                    {
                        throw MsgPack.Serialization.SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if ((memberName == "team_type"))
                    {
                        int? nullable9 = default(int?);
                        nullable9 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 team_type");
                        if (nullable9.HasValue)
                        {
                            result.team_type = nullable9.Value;
                        }
                    }
                    else
                    {
                        if ((memberName == "profile_text_id"))
                        {
                            int? nullable10 = default(int?);
                            nullable10 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 profile_text_id");
                            if (nullable10.HasValue)
                            {
                                result.profile_text_id = nullable10.Value;
                            }
                        }
                        else
                        {
                            if ((memberName == "chara_type"))
                            {
                                int? nullable11 = default(int?);
                                nullable11 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 chara_type");
                                if (nullable11.HasValue)
                                {
                                    result.chara_type = nullable11.Value;
                                }
                            }
                            else
                            {
                                if ((memberName == "chara_last_name_id"))
                                {
                                    int? nullable12 = default(int?);
                                    nullable12 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 chara_last_name_id");
                                    if (nullable12.HasValue)
                                    {
                                        result.chara_last_name_id = nullable12.Value;
                                    }
                                }
                                else
                                {
                                    if ((memberName == "chara_id"))
                                    {
                                        int? nullable13 = default(int?);
                                        nullable13 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 chara_id");
                                        if (nullable13.HasValue)
                                        {
                                            result.chara_id = nullable13.Value;
                                        }
                                    }
                                    else
                                    {
                                        if ((memberName == "chara_first_name_id"))
                                        {
                                            int? nullable14 = default(int?);
                                            nullable14 = MsgPack.Serialization.UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject), "Int32 chara_first_name_id");
                                            if (nullable14.HasValue)
                                            {
                                                result.chara_first_name_id = nullable14.Value;
                                            }
                                        }
                                        else
                                        {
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
