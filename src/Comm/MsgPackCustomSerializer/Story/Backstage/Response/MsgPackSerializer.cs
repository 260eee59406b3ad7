/*
 * Builds a MessagePack serializer for the Backstage response Root by filling a new
 * SerializationContext with generated serializers for Root, its Main type and the shared user and
 * item object types. It then asks the library for the Root serializer from that same context. All
 * the work happens inside the static GetSerializer, and the class keeps no fields. Each call
 * starts from an empty context, so registrations never carry over between calls or into the
 * serializers built for other endpoints. Registration has to be finished before the final Get,
 * because that call is what picks up the Root entry.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api.GenericObjects.Others;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.Story.Backstage.Response;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain;
using Comm.Core.Api.GenericObjects.User.UStatus;
using Comm.Core.Api.GenericObjects.User.UStoryEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage;
using Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode;
using Comm.Core.Api.GenericObjects.User.UChara;
using Comm.Core.Api.GenericObjects.User.UCard;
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
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot;
using Comm.Core.Api.GenericObjects.Others.ItemSaveInfo;
using Comm.Core.Api.GenericObjects.User.UStoryEventEpisode;
using Comm.Core.Api.GenericObjects.User.UProgramEtude;
using Comm.Core.Api.GenericObjects.User.UCardIntimacy;
using Comm.Core.Api.GenericObjects.User.UCardAlbum;
using Comm.Core.Api.GenericObjects.User.UMusic;
using Comm.Core.Api.GenericObjects.User.UMypageAnnounce;
using Comm.Core.Api.GenericObjects.User.UEventKameponSheet;
using Comm.Core.Api.GenericObjects.User.UEventKamepon;
using Comm.Core.Api.GenericObjects.User.UEvent;
using Comm.Core.Api.GenericObjects.User.UExchange;
using Comm.Core.Api.GenericObjects.User.UOption;
using Comm.Core.Api.GenericObjects.User.UCardMaterial;

namespace Comm.MsgPackCustomSerializer.Story.Backstage.Response
{
	/// <summary>
	/// Holds no state; it only places GetSerializer under the Backstage response namespace.
	/// </summary>
	public class MsgPackSerializer
	{
		/// <summary>
		/// Empty constructor: an instance adds nothing, since the only useful member is static.
		/// </summary>
		public MsgPackSerializer ()
		{
		}
		/// <summary>
		/// Returns a serializer whose context carries 36 overrides, one for each type registered
		/// below. Nothing is cached, so every call allocates a new context and new serializer
		/// instances, and callers that decode often pay that setup cost on each call.
		/// </summary>
		public static MessagePackSerializer<Root> GetSerializer()
		{
			// A fresh context holds only the library's built-in serializers, so any type that is
			// not registered here is left to the library's own handling.
			var ctx = new SerializationContext();

			// serializers
			ctx.Serializers.RegisterOverride<ItemEventInfoObject>(new Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(ctx));
			// Each generated serializer is constructed with the same ctx it is registered into.
			// RegisterOverride replaces any serializer the context already holds for that type, so
			// these entries take precedence over whatever the library would supply by default.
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
			// Main is written with its full namespace so that this override binds to the Backstage
			// response Main and cannot bind to any other type named Main.
			ctx.Serializers.RegisterOverride<Comm.Core.Api.Story.Backstage.Response.Main>(new Comm_Core_Api_Story_Backstage_Response_MainSerializer(ctx));
			// Root is registered last, when every other override is already in ctx, so its
			// generated serializer is constructed against a fully populated context.
			ctx.Serializers.RegisterOverride<Root>(new Comm_Core_Api_Story_Backstage_Response_RootSerializer(ctx));

			// Get resolves Root through ctx, so it returns the override registered just above
			// instead of building a serializer of its own.
			return MessagePackSerializer.Get<Root>(ctx);
		}
	}
}
