/*
 * Builds a MessagePack serializer for the Option Update response Root type. It fills a fresh
 * MsgPack SerializationContext with specific serializer instances, then asks the library for the
 * Root serializer from that context. Each registration passes the same context into the
 * serializer's constructor, so all of them resolve other types through one shared registry. Every
 * registration must happen before the final Get call, because Get looks up the Root serializer in
 * the context it is handed. Nothing is cached: each call builds a new context and new serializer
 * objects.
 */
namespace Comm.MsgPackCustomSerializer.Option.Update.Response
{
	/// <summary>
	/// Holds no state and only a static factory. Classes with this same name in other namespaces do
	/// the same for other message types, so the namespace alone decides which message type the
	/// returned serializer handles.
	/// </summary>
	public class MsgPackSerializer
	{
		/// <summary>
		/// <code>Root</code>のシリアライザを生成します。
		/// </summary>
		/// <value><code>Root</code>のシリアライザ</value>
		/// <returns>MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Option.Update.Response.Root></returns>
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Option.Update.Response.Root> GetSerializer ()
		{
			// A new context per call keeps these overrides local. They do not touch the library's
			// default context or any serializer handed out by an earlier call, and two calls never
			// share serializer instances.
			var serializationContext = 
				new MsgPack.Serialization.SerializationContext ();
			// RegisterOverride replaces any serializer the context already holds for the same type
			// instead of failing. If one type were listed twice, the later registration would be
			// the one used.
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer (serializationContext)
			);
			// UIllustAlbum, UProgramEtude, UEventKameponSheet and the two ItemEventInfo entries
			// appear in this list but not in the Performance Retire response list. A type left out
			// of this list gets no override here, and the context must supply its serializer by
			// itself. Adding a member type to this response therefore needs a matching
			// registration line.
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer (serializationContext)
			);
			// Main and Root are registered after all the member-type serializers. Each constructor
			// receives the context, so any lookup such a constructor makes for the earlier types
			// finds the instances already registered above.
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Option_Update_Response_MainSerializer (serializationContext)
			);
			// This is the override the final Get call hands back. Without it, Get would have the
			// context produce a Root serializer on its own rather than return this registered
			// instance.
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Option_Update_Response_RootSerializer (serializationContext)
			);
			// The returned serializer is bound to this context. Packing or unpacking a Root, and
			// any nested value of a registered type reached through these serializers, uses the
			// instances registered above.
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Option.Update.Response.Root> (serializationContext);
		}
	}
}
