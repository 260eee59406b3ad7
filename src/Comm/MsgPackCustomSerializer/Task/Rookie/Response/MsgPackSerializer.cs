/*
 * Builds a MessagePack serializer for the Rookie task response type Root, using code-generated
 * serializers in place of ones the library would build for itself. GetSerializer creates a private
 * SerializationContext and registers one generated serializer for each listed type. It then asks
 * the library for the Root serializer from that same context, so Root and the registered types
 * within it are handled by the generated code. Registration has to happen before the Get call.
 * Each call starts from a new, empty context, so no calls share state.
 */
using MsgPack;
using MsgPack.Serialization;
using GeneratedSerializers = MsgPack.Serialization.GeneratedSerializers;
using Comm.MsgPackCustomSerializer.Task.Rookie.Response;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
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
using Comm.Core.Api.Task.Rookie.Response;

namespace Comm.MsgPackCustomSerializer.Task.Rookie.Response
{
    /// <summary>
    /// MsgPackのシリアライザ取得クラス定義
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Returns a serializer that packs and unpacks Root together with the context it was built
        /// in. A second call yields a separate serializer over a separate context rather than the
        /// same instance.
        /// </summary>
        public static MessagePackSerializer<Root> GetSerializer()
        {
            // A fresh context rather than SerializationContext.Default, so these overrides apply
            // only to serializers obtained through this context and leave the handling of the same
            // types elsewhere in the program unchanged.
            var context = new SerializationContext();

            // Each generated serializer is constructed with this context, so any serializer it
            // needs for another type is taken from the same context. RegisterOverride replaces
            // whatever the context already holds for that type instead of failing on a duplicate,
            // so a type listed twice would end up with the later instance.
            context.Serializers.RegisterOverride<ItemEventInfoObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(context));
            // Order can matter: a generated serializer that fetches other serializers from the
            // context while it is being constructed only sees the overrides registered before it.
            // For a type not yet registered, the library would supply its own serializer at that
            // point.
            context.Serializers.RegisterOverride<ItemEventInfoRootObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(context));
            // Each line from here on registers exactly one type. A type carried by the response
            // but left off this list falls back to a serializer the library builds on its own when
            // one is first needed.
            context.Serializers.RegisterOverride<UStatusObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryEpisodeObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryBackstageEpisodeObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryCrossBackstageObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryProgramLessonEpisodeObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<UCharaObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
            context.Serializers.RegisterOverride<UCardObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
            context.Serializers.RegisterOverride<UCardIntimacyObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
            context.Serializers.RegisterOverride<UCardAlbumObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
            context.Serializers.RegisterOverride<ContinueMainObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
            context.Serializers.RegisterOverride<UContinueObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
            context.Serializers.RegisterOverride<UProgramObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
            context.Serializers.RegisterOverride<UProgramLessonObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
            context.Serializers.RegisterOverride<UProgramPerformanceObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
            context.Serializers.RegisterOverride<UWorkspotObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
            context.Serializers.RegisterOverride<UTaskRookieObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
            context.Serializers.RegisterOverride<UTaskDailyObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
            context.Serializers.RegisterOverride<UTaskWeeklyObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
            context.Serializers.RegisterOverride<UTaskLimitedObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
            context.Serializers.RegisterOverride<UItemObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
            context.Serializers.RegisterOverride<UTitleObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
            context.Serializers.RegisterOverride<UMusicObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
            context.Serializers.RegisterOverride<UMypageAnnounceObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
            context.Serializers.RegisterOverride<UEventObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
            context.Serializers.RegisterOverride<UStoryEventEpisodeObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride<UProgramEtudeObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
            context.Serializers.RegisterOverride<UEventKameponSheetObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
            context.Serializers.RegisterOverride<UExchangeObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
            context.Serializers.RegisterOverride<UOptionObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
            context.Serializers.RegisterOverride<UCardMaterialObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
            context.Serializers.RegisterOverride<UEventKameponObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
            context.Serializers.RegisterOverride<ItemSaveInfoObject>(new GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
            // Main and Root, the response's own types, are registered last, after all the shared
            // User and Others object types above.
            context.Serializers.RegisterOverride<Main>(new GeneratedSerializers.Comm_Core_Api_Task_Rookie_Response_MainSerializer(context));
            // Registering Root itself means the Get call below hands back this generated instance
            // rather than building a new serializer for Root.
            context.Serializers.RegisterOverride<Root>(new GeneratedSerializers.Comm_Core_Api_Task_Rookie_Response_RootSerializer(context));


            // Get looks Root up in this context and returns the override registered just above.
            // The context must be fully populated by this point, because later registrations would
            // not reach serializers already built from it.
            return MessagePackSerializer.Get<Root>(context);

        }
    }
}
