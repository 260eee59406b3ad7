/*
 * Builds a MessagePack serializer for the Performance Retire response Root type, using the same
 * steps as the Option Update response factory. It creates a fresh SerializationContext and makes a
 * run of RegisterOverride calls, each handing the serializer that same context. It ends with a Get
 * for Root. The overrides must be in place before Get, since Get resolves Root through this
 * context. Each call returns an independent serializer with its own context and its own set of
 * registered instances.
 */
namespace Comm.MsgPackCustomSerializer.Performance.Retire.Response
{
	/// <summary>
	/// Stateless holder for one static factory. Its name matches the factories in the other
	/// namespaces, so only the namespace tells that the result handles the Performance Retire
	/// response Root.
	/// </summary>
	public class MsgPackSerializer
	{
		/// <summary>
		/// <code>Root</code>のシリアライザを生成します。
		/// </summary>
		/// <value><code>Root</code>のシリアライザ</value>
		/// <returns>MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Performance.Retire.Response.Root></returns>
		public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Performance.Retire.Response.Root> GetSerializer ()
		{
			// Many factories register serializers for the same types, such as UStatus or UCard.
			// Because each one builds its own context, a change to the registrations here affects
			// only serializers returned by this method.
			var serializationContext = 
				new MsgPack.Serialization.SerializationContext ();
			// Each serializer is constructed with the context as its argument before being
			// registered, so the whole list is rebuilt on every call to GetSerializer. A caller
			// that packs or unpacks repeatedly avoids that cost only by keeping the returned
			// serializer.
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
			// UExchange directly follows UStoryEventEpisode here. This list has no UProgramEtude,
			// UEventKameponSheet, UIllustAlbum or ItemEventInfo entries, which the Option Update
			// response factory does register. A new member type in the Retire response needs its
			// own line here, or its serializer comes from the context instead of an override.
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
			// ItemSaveInfo is the only entry in this list from the Others group. All the other
			// member-type serializers registered here come from the User group.
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer (serializationContext)
			);
			// Main and Root come last, after every member-type serializer. Any lookup their
			// constructors make through the context for those types then finds the instances
			// already registered.
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Performance_Retire_Response_MainSerializer (serializationContext)
			);
			serializationContext.Serializers.RegisterOverride (
				new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Performance_Retire_Response_RootSerializer (serializationContext)
			);
			// Get returns the Root override registered just above. Packing and unpacking through
			// the result goes through this call's context and the serializers it holds.
			return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Performance.Retire.Response.Root> (serializationContext);
		}
	}
}
