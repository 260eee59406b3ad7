/*
 * Builds a MessagePack serializer for the Mypage response Root, with a generated class supplying
 * the serializer for each object type the response carries. GetSerializer makes a new
 * SerializationContext and registers one generated serializer per type as an override in it. It
 * then asks that same context for the Root serializer, so the object returned is the one
 * registered last. Every generated serializer is constructed with that context, which is the only
 * state they share. Nothing is kept between calls: each call builds a new context and a new full
 * set of serializer objects.
 */
namespace Comm.MsgPackCustomSerializer.Mypage.Mypage.Response
{
    /// <summary>
    /// Holds no fields, and its one working member is static, so callers use
    /// MsgPackSerializer.GetSerializer() without creating an instance.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Empty constructor; an instance carries no state and is not needed to call GetSerializer.
        /// </summary>
        public MsgPackSerializer() { }

        /// <summary>MessagePackSerializer</summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Mypage.Mypage.Response.Root> GetSerializer()
        {
			// Create Context
			var context = new MsgPack.Serialization.SerializationContext();

			// Each override pairs a type with the generated class whose name spells out that
			// type's full namespace path with underscores, so a pairing can be checked by reading
			// the two names side by side. Each generated serializer also receives the context
			// being filled, so any lookup it makes goes through these same registrations.
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonus.MLoginbonusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_MLoginbonus_MLoginbonusObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusLimited.MLoginbonusLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusLimited_MLoginbonusLimitedObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusRookie.MLoginbonusRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusRookie_MLoginbonusRookieObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust.MLoginbonusJustObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_MLoginbonusJust_MLoginbonusJustObjectSerializer (context));
			// These four are the U-prefixed counterparts of the M-prefixed login bonus types
			// above, also from the Mypage response namespace. They are registered in the same
			// order: plain, Limited, Rookie, Just.
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.ULoginbonus.ULoginbonusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_ULoginbonus_ULoginbonusObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusLimited.ULoginbonusLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusLimited_ULoginbonusLimitedObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusRookie.ULoginbonusRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusRookie_ULoginbonusRookieObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.ULoginbonusJust.ULoginbonusJustObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_ULoginbonusJust_ULoginbonusJustObjectSerializer (context));
			// From here to the ItemSaveInfo line, the types come from the shared GenericObjects
			// namespaces rather than from Mypage. Registrations affect only this context, so
			// overriding these shared types here changes nothing for other contexts.
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer (context));
			// These four lines register story episode types. UStoryEventEpisodeObject, registered
			// further down, is a fifth from the same GenericObjects.User namespace.
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer (context));
			// ContinueMain sits in the UContinue namespace and is registered just before
			// UContinueObject. RegisterOverride replaces any earlier entry for a type, so a type
			// listed twice would keep only its last serializer.
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer (context));
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer (context));
			// ItemSaveInfoObject is the only type taken from GenericObjects.Others; every other
			// shared type in this list comes from GenericObjects.User.
			context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer (context));
			// Main and Root, the two types declared directly in the Mypage response namespace, are
			// registered after every object type above, with Main before Root.
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_MainSerializer (context));
			// Root's override is what Get returns on the next line. Without this registration, Get
			// would no longer hand back an instance of this generated Root class.
			context.Serializers.RegisterOverride<Comm.Core.Api.Mypage.Mypage.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Mypage_Mypage_Response_RootSerializer (context));
			
			// Get looks up the Root serializer in this context. The caller receives a
			// MessagePackSerializer<Root>, whose Pack and Unpack methods write and read Root
			// objects in MessagePack form with all the overrides above in effect.
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Mypage.Mypage.Response.Root>(context);
        }
    }
}
