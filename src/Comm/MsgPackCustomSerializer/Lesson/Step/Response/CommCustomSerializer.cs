/*
 * Builds MessagePack serializers for two API message shapes: the lesson step response, rooted at
 * Root, and the lesson sweep request, rooted at Main. Each GetSerializer call creates its own
 * SerializationContext and registers pregenerated serializer instances in it, one per type in the
 * target graph. It then asks MsgPack for the root type's serializer from that same context. Every
 * generated serializer is built with that context, so nested member types are looked up in the
 * same registry. No state is kept between calls: each call repeats all registrations and returns a
 * serializer bound to a new context.
 */
namespace Comm.MsgPackCustomSerializer.Lesson.Step.Response
{
    /// <summary>
    /// Holds only a static factory for the step response serializer. Another class with the same
    /// name follows in the sweep request namespace, so callers tell the two apart only by
    /// namespace.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Lesson.Step.Response用シリアライザ
        /// </summary>
        public static global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Step.Response.Root> GetSerializer()
        {
            // A new context per call keeps these overrides apart from the library's default
            // context and from every other GetSerializer call. The cost is that all registrations
            // below run again on each call, so a caller that serializes often can hold on to the
            // returned instance.
            global::MsgPack.Serialization.SerializationContext context = new global::MsgPack.Serialization.SerializationContext();
            // RegisterOverride puts this generated instance in place of any serializer the context
            // would otherwise supply for the type. Nested types come before the types that contain
            // them: ItemEventInfoObject here, then ItemEventInfoRootObject next,
            // ContinueMainObject before UContinueObject, and Main before Root. Keep that order
            // when adding entries, so that a serializer resolving its member types during
            // construction already finds the generated ones.
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(context));
            // The user state object types registered from here on are the ones this response can
            // carry. A type reachable from Root that is missing from this list gets whatever
            // serializer MsgPack builds for it from this context's defaults, not a generated one.
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
            // ContinueMainObject is nested under UContinue, so it is registered before
            // UContinueObject on the next line to keep nested types ahead of their containers.
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
            // ItemSaveInfoObject is the last of the shared generic object types; the entries after
            // it are types defined only in the Lesson.Step.Response namespace.
            context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
            // From here on the payload types belong to this response alone: intimacy, mission and
            // the various event info objects. All are registered before Main, which holds them.
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.Intimacy.IntimacyObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_Intimacy_IntimacyObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.Mission.MissionObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_Mission_MissionObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.RankUpEventInfo.RankUpEventInfoObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.LessonAdvEventInfo.LessonAdvEventInfoObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_LessonAdvEventInfo_LessonAdvEventInfoObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.SpecialLessonAdvEventInfo.SpecialLessonAdvEventInfoObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_SpecialLessonAdvEventInfo_SpecialLessonAdvEventInfoObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.PerformanceEventInfo.PerformanceEventInfoObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_PerformanceEventInfo_PerformanceEventInfoObjectSerializer(context));
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.EtudeEventInfo.EtudeEventInfoObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_EtudeEventInfo_EtudeEventInfoObjectSerializer(context));
            // Main is registered after every payload type above it and just before Root, following
            // the nested-before-container order.
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.Main>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_MainSerializer(context));
            // Root is registered last. The Get call below asks for exactly this type, so it
            // receives this generated instance.
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Step.Response.Root>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Step_Response_RootSerializer(context));

            // Get looks up Root in the context filled above and returns the instance made on the
            // previous line. That serializer and every member serializer it reaches share this one
            // context, so the whole response graph is packed and unpacked with the overrides
            // registered in this method.
            return global::MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Lesson.Step.Response.Root>(context);
        }
    }
}

namespace Comm.MsgPackCustomSerializer.Lesson.Sweep.Request
{
    /// <summary>
    /// Same class name and factory pattern as the response serializer above, but in the sweep
    /// request namespace and for the request Main type.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Lesson.Sweep.Request用シリアライザ
        /// </summary>
        public static global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Sweep.Request.Main> GetSerializer()
        {
            // This call also uses its own context, separate from the response serializer's context
            // and from every earlier call to this method.
            global::MsgPack.Serialization.SerializationContext context = new global::MsgPack.Serialization.SerializationContext();
            // Only Main is registered here. Any member types of the request that need their own
            // serializer are left to what MsgPack builds from this context's defaults.
            context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Sweep.Request.Main>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Sweep_Request_MainSerializer(context));

            // Returns the generated Main serializer registered on the previous line, resolved from
            // this call's context.
            return global::MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Lesson.Sweep.Request.Main>(context);
        }
    }
}
