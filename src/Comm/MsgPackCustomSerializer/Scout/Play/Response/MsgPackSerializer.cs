/*
 * Builds a MsgPack-Cli serializer for the scout play response Root type from a private
 * SerializationContext filled with pre-generated serializer classes. GetSerializer creates the
 * context and registers one generated serializer per object type of the response with
 * RegisterOverride. It then asks MessagePackSerializer.Get for Root against that same context.
 * Every serializer is constructed with the same context s, so they share one repository. The order
 * puts the object types first, then Main, then Root, and Get comes only after every registration.
 */
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Scout.Play.Response {
    /// <summary>
    /// Holds no fields; its only member is the static factory below, so nothing is cached between
    /// calls.
    /// </summary>
    public class MsgPackSerializer {

        /// <summary>
        /// Each call builds a fresh context and a fresh set of serializer instances, so a caller
        /// that wants reuse has to keep the returned serializer itself.
        /// </summary>
        public static MessagePackSerializer<Comm.Core.Api.Scout.Play.Response.Root> GetSerializer () {
            // A new context starts with only the library's default serializers, so each type
            // registered below takes the place of the serializer the library would otherwise build
            // for it when first asked.
            var s = new SerializationContext ();

            // CoreApi側の(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)と同じhash namespaceを持つクラスからSerializer継承クラスを登録
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer (s));
            // RegisterOverride replaces any serializer already held for the same target type
            // instead of rejecting it, so if a type were listed twice the later instance would be
            // the one in effect.
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer (s));
            // ContinueMain sits under UContinue in the type path and is registered just before the
            // UContinue serializer on the next line.
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer (s));
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UScoutLimited_UScoutLimitedObjectSerializer (s));
            // Main and Root come after every object type above, so by the time they are registered
            // all the overrides listed earlier are already in s.
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_Play_Response_MainSerializer (s));
            // Registering Root itself lets Get below hand back this pre-built serializer rather
            // than creating a new one for Root at runtime.
            s.Serializers.RegisterOverride (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Scout_Play_Response_RootSerializer (s));
            // Get looks Root up in s, finds the RootSerializer registered just above and returns
            // it typed as MessagePackSerializer of Root.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Scout.Play.Response.Root> (s);
        }
    }
}
