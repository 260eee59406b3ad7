/*
 * Builds a MessagePack serializer for the story event response Root from scratch on every call. A
 * fresh SerializationContext is filled with one serializer class per object type the response can
 * hold, from item event info and the many user state records up to the response Main and Root. The
 * context is then asked for the Root serializer, so Root and everything nested in it is handled by
 * these registered classes rather than by serializers MsgPack would build on its own. Nothing is
 * cached or shared between calls.
 */
namespace Comm.MsgPackCustomSerializer.Story.Event.Response{
    using MsgPack;
    using MsgPack.Serialization;

    /// <summary>
    /// Holds only the static factory; the identically named classes in the request namespaces do
    /// the same job for their own types, each with a separate context.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Obtains a serializer for <see cref="Comm.Core.Api.Story.Event.Response.Root"/>.
        /// </summary>
        /// <returns>A serializer for <see cref="Comm.Core.Api.Story.Event.Response.Root"/>. This value will not be <c>null</c>.</returns>
        public static MessagePackSerializer<Comm.Core.Api.Story.Event.Response.Root> GetSerializer()
        {
            // A new context per call keeps these overrides away from the library's default context
            // and from every other caller, but it means each call creates every serializer below
            // again, so callers that decode often may want to keep the returned instance.
            var context = new SerializationContext();
            // Each serializer class receives the context it is registered in, so it can find the
            // serializers of its member types there; inner types come before the types that
            // contain them (ItemEventInfo before ItemEventInfoRoot, Main before Root), and a new
            // type should be added before whatever uses it.
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( context ) );
            // ContinueMain is registered ahead of UContinue, keeping the same inner-before-outer
            // order as the ItemEventInfo pair above.
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( context ) );
            // ItemSaveInfo belongs to the Others group rather than User, yet it is registered
            // among the user types; RegisterOverride keys on the type, so where it sits only
            // matters relative to any serializer that uses it.
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer( context ) );
            // The response Main is registered after every user and item type and before Root,
            // because it is the layer that collects those objects.
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Story_Event_Response_MainSerializer( context ) );
            // Root goes last, since it is the outermost type and the one the caller asks for.
            context.Serializers.RegisterOverride( new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Story_Event_Response_RootSerializer( context ) );
            // Get looks the type up in the context, so the Root override registered just above is
            // what comes back; if that line were removed, MsgPack would build its own Root
            // serializer, which could still pick up the overrides for inner types.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Story.Event.Response.Root>( context );
        }
    }
}
