/*
 * Produces the MessagePack-CLI serializer for the Card.Intimacy response Root type. It creates a
 * fresh SerializationContext, registers generated serializers for thirty-two shared object types,
 * then registers the response's Main and Root types, and finally fetches the Root serializer from
 * that context. Each call starts from an empty context, so nothing is cached between calls. Every
 * call rebuilds all thirty-four serializers.
 */
namespace Comm.MsgPackCustomSerializer.Card.Intymacy.Response
{
	/// <summary>
	/// Contains only the static factory below and keeps no fields or instance state.
	/// </summary>
	public class MsgPackSerializer
	{
		
		/// <summary>
		/// Returns a Root serializer backed by the overrides registered below, so a Root and the
		/// objects it holds are handled by the generated serializer classes instead of by the
		/// library's own serializer creation. The work is repeated on each call, so storing the
		/// result avoids rebuilding the whole registry.
		/// </summary>
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Intimacy.Response.Root> GetSerializer()
		{
			// Every generated serializer constructed below receives this same context, so they all
			// belong to one registry that exists only for this call.
			MsgPack.Serialization.SerializationContext ctx = new MsgPack.Serialization.SerializationContext();
			// Each RegisterOverride call overwrites any existing entry for its type. Shared types
			// are registered before the response types, so a serializer that looks up member
			// serializers from ctx during construction finds the generated ones already in place.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(ctx));
			// ContinueMainObject, whose namespace is nested under UContinue, is added immediately
			// before UContinueObject, following the same inner-before-outer order as the rest of
			// the list.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(ctx));
			// ItemSaveInfoObject comes from the Others namespace and is the last shared type
			// registered before the response's own types. It is handled the same way as the User
			// objects.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(ctx));
			// Main follows the shared objects so that its serializer is built with the full list
			// of overrides already present in ctx.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.Card.Intimacy.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Card_Intimacy_Response_MainSerializer(ctx));
			// Root is registered last so that its constructor runs only after Main and every
			// shared type are available in ctx. Moving it higher would break that ordering.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.Card.Intimacy.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Card_Intimacy_Response_RootSerializer(ctx));
			// Get returns the RootSerializer registered on the line above. If that override were
			// removed, the library would build a Root serializer itself from this same context.
			return MsgPack.Serialization.MessagePackSerializer.Get <Comm.Core.Api.Card.Intimacy.Response.Root>(ctx);
		}

	}

}
