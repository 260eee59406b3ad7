/*
 * Builds a MessagePack serializer for the lesson Advend response Root. It fills a fresh
 * SerializationContext with pregenerated serializers and then asks the library for the Root
 * serializer from that context. The one static method registers 31 serializers for types under the
 * GenericObjects.User namespaces and one for ItemSaveInfoObject, then the response's own Main and
 * Root. All of them are constructed with the same context, so any lookups they make resolve inside
 * it. Because Root is registered, MessagePackSerializer.Get returns that instance instead of
 * generating one, and nothing is cached, so each call builds a new context and a new set of
 * serializers.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api.GenericObjects.Others.ItemSaveInfo;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UCardAlbum;
using Comm.Core.Api.GenericObjects.User.UCardIntimacy;
using Comm.Core.Api.GenericObjects.User.UCardMaterial;
using Comm.Core.Api.GenericObjects.User.UChara;
using Comm.Core.Api.GenericObjects.User.UContinue;
using Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain;
using Comm.Core.Api.GenericObjects.User.UEvent;
using Comm.Core.Api.GenericObjects.User.UEventKamepon;
using Comm.Core.Api.GenericObjects.User.UEventKameponSheet;
using Comm.Core.Api.GenericObjects.User.UExchange;
using Comm.Core.Api.GenericObjects.User.UItem;
using Comm.Core.Api.GenericObjects.User.UMusic;
using Comm.Core.Api.GenericObjects.User.UMypageAnnounce;
using Comm.Core.Api.GenericObjects.User.UOption;
using Comm.Core.Api.GenericObjects.User.UProgram;
using Comm.Core.Api.GenericObjects.User.UProgramEtude;
using Comm.Core.Api.GenericObjects.User.UProgramLesson;
using Comm.Core.Api.GenericObjects.User.UProgramPerformance;
using Comm.Core.Api.GenericObjects.User.UStatus;
using Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage;
using Comm.Core.Api.GenericObjects.User.UStoryEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryEventEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode;
using Comm.Core.Api.GenericObjects.User.UTaskDaily;
using Comm.Core.Api.GenericObjects.User.UTaskLimited;
using Comm.Core.Api.GenericObjects.User.UTaskRookie;
using Comm.Core.Api.GenericObjects.User.UTaskWeekly;
using Comm.Core.Api.GenericObjects.User.UTitle;
using Comm.Core.Api.GenericObjects.User.UWorkspot;
using Comm.Core.Api.Lesson.Advend.Response;
using Comm.MsgPackCustomSerializer.Lesson.Advend.Response;

namespace Comm.MsgPackCustomSerializer.Lesson.Advend.Response
{
    /// <summary>
    /// ResponseParser にて利用している
    /// MsgPack.Serialization.MessagePackSerializer を生成するクラス。
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// MsgPack.Serialization.MessagePackSerializer を生成して返す。
        /// </summary>
        /// <returns>生成した MessagePackSerializer</returns>
        public static MessagePackSerializer<Comm.Core.Api.Lesson.Advend.Response.Root>
            GetSerializer()
        {

            // A new context per call means its repository holds only the library's built-in
            // serializers plus what the lines below register. Serializers made here belong to this
            // context and are not kept in this class between calls.
            var context = new SerializationContext();
            
            // 依存しているアイテムのシリアライザを登録する
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>( new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( context ) );
            // RegisterOverride replaces whatever serializer this context already holds for the
            // type, whereas Register would keep the first one. If a type were ever listed twice,
            // the later line would be the one used.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>( new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>( new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( context ) );
            // The generic argument must match the serializer's target type: RegisterOverride<T>
            // takes a MessagePackSerializer<T>, so pairing a type with the wrong generated class
            // fails at compile time rather than at run time.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>( new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>( new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( context ) );
            // Each serializer is handed this same context rather than a default one, so any member
            // serializer it resolves through the context comes from the overrides registered here.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>( new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCard.UCardObject>( new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( context ) );
            // Every instance is constructed in this method whether or not a given response carries
            // this object, so the cost of building the whole set is paid on each call.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>( new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>( new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( context ) );
            // ContinueMainObject is registered before UContinueObject. If the UContinueObject
            // serializer looks up member serializers from the context when it is constructed, it
            // finds this override already in place.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>( new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>( new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>( new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>( new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>( new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>( new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( context ) );
            // The four task types each need their own line, because each is a distinct type with
            // its own generated class and registering one does nothing for the others.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>( new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>( new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>( new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>( new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>( new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>( new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>( new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>( new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>( new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>( new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( context ) );
            // To support a new object in this response, add a line for its serializer in this
            // block, ahead of Main and Root. A type left out has no override, and the context then
            // falls back to creating a serializer for it on its own.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>( new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>( new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>( new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>( new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>( new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>( new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( context ) );
            // ItemSaveInfoObject is the one shared type here taken from the Others namespace
            // rather than User. It is registered with the rest, before the response-specific
            // types.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>( new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( context ) );
            // Main, the type specific to this response, comes after every shared object. Should
            // its serializer fetch member serializers from the context while being constructed,
            // all the overrides above already exist.
            context.Serializers.RegisterOverride<Comm.Core.Api.Lesson.Advend.Response.Main>( new Comm_Core_Api_Lesson_Advend_Response_MainSerializer( context ) );
            // Root goes last and must be registered, because MessagePackSerializer.Get below looks
            // in this context first and hands back this RootSerializer instance. Without this line
            // the library would try to build a Root serializer itself.
            context.Serializers.RegisterOverride<Comm.Core.Api.Lesson.Advend.Response.Root>( new Comm_Core_Api_Lesson_Advend_Response_RootSerializer( context ) );
            
            // 元となるリクエストアイテムのシリアライザを返す
            return MessagePackSerializer.Get<Comm.Core.Api.Lesson.Advend.Response.Root>( context );
        }
    }
}
