/*
 * Builds a MsgPack-CLI serializer for the Kamepon scout response type Root. It creates a fresh
 * SerializationContext, registers generated serializers for the response's Main and Root types and
 * for each shared item and user object type listed below, then asks the library for the Root
 * serializer from that context. Each call to GetSerializer builds its own context, so these
 * registrations never reach other contexts or the library's default one. Registration runs through
 * the shared object types first and adds Main and Root last, once every object type is already in
 * the context.
 */
using Comm.Core.Api.Scout.Kamepon.Response;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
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

namespace Comm.MsgPackCustomSerializer.Scout.Kamepon.Response
{
    /// <summary>
    /// Holds no state; its only member is the static factory, so callers use
    /// MsgPackSerializer.GetSerializer() without creating an instance.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Returns a serializer that reads and writes Root through the generated serializers
        /// registered here, in place of ones the library would build itself for these types. Each
        /// call repeats every registration and constructs new serializer objects, so calling it
        /// once and reusing the result avoids repeating that work per message.
        /// </summary>
        public static MessagePackSerializer<Root> GetSerializer()
        {
            // A private context per call. RegisterOverride on it affects only serializers obtained
            // from this context, and every generated serializer below is constructed with this
            // same context, which ties all of them to one set of registrations.
            var serializationContext = new SerializationContext();
            // RegisterOverride replaces whatever serializer the context would otherwise use for
            // the type, so registering the same type twice keeps the later one. The item event
            // info object is registered before its root wrapper.
            serializationContext.Serializers.RegisterOverride<ItemEventInfoObject>(new Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<ItemEventInfoRootObject>(new Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(serializationContext));
            // From here to the card-material and Kamepon-event entries there is one override per
            // user-data object type. A type used by Main or Root that is missing from this list is
            // handled by whatever serializer the context produces for it by default, not by a
            // generated one.
            serializationContext.Serializers.RegisterOverride<UStatusObject>(new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UStoryEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UStoryBackstageEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UStoryCrossBackstageObject>(new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UStoryProgramLessonEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UCharaObject>(new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UCardObject>(new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UCardIntimacyObject>(new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UCardAlbumObject>(new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(serializationContext));
            // The nested ContinueMain object is registered just before its enclosing UContinue
            // type, matching the inner-before-outer order used elsewhere in the list.
            serializationContext.Serializers.RegisterOverride<ContinueMainObject>(new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UContinueObject>(new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UProgramObject>(new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UProgramLessonObject>(new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UProgramPerformanceObject>(new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UWorkspotObject>(new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UTaskRookieObject>(new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UTaskDailyObject>(new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UTaskWeeklyObject>(new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UTaskLimitedObject>(new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UItemObject>(new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UTitleObject>(new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UMusicObject>(new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UMypageAnnounceObject>(new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UEventObject>(new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UStoryEventEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UProgramEtudeObject>(new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UEventKameponSheetObject>(new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UExchangeObject>(new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UOptionObject>(new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UCardMaterialObject>(new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<UEventKameponObject>(new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(serializationContext));
            // ItemSaveInfo is the last shared object type. It sits after the user types and before
            // this endpoint's own Main.
            serializationContext.Serializers.RegisterOverride<ItemSaveInfoObject>(new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(serializationContext));
            // Main and Root come from this endpoint's response namespace, unlike the shared
            // Comm.Core.Api.GenericObjects types above. Main is registered before Root, the type
            // this method returns a serializer for.
            serializationContext.Serializers.RegisterOverride<Main>(new Comm_Core_Api_Scout_Kamepon_Response_MainSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Root>(new Comm_Core_Api_Scout_Kamepon_Response_RootSerializer(serializationContext));
            
            // MessagePackSerializer.Get looks up Root in this context, so it returns the
            // RootSerializer registered on the previous line. Without that registration the
            // library would build a Root serializer by itself.
            return MessagePackSerializer.Get<Root>(serializationContext);
        }
    }
}
