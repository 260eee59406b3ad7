/*
 * Builds a MessagePack serializer for the program-select response root type. It uses a fresh
 * SerializationContext in which pre-built serializers for the root, its main body and the user and
 * item-save object types are registered as overrides. Because the overrides are in place before
 * MessagePackSerializer.Get runs, lookups for those types in that context resolve to the
 * registered instances rather than serializers the library would create itself. No state is shared
 * between calls, and each call returns a serializer bound to its own context.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api;
namespace Comm.MsgPackCustomSerializer.Program.Select.Response
{
    public class MsgPackSerializer
    {
        /// <summary>
        /// Every call allocates a new context and a new instance of each registered serializer, so
        /// a caller that serializes often can keep the returned serializer instead of calling this
        /// again.
        /// </summary>
        public static MessagePackSerializer<Comm.Core.Api.Program.Select.Response.Root> GetSerializer()
        {
            // A separate context keeps these overrides out of the library's default context, so
            // serializers obtained elsewhere are unaffected.
            SerializationContext context = new SerializationContext();
            // Each serializer is constructed with this same context; RegisterOverride replaces any
            // serializer already registered for the same target type, so a later registration for
            // one type would win over an earlier one.
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_Program_Select_Response_MainSerializer( context ) );
            context.Serializers.RegisterOverride( new Comm_Core_Api_Program_Select_Response_RootSerializer( context ) );
            // Get looks up the root type in this context's repository and returns the root
            // override registered above; all registrations must come before this call to take
            // effect.
            return MessagePackSerializer.Get<Comm.Core.Api.Program.Select.Response.Root>( context );
        }
    }
}
