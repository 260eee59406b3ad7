/*
 * Builds the MessagePack serializer for the deck get response, whose Root type takes the widest
 * set of generated serializers in this group: 31 object types under GenericObjects.User, one
 * ItemSaveInfo type under GenericObjects.Others, then Main and Root. All 34 are registered as
 * overrides in one new SerializationContext, and the serializer for Root is then taken from that
 * same context. The object types come first and Root last, so every generated serializer is
 * constructed from a context that already holds the ones registered before it. Each call repeats
 * all 34 registrations and returns fresh instances, so callers decide whether to keep the result.
 */
namespace Comm.MsgPackCustomSerializer.Deck.Get.Response
{
	public class MsgPackSerializer
	{
		public static MsgPack.Serialization.MessagePackSerializer<Core.Api.Deck.Get.Response.Root> GetSerializer()
		{
			// The context is local to this call, so a type missing from this list is not picked up
			// from the registrations made by any other method in these files.
			MsgPack.Serialization.SerializationContext context = new MsgPack.Serialization.SerializationContext();
			// Status and the four story episode kinds follow; each override pairs a
			// GenericObjects.User type with the generated serializer whose name spells out the
			// same namespace path.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UStatus.UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
			// Character and card objects come next; the card material type appears further down,
			// after UOptionObject.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UChara.UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UCard.UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
			// ContinueMainObject sits in a namespace nested under UContinue and is registered
			// immediately before UContinueObject, keeping the nested type ahead of the type in the
			// enclosing namespace.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UContinue.UContinueObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
			// Program, lesson and performance objects; the etude program type is registered
			// separately further down, next to the event entries.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UProgram.UProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
			// Workspot, then the four task kinds (rookie, daily, weekly, limited), each with its
			// own object type and generated serializer.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
			// Item, title, music and UMypageAnnounce objects follow as independent registrations.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UItem.UItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UTitle.UTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UMusic.UMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
			// Event entries: UEventObject, the event story episode, the etude program object, and
			// UEventKameponSheetObject, whose companion UEventKameponObject is registered a few
			// lines later.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UEvent.UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UOption.UOptionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
			// ItemSaveInfoObject is the only type here from GenericObjects.Others rather than
			// GenericObjects.User, and it is the last object type registered before Main and Root.
			context.Serializers.RegisterOverride<Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
			// Main and Root are registered last, after every object type, so their generated
			// serializers are constructed with all 32 overrides above already present in the
			// context.
			context.Serializers.RegisterOverride<Core.Api.Deck.Get.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Get_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<Core.Api.Deck.Get.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Deck_Get_Response_RootSerializer(context));
			// Get looks up Root in the context just filled, so the returned serializer is the
			// generated RootSerializer instance registered above.
			return MsgPack.Serialization.MessagePackSerializer.Get<Core.Api.Deck.Get.Response.Root>(context);
		}

	}

}
