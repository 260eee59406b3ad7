/*
 * Builds a MessagePack serializer for the Snschange transfer response Root type out of
 * pre-generated serializers, so those types use them rather than serializers the library would
 * build by itself. GetSerializer creates a fresh SerializationContext and registers one generated
 * serializer per type in it, starting with the response's UserObject and the shared GenericObjects
 * types, then Main, then Root. It then asks the library for the Root serializer from that same
 * context. Nothing is cached, so every call repeats the whole registration and returns a
 * serializer bound to a new context. A caller that decodes many responses should keep the returned
 * instance.
 */
using MsgPack;
using MsgPack.Serialization;

#pragma warning disable 0618, 1591

namespace Comm.MsgPackCustomSerializer.Transfer.Snschange.Response
{
    /// <summary>
    ///Response/Snschange/MsgPackSerializer.cs
    ///
    ///全クラスで使うシリアライザを作る。
    ///
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// The constructor is empty and the class has no instance fields. All the work is in the
        /// static GetSerializer, so creating an instance gives nothing beyond what that method
        /// already provides.
        /// </summary>
        public MsgPackSerializer()
        { }

        /// <summary>
        /// シリアライザを返す。
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<Comm.Core.Api.Transfer.Snschange.Response.Root>
            GetSerializer()
        {
            // A new context per call keeps these overrides private to the serializer returned
            // here. The library's default context is not modified, so code that serializes the
            // same types through another context keeps its own serializers.
            MsgPack.Serialization.SerializationContext context =
                new MsgPack.Serialization.SerializationContext();

            // Each RegisterOverride binds one model type to its generated serializer and replaces
            // whatever the context already held for that type. Every generated serializer is
            // constructed with this same context, which is where it can resolve the serializers
            // for the types it contains.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Transfer.Snschange.Response.User.UserObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Transfer_Snschange_Response_User_UserObjectSerializer(context));
            // ItemEventInfoObject is registered before ItemEventInfoRootObject, the type one
            // namespace level above it. The same inner-before-outer order recurs for
            // ContinueMainObject and UContinueObject, and for Main and Root at the end. With
            // nested types first, a generated serializer that fetches its member serializers while
            // being constructed finds the overrides already in place. Reordering could let it pick
            // up a serializer the context builds on its own instead.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(context));
            // The ItemEventInfoRoot pair is complete at this point, ahead of the user objects and
            // well ahead of Main and Root.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(context));
            // From here the registrations cover the GenericObjects.User types, one per type.
            // Adding a member of a new type to this response needs a matching registration in this
            // list. Otherwise that type is served by whatever the context supplies by default
            // rather than a generated serializer.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
            // ContinueMainObject lives inside the UContinue namespace, so it is placed directly
            // ahead of UContinueObject, following the inner-first order.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
            // ItemSaveInfoObject is the one Others type outside the ItemEventInfoRoot namespace.
            // Like every other object type in this list, it is registered before Main.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(context));
            // Main is registered after all the object types and just before Root. GetSerializer
            // never returns its serializer directly; it is only reached through the Root
            // serializer's context.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Transfer.Snschange.Response.Main>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Transfer_Snschange_Response_MainSerializer(context));

            // Root comes last, after every type it may reference. It is also the type whose
            // serializer the method hands back.
            context.Serializers.RegisterOverride
                <Comm.Core.Api.Transfer.Snschange.Response.Root>(
                    new MsgPack.Serialization.GeneratedSerializers.
                        Comm_Core_Api_Transfer_Snschange_Response_RootSerializer(context));
            // Get looks Root up in this context and returns the RootSerializer registered just
            // above rather than building a new one. The result is typed as
            // MessagePackSerializer<Root>, so callers pack and unpack whole responses with it and
            // reach the nested objects only through Root.
            return MsgPack.Serialization.MessagePackSerializer.Get<Comm.Core.Api.Transfer.Snschange.Response.Root>(context);
        }
    }
}
