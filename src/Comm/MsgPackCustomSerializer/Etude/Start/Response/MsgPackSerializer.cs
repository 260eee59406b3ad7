/*
 * Builds a MsgPack serializer for the etude start response Root type by filling a new
 * SerializationContext with generated serializer instances for each object type listed, then
 * asking that context for the Root serializer. Each call to GetSerializer creates its own context,
 * so nothing is shared between calls and each call pays the full cost of constructing all of these
 * serializers again; a caller that keeps the returned serializer avoids that cost. Every
 * serializer is constructed with the same context, so any of them that looks up a member type's
 * serializer in that context gets the override registered here.
 */
using MsgPack;
using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Etude.Start.Response
{
	public class MsgPackSerializer
	{
		/// <summary>
		/// Empty constructor with no setup to do: the class has no fields, and GetSerializer is
		/// static and builds all of its state in local variables.
		/// </summary>
		public MsgPackSerializer()
		{
		}

		/// <summary>
		/// Returns a serializer for Root whose lookups for the nested user, item and story object
		/// types resolve to the generated serializers registered below, not to ones the library
		/// would otherwise build for those types when first asked.
		/// </summary>
		public static MessagePackSerializer<global::Comm.Core.Api.Etude.Start.Response.Root> GetSerializer()
		{
			// A new context on each call keeps these overrides local: registering them does not
			// change the library's default context, and two calls never share serializer
			// instances.
			SerializationContext context = new SerializationContext();
			// RegisterOverride replaces any serializer the context already holds for the type, so
			// each type ends up mapped to exactly this instance. Types from a nested namespace,
			// such as ItemEventInfo here and ContinueMain below, are registered just before the
			// object of the namespace that encloses them.
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
			// The list mixes shared user objects with types from the Others namespace. If the
			// response gains a field of an object type not listed here, the context builds a
			// serializer for that type itself instead of using a generated override.
			context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
			// Main and Root are the response's own types and are registered last, after every
			// shared object type above. Those overrides are therefore already in the context when
			// these two serializers are constructed.
			context.Serializers.RegisterOverride<global::Comm.Core.Api.Etude.Start.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Etude_Start_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<global::Comm.Core.Api.Etude.Start.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Etude_Start_Response_RootSerializer(context));
			// Get looks up Root in the context, and because Root was registered just above, it
			// returns that generated instance rather than creating a new serializer.
			return MessagePackSerializer.Get<global::Comm.Core.Api.Etude.Start.Response.Root>(context);
		}
	}
}
