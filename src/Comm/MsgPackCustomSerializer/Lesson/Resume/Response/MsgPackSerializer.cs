#pragma warning disable 2162, 0414, 1591
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.User.UStatus;
using Comm.Core.Api.GenericObjects.User.UStoryEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage;
using Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode;
using Comm.Core.Api.GenericObjects.User.UChara;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UCardIntimacy;
using Comm.Core.Api.GenericObjects.User.UCardAlbum;
using Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain;
using Comm.Core.Api.GenericObjects.User.UContinue;
using Comm.Core.Api.GenericObjects.User.UProgram;
using Comm.Core.Api.GenericObjects.User.UProgramLesson;
using Comm.Core.Api.GenericObjects.User.UProgramPerformance;
using Comm.Core.Api.GenericObjects.User.UWorkspot;
using Comm.Core.Api.GenericObjects.User.UTaskRookie;
using Comm.Core.Api.GenericObjects.User.UTaskDaily;
using Comm.Core.Api.GenericObjects.User.UTaskWeekly;
using Comm.Core.Api.GenericObjects.User.UTaskLimited;
using Comm.Core.Api.GenericObjects.User.UItem;
using Comm.Core.Api.GenericObjects.User.UTitle;
using Comm.Core.Api.GenericObjects.User.UMusic;
using Comm.Core.Api.GenericObjects.User.UMypageAnnounce;
using Comm.Core.Api.GenericObjects.User.UEvent;
using Comm.Core.Api.GenericObjects.User.UStoryEventEpisode;
using Comm.Core.Api.GenericObjects.User.UProgramEtude;
using Comm.Core.Api.GenericObjects.User.UEventKameponSheet;
using Comm.Core.Api.GenericObjects.User.UExchange;
using Comm.Core.Api.GenericObjects.User.UOption;
using Comm.Core.Api.GenericObjects.User.UCardMaterial;
using Comm.Core.Api.GenericObjects.User.UEventKamepon;
using Comm.Core.Api.GenericObjects.Others.ItemSaveInfo;
using Comm.Core.Api.Lesson.Resume.Response.Intimacy;
using Comm.Core.Api.Lesson.Resume.Response.Mission;
using Comm.Core.Api.Lesson.Resume.Response.RankUpEventInfo;
using Comm.Core.Api.Lesson.Resume.Response.LessonAdvEventInfo;
using Comm.Core.Api.Lesson.Resume.Response.SpecialLessonAdvEventInfo;
using Comm.Core.Api.Lesson.Resume.Response;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Lesson.Resume.Response
{
    /// <summary>
    /// Has no fields. Its one static method is the entry point, and each call rebuilds the context
    /// and all serializer instances from scratch.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Returns a serializer for Root that uses the generated overrides registered below, in
        /// place of ones the library would otherwise build for these types at run time. The context
        /// is a local variable, so separate calls never share serializer instances. A caller that
        /// needs the serializer repeatedly can hold on to the returned object instead of paying for
        /// all the registrations again.
        /// </summary>
        public static MessagePackSerializer<Root> GetSerializer()
        {
            // Overrides go only into this new context. They do not touch the library's default
            // context or any other context, so serializers obtained elsewhere are unaffected by
            // this method.
            SerializationContext context = new SerializationContext();
            // Each RegisterOverride call binds one type to one generated serializer instance,
            // replacing whatever serializer this context already held for that type. A type
            // registered twice would therefore keep only the later instance. Every instance
            // receives this same context, which ties it to this particular set of registrations.
            context.Serializers.RegisterOverride<ItemEventInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(context));
            context.Serializers.RegisterOverride<ItemEventInfoRootObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(context));
            // From UStatusObject down to UEventKameponObject, every registered type comes from the
            // GenericObjects.User namespaces imported at the top of the file.
            context.Serializers.RegisterOverride<UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
            context.Serializers.RegisterOverride<UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
            context.Serializers.RegisterOverride<UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
            context.Serializers.RegisterOverride<UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
            // ContinueMainObject comes from a namespace nested under UContinue, and it is
            // registered next to UContinueObject. This mirrors the ItemEventInfo pair at the start
            // of the list, where the nested type also comes first.
            context.Serializers.RegisterOverride<ContinueMainObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
            context.Serializers.RegisterOverride<UContinueObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
            context.Serializers.RegisterOverride<UProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
            context.Serializers.RegisterOverride<UProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
            context.Serializers.RegisterOverride<UProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
            context.Serializers.RegisterOverride<UWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
            context.Serializers.RegisterOverride<UTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
            context.Serializers.RegisterOverride<UTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
            context.Serializers.RegisterOverride<UTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
            context.Serializers.RegisterOverride<UTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
            context.Serializers.RegisterOverride<UItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
            context.Serializers.RegisterOverride<UTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
            context.Serializers.RegisterOverride<UMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
            context.Serializers.RegisterOverride<UMypageAnnounceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
            context.Serializers.RegisterOverride<UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryEventEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<UProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
            context.Serializers.RegisterOverride<UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
            context.Serializers.RegisterOverride<UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
            context.Serializers.RegisterOverride<UOptionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
            context.Serializers.RegisterOverride<UCardMaterialObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
            context.Serializers.RegisterOverride<UEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
            // ItemSaveInfoObject returns to the GenericObjects.Others namespaces, like the first
            // two registrations, and is the last of the shared generic object types.
            context.Serializers.RegisterOverride<ItemSaveInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
            // The types from here down belong to the Lesson.Resume.Response namespaces rather than
            // the shared GenericObjects ones. Intimacy, Mission and the three event-info objects
            // each have a serializer generated for this response's namespace.
            context.Serializers.RegisterOverride<IntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Resume_Response_Intimacy_IntimacyObjectSerializer(context));
            context.Serializers.RegisterOverride<MissionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Resume_Response_Mission_MissionObjectSerializer(context));
            context.Serializers.RegisterOverride<RankUpEventInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Resume_Response_RankUpEventInfo_RankUpEventInfoObjectSerializer(context));
            context.Serializers.RegisterOverride<LessonAdvEventInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Resume_Response_LessonAdvEventInfo_LessonAdvEventInfoObjectSerializer(context));
            context.Serializers.RegisterOverride<SpecialLessonAdvEventInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Resume_Response_SpecialLessonAdvEventInfo_SpecialLessonAdvEventInfoObjectSerializer(context));
            // Main is the type declared directly in Lesson.Resume.Response, next to Root. It is
            // registered after all the object types above and before Root.
            context.Serializers.RegisterOverride<Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Resume_Response_MainSerializer(context));
            // Root has to be registered before the Get call below. Without this line, the context
            // would hold no entry for Root, and the library would create its own serializer for it
            // instead of using this generated class.
            context.Serializers.RegisterOverride<Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Resume_Response_RootSerializer(context));
            // Get looks Root up in the given context, so it returns the override registered just
            // above. The returned serializer stays bound to this context and to every override
            // placed in it.
            return MessagePackSerializer.Get<Root>(context);
        }
    }
}
