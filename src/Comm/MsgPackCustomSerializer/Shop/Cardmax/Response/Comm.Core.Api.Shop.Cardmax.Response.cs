/*
 * Builds a MessagePack serializer for the Cardmax shop response's Root type using the MsgPack
 * library. GetSerializer creates a fresh SerializationContext and registers a fixed list of
 * serializer instances in it: one for each user object, one for the ItemSaveInfo object, and the
 * response's Main and Root serializers. It then asks the library for the Root serializer from that
 * context. Every serializer is constructed with the same context, so they all share one registry.
 * The class keeps no state, so each call starts from scratch and returns a new, independent
 * serializer.
 */
#pragma warning disable 219 // disable the 'is assigned but its value is never used' warning

namespace Comm.MsgPackCustomSerializer.Shop.Cardmax.Response {
/// <summary>
/// Has no fields, and its only useful member is the static factory below, so an instance carries
/// nothing.
/// </summary>
public class MsgPackSerializer {
    /// <summary>
    /// Empty constructor; GetSerializer is static, so no instance is needed to call it.
    /// </summary>
    public MsgPackSerializer () {
    }
    /// <summary>
    /// Returns a serializer that packs and unpacks Root values. A new context is built on every
    /// call, so a caller that needs it repeatedly can keep the returned object instead of
    /// rebuilding the whole registry each time.
    /// </summary>
    public static global::MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Shop.Cardmax.Response.Root> GetSerializer () {
        // Because the context is created per call, overrides registered here never reach
        // serializers built by other calls or other classes.
        var context = new global::MsgPack.Serialization.SerializationContext ();
        // Each RegisterOverride call places the given serializer in the context's registry for its
        // target type and replaces any entry already there. When the library later looks up that
        // type, it returns this instance instead of building its own.
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer (context));
        // Each entry in this run follows the same pattern: construct with the shared context, then
        // register. Adding a type to the response means adding one line of this form before the
        // Get call.
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer (context));
        // The ContinueMain serializer on the line above and this UContinue serializer are
        // registered as two separate entries, so each of those types resolves to its own instance.
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer (context));
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer (context));
        // This is the one entry outside the User group of objects, and it covers the ItemSaveInfo
        // object.
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer (context));
        // The response's Main and Root serializers are registered last, after every object
        // serializer listed above is already in the registry.
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Cardmax_Response_MainSerializer (context));
        // Root is the type that GetSerializer returns, so this is the override the final lookup
        // picks up.
        context.Serializers.RegisterOverride (new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Cardmax_Response_RootSerializer (context));
        // Get reads from the context's registry, so it must run after every RegisterOverride call.
        // Since Root was registered above, the lookup returns that instance.
        return global::MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Shop.Cardmax.Response.Root> (context);
    }
}
}
