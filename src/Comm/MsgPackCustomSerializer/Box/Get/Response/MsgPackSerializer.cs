/*
 * Builds a MessagePack serializer for Comm.Core.Api.Box.Get.Response.Root. The serializers are
 * registered by hand in one new SerializationContext: first the listed item and user object types,
 * then Main, then Root. GetSerializer fills the context completely before it asks for the Root
 * serializer, so the call returns the Root override registered here. Every call makes a new
 * context and new serializer instances. Nothing is cached or shared between calls.
 */
using Comm.Core.Api.Box.Get.Response;
using Comm.Core.Api.GenericObjects.Others.BoxItemList;
using Comm.Core.Api.GenericObjects.Others.ItemSaveInfo;
using Comm.Core.Api.GenericObjects.User.UBoxHistory;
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
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Box.Get.Response
{
	public class MsgPackSerializer
	{		
		/// <summary>
		/// Every call rebuilds the whole set of serializers. A caller that needs the serializer
		/// many times should keep the returned instance.
		/// </summary>
		public static MessagePackSerializer<Root> GetSerializer()
		{
			// Every override below is built with this same context. A serializer that asks the
			// context for a member type's serializer gets the override registered for that type,
			// if one is there yet.
			SerializationContext context = new SerializationContext();
			
			// The object types are registered before Main and Root. Suppose a serializer fetches
			// its member serializers from the context while it is being built, as the Work.Start
			// Root serializer does in its constructor. Then it cannot see a type registered after
			// it. Moving these registrations below Main and Root could change which serializer
			// handles those nested objects.
			context.Serializers.RegisterOverride <BoxItemListObject>(new Comm_Core_Api_GenericObjects_Others_BoxItemList_BoxItemListObjectSerializer(context));
			context.Serializers.RegisterOverride <UStatusObject>(new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
			context.Serializers.RegisterOverride <UStoryEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride <UStoryBackstageEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride <UStoryCrossBackstageObject>(new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
			context.Serializers.RegisterOverride <UStoryProgramLessonEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride <UCharaObject>(new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
			context.Serializers.RegisterOverride <UCardObject>(new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
			context.Serializers.RegisterOverride <UCardIntimacyObject>(new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
			context.Serializers.RegisterOverride <UCardAlbumObject>(new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
			context.Serializers.RegisterOverride <ContinueMainObject>(new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
			context.Serializers.RegisterOverride <UContinueObject>(new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
			context.Serializers.RegisterOverride <UProgramObject>(new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
			context.Serializers.RegisterOverride <UProgramLessonObject>(new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
			context.Serializers.RegisterOverride <UProgramPerformanceObject>(new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
			context.Serializers.RegisterOverride <UWorkspotObject>(new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
			context.Serializers.RegisterOverride <UTaskRookieObject>(new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
			context.Serializers.RegisterOverride <UTaskDailyObject>(new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
			context.Serializers.RegisterOverride <UTaskWeeklyObject>(new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
			context.Serializers.RegisterOverride <UTaskLimitedObject>(new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
			context.Serializers.RegisterOverride <UItemObject>(new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
			context.Serializers.RegisterOverride <UTitleObject>(new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
			context.Serializers.RegisterOverride <UMusicObject>(new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
			context.Serializers.RegisterOverride <UMypageAnnounceObject>(new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
			context.Serializers.RegisterOverride <UEventObject>(new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
			context.Serializers.RegisterOverride <UStoryEventEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
			context.Serializers.RegisterOverride <UProgramEtudeObject>(new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
			context.Serializers.RegisterOverride <UEventKameponSheetObject>(new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
			context.Serializers.RegisterOverride <UExchangeObject>(new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
			context.Serializers.RegisterOverride <UOptionObject>(new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
			context.Serializers.RegisterOverride <UCardMaterialObject>(new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
			context.Serializers.RegisterOverride <UEventKameponObject>(new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
			context.Serializers.RegisterOverride <ItemSaveInfoObject>(new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));

			// Main comes before Root. The Work.Start Root serializer resolves its Main serializer
			// in its constructor. If this Root serializer does the same, Main must already be
			// registered here, or the context supplies its own serializer for Main.
			context.Serializers.RegisterOverride<Comm.Core.Api.Box.Get.Response.Main>(new Comm_Core_Api_Box_Get_Response_MainSerializer(context));
			context.Serializers.RegisterOverride<Comm.Core.Api.Box.Get.Response.Root>(new Comm_Core_Api_Box_Get_Response_RootSerializer(context));
			// With this context, Get returns the Root serializer registered just above instead of
			// building a new one. For member types that have no override here, the context creates
			// serializers itself.
			return MessagePackSerializer.Get<Comm.Core.Api.Box.Get.Response.Root>(context);
		}
	}
}
