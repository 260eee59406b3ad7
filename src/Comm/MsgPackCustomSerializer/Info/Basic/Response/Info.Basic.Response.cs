/*
 * Builds a MessagePack serializer for the basic-info response Root. It fills a fresh
 * SerializationContext with generated serializers for the object types in Root's graph, then asks
 * that context for the Root serializer. The single static method makes 96 RegisterOverride calls
 * in a fixed order: the two item-event objects, then the master types ending with MasterObject,
 * then the user types ending with UserObject, and finally Main and Root. Every generated
 * serializer is constructed with the same context, so they all share one registry. Nothing is
 * cached: each call creates a new context and new serializer instances, and the caller owns what
 * is returned.
 */
namespace Comm.MsgPackCustomSerializer.Info.Basic.Response
{
    /// <summary>
    /// シリアライザ生成クラス
    /// </summary>
    public class MsgPackSerializer
    {
        /// <summary>
        /// Returns a serializer bound to a context that only this method ever sees, so its
        /// registrations cannot be changed through it afterwards. Every call repeats all 96
        /// constructions and builds a new context. A caller that serializes or deserializes many
        /// Root values can keep the returned instance instead of calling again. Both the return
        /// type and the final lookup name Root, so Root has to be registered before the return for
        /// the result to be the generated Root serializer.
        /// </summary>
        public static MsgPack.Serialization.MessagePackSerializer<global::Comm.Core.Api.Info.Basic.Response.Root> GetSerializer()
        {
        // A new context per call keeps these overrides local, so nothing registered here reaches
        // any other context and two calls never share serializer instances. The context starts out
        // with the library's built-in serializers, and the lines below add the project's generated
        // object serializers on top of them. Each constructor below receives this same instance,
        // which is how the serializers for containing types and contained types end up in one
        // registry.
        var context = new MsgPack.Serialization.SerializationContext();
        // RegisterOverride replaces any serializer the context already holds for the type, whereas
        // a plain Register leaves an existing entry in place; every line below uses the override
        // form. The item-event element type comes before ItemEventInfoRootObject, whose
        // ItemEventInfoRoot namespace encloses it. This follows the order used throughout the
        // method, in which a type under another type's namespace is registered ahead of that outer
        // type.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfo_ItemEventInfoObjectSerializer(context));
        // When this serializer is constructed, the context already holds the serializer for the
        // item-event element type registered on the line above. Swapping these two lines would
        // construct this one while the element type is not yet in the context.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Others_ItemEventInfoRoot_ItemEventInfoRootObjectSerializer(context));
        // The master block starts here and runs for 45 registrations before MasterObject. Each
        // generated class is named after the full name of its type, with the dots replaced by
        // underscores and Serializer appended. For example,
        // Comm.Core.Api.GenericObjects.Master.MItem.MItemObject is paired with
        // Comm_Core_Api_GenericObjects_Master_MItem_MItemObjectSerializer. A new line has to
        // follow the same pairing, and the generated class it names must exist for the code to
        // compile.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MItem.MItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MItem_MItemObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MTitle.MTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MTitle_MTitleObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MCard.MCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MCard_MCardObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MMypageBanner_MMypageBannerObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MTitleBackground_MTitleBackgroundObjectSerializer(context));
        // The type argument and the constructed serializer have to name the same type.
        // RegisterOverride is generic over the type argument, so pairing a type with another
        // type's serializer is rejected at compile time.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProduct.MProductObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProduct_MProductObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProductBonus.MProductBonusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProductBonus_MProductBonusObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MChara.MCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MChara_MCharaObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MWorkspot_MWorkspotObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MTaskDaily.MTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MTaskDaily_MTaskDailyObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MTaskWeekly.MTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MTaskWeekly_MTaskWeeklyObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MTaskLimited.MTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MTaskLimited_MTaskLimitedObjectSerializer(context));
        // Adding another master type means adding one line of the same shape anywhere in this
        // block before MasterObject. It must also come after any type its own namespace encloses,
        // as the MProgramTheater lines further down show.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEventPointReward_MEventPointRewardObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEventPointLoopReward_MEventPointLoopRewardObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEventRankingReward_MEventRankingRewardObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MTaskRookie.MTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MTaskRookie_MTaskRookieObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MSkillStar.MSkillStarObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MSkillStar_MSkillStarObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MSkillAdlib.MSkillAdlibObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MSkillAdlib_MSkillAdlibObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MSkillLink.MSkillLinkObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MSkillLink_MSkillLinkObjectSerializer(context));
        // Serializers registered earlier in the block are already in the context when this one is
        // constructed. Registration order within the master block therefore decides what each
        // constructor can find in the context at that moment.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MStoryAct.MStoryActObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MStoryAct_MStoryActObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MStoryEpisode_MStoryEpisodeObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MIllustAlbum.MIllustAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MIllustAlbum_MIllustAlbumObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MStoryBackstage_MStoryBackstageObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode.MStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MStoryBackstageEpisode_MStoryBackstageEpisodeObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MStoryCrossBackstage_MStoryCrossBackstageObjectSerializer(context));
        // The program-related types that follow are registered one after another. None of them
        // sits under another's namespace except the two MProgramTheater parts further down, so
        // only those have an order that is fixed by nesting.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProgram_MProgramObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProgramLesson_MProgramLessonObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProgramLessonMission_MProgramLessonMissionObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MStoryProgramLessonEpisode_MStoryProgramLessonEpisodeObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProgramPerformance_MProgramPerformanceObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial.MSkillLinkSpecialObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MSkillLinkSpecial_MSkillLinkSpecialObjectSerializer(context));
        // CastDetailIds lives under the MProgramTheater namespace and is registered before
        // MProgramTheaterObject. When the theater serializer is built, the serializer for this
        // nested type is already in the context.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProgramTheater.CastDetailIds.CastDetailIdsObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProgramTheater_CastDetailIds_CastDetailIdsObjectSerializer(context));
        // This is the second type nested under MProgramTheater. Like CastDetailIds, it has to stay
        // above MProgramTheaterObject to keep the parts-before-outer-type order.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProgramTheater.CastFormalCardIds.CastFormalCardIdsObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProgramTheater_CastFormalCardIds_CastFormalCardIdsObjectSerializer(context));
        // This comes after both of its nested types, CastDetailIds and CastFormalCardIds. Moving
        // it above them would construct it before either of them is in the context.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProgramTheater_MProgramTheaterObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MScout_MScoutObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MMusic_MMusicObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MPlayerRank.MPlayerRankObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MPlayerRank_MPlayerRankObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MCampaign.MCampaignObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MCampaign_MCampaignObjectSerializer(context));
        // Event-related master types follow. Each one is an independent override with the same
        // shape as the lines above, and each is registered into the one shared context.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEvent_MEventObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEventBoostCard_MEventBoostCardObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEtudeEmotion_MEtudeEmotionObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MProgramEtude_MProgramEtudeObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEventKamepon_MEventKameponObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MEventKameponSheet_MEventKameponSheetObjectSerializer(context));
        // This is the last of the 45 master registrations that precede MasterObject, so a new
        // master type added after it must still go above the next line.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MExchange_MExchangeObjectSerializer(context));
        // MasterObject is registered only after all 45 master registrations above it, so its
        // serializer is constructed while every one of those types is already in the context.
        // Moving this line higher would construct it before some of them are there.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.Master.MasterObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_Master_MasterObjectSerializer(context));
        // The user block starts here. It has 45 registrations before UserObject, mirroring the
        // master block, and it pairs each type with its generated class the same way. For example,
        // Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject is paired with
        // Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStatus.UStatusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStatus_UStatusObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEpisode.UStoryEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEpisode_UStoryEpisodeObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode.UStoryBackstageEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryBackstageEpisode_UStoryBackstageEpisodeObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage.UStoryCrossBackstageObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryCrossBackstage_UStoryCrossBackstageObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode.UStoryProgramLessonEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryProgramLessonEpisode_UStoryProgramLessonEpisodeObjectSerializer(context));
        // Card- and character-related user types follow. Their relative order is not fixed by
        // nesting, because none of them lives under another's namespace.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UChara.UCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UChara_UCharaObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCard.UCardObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCard_UCardObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardIntimacy.UCardIntimacyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardIntimacy_UCardIntimacyObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardAlbum_UCardAlbumObjectSerializer(context));
        // The deck types are registered one per line. Each is independent of the others by
        // namespace, so reordering within this run keeps the parts-before-outer-type rule intact.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckLesson_UDeckLessonObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UDeckPerformance.UDeckPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckPerformance_UDeckPerformanceObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UDeckBattle.UDeckBattleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckBattle_UDeckBattleObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UDeckFavorite.UDeckFavoriteObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckFavorite_UDeckFavoriteObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckWorkspot_UDeckWorkspotObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UDeckTheater.UDeckTheaterObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UDeckTheater_UDeckTheaterObjectSerializer(context));
        // ContinueMainObject lives under the UContinue namespace and is registered just before
        // UContinueObject. It follows the same nesting order as the MProgramTheater parts in the
        // master block.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.ContinueMain.ContinueMainObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_ContinueMain_ContinueMainObjectSerializer(context));
        // This follows its nested ContinueMain type, so that type's serializer is already in the
        // context when this one is constructed.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UContinue.UContinueObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UContinue_UContinueObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgram.UProgramObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgram_UProgramObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramLesson_UProgramLessonObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramPerformance.UProgramPerformanceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramPerformance_UProgramPerformanceObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UWorkspot.UWorkspotObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspot_UWorkspotObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UWorkspotChara.UWorkspotCharaObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UWorkspotChara_UWorkspotCharaObjectSerializer(context));
        // Item, title and music user types follow. Each one is paired by name with its generated
        // serializer, exactly as in the master block.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UItem.UItemObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UItem_UItemObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTitle.UTitleObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTitle_UTitleObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMusic.UMusicObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMusic_UMusicObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskRookie.UTaskRookieObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskRookie_UTaskRookieObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskDaily.UTaskDailyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskDaily_UTaskDailyObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskWeekly.UTaskWeeklyObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskWeekly_UTaskWeeklyObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UTaskLimited.UTaskLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UTaskLimited_UTaskLimitedObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UMypageAnnounce.UMypageAnnounceObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UMypageAnnounce_UMypageAnnounceObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UIllustAlbum.UIllustAlbumObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UIllustAlbum_UIllustAlbumObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UScoutLimited.UScoutLimitedObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UScoutLimited_UScoutLimitedObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UScoutHistory.UScoutHistoryObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UScoutHistory_UScoutHistoryObjectSerializer(context));
        // UBox comes immediately before UBoxHistory. Nothing here depends on that order, because
        // neither type sits under the other's namespace.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UBox.UBoxObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UBox_UBoxObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UBoxHistory.UBoxHistoryObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UBoxHistory_UBoxHistoryObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProductBonus.UProductBonusObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProductBonus_UProductBonusObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProduct.UProductObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProduct_UProductObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEvent.UEventObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEvent_UEventObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UStoryEventEpisode.UStoryEventEpisodeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UStoryEventEpisode_UStoryEventEpisodeObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKameponSheet.UEventKameponSheetObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKameponSheet_UEventKameponSheetObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UProgramEtude.UProgramEtudeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UProgramEtude_UProgramEtudeObjectSerializer(context));
        // A new user type goes anywhere in this block, as long as it is above UserObject and after
        // any type its namespace encloses.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UExchange.UExchangeObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UExchange_UExchangeObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UOption.UOptionObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UOption_UOptionObjectSerializer(context));
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UCardMaterial.UCardMaterialObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UCardMaterial_UCardMaterialObjectSerializer(context));
        // This is the last of the 45 user registrations that precede UserObject on the next line.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UEventKamepon.UEventKameponObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UEventKamepon_UEventKameponObjectSerializer(context));
        // UserObject is registered after every user registration above, so its serializer is
        // constructed while all of them are already in the context. Moving it higher would build
        // it before some of them are present.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.GenericObjects.User.UserObject>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_GenericObjects_User_UserObjectSerializer(context));
        // Main comes after MasterObject, UserObject and the item-event objects. Every object type
        // registered in this method is therefore in the context when the Main serializer is
        // constructed.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.Info.Basic.Response.Main>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Basic_Response_MainSerializer(context));
        // Root is registered last, after Main. It is also the type whose serializer the method
        // returns, so it must stay below every other registration and above the lookup on the next
        // line.
        context.Serializers.RegisterOverride<global::Comm.Core.Api.Info.Basic.Response.Root>(new MsgPack.Serialization.GeneratedSerializers.Comm_Core_Api_Info_Basic_Response_RootSerializer(context));
        // Get resolves Root through the given context, so it returns the Root serializer
        // registered on the line above rather than building a new one. The caller receives that
        // serializer, which holds the context and, through it, all 96 registrations.
        return MsgPack.Serialization.MessagePackSerializer.Get<global::Comm.Core.Api.Info.Basic.Response.Root>(context);
    }
    }
}
