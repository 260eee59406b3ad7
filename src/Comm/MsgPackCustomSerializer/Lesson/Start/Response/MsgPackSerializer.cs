#pragma warning disable 168,1591
#pragma warning disable 218,162,618
namespace Comm.MsgPackCustomSerializer.Lesson.Start.Response
{
	using System.Security;
	using MsgPack;

	/// <summary>
	/// Instances carry no fields, so calling GetSerializer needs no instance of this class.
	/// </summary>
	public class MsgPackSerializer
	{
	    /// <summary>
	    /// Does nothing; the type can be constructed, but no member depends on an instance.
	    /// </summary>
	    public MsgPackSerializer()
	    {
	    }

	    /// <summary>
	    /// Each call builds a brand-new context and a new set of serializers, so two returned
	    /// serializers share nothing. A caller that calls this repeatedly pays the whole setup cost
	    /// every time, and keeping one result avoids that. The returned object reads and writes
	    /// Root values with the generated code registered below, rather than with a serializer the
	    /// library would otherwise build itself.
	    /// </summary>
	    public static global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Lesson.Start.Response.Root> GetSerializer()
	    {
	        // Every generated serializer below is handed this context, so Root's serializer and
	        // those for the other types resolve further types through this one instance. A
	        // serializer built against a different context would not see these overrides.
	        var context = new global::MsgPack.Serialization.SerializationContext();
	        // RegisterOverride replaces any serializer already registered for the type instead of
	        // failing, so if a type were registered twice the later registration would stay in
	        // force.
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
	        // The UContinue group takes two separate entries, one for the nested ContinueMain type
	        // and one for UContinueObject itself, because each type needs its own registration in
	        // the context.
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
	        // Not every override is a User object. ItemSaveInfo sits under Others, and Main and
	        // Root below are specific to this response, but all of them go into the same context.
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
	        // Main belongs to this response and is registered after all the shared object types,
	        // just before Root.
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Start.Response.Main>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Start_Response_MainSerializer(context));
	        // Root must be registered before the Get call on the next line. Without this
	        // registration, Get would not find the generated Root serializer and would build one
	        // of its own.
	        context.Serializers.RegisterOverride<global::Comm.Core.Api.Lesson.Start.Response.Root>(new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Lesson_Start_Response_RootSerializer(context));
	        // Get looks up Root in this context and returns the override registered above, typed
	        // as MessagePackSerializer of Root. Nothing is cached between calls, so each caller
	        // gets its own serializer and context.
	        return global::MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Lesson.Start.Response.Root>(context);
	    }
	}

}
#pragma warning restore 168,1591
#pragma warning restore 218,162,618
