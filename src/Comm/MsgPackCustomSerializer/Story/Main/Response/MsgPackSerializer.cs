/*
 * Builds the MessagePack serializer for the story screen's response root inside a private
 * serialization context. GetSerializer creates a new context and registers a generated serializer
 * for each user, item and response type in the list. It then asks the library for the Root
 * serializer from that same context. Every generated serializer is built with that context, so it
 * resolves other types through these registrations rather than through the library's default
 * context. Nothing is cached, so each call repeats the whole setup and returns a new serializer.
 */
namespace Comm.MsgPackCustomSerializer.Story.Main.Response
{
	/// <summary>
	/// Has no fields and only one static member, so an instance carries no state; all the work
	/// happens in GetSerializer.
	/// </summary>
	public class MsgPackSerializer
	{
		/// <summary>
		///	<para>ストーリー画面</para>
		///	<para>Class: <see cref="Comm.Core.Api.Story.Main.Response.Root"/></para>
		/// </summary>
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Story.Main.Response.Root> GetSerializer()
		{
			// A new context per call keeps these overrides out of the library's default context,
			// so other serializers elsewhere are unaffected. The cost is that every call rebuilds
			// the registrations and the serializers, so a caller that packs or unpacks often
			// should keep the returned instance instead of calling again.
			MsgPack.Serialization.SerializationContext __context = new MsgPack.Serialization.SerializationContext();
			// RegisterOverride replaces any serializer already registered for the type in this
			// context instead of rejecting it, so listing a type twice leaves the later entry in
			// force. Each generated serializer is given __context so that lookups it makes for its
			// member types land in this same registry.
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer( __context ) );
			// The ItemEventInfo object, nested under the ItemEventInfoRoot namespace, is
			// registered before ItemEventInfoRootObject, and the ContinueMain and UContinue pair
			// below follows the same inner-then-outer order. Keeping that order means an inner
			// serializer is already present if an outer one fetches it from the context while it
			// is being constructed.
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer( __context ) );
			// The per-user objects start here. A type reachable from Root that has no line in this
			// list has no generated serializer in this context, so the library would have to
			// produce one for it on its own. Adding a new type to the response therefore means
			// adding its RegisterOverride line before the Get call at the end.
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( __context ) );
			// This item-save type comes from the Others group rather than the User group, but it
			// needs no special handling; it registers like the rest.
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( __context ) );
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer( __context ) );
			// Main is registered right before Root, after all the object types above, so that
			// everything it may refer to is already in the context.
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.Story.Main.Response.Main>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Story_Main_Response_MainSerializer( __context ) );
			// Root goes last, once every type it can reach is registered, so its serializer is
			// created with the full set already in place.
			__context.Serializers.RegisterOverride<global::Comm.Core.Api.Story.Main.Response.Root>( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Story_Main_Response_RootSerializer( __context ) );
			// Get reads Root from the supplied context and so hands back the generated
			// RootSerializer registered just above, typed as MessagePackSerializer<Root>. Callers
			// pack and unpack the story response through it, and every nested type goes through
			// the overrides in this context.
			return MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Story.Main.Response.Root>( __context );
		}
	}
}
