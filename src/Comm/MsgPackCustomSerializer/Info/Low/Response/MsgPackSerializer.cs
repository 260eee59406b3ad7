/*
 * Builds the MessagePack serializer for the full low info response Root, which needs the widest
 * set of overrides in this document. A fresh SerializationContext receives generated serializers
 * in three groups: the card object and its parts, the story object with its last entry, and a run
 * of master-data objects gathered under a master object, followed by Main and Root. Get then
 * resolves Root against that context. No context or serializer is kept between calls.
 */
namespace Comm.MsgPackCustomSerializer.Info.Low.Response
{
    public class MsgPackSerializer
    {
        /// <summary>
        /// Each call constructs twenty-nine serializers afresh, so callers that deserialize often
        /// pay that cost every time unless they hold on to the returned instance.
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Info.Low.Response.Root> GetSerializer()
        {
            // All overrides share this one context and are constructed with it, so a serializer
            // that asks the context for another type while being constructed gets whatever
            // override is registered at that moment.
            MsgPack.Serialization.SerializationContext serializationContext0 = new MsgPack.Serialization.SerializationContext();
            // The card group matches the one registered for Main in MsgPackSerializer_InfoLowBody,
            // in the same order: level-up experience and param first, then bloom, special
            // training, the two self-training branches and sales, and finally the card object.
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Param_LevelupExp_LevelupExpObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Param_ParamObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Bloom_BloomObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Specialtraining_SpecialtrainingObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_Exp_ResultBonus_ResultBonusObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_Exp_ExpObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_ResultBonus_ResultBonusObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_SkillExp_SkillExpObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Selftraining_SelftrainingObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_Sales_SalesObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Card_CardObjectSerializer(serializationContext0));
            // The story's last-entry serializer is registered ahead of the story object
            // serializer.
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Story_Last_LastObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Story_StoryObjectSerializer(serializationContext0));
            // These thirteen master-data object serializers are registered ahead of the master
            // object serializer, keeping the same inner-before-outer order as the card and story
            // groups.
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MIllustAlbum_MIllustAlbumObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MItem_MItemObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MChara_MCharaObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MMusic_MMusicObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MPlayerRank_MPlayerRankObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProduct_MProductObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MSkillLink_MSkillLinkObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MStoryAct_MStoryActObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MStoryEpisode_MStoryEpisodeObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MTaskRookie_MTaskRookieObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MTitle_MTitleObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MWorkspot_MWorkspotObjectSerializer(serializationContext0));
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEtudeEmotion_MEtudeEmotionObjectSerializer(serializationContext0));
            // The master object comes after all thirteen master-data serializers and before Main,
            // making it the last inner type registered.
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_Master_MasterObjectSerializer(serializationContext0));
            // Main here is the low response body, the same type MsgPackSerializer_InfoLowBody
            // returns a serializer for, but this instance belongs to this call's context.
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_MainSerializer(serializationContext0));
            // Root is registered last, after Main and every nested type.
            serializationContext0.Serializers.RegisterOverride(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Low_Response_RootSerializer(serializationContext0));
            // Get finds the Root override registered just above and returns it bound to this
            // context; without that registration the library would create its own Root serializer
            // instead.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Info.Low.Response.Root>(serializationContext0);
        }
    }
}
