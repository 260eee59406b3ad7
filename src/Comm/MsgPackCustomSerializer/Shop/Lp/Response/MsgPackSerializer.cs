/*
 * Builds a MsgPack-CLI serializer for the Lp response Root type. It registers the same list of
 * generated user-object and ItemSaveInfo serializers as the Iosverify response does, followed by
 * the Lp response Main and Root serializers. The registration order runs from inner object types
 * to the outermost response type, so each serializer is constructed against a context that already
 * holds the earlier ones. The method then asks the library for Root from that context. Each call
 * starts from a new context, so no serializer state is shared between calls.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Shop.Lp.Response
{
    /// <summary>
    /// Has no fields; the constructor is empty, and the static GetSerializer is the only member
    /// that does anything.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MsgPackSerializer()
        {

        }


        //! //------------------------------------------------//--------------------------------------------------//
        //! // Method -> Serializer
        //! //------------------------------------------------//--------------------------------------------------//
        /// <summary>
        /// Serializer - Root
        /// </summary>
        public static MessagePackSerializer<global::Comm.Core.Api.Shop.Lp.Response.Root> GetSerializer()
        {
            // A separate context per call keeps these overrides out of the library's default
            // context and away from serializers built for other response types.
            SerializationContext rSaveSerializationContext
                = new MsgPack.Serialization.SerializationContext();


            // Each RegisterOverride replaces whatever the context already holds for that type, and
            // every serializer is handed this same context, so the ones registered later can reach
            // the ones registered earlier.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( rSaveSerializationContext ) );

            // The story episode variants are separate types with separate entries; leaving one out
            // means that type is no longer served by a generated override in this context.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( rSaveSerializationContext ) );

            // The serializer for ContinueMain, which is nested under UContinue, is registered just
            // before the UContinue one, so it is already in the context when UContinue's
            // serializer is created.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( rSaveSerializationContext ) );

            // The rookie, daily, weekly and limited task serializers are listed in the same order
            // as in the Iosverify response context.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( rSaveSerializationContext ) );

            // UEvent and the event types that follow it are registered individually, in the same
            // way as the other user objects.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( rSaveSerializationContext ) );

            // ItemSaveInfo belongs to the Others group rather than to User, but it is registered
            // into the same context before the response types.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( rSaveSerializationContext ) );

            // The Lp response Main comes after all the object serializers, so everything it looks
            // up from the context is already registered when it is built.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Lp_Response_MainSerializer( rSaveSerializationContext ) );

            // Root is registered last, completing the order from inner types to the outer response
            // type.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Lp_Response_RootSerializer( rSaveSerializationContext ) );


            // Get resolves Root from this context and finds the serializer registered just above,
            // so no new Root serializer is generated here.
            MessagePackSerializer<global::Comm.Core.Api.Shop.Lp.Response.Root> rSerializer_To_Data
                = MessagePackSerializer.Get< global::Comm.Core.Api.Shop.Lp.Response.Root >( rSaveSerializationContext );


            // The returned serializer works from the context built in this call; calling
            // GetSerializer again builds everything anew.
            return rSerializer_To_Data;
        }
    }

}
