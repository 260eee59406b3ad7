/*
 * Builds a MessagePack serializer for the card sell request. It fills a fresh serialization
 * context with prebuilt serializers: one for the request's Main type and one for each shared user
 * and item object type listed. It then asks the library for the Main serializer from that context.
 * Nothing is cached, so every call repeats the whole setup and returns a serializer separate from
 * earlier ones.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Card.Sell.Request
{
  public class MsgPackSerializer
  {
    /// <summary>
    /// The class holds no state and this constructor does nothing; callers only need the static
    /// method.
    /// </summary>
    public MsgPackSerializer(){}

    public static MessagePackSerializer<global::Comm.Core.Api.Card.Sell.Request.Main> GetSerializer()
    {
      // A new context on each call keeps these registrations out of the library's default context
      // and out of the contexts built for other request types.
      SerializationContext context = new SerializationContext();
      // Every serializer here is constructed with this same context instance, which is also the
      // one later passed to Get.
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
      // The request's own Main serializer goes in after the object-type serializers, so all of
      // them are already in the context when it is built. RegisterOverride replaces any serializer
      // already held for the same type, so registering a type twice keeps only the later instance.
      context.Serializers.RegisterOverride(new Comm_Core_Api_Card_Sell_Request_MainSerializer(context));
      // Get looks up Main in this context and so returns the override registered just above rather
      // than producing a default serializer for the type.
      return MessagePackSerializer.Get<global::Comm.Core.Api.Card.Sell.Request.Main>(context);
    }
  }
}
