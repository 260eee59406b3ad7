/*
 * Builds a MessagePack-CLI serializer for the Card.Bloom response Root type. It fills a new
 * SerializationContext with generated serializers and then asks the library for the Root
 * serializer from that same context. The single static method first registers thirty-three shared
 * User and Others object types, then the response's own Main and Root types, and returns what
 * MessagePackSerializer.Get yields. No state outlives a call: each call builds its own context, so
 * the serializers are not cached or shared between callers.
 */
namespace Comm.MsgPackCustomSerializer.Card.Bloom.Response
{
	/// <summary>
	/// Holds only the static factory below; it keeps no fields, so nothing here depends on an
	/// instance.
	/// </summary>
	public class MsgPackSerializer
	{
		
		/// <summary>
		/// Returns a serializer whose context already maps each listed type to its generated
		/// serializer, so packing or unpacking a Root uses those classes instead of any the library
		/// would produce for itself. The whole setup is repeated on every call, so a caller that
		/// needs the serializer often can keep the returned object.
		/// </summary>
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Card.Bloom.Response.Root> GetSerializer()
		{
			// This context is passed to every generated serializer's constructor below, which ties
			// all of them to one shared registry for this call.
			MsgPack.Serialization.SerializationContext ctx = new MsgPack.Serialization.SerializationContext();
			// RegisterOverride replaces any serializer the context already holds for that type, so
			// a later entry for the same type would win over an earlier one. Shared leaf types
			// come first, because a generated serializer that resolves its member serializers from
			// ctx while it is being built can only see overrides added before it.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(ctx));
			// The ContinueMain type, whose namespace sits under UContinue, is registered just
			// before UContinueObject. This keeps the inner type ahead of the outer one, matching
			// the leaf-first order of the list.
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
			// ItemSaveInfoObject is the only entry here taken from the Others namespace rather
			// than User. It gets the same override, so any Root field of that type is handled by
			// its generated serializer.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(ctx));
			// UDeckTheaterObject is the last shared type, registered before the response-specific
			// types.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckTheater_UDeckTheaterObjectSerializer(ctx));
			// Main is registered after all the shared objects and before Root. As a result, by the
			// time Root's serializer is constructed, the context already holds a Main serializer
			// created with the full set above in place.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.Card.Bloom.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Card_Bloom_Response_MainSerializer(ctx));
			// Root goes last. Registering it earlier would let its constructor run before the
			// types it may need are present in ctx.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.Card.Bloom.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Card_Bloom_Response_RootSerializer(ctx));
			// Get returns the serializer registered for Root in ctx, which here is the generated
			// RootSerializer from the line above. Without that override, the library would create
			// a Root serializer itself using this same context.
			return MsgPack.Serialization.MessagePackSerializer.Get <Comm.Core.Api.Card.Bloom.Response.Root>(ctx);
		}

	}

}
