/*
 * Builds the MsgPack serializer for the Friend Good response Root from 39 generated serializers,
 * all registered on one new SerializationContext, and then fetches the Root serializer from that
 * same context. The list opens with the three FriendList types shared with the other friend
 * responses. It then adds two ItemEventInfoRoot types, a run of 31 GenericObjects.User types and
 * ItemSaveInfo, and closes with Main and Root. Every generated serializer is constructed with the
 * same context, so all of them see one repository. The returned serializer is built fresh on each
 * call, and nothing is cached between calls.
 */
namespace Comm.MsgPackCustomSerializer.Friend.Good.Response
{
    using MsgPack;
    using MsgPack.Serialization;

    /// <summary>
    /// Holds no fields, so concurrent calls to GetSerializer each work on their own context and
    /// share no state.
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Takes no input and always registers the same fixed set of types. A type carried in this
        /// response that has no RegisterOverride line here is left to the context's default
        /// serializer lookup.
        /// </summary>
        public static MessagePackSerializer<Comm.Core.Api.Friend.Good.Response.Root> GetSerializer()
        {
            // All 39 registrations and the final Get must use this one context. An override
            // registered on any other context would never reach the serializer that Get returns.
            SerializationContext serializationContext = new SerializationContext();
            // These are the same three FriendList lines, in the same order, that start the Deny,
            // Request and Search response builders.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.DeckFavorite.DeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckFavorite_DeckFavoriteObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.DeckPerformance.DeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_DeckPerformance_DeckPerformanceObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_FriendList_FriendListObjectSerializer(serializationContext));
            // ItemEventInfoObject, from the namespace nested under ItemEventInfoRoot, is
            // registered before ItemEventInfoRootObject. This follows the deeper-namespace-first
            // order also used for FriendList and UContinue.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(serializationContext));
            // From here through UEventKamepon, every registration is a GenericObjects.User type,
            // 31 in all.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(serializationContext));
            // There are four UStory types here. RegisterOverride is keyed by type, so each one
            // needs its own line, and UStoryEventEpisode is registered separately further down.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(serializationContext));
            // UChara and three UCard types are registered here. UCardMaterial is registered
            // further down, so the UCard types are not all contiguous.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(serializationContext));
            // ContinueMainObject from the nested ContinueMain namespace comes before
            // UContinueObject, the same deeper-first order used for the Others types.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(serializationContext));
            // There are three UProgram types here. UProgramEtude is registered separately after
            // UStoryEventEpisode.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(serializationContext));
            // UWorkspot is followed by the four UTask types, Rookie, Daily, Weekly and Limited,
            // each registered one by one.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(serializationContext));
            // UItem, UTitle, UMusic and UMypageAnnounce are registered here, each with a generated
            // serializer built on this same context.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(serializationContext));
            // UEvent, UStoryEventEpisode, UProgramEtude and UEventKameponSheet follow in that
            // order. UEventKamepon itself comes later, after UCardMaterial, so the User types are
            // not grouped strictly by name.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(serializationContext));
            // UExchange, UOption, UCardMaterial and UEventKamepon close the run of User types.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(serializationContext));
            // ItemSaveInfo is the only GenericObjects.Others type outside the opening five, and it
            // comes after every User type.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemSaveInfo_ItemSaveInfoObjectSerializer(serializationContext));
            // The response's own Main and Root go last, with Root after Main. The Deny, Request,
            // Search and Illustalbum Get response builders use the same closing order.
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Good.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Good_Response_MainSerializer(serializationContext));
            serializationContext.Serializers.RegisterOverride<Comm.Core.Api.Friend.Good.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Friend_Good_Response_RootSerializer(serializationContext));
            // Get for Root returns the Root override from this context's repository. For a type
            // argument with no registration, the library would create a serializer instead.
            MessagePackSerializer<Comm.Core.Api.Friend.Good.Response.Root> serializer = MessagePackSerializer.Get<Comm.Core.Api.Friend.Good.Response.Root>(serializationContext);
            // The caller receives the only reference to this serializer. Each call repeats all 39
            // constructions, so holding on to the result avoids rebuilding it.
            return serializer;
        }
    }
}
