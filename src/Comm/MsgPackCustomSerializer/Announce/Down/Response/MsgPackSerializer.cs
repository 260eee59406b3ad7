/*
 * Builds the MessagePack serializer for the announce response Root. It registers generated
 * serializers for Root, Main and a long list of user and item-save objects in one fresh context,
 * then asks that context for the Root serializer. Every type goes through RegisterOverride, so the
 * context hands out these generated serializers rather than building its own for those types. The
 * shown Main serializer looks up its ItemSaveInfoObject serializer in its constructor and keeps it
 * in a field, so a type must be registered before any serializer that looks it up at construction.
 * Each call makes a new context, so serializers returned by separate calls share no registrations.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
using Comm.Core.Api.Announce.Down.Response;

using Comm.Core.Api.GenericObjects.User.UStatus;
using Comm.Core.Api.GenericObjects.User.UStoryEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode;
using Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage;
using Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode;
using Comm.Core.Api.GenericObjects.User.UChara;
using Comm.Core.Api.GenericObjects.User.UCard;
using Comm.Core.Api.GenericObjects.User.UCardAlbum;
using Comm.Core.Api.GenericObjects.User.UCardIntimacy;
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

namespace Comm.MsgPackCustomSerializer.Announce.Down.Response
{
	/// <summary>
	/// Holds no state: the constructor does nothing and GetSerializer is static, so callers need no
	/// instance.
	/// </summary>
	public class MsgPackSerializer
	{
		public MsgPackSerializer()
		{
		}
		/// <summary>
		/// Each call creates a context and constructs 34 generated serializers before returning.
		/// Callers that unpack often can keep the result instead of calling again.
		/// </summary>
		public static MessagePackSerializer<Root> GetSerializer(){
			// A context local to this call keeps these overrides from reaching serializers built
			// from other contexts, such as the request-side one.
			SerializationContext serializationContext = new SerializationContext();
			// Each line pairs a type with the generated serializer named after its namespace and
			// class. Each serializer receives this context, so any lookups it makes resolve
			// against the same registrations.
			serializationContext.Serializers.RegisterOverride<UStatusObject>(new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UStoryEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UStoryBackstageEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UStoryCrossBackstageObject>(new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UStoryProgramLessonEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UCharaObject>(new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UCardObject>(new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UCardIntimacyObject>(new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UCardAlbumObject>(new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(serializationContext));
			// ContinueMainObject comes before UContinueObject. This keeps the dependency-first
			// order in case UContinueObject's serializer looks it up when constructed.
			serializationContext.Serializers.RegisterOverride<ContinueMainObject>(new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UContinueObject>(new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UProgramObject>(new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UProgramLessonObject>(new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UProgramPerformanceObject>(new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UWorkspotObject>(new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UTaskRookieObject>(new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UTaskDailyObject>(new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UTaskWeeklyObject>(new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UTaskLimitedObject>(new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UItemObject>(new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UTitleObject>(new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UMusicObject>(new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UMypageAnnounceObject>(new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UEventObject>(new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UStoryEventEpisodeObject>(new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UProgramEtudeObject>(new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UEventKameponSheetObject>(new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UExchangeObject>(new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UOptionObject>(new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UCardMaterialObject>(new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(serializationContext));
			serializationContext.Serializers.RegisterOverride<UEventKameponObject>(new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(serializationContext));
			// This must stay above the Main override. Main's serializer calls
			// context.GetSerializer for ItemSaveInfoObject in its constructor and caches the
			// result, so if this were registered later, Main would keep whatever the context
			// produced for that type at that moment.
			serializationContext.Serializers.RegisterOverride<ItemSaveInfoObject>(new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(serializationContext));
			// Main packs as a one-entry map keyed item_save_info and unpacks from either an array
			// or a map. It skips unknown keys and leaves item_save_info unchanged when the
			// incoming value is null.
			serializationContext.Serializers.RegisterOverride<Main>(new Comm_Core_Api_Announce_Down_Response_MainSerializer(serializationContext));
			// Root is registered last, so any lookups its serializer makes while being constructed
			// find every type above already overridden.
			serializationContext.Serializers.RegisterOverride<Root>(new Comm_Core_Api_Announce_Down_Response_RootSerializer(serializationContext));
			// Get for Root with this context returns the override registered on the line above.
			return MessagePackSerializer.Get<Root>(serializationContext);
		}
	}
}
