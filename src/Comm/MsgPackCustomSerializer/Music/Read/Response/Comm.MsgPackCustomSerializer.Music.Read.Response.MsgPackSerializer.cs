/*
 * Builds a MessagePack serializer for the music-read response Root type, using MsgPack-CLI.
 * GetSerializer creates a fresh SerializationContext and registers pre-generated serializers into
 * it: the user-data object types, one shared helper type, and the response's own Main and Root. It
 * then asks the library for Root's serializer from that context. The registrations must run before
 * the Get call so that the lookup finds these overrides instead of building its own. No state is
 * kept between calls, because each call starts from an empty context.
 */
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Music.Read.Response {
    /// <summary>
    /// Holds no fields, and its empty constructor does nothing; callers only use the static
    /// GetSerializer.
    /// </summary>
    public class MsgPackSerializer {
        public MsgPackSerializer() {

        }

        /// <summary>
        /// Returns a serializer bound to a context it creates itself. Every call therefore repeats
        /// all the registrations below, and overrides made in another call's context never apply.
        /// </summary>
        public static MessagePackSerializer<Comm.Core.Api.Music.Read.Response.Root> GetSerializer() {
            var context = new SerializationContext();
            // Each generated serializer is built with the same context it is registered into, so
            // its lookups for member types go to this context's overrides. RegisterOverride
            // replaces whatever serializer the context already holds for that type.
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
            // This is the only type outside the User group in this list. It is registered
            // alongside them so the context carries a generated serializer for it as well.
            context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
            // The response's own Main and Root come last, after every object type above is already
            // in the same context.
            context.Serializers.RegisterOverride(new Comm_Core_Api_Music_Read_Response_MainSerializer(context));
            context.Serializers.RegisterOverride(new Comm_Core_Api_Music_Read_Response_RootSerializer(context));

            // Looks Root up in the context. Because Root was registered just above, the generated
            // Root serializer comes back rather than one the library would build itself.
            return MessagePackSerializer.Get<Comm.Core.Api.Music.Read.Response.Root>(context);
        }
    }
}
