/*
 * Produces a MessagePack serializer for the low info response Main object alone, rather than the
 * Root type handled in the Low.Response namespace. A new SerializationContext receives generated
 * serializers for the card sub-objects, then the card object, then Main, and Get resolves Main
 * against it. Nothing is stored between calls, so every call pays for building the context and all
 * twelve registered serializers.
 */
namespace Comm.MsgPackCustomSerializer.Info.Low
{
    public class MsgPackSerializer_InfoLowBody
    {
        /// <summary>
        /// The constructor sets no state; GetSerializer is static and needs no instance.
        /// </summary>
        public MsgPackSerializer_InfoLowBody()
        {
        }

        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Main> GetSerializer()
        {
            // Each override below is constructed with this same context, so any serializer lookup
            // it performs goes to this context's repository.
            MsgPack.Serialization.SerializationContext serializationContext0 = new MsgPack.Serialization.SerializationContext();
            // Order runs from the innermost card parts, such as level-up experience before its
            // param object, up to the card object and then Main.
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Param_LevelupExp_LevelupExpObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Param_ParamObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Bloom_BloomObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Specialtraining_SpecialtrainingObjectSerializer(serializationContext0));
            // Self-training has two parallel branches, Exp and SkillExp, each registering its
            // ResultBonus serializer before its own object, and both come before the self-training
            // object.
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_Exp_ResultBonus_ResultBonusObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_Exp_ExpObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_ResultBonus_ResultBonusObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_SkillExpObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_SelftrainingObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Sales_SalesObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_CardObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_MainSerializer(serializationContext0));
            // Get returns the Main serializer registered above, because a registered override
            // takes precedence for that type in this context.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Info.Low.Response.Main>(serializationContext0);
        }
    }
}
