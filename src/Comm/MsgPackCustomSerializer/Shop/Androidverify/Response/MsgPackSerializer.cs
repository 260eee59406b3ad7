/*
 * Builds a MessagePack serializer for the Androidverify response type Root on a private
 * SerializationContext. GetSerializer creates the context and registers 34 generated serializers:
 * 31 for GenericObjects.User types, one for Others.ItemSaveInfo, then Main and then Root. Only
 * after all of these are registered does it ask the context for Root. No static state is kept, so
 * every call builds the context and all serializer instances anew, and the caller receives only
 * the finished Root serializer.
 */
using MsgPack.Serialization;
using MsgPack;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.Shop.Androidverify.Response;

namespace Comm.MsgPackCustomSerializer.Shop.Androidverify.Response
{
    /// <summary>
    /// 通信モデルとシリアライズクラスの紐づけクラス
    /// </summary>
    public class MsgPackSerializer
    {
		/// <summary>
        /// シリアライザを取得します
        /// </summary>
        public static MessagePackSerializer<Root> GetSerializer()
        {
            // A new context per call keeps these overrides local, so the library's default context
            // used by other code is left unchanged. Serializers returned by two separate calls
            // share no instances. The cost is that every call constructs all 34 serializers again.
            var serializeContext = new SerializationContext();
            // RegisterOverride replaces any serializer the context already holds for the same
            // type, so if a type were registered twice, the later entry would win. Each generated
            // serializer is handed this same context, so any lookup it makes through the context
            // finds the serializers registered here.
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(serializeContext));
            // The UContinue group contributes two serializers here, one for ContinueMainObject and
            // one for UContinueObject. Both need their own entry, because registering one does not
            // cover the other type.
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(serializeContext));
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(serializeContext));
            // This is the only registration outside the User group. It covers ItemSaveInfoObject
            // from the Others group of generic objects.
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(serializeContext));
            // Main and Root are registered last, after every generic object serializer. As a
            // result, the object serializers are already in the context by the time these two are
            // constructed with it.
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Androidverify_Response_MainSerializer(serializeContext));
            // Registering Root here makes the Get call below return this generated serializer for
            // Root instead of one the library would build on its own.
            serializeContext.Serializers.RegisterOverride(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Androidverify_Response_RootSerializer(serializeContext));
            // Get resolves Root from the supplied context and returns the override registered on
            // the previous line. The context itself is not returned, so nothing can be registered
            // on it after this point.
            return MessagePackSerializer.Get<Root>(serializeContext);
        }
    }
}
