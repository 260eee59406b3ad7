/*
 * Builds a MsgPack-CLI serializer for the Iosverify response Root type. It fills a fresh
 * SerializationContext with generated serializers, then asks the library for the Root serializer
 * from that context. GetSerializer registers the per-user object serializers first, then
 * ItemSaveInfo, then the response Main, and Root last. Each serializer is therefore constructed
 * against a context that already holds every serializer registered before it. Nothing is kept
 * between calls: each call makes a new context and new serializer instances, and the returned
 * serializer works from that context.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using MsgPack.Serialization;

namespace Comm.MsgPackCustomSerializer.Shop.Iosverify.Response
{
    /// <summary>
    /// Has no fields and no state; the instance constructor does nothing, and all the work happens
    /// in the static GetSerializer.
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
        public static MessagePackSerializer<global::Comm.Core.Api.Shop.Iosverify.Response.Root> GetSerializer()
        {
            // A new context on each call means the overrides below apply only to serializers
            // obtained from this context and leave the library's default context unchanged.
            SerializationContext rSaveSerializationContext
                = new MsgPack.Serialization.SerializationContext();


            // RegisterOverride replaces any serializer the context already holds for the same
            // type, so if a type were registered twice, the later registration would win. Every
            // generated serializer receives this same context in its constructor, which gives it
            // access to the serializers registered before it.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer( rSaveSerializationContext ) );

            // The order among these user-object registrations shows no dependency in this method;
            // what the method does fix is that all of them come before Main and Root.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer( rSaveSerializationContext ) );

            // ContinueMain, a type nested under UContinue, gets its own registration just before
            // the UContinue one, so it is already in the context when the UContinue serializer is
            // constructed.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer( rSaveSerializationContext ) );

            // The rookie, daily, weekly and limited task types are separate types, and each has
            // its own entry. A type left out of this list is not served by a generated override
            // from this context, and the library's own lookup decides what happens for it.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer( rSaveSerializationContext ) );

            // UEvent and the event-related types registered after it each get their own entry in
            // the same way, with no grouping or nesting between them in this context.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer( rSaveSerializationContext ) );

            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer( rSaveSerializationContext ) );

            // ItemSaveInfo comes from the Others group rather than from User, but it sits in the
            // same context, after all the user objects and before the response types.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer( rSaveSerializationContext ) );

            // Main is registered after every object serializer above, so any of them it looks up
            // from the context are already present when it is built.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Iosverify_Response_MainSerializer( rSaveSerializationContext ) );

            // Root goes in last, after Main, which keeps the order running from inner types to the
            // outermost response type.
            rSaveSerializationContext.Serializers.RegisterOverride( new global::MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Shop_Iosverify_Response_RootSerializer( rSaveSerializationContext ) );


            // Get looks the type up in this context; because Root was registered just above, the
            // library returns that registered Root serializer rather than creating a new one.
            MessagePackSerializer<global::Comm.Core.Api.Shop.Iosverify.Response.Root> rSerializer_To_Data
                = MessagePackSerializer.Get< global::Comm.Core.Api.Shop.Iosverify.Response.Root >( rSaveSerializationContext );


            // The caller receives this instance; a second call rebuilds the whole context and
            // every serializer instead of returning this one.
            return rSerializer_To_Data;
        }
    }

}
