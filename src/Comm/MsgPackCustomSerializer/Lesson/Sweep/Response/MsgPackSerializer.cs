/*
 * Builds a MessagePack serializer for the lesson sweep response Root type. GetSerializer creates a
 * fresh SerializationContext, fills it with generated serializers for each object type listed,
 * then asks MsgPack for the Root serializer from that same context, so packing and unpacking use
 * these instances. Nothing is cached: each call allocates a new context and new serializer
 * objects, so callers that use it repeatedly pay this setup cost each time unless they keep the
 * result. The registrations run from nested types outward and end with Main and then Root.
 */
namespace Comm.MsgPackCustomSerializer.Lesson.Sweep.Response
{
    /// <summary>
    /// Main serializer
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Get serializer
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Lesson.Sweep.Response.Root> GetSerializer()
        {
            // The context is local to this call, so registrations here never reach MsgPack's
            // default context or the context built by any other GetSerializer; two calls give two
            // independent sets of serializers.
            var context = new MsgPack.Serialization.SerializationContext();
            // Every generated serializer receives this context in its constructor, tying it to
            // this repository. RegisterOverride replaces any entry the context already holds for
            // that type, so the registered instance is the one handed out later. The ItemEventInfo
            // serializer is registered before its ItemEventInfoRoot container, matching the
            // inner-before-outer order used throughout.
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(context)
                );
            // RankUpEventInfo is the only type registered here from the Lesson.Sweep.Response
            // namespace apart from Main and Root; the rest come from the shared GenericObjects
            // namespaces.
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Sweep_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer(context)
                );
            // The run from UStatus to UEventKamepon covers GenericObjects.User types. The same
            // UMusic serializer class is also registered by the music get response, each time
            // bound to its own context.
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context)
                );
            // ContinueMain is registered before UContinue, again placing the nested type ahead of
            // the one that contains it.
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context)
                );
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context)
                );
            // ItemSaveInfo sits outside the User group, in GenericObjects.Others like the
            // ItemEventInfo pair registered first.
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context)
                );
            // Main is registered after all of the shared types, so if its constructor looks up
            // member serializers from the context, the overrides above are already present.
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Sweep_Response_MainSerializer(context)
                );
            // Root comes last, after Main. Leaving out an entry above would leave that type to the
            // context's own lookup rather than a serializer registered here.
            context.Serializers.RegisterOverride(
                	new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Sweep_Response_RootSerializer(context)
                );
            // Get<Root> resolves through the same context, so it returns the Root serializer
            // registered just above.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Lesson.Sweep.Response.Root>(context);
        }
    }
}
