/*
 * Builds a MsgPack-CLI serializer for the Change response Root type. Each call creates a fresh
 * SerializationContext and registers a serializer instance from the GeneratedSerializers namespace
 * for every type listed, then asks the context for the Root serializer. Each registered instance
 * is constructed with that same context, so all of them share one repository of overrides.
 * Registration has to finish before the final Get call, because Get consults the repository as it
 * stands at that moment. Nothing is cached, so each call repeats all registrations and returns new
 * instances.
 */
namespace Comm.MsgPackCustomSerializer.Transfer.Change.Response
{
    using MsgPack.Serialization;

    /// <summary>
    /// MsgPackシリアライザークラス
    /// </summary>
    public	class	MsgPackSerializer
    {
        /// <summary>
        /// シリアライザーの生成と取得
        /// </summary>
        /// <returns>シリアライザー</returns>
        public	static	MessagePackSerializer<Comm.Core.Api.Transfer.Change.Response.Root>	GetSerializer()
        {
            // Local to this call, so the overrides registered below affect only the serializer
            // returned here and not any other caller.
            SerializationContext	context;

            // A new context, rather than the library's shared default, keeps these overrides
            // isolated. The serializers for the Check, Register and other Transfer payloads built
            // elsewhere therefore get their own separate registrations.
            context	=	new SerializationContext();

            //すべてのオブジェクトを登録する
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Change.Response.User.UserObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Change_Response_User_UserObjectSerializer (context));
	// RegisterOverride replaces any entry already present for the type instead of rejecting a
	// duplicate, so if a type were listed twice the later instance would be the one in force.
	// Every constructor is given this same context object, which is why the context is created
	// before the first registration.
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer (context));
	// Registrations are keyed by exact type, so the card, intimacy, album and material objects
	// each need their own line. A type left out of this list gets no override in this context and
	// is left to the library's default serializer creation if it is reached.
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCard.UCardObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer (context));
	// ContinueMainObject sits in a namespace under UContinue, yet registering UContinueObject does
	// not cover it. The type in the nested namespace is registered on its own line, just before
	// UContinueObject.
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer (context));
	// The rookie, daily, weekly and limited task objects are separate types, so each gets its own
	// registration even though they sit side by side in the list.
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UItem.UItemObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UOption.UOptionObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer (context));
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer (context));
	// ItemSaveInfoObject comes from the Others namespace rather than User, but it is registered in
	// the same context as the User objects so that Get sees it alongside them.
	context.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer (context));
	// The list ends with the two Transfer.Change.Response types, Main and then Root. Their
	// serializers come from the same GeneratedSerializers family as the object types above and
	// receive the same context.
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Change.Response.Main> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Change_Response_MainSerializer (context));
	// Root must be registered because it is the type requested on the return line. Without this
	// override, Get would find no registered Root serializer in this context and would create one
	// itself instead of using this instance.
	context.Serializers.RegisterOverride<Comm.Core.Api.Transfer.Change.Response.Root> (new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Transfer_Change_Response_RootSerializer (context));

            // Get<Root> looks the type up in this context and hands back the instance registered
            // just above, typed as MessagePackSerializer<Root>, for the caller's pack and unpack
            // calls.
            return	MessagePackSerializer.Get<Comm.Core.Api.Transfer.Change.Response.Root>(context);
        }
    }
}
