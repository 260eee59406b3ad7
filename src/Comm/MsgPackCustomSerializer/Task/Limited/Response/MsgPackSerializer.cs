/*
 * Builds a MessagePack serializer for the limited-task response Root. It fills a fresh
 * serialization context with one explicit serializer per object type listed below, then asks the
 * library for the Root serializer from that same context. GetSerializer keeps no state between
 * calls: each call constructs a new context and a new set of serializer instances. Every
 * registered serializer is created with a reference to the context while it is still being filled,
 * and the final lookup runs only after all entries are in place.
 */
namespace Comm.MsgPackCustomSerializer.Task.Limited.Response
{
  using MsgPack.Serialization;

  /// <summary>
  ///		Serializer for Comm.Core.Api.Task.Limited.Response.Root.
  /// </summary>
  public class MsgPackSerializer
  {
    /// <summary>
    ///		Gets serializer instance for Comm.Core.Api.Task.Limited.Response.Root.
    /// </summary>
    /// <returns>
    ///		Serializer instance for Comm.Core.Api.Task.Limited.Response.Root. 
    /// </returns>
    public static MessagePackSerializer<global::Comm.Core.Api.Task.Limited.Response.Root> GetSerializer()
    {
      // A new local context is created on every call instead of reusing a shared one, so the
      // overrides below affect only the serializer returned here and not serializers obtained
      // elsewhere in the process. The cost is that each call repeats every registration. A caller
      // that handles many responses can hold on to the returned instance instead of calling again.
      global::MsgPack.Serialization.SerializationContext context = new global::MsgPack.Serialization.SerializationContext();
      // RegisterOverride replaces whatever serializer the context would otherwise supply for the
      // type, so these explicit instances are used in place of ones the context would create
      // itself. Each constructor receives the same context object, which gives it access to the
      // serializers registered for other types.
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UChara.UCharaObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UCard.UCardObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( context ) );
      // ContinueMainObject is registered one line ahead of UContinueObject, whose namespace
      // contains it. The same inner-before-outer pattern holds for ItemEventInfoObject before
      // ItemEventInfoRootObject and for Main before Root. Each serializer is built against a
      // partly filled context, so keeping that order when inserting entries means an inner type's
      // override already exists whenever the outer serializer is constructed.
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( context ) );
      // The four task kinds (Rookie, Daily, Weekly, Limited) each get a separate entry. A type
      // left out of this list gets no override, and the context falls back to producing a
      // serializer for it in its usual way.
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UItem.UItemObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UEvent.UEventObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UOption.UOptionObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( context ) );
      // Each RegisterOverride call is keyed only by its type argument, and an override replaces
      // rather than adds. If the same type were registered twice, the later instance would be the
      // one in force. The Others-namespace entries start here and go into the same context as the
      // User entries above.
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer( context ) );
      context.Serializers.RegisterOverride< Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer( context ) );
      // Main is registered just before Root. This way the Root serializer, constructed on the next
      // line, is created only after every other listed type, including Main, already has an
      // override in the context.
      context.Serializers.RegisterOverride< Comm.Core.Api.Task.Limited.Response.Main >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Task_Limited_Response_MainSerializer( context ) );
      // Root is registered explicitly as well. The lookup on the following line therefore returns
      // this instance instead of having the context build one.
      context.Serializers.RegisterOverride< Comm.Core.Api.Task.Limited.Response.Root >( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Task_Limited_Response_RootSerializer( context ) );
      // MessagePackSerializer.Get resolves Root through the context filled above and returns it
      // typed for Root. The caller then packs or unpacks response objects with it, and all nested
      // types resolve through the overrides registered in this call.
      return MessagePackSerializer.Get< Comm.Core.Api.Task.Limited.Response.Root >( context );
    }
  }
}
