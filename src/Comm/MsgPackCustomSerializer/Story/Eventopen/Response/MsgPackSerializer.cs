/*
 * Builds a MsgPack-CLI serializer for the Root type of the eventopen story response. GetSerializer
 * creates one SerializationContext and registers pre-built serializers in it: one for each of 35
 * object types, then one for Main and one for Root. Every serializer is constructed with that same
 * context. Last, it asks the library for the Root serializer from that context. No state survives
 * between calls, because each call yields a new context and new serializer instances.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api.Story.Eventopen.Response;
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
using Comm.Core.Api.GenericObjects.User.UIllustAlbum;

namespace Comm.MsgPackCustomSerializer.Story.Eventopen.Response
{
	public class MsgPackSerializer
	{
		/// <summary>
		/// Empty and not needed by GetSerializer, which is static and uses no instance.
		/// </summary>
		public MsgPackSerializer()
		{
		}

		/// <summary>
		/// Returns a MessagePackSerializer&lt;Root&gt; whose packing and unpacking go through the
		/// Root serializer registered below, since Get&lt;T&gt; with a context resolves T from that
		/// context's repository.
		/// </summary>
		public static MessagePackSerializer<Root> GetSerializer()
		{
			// A fresh context per call keeps these overrides out of SerializationContext.Default,
			// so other code that serializes the same types with the default context is unaffected.
			// The trade-off is that every call rebuilds all 37 serializers.
			SerializationContext ctx = new SerializationContext();
			// RegisterOverride replaces any serializer the context already holds for the type, so
			// if a type were listed twice, the later registration would win. Each serializer
			// receives ctx, the same context it is being registered in.
			ctx.Serializers.RegisterOverride<ItemEventInfoObject>(new Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<ItemEventInfoRootObject>(new Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UStatusObject>(new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UStoryEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UStoryBackstageEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UStoryCrossBackstageObject>(new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UStoryProgramLessonEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UCharaObject>(new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UCardObject>(new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UCardIntimacyObject>(new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UCardAlbumObject>(new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<ContinueMainObject>(new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UContinueObject>(new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UProgramObject>(new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UProgramLessonObject>(new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UProgramPerformanceObject>(new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UWorkspotObject>(new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UTaskRookieObject>(new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UTaskDailyObject>(new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UTaskWeeklyObject>(new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UTaskLimitedObject>(new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UItemObject>(new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UTitleObject>(new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UMusicObject>(new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UMypageAnnounceObject>(new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UEventObject>(new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UStoryEventEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UProgramEtudeObject>(new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UEventKameponSheetObject>(new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UExchangeObject>(new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UOptionObject>(new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UCardMaterialObject>(new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UEventKameponObject>(new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<ItemSaveInfoObject>(new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(ctx));
			ctx.Serializers.RegisterOverride<UIllustAlbumObject>(new Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer(ctx));
			// The global:: prefix is needed because a bare Main inside this namespace would first
			// resolve to the Comm.MsgPackCustomSerializer.Story.Main namespace, found while
			// walking the enclosing namespaces, rather than to the response type.
			ctx.Serializers.RegisterOverride<global::Comm.Core.Api.Story.Eventopen.Response.Main>(new Comm_Core_Api_Story_Eventopen_Response_MainSerializer(ctx));
			// Root is the type GetSerializer hands back. Without this override, Get<Root> would
			// let the library create a Root serializer itself instead of using this pre-built one.
			ctx.Serializers.RegisterOverride<Root>(new Comm_Core_Api_Story_Eventopen_Response_RootSerializer(ctx));
			return MessagePackSerializer.Get<Root>(ctx);
		}
	}
}
