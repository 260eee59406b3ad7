/*
 * Builds a MessagePack serializer for the weekly-task response Root by filling a fresh
 * SerializationContext with pre-built type serializers, then asking the library for the Root
 * serializer from that context. GetSerializer keeps no state between calls: each call creates its
 * own context, so repeated calls rebuild every serializer and the registrations never reach any
 * other context. The one order that matters is that every RegisterOverride runs before
 * MessagePackSerializer.Get, because Get resolves Root from whatever the context holds at that
 * moment.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;
    

namespace Comm.MsgPackCustomSerializer.Task.Weekly.Response
{
	/// <summary>
	/// Holds only the static factory, so instances carry no state and the public constructor has
	/// nothing to set up.
	/// </summary>
	public class MsgPackSerializer
	{
		public MsgPackSerializer ()
		{
		}
		
	    /// <summary>
	    /// Returns a serializer that packs and unpacks Root through the override registered here,
	    /// instead of one the library would otherwise build by reflection for that type.
	    /// </summary>
	    public static MessagePackSerializer<Comm.Core.Api.Task.Weekly.Response.Root> GetSerializer()
	    {         SerializationContext context = new SerializationContext();
		     // RegisterOverride replaces any serializer the context already holds for the same
		     // target type, so a later registration for a type wins over an earlier one. Each of
		     // these serializers is constructed with this same context.
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( context ));
		     // The item save and event info types are registered in the same context as the user
		     // types above. If one of these lines is removed and that type is still reached, the
		     // context falls back to whatever serializer the library builds for it by default.
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer( context ));
		     // Main and Root are registered last, and Root is the type that the final lookup asks
		     // for.
		     context.Serializers.RegisterOverride(new Comm_Core_Api_Task_Weekly_Response_MainSerializer( context ));
		     context.Serializers.RegisterOverride(new Comm_Core_Api_Task_Weekly_Response_RootSerializer( context ));
		    // Get looks up Root in this context, so it returns the override registered just above
		    // rather than building a new serializer.
		    return MessagePackSerializer.Get<Comm.Core.Api.Task.Weekly.Response.Root>(context);
	    }

	}
}
