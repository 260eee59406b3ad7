/*
 * Builds the MessagePack serializer for the card sell response by registering prebuilt serializers
 * into a fresh context and then fetching the serializer for the outer Root type from it. The list
 * is wider than the sell request's. It adds ContinueMain, the daily, weekly and limited task
 * types, and event, etude, exchange, option and card material types. Both Main and Root get their
 * own serializers, with Root registered last. As on the request side, nothing is cached, so each
 * call rebuilds the context and every serializer in it.
 */
using MsgPack;
using MsgPack.Serialization;
using MsgPack.Serialization.GeneratedSerializers;

namespace Comm.MsgPackCustomSerializer.Card.Sell.Response
{
  public class MsgPackSerializer
  {
    /// <summary>
    /// Stateless; the constructor does nothing and the static method is the only entry point.
    /// </summary>
    public MsgPackSerializer(){}

    /// <summary>
    /// Unlike the request side, which returns a serializer for Main, this returns one for the Root
    /// type.
    /// </summary>
    public static MessagePackSerializer<global::Comm.Core.Api.Card.Sell.Response.Root> GetSerializer()
    {
      // A fresh context per call, so nothing registered here reaches the request serializer's
      // context or any other.
      SerializationContext context = new SerializationContext();
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
      // ContinueMain is registered only in this response setup; the sell request's list has
      // UContinue but not this type.
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
      // These three task serializers, and the event, exchange, option and card material ones
      // further down, do not appear in the sell request's list.
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
      context.Serializers.RegisterOverride(new Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
      // Main is registered before Root, so both serializers are already in the context by the time
      // the Root serializer is requested.
      context.Serializers.RegisterOverride(new Comm_Core_Api_Card_Sell_Response_MainSerializer(context));
      // This is the serializer the Get call below hands back, since Get first looks for a
      // registered serializer for Root in the context.
      context.Serializers.RegisterOverride(new Comm_Core_Api_Card_Sell_Response_RootSerializer(context));
      return MessagePackSerializer.Get<global::Comm.Core.Api.Card.Sell.Response.Root>(context);
    }
  }
}
