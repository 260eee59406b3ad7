/*
 * Produces a MessagePack serializer for the lesson Destruction response Root. A fresh
 * SerializationContext is filled with pregenerated serializers, and the Root serializer is then
 * requested from it. The same 32 shared registrations as the Advend response appear in the same
 * order: 31 for types under the GenericObjects.User namespaces and one for ItemSaveInfoObject,
 * followed by this response's Main and Root. All of them receive the one context, so any
 * serializer they look up through it comes from this set. Since Root is registered,
 * MessagePackSerializer.Get returns that instance, and each call builds everything anew.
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
using Comm.Core.Api.Lesson.Destruction.Response;
using Comm.MsgPackCustomSerializer.Lesson.Destruction.Response;

namespace Comm.MsgPackCustomSerializer.Lesson.Destruction.Response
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
        public static MessagePackSerializer<Comm.Core.Api.Lesson.Destruction.Response.Root>
            GetSerializer()
        {

            // The context is local to this call. Its repository starts with only the library's
            // built-in serializers and gains the entries below, and nothing from it is kept in
            // this class once the Root serializer is returned.
            var context = new SerializationContext();
            
            // 依存しているアイテムのシリアライザを登録する
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>( new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( context ) );
            // Using RegisterOverride means a serializer already present in this context for the
            // same type is replaced, whereas with Register the first one would stay. For a
            // duplicated type, the last line listed is the one that takes effect.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>( new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>( new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>( new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( context ) );
            // The compiler checks each pairing, since RegisterOverride<T> accepts only a
            // MessagePackSerializer<T>. Listing a type with a serializer generated for a different
            // type will not build.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>( new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>( new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( context ) );
            // Passing this same context into every constructor lets each serializer resolve its
            // members against these overrides rather than against a separate default repository.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCard.UCardObject>( new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>( new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>( new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( context ) );
            // ContinueMainObject precedes UContinueObject. If the latter's serializer fetches
            // member serializers from the context as it is constructed, this override is already
            // registered.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>( new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>( new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>( new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>( new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>( new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>( new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( context ) );
            // Each of the four task types is a separate type with its own generated serializer, so
            // each needs its own line, and one registration does not cover the others.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>( new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>( new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>( new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>( new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>( new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>( new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( context ) );
            // All of these serializers are created on every call, regardless of which parts a
            // particular response contains.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>( new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>( new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>( new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>( new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>( new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>( new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>( new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>( new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer( context ) );
            // A new object added to this response needs its serializer registered in this block,
            // before Main and Root. Otherwise no override covers it and the context builds a
            // serializer for it by its own means.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>( new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( context ) );
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>( new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( context ) );
            // ItemSaveInfoObject comes from the Others namespace, not User, and is the last of the
            // shared registrations.
            context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>( new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( context ) );
            // Main follows all shared types, so any member serializer it requests from the context
            // during construction is already one of the overrides above.
            context.Serializers.RegisterOverride<Comm.Core.Api.Lesson.Destruction.Response.Main>( new Comm_Core_Api_Lesson_Destruction_Response_MainSerializer( context ) );
            // Registering Root is what makes the Get call below return this RootSerializer. Get
            // checks the context's repository first, and only when the type is absent does the
            // library generate a serializer of its own.
            context.Serializers.RegisterOverride<Comm.Core.Api.Lesson.Destruction.Response.Root>( new Comm_Core_Api_Lesson_Destruction_Response_RootSerializer( context ) );
            
            // 元となるリクエストアイテムのシリアライザを返す
            return MessagePackSerializer.Get<Comm.Core.Api.Lesson.Destruction.Response.Root>( context );
        }
    }
}
