using System;
using Comm.Core.Api.GenericObjects.Master.MScout;
using Comm.Core.Api.GenericObjects.Master.MSkillAdlib;
using Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial;

namespace MsgPack.Serialization.GeneratedSerializers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Comm_Core_Api_GenericObjects_Master_MScout_MScoutObjectSerializer : MessagePackSerializer<MScoutObject>
    {
        private static readonly string[] MemberNames =
        {
            "banner_url",
            "banner_url_detail",
            "card_resources",
            "consume_continuously",
            "consume_once",
            "purchase_consume",
            "scout_explanation_id",
            "scout_id",
            "scout_name_id",
            "scout_resource_no",
            "scout_type",
            "sort_no",
            "ticket_consume_num",
            "ticket_item_id",
        };

        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<int[]> _intArraySerializer;
        private MessagePackSerializer<int?> _nullableInt32Serializer;
        private MessagePackSerializer<int> _int32Serializer;

        public Comm_Core_Api_GenericObjects_Master_MScout_MScoutObjectSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _intArraySerializer = context.GetSerializer<int[]>();
            _nullableInt32Serializer = context.GetSerializer<int?>();
            _int32Serializer = context.GetSerializer<int>();
        }

        protected override void PackToCore(Packer packer, MScoutObject objectTree)
        {
            packer.PackMapHeader(MemberNames.Length);
            _stringSerializer.PackTo(packer, "banner_url");
            _stringSerializer.PackTo(packer, objectTree.banner_url);
            _stringSerializer.PackTo(packer, "banner_url_detail");
            _stringSerializer.PackTo(packer, objectTree.banner_url_detail);
            _stringSerializer.PackTo(packer, "card_resources");
            _intArraySerializer.PackTo(packer, objectTree.card_resources);
            _stringSerializer.PackTo(packer, "consume_continuously");
            _nullableInt32Serializer.PackTo(packer, objectTree.consume_continuously);
            _stringSerializer.PackTo(packer, "consume_once");
            _nullableInt32Serializer.PackTo(packer, objectTree.consume_once);
            _stringSerializer.PackTo(packer, "purchase_consume");
            _nullableInt32Serializer.PackTo(packer, objectTree.purchase_consume);
            _stringSerializer.PackTo(packer, "scout_explanation_id");
            _nullableInt32Serializer.PackTo(packer, objectTree.scout_explanation_id);
            _stringSerializer.PackTo(packer, "scout_id");
            _int32Serializer.PackTo(packer, objectTree.scout_id);
            _stringSerializer.PackTo(packer, "scout_name_id");
            _int32Serializer.PackTo(packer, objectTree.scout_name_id);
            _stringSerializer.PackTo(packer, "scout_resource_no");
            _int32Serializer.PackTo(packer, objectTree.scout_resource_no);
            _stringSerializer.PackTo(packer, "scout_type");
            _int32Serializer.PackTo(packer, objectTree.scout_type);
            _stringSerializer.PackTo(packer, "sort_no");
            _int32Serializer.PackTo(packer, objectTree.sort_no);
            _stringSerializer.PackTo(packer, "ticket_consume_num");
            _nullableInt32Serializer.PackTo(packer, objectTree.ticket_consume_num);
            _stringSerializer.PackTo(packer, "ticket_item_id");
            _nullableInt32Serializer.PackTo(packer, objectTree.ticket_item_id);
        }

        protected override MScoutObject UnpackFromCore(Unpacker unpacker)
        {
            MScoutObject result = new MScoutObject();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int index = 0; index < itemsCount && index < MemberNames.Length; index++)
                {
                    UnpackMember(unpacker, result, MemberNames[index], index);
                }
            }
            else
            {
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int index = 0; index < itemsCount; index++)
                {
                    string memberName = ReadString(unpacker, "MemberName");
                    if (memberName == null)
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (!UnpackMember(unpacker, result, memberName, index))
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }

        private bool UnpackMember(Unpacker unpacker, MScoutObject result, string memberName, int itemIndex)
        {
            switch (memberName)
            {
                case "banner_url":
                {
                    string value = ReadString(unpacker, "System.String banner_url");
                    if (value != null) { result.banner_url = value; }
                    return true;
                }
                case "banner_url_detail":
                {
                    string value = ReadString(unpacker, "System.String banner_url_detail");
                    if (value != null) { result.banner_url_detail = value; }
                    return true;
                }
                case "card_resources":
                {
                    int[] value = ReadIntArray(unpacker, itemIndex);
                    if (value != null) { result.card_resources = value; }
                    return true;
                }
                case "consume_continuously":
                {
                    int? value = ReadInt32(unpacker, "System.Nullable`1[System.Int32] consume_continuously");
                    if (value.HasValue) { result.consume_continuously = value; }
                    return true;
                }
                case "consume_once":
                {
                    int? value = ReadInt32(unpacker, "System.Nullable`1[System.Int32] consume_once");
                    if (value.HasValue) { result.consume_once = value; }
                    return true;
                }
                case "purchase_consume":
                {
                    int? value = ReadInt32(unpacker, "System.Nullable`1[System.Int32] purchase_consume");
                    if (value.HasValue) { result.purchase_consume = value; }
                    return true;
                }
                case "scout_explanation_id":
                {
                    int? value = ReadInt32(unpacker, "System.Nullable`1[System.Int32] scout_explanation_id");
                    if (value.HasValue) { result.scout_explanation_id = value; }
                    return true;
                }
                case "scout_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 scout_id");
                    if (value.HasValue) { result.scout_id = value.Value; }
                    return true;
                }
                case "scout_name_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 scout_name_id");
                    if (value.HasValue) { result.scout_name_id = value.Value; }
                    return true;
                }
                case "scout_resource_no":
                {
                    int? value = ReadInt32(unpacker, "Int32 scout_resource_no");
                    if (value.HasValue) { result.scout_resource_no = value.Value; }
                    return true;
                }
                case "scout_type":
                {
                    int? value = ReadInt32(unpacker, "Int32 scout_type");
                    if (value.HasValue) { result.scout_type = value.Value; }
                    return true;
                }
                case "sort_no":
                {
                    int? value = ReadInt32(unpacker, "Int32 sort_no");
                    if (value.HasValue) { result.sort_no = value.Value; }
                    return true;
                }
                case "ticket_consume_num":
                {
                    int? value = ReadInt32(unpacker, "System.Nullable`1[System.Int32] ticket_consume_num");
                    if (value.HasValue) { result.ticket_consume_num = value; }
                    return true;
                }
                case "ticket_item_id":
                {
                    int? value = ReadInt32(unpacker, "System.Nullable`1[System.Int32] ticket_item_id");
                    if (value.HasValue) { result.ticket_item_id = value; }
                    return true;
                }
                default:
                    return false;
            }
        }

        private int[] ReadIntArray(Unpacker unpacker, int itemIndex)
        {
            if (!unpacker.Read())
            {
                throw SerializationExceptions.NewMissingItem(itemIndex);
            }
            if (!unpacker.IsArrayHeader && !unpacker.IsMapHeader)
            {
                return _intArraySerializer.UnpackFrom(unpacker);
            }
            using (Unpacker subtree = unpacker.ReadSubtree())
            {
                return _intArraySerializer.UnpackFrom(subtree);
            }
        }

        private static string ReadString(Unpacker unpacker, string memberDescription)
        {
            return UnpackHelpers.UnpackStringValue(unpacker, typeof(MScoutObject), memberDescription);
        }

        private static int? ReadInt32(Unpacker unpacker, string memberDescription)
        {
            return UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(MScoutObject), memberDescription);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class Comm_Core_Api_GenericObjects_Master_MSkillAdlib_MSkillAdlibObjectSerializer : MessagePackSerializer<MSkillAdlibObject>
    {
        private static readonly string[] MemberNames =
        {
            "skill_adlib_explanation_id",
            "skill_adlib_id",
            "skill_adlib_name_id",
        };

        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<int> _int32Serializer;

        public Comm_Core_Api_GenericObjects_Master_MSkillAdlib_MSkillAdlibObjectSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _int32Serializer = context.GetSerializer<int>();
        }

        protected override void PackToCore(Packer packer, MSkillAdlibObject objectTree)
        {
            packer.PackMapHeader(MemberNames.Length);
            _stringSerializer.PackTo(packer, "skill_adlib_explanation_id");
            _int32Serializer.PackTo(packer, objectTree.skill_adlib_explanation_id);
            _stringSerializer.PackTo(packer, "skill_adlib_id");
            _int32Serializer.PackTo(packer, objectTree.skill_adlib_id);
            _stringSerializer.PackTo(packer, "skill_adlib_name_id");
            _int32Serializer.PackTo(packer, objectTree.skill_adlib_name_id);
        }

        protected override MSkillAdlibObject UnpackFromCore(Unpacker unpacker)
        {
            MSkillAdlibObject result = new MSkillAdlibObject();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int index = 0; index < itemsCount && index < MemberNames.Length; index++)
                {
                    UnpackMember(unpacker, result, MemberNames[index]);
                }
            }
            else
            {
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int index = 0; index < itemsCount; index++)
                {
                    string memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(MSkillAdlibObject), "MemberName");
                    if (memberName == null)
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (!UnpackMember(unpacker, result, memberName))
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }

        private static bool UnpackMember(Unpacker unpacker, MSkillAdlibObject result, string memberName)
        {
            switch (memberName)
            {
                case "skill_adlib_explanation_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 skill_adlib_explanation_id");
                    if (value.HasValue) { result.skill_adlib_explanation_id = value.Value; }
                    return true;
                }
                case "skill_adlib_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 skill_adlib_id");
                    if (value.HasValue) { result.skill_adlib_id = value.Value; }
                    return true;
                }
                case "skill_adlib_name_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 skill_adlib_name_id");
                    if (value.HasValue) { result.skill_adlib_name_id = value.Value; }
                    return true;
                }
                default:
                    return false;
            }
        }

        private static int? ReadInt32(Unpacker unpacker, string memberDescription)
        {
            return UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(MSkillAdlibObject), memberDescription);
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MsgPack.Serialization.CodeDomSerializers.CodeDomSerializerBuilder", "0.6.0.0")]
    public class Comm_Core_Api_GenericObjects_Master_MSkillLinkSpecial_MSkillLinkSpecialObjectSerializer : MessagePackSerializer<MSkillLinkSpecialObject>
    {
        private static readonly string[] MemberNames =
        {
            "program_id",
            "skill_link_special_explanation_id",
            "skill_link_special_id",
            "skill_link_special_name_id",
        };

        private MessagePackSerializer<string> _stringSerializer;
        private MessagePackSerializer<int> _int32Serializer;

        public Comm_Core_Api_GenericObjects_Master_MSkillLinkSpecial_MSkillLinkSpecialObjectSerializer(SerializationContext context) : base(context)
        {
            _stringSerializer = context.GetSerializer<string>();
            _int32Serializer = context.GetSerializer<int>();
        }

        protected override void PackToCore(Packer packer, MSkillLinkSpecialObject objectTree)
        {
            packer.PackMapHeader(MemberNames.Length);
            _stringSerializer.PackTo(packer, "program_id");
            _int32Serializer.PackTo(packer, objectTree.program_id);
            _stringSerializer.PackTo(packer, "skill_link_special_explanation_id");
            _int32Serializer.PackTo(packer, objectTree.skill_link_special_explanation_id);
            _stringSerializer.PackTo(packer, "skill_link_special_id");
            _int32Serializer.PackTo(packer, objectTree.skill_link_special_id);
            _stringSerializer.PackTo(packer, "skill_link_special_name_id");
            _int32Serializer.PackTo(packer, objectTree.skill_link_special_name_id);
        }

        protected override MSkillLinkSpecialObject UnpackFromCore(Unpacker unpacker)
        {
            MSkillLinkSpecialObject result = new MSkillLinkSpecialObject();
            if (unpacker.IsArrayHeader)
            {
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int index = 0; index < itemsCount && index < MemberNames.Length; index++)
                {
                    UnpackMember(unpacker, result, MemberNames[index]);
                }
            }
            else
            {
                int itemsCount = UnpackHelpers.GetItemsCount(unpacker);
                for (int index = 0; index < itemsCount; index++)
                {
                    string memberName = UnpackHelpers.UnpackStringValue(unpacker, typeof(MSkillLinkSpecialObject), "MemberName");
                    if (memberName == null)
                    {
                        throw SerializationExceptions.NewNullIsProhibited("MemberName");
                    }
                    if (!UnpackMember(unpacker, result, memberName))
                    {
                        unpacker.Skip();
                    }
                }
            }
            return result;
        }

        private static bool UnpackMember(Unpacker unpacker, MSkillLinkSpecialObject result, string memberName)
        {
            switch (memberName)
            {
                case "program_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 program_id");
                    if (value.HasValue) { result.program_id = value.Value; }
                    return true;
                }
                case "skill_link_special_explanation_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 skill_link_special_explanation_id");
                    if (value.HasValue) { result.skill_link_special_explanation_id = value.Value; }
                    return true;
                }
                case "skill_link_special_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 skill_link_special_id");
                    if (value.HasValue) { result.skill_link_special_id = value.Value; }
                    return true;
                }
                case "skill_link_special_name_id":
                {
                    int? value = ReadInt32(unpacker, "Int32 skill_link_special_name_id");
                    if (value.HasValue) { result.skill_link_special_name_id = value.Value; }
                    return true;
                }
                default:
                    return false;
            }
        }

        private static int? ReadInt32(Unpacker unpacker, string memberDescription)
        {
            return UnpackHelpers.UnpackNullableInt32Value(unpacker, typeof(MSkillLinkSpecialObject), memberDescription);
        }
    }
}
