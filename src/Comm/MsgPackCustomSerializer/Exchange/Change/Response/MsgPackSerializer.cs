/*
 * Builds a MessagePack serializer for the Exchange Change response Root out of pre-generated
 * serializer classes, so the library uses them rather than creating its own. GetSerializer creates
 * one SerializationContext and registers a generated serializer for each listed type into it. The
 * shared GenericObjects types go in first, then this response's Main, then Root. It then asks the
 * library for the Root serializer from that same context. Every generated serializer is built
 * around that one context and shares its registry. Nothing is kept after the call: each invocation
 * produces a fresh context and a fresh set of serializers.
 */
using MsgPack;
using MsgPack.Serialization;

using Comm.Core.Api.Exchange.Change.Response;

namespace Comm.MsgPackCustomSerializer.Exchange.Change.Response
{
    /// <summary>
    /// Holds no fields, and its only working member is the static GetSerializer, so callers use the
    /// type without creating an instance.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Empty constructor; an instance carries no state, and nothing in the class needs one.
        /// </summary>
        public MsgPackSerializer()
        {
        }

        /// <summary>
        /// Returns a serializer whose context already maps each listed type to its generated
        /// serializer, so packing or unpacking a Root goes through those classes. Each call repeats
        /// every registration and allocates new serializer objects. A caller that serializes often
        /// can hold on to the result instead of rebuilding it each time.
        /// </summary>
        public static MessagePackSerializer<Root> GetSerializer()
        {
            // A new context rather than the shared default one, so these overrides stay local to
            // the returned serializer and do not change how other code in the process serializes
            // the same types.
            MsgPack.Serialization.SerializationContext serializationContext = new MsgPack.Serialization.SerializationContext();

            // RegisterOverride replaces any serializer the context already holds for the type
            // instead of refusing a second registration. Each generated serializer is constructed
            // with this same context, which is how it can reach the serializers for the types it
            // contains.
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(serializationContext));
            // The nested ItemEventInfoObject goes in before ItemEventInfoRootObject. The whole
            // list runs inner types first and Root last, so a serializer that looks up its member
            // types while it is being constructed finds the overrides already in place.
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(serializationContext));
            // From here the User object types are registered. Among themselves they follow no
            // order that this file depends on, apart from ContinueMain preceding UContinue below.
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(serializationContext));
            // ContinueMainObject sits inside the UContinue namespace and is registered just before
            // UContinueObject, which keeps the inner-before-outer order.
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(serializationContext));
            // ItemSaveInfoObject is the second type taken from the Others group. It is listed
            // after all User types and before the response's own Main.
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(serializationContext));
            // Main is specific to the Exchange Change response, unlike the shared GenericObjects
            // types above. Some of those shared types, such as UExchangeObject, are also
            // registered by other builders in their own separate contexts.
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Exchange.Change.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Exchange_Change_Response_MainSerializer(serializationContext));
            // Root is registered last; it is the type the method returns a serializer for.
            serializationContext.Serializers.RegisterOverride<global::Comm.Core.Api.Exchange.Change.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Exchange_Change_Response_RootSerializer(serializationContext));

            // Get looks Root up in this context, so it returns the generated RootSerializer
            // registered above rather than building a new one. Dropping that registration would
            // leave the library to create a Root serializer on its own.
            return MessagePackSerializer.Get<Root>(serializationContext);
        }
    }
}
