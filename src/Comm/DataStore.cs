/*
 * Keeps the client's in-memory copy of server state: the last response object of each API call,
 * the player's user data, the master tables and the friend lists, plus a few flags and strings.
 * Each response sits in its own property until Purge clears that one or PurgeAll clears most of
 * them at once. The MergeUserData overloads copy parts of a response into the lazily created
 * userData. Whole arrays or objects are replaced only when the incoming value is non-null, so a
 * response that omits a collection leaves the stored one in place. MergeMasterData applies the
 * same rule to masterData, and InitForUserChange drops user and friend data but keeps master data
 * and stored responses. Only the two boolean flags are read and written under locks, and no other
 * member takes a lock.
 */
namespace Comm
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Comm.Api;
    using Comm.Core.Api;
    using Comm.Core.Api.GenericObjects.User;
    using Comm.Core.Api.GenericObjects.User.UBox;
    using Comm.Core.Api.GenericObjects.User.UBoxHistory;
    using Comm.Core.Api.GenericObjects.User.UCard;
    using Comm.Core.Api.GenericObjects.User.UCardAlbum;
    using Comm.Core.Api.GenericObjects.User.UCardIntimacy;
    using Comm.Core.Api.GenericObjects.User.UChara;
    using Comm.Core.Api.GenericObjects.User.UContinue;
    using Comm.Core.Api.GenericObjects.User.UDeckBattle;
    using Comm.Core.Api.GenericObjects.User.UDeckFavorite;
    using Comm.Core.Api.GenericObjects.User.UDeckLesson;
    using Comm.Core.Api.GenericObjects.User.UDeckPerformance;
    using Comm.Core.Api.GenericObjects.User.UDeckTheater;
    using Comm.Core.Api.GenericObjects.User.UDeckWorkspot;
    using Comm.Core.Api.GenericObjects.User.UExchange;
    using Comm.Core.Api.GenericObjects.User.UIllustAlbum;
    using Comm.Core.Api.GenericObjects.User.UItem;
    using Comm.Core.Api.GenericObjects.User.UMusic;
    using Comm.Core.Api.GenericObjects.User.UMypageAnnounce;
    using Comm.Core.Api.GenericObjects.User.UOption;
    using Comm.Core.Api.GenericObjects.User.UProduct;
    using Comm.Core.Api.GenericObjects.User.UProductBonus;
    using Comm.Core.Api.GenericObjects.User.UProgram;
    using Comm.Core.Api.GenericObjects.User.UProgramLesson;
    using Comm.Core.Api.GenericObjects.User.UProgramPerformance;
    using Comm.Core.Api.GenericObjects.User.UScoutHistory;
    using Comm.Core.Api.GenericObjects.User.UScoutLimited;
    using Comm.Core.Api.GenericObjects.User.UStatus;
    using Comm.Core.Api.GenericObjects.User.UStoryBackstageEpisode;
    using Comm.Core.Api.GenericObjects.User.UStoryCrossBackstage;
    using Comm.Core.Api.GenericObjects.User.UStoryEpisode;
    using Comm.Core.Api.GenericObjects.User.UStoryEventEpisode;
    using Comm.Core.Api.GenericObjects.User.UStoryProgramLessonEpisode;
    using Comm.Core.Api.GenericObjects.User.UTaskDaily;
    using Comm.Core.Api.GenericObjects.User.UTaskLimited;
    using Comm.Core.Api.GenericObjects.User.UTaskRookie;
    using Comm.Core.Api.GenericObjects.User.UTaskWeekly;
    using Comm.Core.Api.GenericObjects.User.UTitle;
    using Comm.Core.Api.GenericObjects.User.UWorkspot;
    using Comm.Core.Api.GenericObjects.User.UWorkspotChara;
    using Comm.Core.Api.GenericObjects.Master;
    using Comm.Core.Api.GenericObjects.Master.MProduct;
    using Comm.Core.Api.GenericObjects.Master.MProductBonus;
    using Comm.Core.Api.GenericObjects.Master.MChara;
    using Comm.Core.Api.GenericObjects.Master.MCard;
    using Comm.Core.Api.GenericObjects.Master.MSkillStar;
    using Comm.Core.Api.GenericObjects.Master.MSkillAdlib;
    using Comm.Core.Api.GenericObjects.Master.MSkillLink;
    using Comm.Core.Api.GenericObjects.Master.MIllustAlbum;
    using Comm.Core.Api.GenericObjects.Master.MItem;
    using Comm.Core.Api.GenericObjects.Master.MTitle;
    using Comm.Core.Api.GenericObjects.Master.MMusic;
    using Comm.Core.Api.GenericObjects.Master.MTaskRookie;
    using Comm.Core.Api.GenericObjects.Master.MTaskDaily;
    using Comm.Core.Api.GenericObjects.Master.MTaskWeekly;
    using Comm.Core.Api.GenericObjects.Master.MTaskLimited;
    using Comm.Core.Api.GenericObjects.Master.MPlayerRank;
    using Comm.Core.Api.GenericObjects.Master.MCampaign;
    using Comm.Core.Api.Network.Config;
    using Comm.Core.Api.Title.Equipment;
    using Comm.Core.Api.GenericObjects.User.UEvent;
    using Comm.Core.Api.GenericObjects.User.UProgramEtude;
    using Comm.Core.Api.GenericObjects.User.UEventKameponSheet;
    using Comm.Core.Api.GenericObjects.Master.MEtudeEmotion;
    using Comm.Core.Api.GenericObjects.Master.MEventKameponSheet;
    using Comm.Core.Api.GenericObjects.User.UCardMaterial;
    using Comm.Core.Api.GenericObjects.Master.MExchange;
    using Comm.Core.Api.GenericObjects.User.UEventKamepon;

    /// <summary>
    /// Gathers server-derived state in one object that callers share, so the code that stores a
    /// response and the code that reads it must use the same instance. Nothing in this class
    /// fetches data. Callers assign the response properties and call the merge methods themselves.
    /// The class only decides what overwrites what, what a null input means, and when a value is
    /// cleared.
    /// </summary>
    public class DataStore
    {
        /// <summary>
        /// ユーザステータス
        /// </summary>
        private UserObject m_userData;

        /// <summary>
        /// マスターデータ
        /// </summary>
        private MasterObject m_masterData;

        /// <summary>
        /// フレンドデータバンドル
        /// </summary>
        private FriendBundleData m_friendBundleData;

        /// <summary>
        /// 最終実行日
        /// </summary>
        private string m_latestExecuteDate;

        /// <summary>
        /// 最近のダイアログメッセージ
        /// </summary>
        private string m_latestDialogMessage;

        /// <summary>
        /// ネットワークconifgが正常終了しているか
        /// </summary>
        private bool m_networkconfigok;

        /// <summary>
        /// m_networkconfigokのlockオブジェクト
        /// </summary>
        private object m_lockNetworkconfigok;

        /// <summary>
        /// 最新バージョンのアプリが存在しているか
        /// </summary>
        private volatile bool m_existNewVerApp;

        /// <summary>
        /// m_existNewVerAppのlockオブジェクト
        /// </summary>
        private object m_lockerExistNewVerApp;

        /// <summary>
        /// UStatusが更新された回数
        /// </summary>
        private int m_countOfUpdatedUStatus;

        /// <summary>
        /// Only the two strings and the two lock objects are set up here; every other field starts
        /// at its default of null, false or zero. The lock objects must exist before
        /// IsNetworkConfigOk or ExistNewVerApp is first used, because locking on a null reference
        /// throws ArgumentNullException.
        /// </summary>
        public DataStore()
        {
            // Starting both strings at string.Empty means their getters never return null, since
            // their setters later refuse null and empty values and so can never put null back.
            this.m_latestExecuteDate = string.Empty;
            this.m_latestDialogMessage = string.Empty;
            // Each flag gets its own lock object, so a thread reading or writing one flag never
            // waits on a thread using the other flag.
            this.m_lockNetworkconfigok = new object();
            this.m_lockerExistNewVerApp = new object();
        }

        /// <summary>
        /// お知らせ一覧
        /// </summary>
        public Comm.Core.Api.Announce.Down.Response.Root AnnounceDown
        {
            // Each response property holds the last Root object assigned for its endpoint, with no
            // check on the value. It keeps that value until it is reassigned, cleared by its case
            // in Purge, or cleared by PurgeAll. PurgeAll covers 88 of the 101 response properties.
            get; set;
        }

        /// <summary>
        /// BOX情報取得
        /// </summary>
        public Comm.Core.Api.Box.Get.Response.Root BoxGet
        {
            get; set;
        }

        /// <summary>
        /// BOX未解凍リスト
        /// </summary>
        public Comm.Core.Api.Box.History.Response.Root BoxHistory
        {
            get; set;
        }

        /// <summary>
        /// BOX情報取得
        /// </summary>
        public Comm.Core.Api.Box.List.Response.Root BoxList
        {
            get; set;
        }

        /// <summary>
        /// カード開花
        /// </summary>
        public Comm.Core.Api.Card.Bloom.Response.Root CardBloom
        {
            get; set;
        }

        /// <summary>
        /// カードアルバム取得
        /// </summary>
        public Comm.Core.Api.Card.Album.Response.Root CardAlbum
        {
            // CardAlbum has a case in Purge but no line in PurgeAll, so a PurgeAll call leaves
            // this response in place. Only Purge(enApiType.CardAlbum) or a new assignment clears
            // it. CardIntimacy below works the same way.
            get; set;
        }

        /// <summary>
        /// カード親愛度アップ
        /// </summary>
        public Comm.Core.Api.Card.Intimacy.Response.Root CardIntimacy
        {
            get; set;
        }

        /// <summary>
        /// カードロック
        /// </summary>
        public Comm.Core.Api.Card.Lock.Response.Root CardLock
        {
            get; set;
        }

        /// <summary>
        /// カード自主トレ
        /// </summary>
        public Comm.Core.Api.Card.Selftraining.Response.Root CardSelftraining
        {
            get; set;
        }

        /// <summary>
        /// カード売却
        /// </summary>
        public Comm.Core.Api.Card.Sell.Response.Root CardSell
        {
            get; set;
        }

        /// <summary>
        /// カード特訓
        /// </summary>
        public Comm.Core.Api.Card.Specialtraining.Response.Root CardSpecialtraining
        {
            get; set;
        }

        /// <summary>
        /// カード図鑑
        /// </summary>
        public Comm.Core.Api.Cardalbum.Read.Response.Root CardalbumRead
        {
            get; set;
        }

        /// <summary>
        /// デッキバトル
        /// </summary>
        public Comm.Core.Api.Deck.Battle.Response.Root DeckBattle
        {
            get; set;
        }

        /// <summary>
        /// デッキお気に入り
        /// </summary>
        public Comm.Core.Api.Deck.Favorite.Response.Root DeckFavorite
        {
            get; set;
        }

        /// <summary>
        /// デッキ取得
        /// </summary>
        public Comm.Core.Api.Deck.Get.Response.Root DeckGet
        {
            // DeckGet is also skipped by PurgeAll and keeps its value across that call.
            // Purge(enApiType.DeckGet) is the only way here to set it back to null.
            get; set;
        }

        /// <summary>
        /// デッキレッスン
        /// </summary>
        public Comm.Core.Api.Deck.Lesson.Response.Root DeckLesson
        {
            get; set;
        }

        /// <summary>
        /// レッスン名変更
        /// </summary>
        public Comm.Core.Api.Deck.Namechange.Response.Root DeckNamechange
        {
            get; set;
        }

        /// <summary>
        /// デッキパフォーマンス
        /// </summary>
        public Comm.Core.Api.Deck.Performance.Response.Root DeckPerformance
        {
            get; set;
        }

        /// <summary>
        /// 練習開始
        /// </summary>
        public Comm.Core.Api.Etude.Start.Response.Root EtudeStart
        {
            get; set;
        }

        /// <summary>
        /// 練習中止
        /// </summary>
        public Comm.Core.Api.Etude.Retire.Response.Root EtudeRetire
        {
            get; set;
        }

        /// <summary>
        /// 取得できるイベント一覧の取得
        /// </summary>
        public Comm.Core.Api.Event.Get.Response.Root EventGet
        {
            // EventGet, and ExchangeGet a few members below, have Purge cases but are absent from
            // PurgeAll. Code that expects them to be empty after PurgeAll has to purge them one by
            // one.
            get;set;
        }

        /// <summary>
        /// 親愛度ランクアップ交換
        /// </summary>
        public Comm.Core.Api.Exchange.Change.Response.Root ExchangeChange
        {
            get; set;
        }

        /// <summary>
        /// 親愛度ランクアップ交換可否取得
        /// </summary>
        public Comm.Core.Api.Exchange.Get.Response.Root ExchangeGet
        {
            get; set;
        }

        /// <summary>
        /// 承認待ちフレンドの一覧取得
        /// </summary>
        public Comm.Core.Api.Friend.Acceptlistread.Response.Root FriendAcceptlistread
        {
            get; set;
        }

        /// <summary>
        /// リクエスト同意
        /// </summary>
        public Comm.Core.Api.Friend.Agree.Response.Root FriendAgree
        {
            get; set;
        }

        /// <summary>
        /// リクエスト取消
        /// </summary>
        public Comm.Core.Api.Friend.Cancel.Response.Root FriendCancel
        {
            get; set;
        }

        /// <summary>
        /// フレンド解除
        /// </summary>
        public Comm.Core.Api.Friend.Delete.Response.Root FriendDelete
        {
            get; set;
        }

        /// <summary>
        /// リクエスト拒否
        /// </summary>
        public Comm.Core.Api.Friend.Deny.Response.Root FriendDeny
        {
            get; set;
        }

        /// <summary>
        /// いいね
        /// </summary>
        public Comm.Core.Api.Friend.Good.Response.Root FriendGood
        {
            get; set;
        }

        /// <summary>
        /// 状態が「フレンド」となっているフレンドの一覧取得
        /// </summary>
        public Comm.Core.Api.Friend.Listread.Response.Root FriendListread
        {
            get; set;
        }

        /// <summary>
        /// リクエスト送信
        /// </summary>
        public Comm.Core.Api.Friend.Request.Response.Root FriendRequest
        {
            get; set;
        }

        /// <summary>
        /// 条件から、フレンドを検索
        /// </summary>
        public Comm.Core.Api.Friend.Search.Response.Root FriendSearch
        {
            get; set;
        }

        /// <summary>
        /// イラストアルバム取得
        /// </summary>
        public Comm.Core.Api.Illustalbum.Read.Response.Root IllustalbumRead
        {
            get; set;
        }

        /// <summary>
        /// イラストアルバム取得
        /// </summary>
        public Comm.Core.Api.Illustalbum.Get.Response.Root IllustalbumGet
        {
            // IllustalbumGet is left alone by PurgeAll, unlike IllustalbumRead just above, which
            // PurgeAll does clear.
            get; set;
        }

        /// <summary>
        /// 基本情報取得
        /// </summary>
        public Comm.Core.Api.Info.Basic.Response.Root InfoBasic
        {
            get; set;
        }

        /// <summary>
        /// 設定情報取得
        /// </summary>
        public Comm.Core.Api.Info.Config.Response.Root InfoConfig
        {
            // configData returns InfoConfig.body with no null check. This property must therefore
            // be assigned before configData is read, and after Purge(enApiType.InfoConfig) or
            // PurgeAll it is null again, so reading configData would throw NullReferenceException.
            get; set;
        }

        /// <summary>
        /// フレンド情報
        /// </summary>
        public Comm.Core.Api.Info.Friend.Response.Root InfoFriend
        {
            get; set;
        }

        /// <summary>
        /// 低頻度情報取得
        /// </summary>
        public Comm.Core.Api.Info.Low.Response.Root InfoLow
        {
            // lowData reads InfoLow.body directly, so the same rule holds as for InfoConfig. Both
            // Purge(enApiType.InfoLow) and PurgeAll set this to null, and reading lowData
            // afterwards throws until a new response is assigned.
            get; set;
        }

        /// <summary>
        /// レッスン番組進行中の時間経過演出
        /// </summary>
        public Comm.Core.Api.Lesson.Advend.Response.Root LessonAdvend
        {
            get; set;
        }

        /// <summary>
        /// レッスンスキップ
        /// </summary>
        public Comm.Core.Api.Lesson.Destruction.Response.Root LessonDestruction
        {
            get; set;
        }

        /// <summary>
        /// レッスン終了
        /// </summary>
        public Comm.Core.Api.Lesson.End.Response.Root LessonEnd
        {
            get; set;
        }

        /// <summary>
        /// レッスン情報取得
        /// </summary>
        public Comm.Core.Api.Lesson.Get.Response.Root LessonGet
        {
            // LessonGet, and LessonSweep just below, are not listed in PurgeAll, while the other
            // lesson responses (Advend, Destruction, End, Resume, Start, Step) are. After PurgeAll
            // these two can still hold an earlier lesson's data.
            get; set;
        }

        /// <summary>
        /// レッスン開始直後のスキップ
        /// </summary>
        public Comm.Core.Api.Lesson.Sweep.Response.Root LessonSweep
        {
            get; set;
        }

        /// <summary>
        /// レッスン再開
        /// </summary>
        public Comm.Core.Api.Lesson.Resume.Response.Root LessonResume
        {
            get; set;
        }

        /// <summary>
        /// レッスン開始
        /// </summary>
        public Comm.Core.Api.Lesson.Start.Response.Root LessonStart
        {
            get; set;
        }

        /// <summary>
        /// レッスン進行中の一定時間経過
        /// </summary>
        public Comm.Core.Api.Lesson.Step.Response.Root LessonStep
        {
            get; set;
        }

        /// <summary>
        /// 楽曲アルバム取得
        /// </summary>
        public Comm.Core.Api.Music.Read.Response.Root MusicRead
        {
            get; set;
        }

        /// <summary>
        /// 楽曲アルバム取得
        /// </summary>
        public Comm.Core.Api.Music.Get.Response.Root MusicGet
        {
            // MusicGet keeps its value through PurgeAll, whereas MusicRead just above is cleared
            // by it.
            get; set;
        }

        /// <summary>
        /// マイページ
        /// </summary>
        public Comm.Core.Api.Mypage.Mypage.Response.Root MypageMypage
        {
            get; set;
        }

        /// <summary>
        /// オプション選択
        /// </summary>
        public Comm.Core.Api.Option.Update.Response.Root OptionUpdate
        {
            get; set;
        }

        /// <summary>
        /// パフォーマンス開始
        /// </summary>
        public Comm.Core.Api.Performance.Start.Response.Root PerformanceStart
        {
            get; set;
        }

        /// <summary>
        /// パフォーマンス応援
        /// </summary>
        public Comm.Core.Api.Performance.Support.Response.Root PerformanceSupport
        {
            get; set;
        }

        /// <summary>
        /// プレイヤー登録
        /// </summary>
        public Comm.Core.Api.Player.Register.Response.Root PlayerRegister
        {
            get; set;
        }

        /// <summary>
        /// プレイヤー情報更新
        /// </summary>
        public Comm.Core.Api.Player.Update.Response.Root PlayerUpdate
        {
            get; set;
        }

        /// <summary>
        /// 番組選択
        /// </summary>
        public Comm.Core.Api.Program.Select.Response.Root ProgramSelect
        {
            get; set;
        }

        /// <summary>
        /// クラッシュレポート
        /// </summary>
        public Comm.Core.Api.Report.Crashreport.Response.Root ReportCrashreport
        {
            get; set;
        }

        /// <summary>
        /// ガチャ(補充)
        /// </summary>
        public Comm.Core.Api.Scout.Change.Response.Root ScoutChange
        {
            get; set;
        }

        /// <summary>
        /// ガチャ(補充)予定取得
        /// </summary>
        public Comm.Core.Api.Scout.Changelist.Response.Root ScoutChangelist
        {
            get; set;
        }

        /// <summary>
        /// ガチャ(回数)履歴取得
        /// </summary>
        public Comm.Core.Api.Scout.History.Response.Root ScoutHistory
        {
            get; set;
        }

        /// <summary>
        /// ガチャ
        /// </summary>
        public Comm.Core.Api.Scout.Play.Response.Root ScoutPlay
        {
            get; set;
        }

        /// <summary>
        /// ガチャ(カメポン)
        /// </summary>
        public Comm.Core.Api.Scout.Kamepon.Response.Root ScoutKamepon
        {
            get; set;
        }

        /// <summary>
        /// 　Android課金確認
        /// </summary>
        public Comm.Core.Api.Shop.Androidcheck.Response.Root ShopAndroidcheck
        {
            get; set;
        }

        /// <summary>
        /// Android課金検証
        /// </summary>
        public Comm.Core.Api.Shop.Androidverify.Response.Root ShopAndroidverify
        {
            get; set;
        }

        /// <summary>
        /// カードアイテム購入
        /// </summary>
        public Comm.Core.Api.Shop.Cardmax.Response.Root ShopCardmax
        {
            get; set;
        }

        /// <summary>
        /// カードアイテムから経験値に交換
        /// </summary>
        public Comm.Core.Api.Shop.Exp.Response.Root ShopExp
        {
            get; set;
        }

        /// <summary>
        /// iOS課金確認
        /// </summary>
        public Comm.Core.Api.Shop.Ioscheck.Response.Root ShopIoscheck
        {
            get; set;
        }

        /// <summary>
        /// iOS課金検証
        /// </summary>
        public Comm.Core.Api.Shop.Iosverify.Response.Root ShopIosverify
        {
            get; set;
        }

        /// <summary>
        /// LP購入
        /// </summary>
        public Comm.Core.Api.Shop.Lp.Response.Root ShopLp
        {
            get; set;
        }

        /// <summary>
        /// SP購入
        /// </summary>
        public Comm.Core.Api.Shop.Sp.Response.Root ShopSp
        {
            get; set;
        }

        /// <summary>
        /// スマポ応援
        /// </summary>
        public Comm.Core.Api.Shop.Support.Response.Root ShopSupport
        {
            get; set;
        }
        
        /// <summary>
        /// zalrivan支付創建订单
        /// </summary>
        public Comm.Core.Api.Shop.Zalrivancreateorder.Response.Root ShopZalrivancreateorder
        {
            get; set;
        }

        /// <summary>
        /// zalrivan支払確認
        /// </summary>
        public Comm.Core.Api.Shop.CheckGameServerPayResule.Response.Root ShopCheckGameServerPayResule
        {
            // This response has a case in Purge, but PurgeAll clears only ShopZalrivancreateorder
            // from this pair. The check result therefore survives PurgeAll.
            get; set;
        }

        /// <summary>
        /// バックステージストーリー取得
        /// </summary>
        public Comm.Core.Api.Story.Backstage.Response.Root StoryBackstage
        {
            get; set;
        }

        /// <summary>
        /// バックステージバレンタインイベントストーリー取得
        /// </summary>
        public Comm.Core.Api.Story.Crossbackstage.Response.Root StoryCrossbackstage
        {
            get; set;
        }

        /// <summary>
        /// イベント解放フェーズ
        /// </summary>
        public Comm.Core.Api.Story.Eventopen.Response.Root StoryEventopen
        {
            get; set;
        }

        /// <summary>
        /// メインストーリー取得
        /// </summary>
        public Comm.Core.Api.Story.Main.Response.Root StoryMain
        {
            get; set;
        }

        /// <summary>
        /// ルーキータスク取得
        /// </summary>
        public Comm.Core.Api.Task.Rookie.Response.Root TaskRookie
        {
            get; set;
        }

        /// <summary>
        /// 　衣装選択
        /// </summary>
        public Comm.Core.Api.Theater.Start.Response.Root TheaterStart
        {
            get; set;
        }

        /// <summary>
        /// 身に着けている称号の変更
        /// </summary>
        public Comm.Core.Api.Title.Equipment.Response.Root TitleEquipment
        {
            get; set;
        }

        /// <summary>
        /// 称号報酬受け取り
        /// </summary>
        public Comm.Core.Api.Title.Reward.Response.Root TitleReward
        {
            get; set;
        }

        /// <summary>
        /// マイページ称号一覧
        /// </summary>
        public Comm.Core.Api.Title.Get.Response.Root TitleGet
        {
            // TitleGet is skipped by PurgeAll, while TitleEquipment and TitleReward are cleared by
            // it.
            get; set;
        }

        /// <summary>
        /// チップ数のちぇんじ処理
        /// </summary>
        public Comm.Core.Api.Tipping.Change.Response.Root TippingChange
        {
            get; set;
        }

        /// <summary>
        /// 状態変更API
        /// </summary>
        public Comm.Core.Api.Transfer.Change.Response.Root TransferChange
        {
            get; set;
        }

        /// <summary>
        /// holder_codeの利用確認処理
        /// </summary>
        public Comm.Core.Api.Transfer.Check.Response.Root TransferCheck
        {
            get; set;
        }

        /// <summary>
        /// holder_code登録処理
        /// </summary>
        public Comm.Core.Api.Transfer.Register.Response.Root TransferRegister
        {
            get; set;
        }

        /// <summary>
        /// 機種引継ぎ連動変更API
        /// </summary>
        public Comm.Core.Api.Transfer.Snschange.Response.Root TransferSnschange
        {
            get; set;
        }

        /// <summary>
        /// 機種引継ぎ連動解除API
        /// </summary>
        public Comm.Core.Api.Transfer.Snscancel.Response.Root TransferSnscancel
        {
            get; set;
        }

        /// <summary>
        /// 機種引継ぎ連動設定API
        /// </summary>
        public Comm.Core.Api.Transfer.Snsregister.Response.Root TransferSnsregister
        {
            get; set;
        }

        /// <summary>
        /// チュートリアル進捗情報をセーブ
        /// </summary>
        public Comm.Core.Api.Tutorial.Progress.Response.Root TutorialProgress
        {
            get; set;
        }

        /// <summary>
        /// バイト可能なデッキ情報
        /// </summary>
        public Comm.Core.Api.Work.Deck.Response.Root WorkDeck
        {
            get; set;
        }

        /// <summary>
        /// バイト終了確認
        /// </summary>
        public Comm.Core.Api.Work.End.Response.Root WorkEnd
        {
            get; set;
        }

        /// <summary>
        /// バイト開始
        /// </summary>
        public Comm.Core.Api.Work.Start.Response.Root WorkStart
        {
            get; set;
        }

        /// <summary>
        /// デイリータスク取得
        /// </summary>
        public Comm.Core.Api.Task.Daily.Response.Root TaskDaily
        {
            get; set;
        }

        /// <summary>
        /// ウィークリータスク取得
        /// </summary>
        public Comm.Core.Api.Task.Weekly.Response.Root TaskWeekly
        {
            get; set;
        }

        /// <summary>
        /// 期間限定タスク取得
        /// </summary>
        public Comm.Core.Api.Task.Limited.Response.Root TaskLimited
        {
            get; set;
        }

        /// <summary>
        /// マイページイベントパフォーマンス
        /// </summary>
        public Comm.Core.Api.Mypage.Eventperformance.Response.Root MypageEventperformance
        {
            get; set;
        }

        /// <summary>
        /// マイページイベントランキング
        /// </summary>
        public Comm.Core.Api.Mypage.Eventranking.Response.Root MypageEventranking
        {
            get; set;
        }

        /// <summary>
        /// イベントストーリー取得
        /// </summary>
        public Comm.Core.Api.Story.Event.Response.Root StoryEvent
        {
            get; set;
        }

        /// <summary>
        /// パフォーマンスのリタイア
        /// </summary>
        public Comm.Core.Api.Performance.Retire.Response.Root PerformanceRetire
        {
            get; set;
        }

        /// <summary>
        /// アセットバージョンを取得
        /// </summary>
        public Comm.Core.Api.Version.Resource.Response.Root VersionResource
        {
            // VersionResource can be cleared through Purge(enApiType.VersionResource) but is not
            // part of PurgeAll, so its value outlasts a full purge.
            get; set;
        }

        /// <summary>
        /// 通信設定情報取得API
        /// </summary>
        public Comm.Core.Api.Network.Config.Response.Root NetworkConfig
        {
            // NetworkConfig has no case in Purge and no line in PurgeAll; only a new assignment
            // changes it. Assigning it does not touch IsNetworkConfigOk, which callers set
            // separately.
            get; set;
        }

        /// <summary>
        /// ユーザステータス
        /// </summary>
        public UserObject userData
        {
            // Created on first read, so callers get an empty UserObject rather than null before
            // any data has arrived. A new empty object is also created on the next read after
            // SetUserData(null) or InitForUserChange has cleared the field. Every MergeUserData
            // overload writes through this getter, so merging into a cleared store fills a
            // brand-new object instead of failing.
            get
            {
                if (this.m_userData == null)
                {
                    this.m_userData = new UserObject();
                }
                return this.m_userData;
            }
            // Private, so only members of this class can swap the whole object: SetUserData and
            // InitForUserChange do. Other code can only change the contents of the object the
            // getter returns.
            private set { this.m_userData = value; }
        }

        /// <summary>
        /// マスターデータ
        /// </summary>
        public MasterObject masterData
        {
            // Created on first read like userData, but there is no setter, and m_masterData is
            // assigned nowhere else in this class. Once created, the same MasterObject lives as
            // long as this DataStore. That is why master tables survive InitForUserChange and are
            // only ever overwritten table by table in MergeMasterData.
            get
            {
                if (this.m_masterData == null)
                {
                    this.m_masterData = new MasterObject();
                }
                return this.m_masterData;
            }
        }

        /// <summary>
        /// 設定情報
        /// </summary>
        public Comm.Core.Api.Info.Config.Response.Main configData
        {
            // A shortcut to the body of the stored config response; there is no caching, so each
            // read reflects whatever InfoConfig holds at that moment.
            get { return this.InfoConfig.body; }
        }

        /// <summary>
        /// 低頻度情報
        /// </summary>
        public Comm.Core.Api.Info.Low.Response.Main lowData
        {
            // A shortcut to the body of the stored low-frequency info response, read fresh from
            // InfoLow on every access.
            get { return this.InfoLow.body; }
        }

        /// <summary>
        /// フレンドデータバンドル
        /// </summary>
        public FriendBundleData friendBundleData
        {
            // Lazily created like userData, so callers always get an object whose four lists start
            // as null until FriendBundleData.Merge fills them. After InitForUserChange sets the
            // field to null, the next read creates a new bundle with all lists null again.
            get
            {
                if (this.m_friendBundleData == null)
                {
                    this.m_friendBundleData = new FriendBundleData();
                }
                return this.m_friendBundleData;
            }
            // Only InitForUserChange uses this setter in this class, and only to clear the bundle.
            private set { this.m_friendBundleData = value; }
        }

        /// <summary>
        /// 最終実行日
        /// </summary>
        public string LatestExecuteDate
        {
            get
            {
                return this.m_latestExecuteDate;
            }
            // A null or empty assignment is silently ignored, so once a value is stored it can be
            // replaced but never cleared. For example, assigning a value A and then an empty
            // string still returns A.
            set
            {
                if (string.IsNullOrEmpty(value) == false)
                {
                    this.m_latestExecuteDate = value;
                }
            }
        }

        /// <summary>
        /// 最近のダイアログメッセージ
        /// </summary>
        public string LatestDialogMessage
        {
            get
            {
                return this.m_latestDialogMessage;
            }
            // Follows the same rule as LatestExecuteDate: null or empty input is dropped and the
            // previous message is kept, so the getter returns string.Empty only until the first
            // non-empty message arrives.
            set
            {
                if (string.IsNullOrEmpty(value) == false)
                {
                    this.m_latestDialogMessage = value;
                }
            }
        }

        /// <summary>
        /// ネットワーク Conifgが正常終了しているか
        /// </summary>
        public bool IsNetworkConfigOk
        {
            get
            {
                // The read happens under the same lock as the write, so a reader on another thread
                // always sees a value that was fully assigned through this property.
                lock (this.m_lockNetworkconfigok)
                {
                    return this.m_networkconfigok;
                }
            }
            set
            {
                lock (this.m_lockNetworkconfigok)
                {
                    this.m_networkconfigok = value;
                }
            }
        }

        /// <summary>
        /// 最新バージョンのアプリが存在しているか
        /// </summary>
        public bool ExistNewVerApp
        {
            get
            {
                // The backing field is also volatile, but every access in this class still goes
                // through the lock object created in the constructor, matching the pattern used
                // for IsNetworkConfigOk.
                lock (this.m_lockerExistNewVerApp)
                {
                    return this.m_existNewVerApp;
                }
            }
            set
            {
                lock (this.m_lockerExistNewVerApp)
                {
                    this.m_existNewVerApp = value;
                }
            }
        }

        /// <summary>
        /// UStatusが更新された回数
        /// </summary>
        public int CountOfUpdatedUStatus
        {
            // Counts how many times user status has been written: SetUserData adds one on every
            // call, and MergeUserData(UStatusObject) adds one whenever its argument is non-null.
            // Nothing resets it, not even InitForUserChange. A caller can keep an earlier value
            // and compare to detect a change. For example, a fresh store reads 0, SetUserData
            // makes it 1, and a full MergeUserData whose u_status is non-null makes it 2.
            get { return this.m_countOfUpdatedUStatus; }
            // Private, so the count can only move through the two increment sites in this class.
            private set { this.m_countOfUpdatedUStatus = value; }
        }

        /// <summary>
        /// ユーザの情報を上書きする
        /// </summary>
        /// <param name="userdata">ユーザ情報</param>
        public void SetUserData(UserObject userdata)
        {
            // The whole object is replaced with no null check. Passing null clears the field, and
            // the next read of userData then creates an empty UserObject.
            this.userData = userdata;
            // The counter is bumped unconditionally, even when userdata is null or its u_status is
            // null, so a rise in CountOfUpdatedUStatus after this call does not prove that a
            // status object is present.
            this.CountOfUpdatedUStatus++;

        }
        /// <summary>
        /// ユーザの情報を上書きする
        /// </summary>
        /// <param name="param">ユーザ情報</param>
        public void MergeUserData(UserObject param)
        {
            // The full-user merge: a null argument leaves everything unchanged. Otherwise the
            // profile scalars are copied first, then each collection goes through its own
            // overload, so collections only replace stored ones when present.
            if (param != null)
            {
                // The scalar fields are copied with no null or default check. A response that
                // carries a user object with, say, a missing transfer_code still overwrites the
                // stored value with whatever the object holds.
                userData.player_id = param.player_id;
                userData.public_id = param.public_id;
                // Player name, heroine name and self introduction are each passed through
                // ReplaceFilterWord on the GreatWallFilter singleton before being stored, so
                // userData holds the returned text rather than the raw response text. The other
                // scalar fields are stored as received.
                userData.player_name = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(param.player_name);
                userData.heroine_name = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(param.heroine_name);
                userData.birthday = param.birthday;
                userData.self_introduction = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(param.self_introduction);

                // Both title slots are copied together, the same pair that the Title.Equipment
                // overload updates on its own.
                userData.title_id = param.title_id;
                userData.title_id2 = param.title_id2;

                userData.task_rookie_banner_type = param.task_rookie_banner_type;
                userData.main_tutorial_id = param.main_tutorial_id;
                userData.main_tutorial_clear_flag = param.main_tutorial_clear_flag;
                userData.scene_tutorial_id = param.scene_tutorial_id;

                // crypted_external_id and iv are taken from the same param in consecutive lines,
                // so after this merge both come from one response rather than one new and one old.
                userData.crypted_external_id = param.crypted_external_id;
                userData.iv = param.iv;

                userData.in_date = param.in_date;
                userData.transfer_code = param.transfer_code;

                userData.clear_section_id = param.clear_section_id;

                userData.open_id_state = param.open_id_state;

                // Each call picks its overload at compile time from the declared type of the
                // property passed. A null property returns at once in that overload and keeps the
                // stored value. The order of these calls does not affect the final state, since
                // none of them reads what another wrote. Only the u_status call touches
                // CountOfUpdatedUStatus.
                MergeUserData(param.u_status);
                MergeUserData(param.u_story_episode);
                MergeUserData(param.u_story_backstage_episode);
                MergeUserData(param.u_story_cross_backstage);
                MergeUserData(param.u_story_program_lesson_episode);
                MergeUserData(param.u_chara);
                MergeUserData(param.u_card);
                MergeUserData(param.u_chara);
                MergeUserData(param.u_card_intimacy);
                MergeUserData(param.u_card_album);
                // The six deck arrays are merged only through this full-user overload; the
                // save-info overload below has no deck fields, so restoring from save data keeps
                // whatever decks are already stored.
                MergeUserData(param.u_deck_lesson);
                MergeUserData(param.u_deck_performance);
                MergeUserData(param.u_deck_battle);
                MergeUserData(param.u_deck_favorite);
                MergeUserData(param.u_deck_workspot);
                MergeUserData(param.u_deck_theater);
                MergeUserData(param.u_continue);
                MergeUserData(param.u_program);
                MergeUserData(param.u_program_lesson);
                MergeUserData(param.u_program_performance);
                MergeUserData(param.u_workspot);
                MergeUserData(param.u_workspot_chara);
                MergeUserData(param.u_item);
                MergeUserData(param.u_title);
                MergeUserData(param.u_music);
                MergeUserData(param.u_task_rookie);
                MergeUserData(param.u_task_daily);
                MergeUserData(param.u_task_weekly);
                MergeUserData(param.u_task_limited);
                MergeUserData(param.u_mypage_announce);
                MergeUserData(param.u_illust_album);
                MergeUserData(param.u_scout_limited);
                MergeUserData(param.u_scout_history);
                // Box, box history, scout and illust album arrays are likewise refreshed only
                // here, not by the save-info overload.
                MergeUserData(param.u_box);
                MergeUserData(param.u_box_history);
                MergeUserData(param.u_product_bonus);
                MergeUserData(param.u_product);
                MergeUserData(param.u_event);
                MergeUserData(param.u_story_event_episode);
                MergeUserData(param.u_program_etude);
                MergeUserData(param.u_event_kamepon_sheet);
                MergeUserData(param.u_exchange);
                MergeUserData(param.u_option);
                MergeUserData(param.u_card_material);
                MergeUserData(param.u_event_kamepon);
            }
        }

        /// <summary>
        /// ユーザ情報を上書きする
        /// セーブデータから復帰したい場合に利用
        /// </summary>
        /// <param name="param">ユーザ情報</param>
        public void MergeUserData(Comm.Core.Api.GenericObjects.Others.ItemSaveInfo.ItemSaveInfoObject param)
        {
            // Restores user collections from a saved item object. A null argument is ignored.
            // Compared with the full-user overload, it does not touch the profile scalars, the six
            // deck arrays, u_workspot_chara, u_illust_album, u_scout_limited, u_scout_history,
            // u_box or u_box_history. Those keep their current values after a restore.
            if (param != null)
            {
                // A non-null saved status replaces the stored one and also bumps
                // CountOfUpdatedUStatus, exactly as in a live merge.
                MergeUserData(param.u_status);
                MergeUserData(param.u_story_episode);
                MergeUserData(param.u_story_backstage_episode);
                MergeUserData(param.u_story_cross_backstage);
                MergeUserData(param.u_story_program_lesson_episode);
                MergeUserData(param.u_chara);
                MergeUserData(param.u_card);
                MergeUserData(param.u_card_intimacy);
                MergeUserData(param.u_card_album);
                MergeUserData(param.u_continue);
                MergeUserData(param.u_program);
                MergeUserData(param.u_program_lesson);
                MergeUserData(param.u_program_performance);
                MergeUserData(param.u_workspot);
                MergeUserData(param.u_task_rookie);
                MergeUserData(param.u_task_daily);
                MergeUserData(param.u_task_weekly);
                MergeUserData(param.u_task_limited);
                MergeUserData(param.u_item);
                MergeUserData(param.u_title);
                MergeUserData(param.u_music);
                MergeUserData(param.u_mypage_announce);
                MergeUserData(param.u_event);
                MergeUserData(param.u_story_event_episode);
                MergeUserData(param.u_program_etude);
                MergeUserData(param.u_event_kamepon_sheet);
                MergeUserData(param.u_product_bonus);
                MergeUserData(param.u_product);
                MergeUserData(param.u_exchange);
                MergeUserData(param.u_option);
                MergeUserData(param.u_card_material);
                MergeUserData(param.u_event_kamepon);
            }
        }



        /// <summary>
        /// UStatusを上書きする
        /// </summary>
        /// <param name="param">UStatus</param>
        public void MergeUserData(UStatusObject param)
        {
            if (param != null)
            {
                // The status object is replaced as a whole, not field by field, and each non-null
                // call adds one to the counter. Two merges with the same status object therefore
                // still count as two updates.
                userData.u_status = param;
                this.CountOfUpdatedUStatus++;
            }
        }

        /// <summary>
        /// UStoryEpisodeを上書きする
        /// </summary>
        /// <param name="param">UStoryEpisode設定</param>
        public void MergeUserData(UStoryEpisodeObject[] param)
        {
            if (param != null)
            {
                // This and the array overloads that follow replace the stored array wholesale
                // rather than merging element by element. For example, if 10 episodes are stored
                // and the response carries 3, afterwards exactly those 3 are stored. An empty but
                // non-null array clears the stored list, while null keeps it.
                userData.u_story_episode = param;
            }
        }

        /// <summary>
        /// UStoryBackstageEpisodeを上書きする
        /// </summary>
        /// <param name="param">UStoryBackstageEpisode設定</param>
        public void MergeUserData(UStoryBackstageEpisodeObject[] param)
        {
            if (param != null)
            {
                userData.u_story_backstage_episode = param;
            }
        }

        /// <summary>
        /// UStoryCrossBackstageを上書きする
        /// </summary>
        /// <param name="param">UStoryCrossBackstage設定</param>
        public void MergeUserData(UStoryCrossBackstageObject[] param)
        {
            if (param != null)
            {
                userData.u_story_cross_backstage = param;
            }
        }

        /// <summary>
        /// UStoryProgramLessonEpisodeを上書きする
        /// </summary>
        /// <param name="param">UStoryProgramLessonEpisode設定</param>
        public void MergeUserData(UStoryProgramLessonEpisodeObject[] param)
        {
            if (param != null)
            {
                userData.u_story_program_lesson_episode = param;
            }
        }


        /// <summary>
        /// UCharaを上書きする
        /// </summary>
        /// <param name="param">UChara</param>
        public void MergeUserData(UCharaObject[] param)
        {
            if (param != null)
            {
                // Card, chara and the other per-item arrays follow the same rule: whatever array
                // arrives becomes the complete stored list, so a partial list from a response
                // drops every entry it does not contain.
                userData.u_chara = param;
            }
        }

        /// <summary>
        /// UCardを上書きする
        /// </summary>
        /// <param name="param">UCard</param>
        public void MergeUserData(UCardObject[] param)
        {
            if (param != null)
            {
                userData.u_card = param;
            }
        }

        /// <summary>
        /// UCardIntimacyを上書きする
        /// </summary>
        /// <param name="param">UCardIntimacy</param>
        public void MergeUserData(UCardIntimacyObject[] param)
        {
            if (param != null)
            {
                userData.u_card_intimacy = param;
            }
        }

        /// <summary>
        /// UCardAlbumを上書きする
        /// </summary>
        /// <param name="param">UCardAlbum</param>
        public void MergeUserData(UCardAlbumObject[] param)
        {
            if (param != null)
            {
                userData.u_card_album = param;
            }
        }

        /// <summary>
        /// UDeckLessonを上書きする
        /// </summary>
        /// <param name="param">UDeckLesson</param>
        public void MergeUserData(UDeckLessonObject[] param)
        {
            if (param != null)
            {
                userData.u_deck_lesson = param;
            }
        }

        /// <summary>
        /// UDeckPerformanceを上書きする
        /// </summary>
        /// <param name="param">UDeckPerformance</param>
        public void MergeUserData(UDeckPerformanceObject[] param)
        {
            if (param != null)
            {
                userData.u_deck_performance = param;
            }
        }

        /// <summary>
        /// UDeckBattleを上書きする
        /// </summary>
        /// <param name="param">UDeckBattle</param>
        public void MergeUserData(UDeckBattleObject[] param)
        {
            if (param != null)
            {
                userData.u_deck_battle = param;
            }
        }

        /// <summary>
        /// UDeckFavoriteを上書きする
        /// </summary>
        /// <param name="param">UDeckFavorite</param>
        public void MergeUserData(UDeckFavoriteObject[] param)
        {
            if (param != null)
            {
                userData.u_deck_favorite = param;
            }
        }

        /// <summary>
        /// UDeckWorkspotを上書きする
        /// </summary>
        /// <param name="param">UDeckWorkspot</param>
        public void MergeUserData(UDeckWorkspotObject[] param)
        {
            if (param != null)
            {
                userData.u_deck_workspot = param;
            }
        }

        /// <summary>
        /// UDeckTheaterを上書きする
        /// </summary>
        /// <param name="param">UDeckTheater</param>
        public void MergeUserData(UDeckTheaterObject[] param)
        {
            if (param != null)
            {
                userData.u_deck_theater = param;
            }
        }

        /// <summary>
        /// UContinueを上書きする
        /// </summary>
        /// <param name="param">UContinue</param>
        public void MergeUserData(UContinueObject param)
        {
            if (param != null)
            {
                // UContinue is a single object rather than an array, but the rule is the same: a
                // non-null value replaces the stored one outright.
                userData.u_continue = param;
            }
        }

        /// <summary>
        /// UProgramを上書きする
        /// </summary>
        /// <param name="param">UProgram</param>
        public void MergeUserData(UProgramObject[] param)
        {
            if (param != null)
            {
                userData.u_program = param;
            }
        }

        /// <summary>
        /// UProgramLessonを上書きする
        /// </summary>
        /// <param name="param">UProgramLesson</param>
        public void MergeUserData(UProgramLessonObject[] param)
        {
            if (param != null)
            {
                userData.u_program_lesson = param;
            }
        }

        /// <summary>
        /// UProgramPerformanceを上書きする
        /// </summary>
        /// <param name="param">UProgramPerformance</param>
        public void MergeUserData(UProgramPerformanceObject[] param)
        {
            if (param != null)
            {
                userData.u_program_performance = param;
            }
        }

        /// <summary>
        /// UWorkspotを上書きする
        /// </summary>
        /// <param name="param">UWorkspot</param>
        public void MergeUserData(UWorkspotObject[] param)
        {
            if (param != null)
            {
                userData.u_workspot = param;
            }
        }


        /// <summary>
        /// UWorkspotCharaを上書きする
        /// </summary>
        /// <param name="param">UWorkspotChara</param>
        public void MergeUserData(UWorkspotCharaObject[] param)
        {
            if (param != null)
            {
                userData.u_workspot_chara = param;
            }
        }

        /// <summary>
        /// UItemを上書きする
        /// </summary>
        /// <param name="param">UItem</param>
        public void MergeUserData(UItemObject[] param)
        {
            if (param != null)
            {
                userData.u_item = param;
            }
        }

        /// <summary>
        /// UTitleを上書きする
        /// </summary>
        /// <param name="param">UTitle</param>
        public void MergeUserData(UTitleObject[] param)
        {
            if (param != null)
            {
                userData.u_title = param;
            }
        }

        /// <summary>
        /// UMusicを上書きする
        /// </summary>
        /// <param name="param">UMusic</param>
        public void MergeUserData(UMusicObject[] param)
        {
            if (param != null)
            {
                userData.u_music = param;
            }
        }

        /// <summary>
        /// UTaskRookieを上書きする
        /// </summary>
        /// <param name="param">UTaskRookie</param>
        public void MergeUserData(UTaskRookieObject[] param)
        {
            if (param != null)
            {
                userData.u_task_rookie = param;
            }
        }

        /// <summary>
        /// UTaskDailyを上書きする
        /// </summary>
        /// <param name="param">UTaskDaily</param>
        public void MergeUserData(UTaskDailyObject[] param)
        {
            if (param != null)
            {
                userData.u_task_daily = param;
            }
        }

        /// <summary>
        /// UTaskWeeklyを上書きする
        /// </summary>
        /// <param name="param">UTaskWeekly</param>
        public void MergeUserData(UTaskWeeklyObject[] param)
        {
            if (param != null)
            {
                userData.u_task_weekly = param;
            }
        }

        /// <summary>
        /// UTaskLimitedを上書きする
        /// </summary>
        /// <param name="param">UTaskLimited</param>
        public void MergeUserData(UTaskLimitedObject[] param)
        {
            if (param != null)
            {
                userData.u_task_limited = param;
            }
        }

        /// <summary>
        /// UMypageAnnounceを上書きする
        /// </summary>
        /// <param name="param">UMypageAnnounce</param>
        public void MergeUserData(UMypageAnnounceObject param)
        {
            if (param != null)
            {
                // The announce data is a single object. A non-null value replaces it whole, and
                // null keeps the previous one.
                userData.u_mypage_announce = param;
            }
        }

        /// <summary>
        /// UIllustAlbumを上書きする
        /// </summary>
        /// <param name="param">UIllustAlbum</param>
        public void MergeUserData(UIllustAlbumObject[] param)
        {
            if (param != null)
            {
                userData.u_illust_album = param;
            }
        }

        /// <summary>
        /// UScoutLimitedを上書きする
        /// </summary>
        /// <param name="param">UScoutLimited</param>
        public void MergeUserData(UScoutLimitedObject[] param)
        {
            if (param != null)
            {
                userData.u_scout_limited = param;
            }
        }

        /// <summary>
        /// UScoutHistoryを上書きする
        /// </summary>
        /// <param name="param">UScoutHistory</param>
        public void MergeUserData(UScoutHistoryObject[] param)
        {
            if (param != null)
            {
                userData.u_scout_history = param;
            }
        }

        /// <summary>
        /// UBoxを上書きする
        /// </summary>
        /// <param name="param">UBox</param>
        public void MergeUserData(UBoxObject[] param)
        {
            if (param != null)
            {
                userData.u_box = param;
            }
        }

        /// <summary>
        /// UBoxHistoryを上書きする
        /// </summary>
        /// <param name="param">UBoxHistory</param>
        public void MergeUserData(UBoxHistoryObject[] param)
        {
            if (param != null)
            {
                userData.u_box_history = param;
            }
        }

        /// <summary>
        /// UProductBonusを上書きする
        /// </summary>
        /// <param name="param">UProductBonus</param>
        public void MergeUserData(UProductBonusObject[] param)
        {
            if (param != null)
            {
                userData.u_product_bonus = param;
            }
        }

        /// <summary>
        /// UProductを上書きする
        /// </summary>
        /// <param name="param">UProduct</param>
        public void MergeUserData(UProductObject[] param)
        {
            if (param != null)
            {
                // After this, u_product is the array sent by the response; the stored
                // u_product_bonus is changed only by its own overload above.
                userData.u_product = param;
            }
        }

        /// <summary>
        /// 称号を上書きする
        /// </summary>
        /// <param name="param">称号</param>
        public void MergeUserData(Comm.Core.Api.Title.Equipment.Response.User.UserObject param)
        {
            if (param != null)
            {
                // Both title slots are written even if only one changed in the response. A
                // response whose second slot is empty therefore also empties title_id2 here.
                userData.title_id = param.title_id;
                userData.title_id2 = param.title_id2;
            }
        }

        /// <summary>
        /// プレイヤー情報を更新された情報でマージする
        /// </summary>
        /// <param name="param">更新情報</param>
        public void MergeUserData(Comm.Core.Api.Player.Update.Response.User.UserObject param)
        {
            if (param != null)
            {
                // Unlike the full-user merge, each profile field is written only when the response
                // actually carries it. A null field means "unchanged" and keeps the stored value.
                // The three text fields go through ReplaceFilterWord like the full merge, so
                // stored text is always the filtered form.
                if (param.player_name != null)
                {
                    userData.player_name = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(param.player_name);
                }
                if (param.heroine_name != null)
                {
                    userData.heroine_name = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(param.heroine_name);
                }
                if (param.self_introduction != null)
                {
                    userData.self_introduction = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(param.self_introduction);
                }
                // birthday gets the same null check but is stored as received, with no filtering.
                if (param.birthday != null)
                {
                    userData.birthday = param.birthday;
                }
            }
        }
        /// <summary>
        /// 状態変更APIの結果を上書きする
        /// </summary>
        public void MergeUserData(Comm.Core.Api.Transfer.Change.Response.User.UserObject param)
        {
            if (param != null)
            {
                // Only transfer_code is taken from this response; the other user fields are left
                // as they are.
                userData.transfer_code = param.transfer_code;
            }
        }
        /// <summary>
        /// snsの連動設定結果を上書きする
        /// </summary>
        public void MergeUserData(Comm.Core.Api.Transfer.Snschange.Response.User.UserObject param)
        {
            if (param != null)
            {
                // Both this overload and the Snscancel one below write only open_id_state, so the
                // stored state reflects whichever of the two responses was merged last.
                userData.open_id_state = param.open_id_state;
            }
        }
        /// <summary>
        /// snsの連動解除結果を上書きする
        /// </summary>
        public void MergeUserData(Comm.Core.Api.Transfer.Snscancel.Response.User.UserObject param)
        {
            if (param != null)
            {
                userData.open_id_state = param.open_id_state;
            }
        }

        /// <summary>
        /// チュートリアル進捗情報を更新する
        /// </summary>
        /// <param name="param">チュートリアル進捗情報</param>
        public void MergeUserData(Comm.Core.Api.Tutorial.Progress.Response.User.UserObject param)
        {
            if (param != null)
            {
                // Only the two tutorial ids are updated. main_tutorial_clear_flag is changed only
                // through the full-user merge.
                userData.main_tutorial_id = param.main_tutorial_id;
                userData.scene_tutorial_id = param.scene_tutorial_id;
            }
        }

        /// <summary>
        /// mainしゅとーりー情報を更新する
        /// </summary>
        /// <param name="param">ストーリー情報</param>
        public void MergeUserData(Comm.Core.Api.Story.Main.Response.User.UserObject param)
        {
            if (param != null)
            {
                // clear_section_id is nullable here: a response without it keeps the stored
                // section. When a value is present, its Value is written to the non-nullable field
                // on userData.
                if(param.clear_section_id.HasValue)
                {
                    userData.clear_section_id = param.clear_section_id.Value;
                }
            }
        }

        /// <summary>
        /// UEventを上書きする
        /// </summary>
        /// <param name="param">UEvent</param>
        public void MergeUserData(UEventObject[] param)
        {
            if (param != null)
            {
                userData.u_event = param;
            }
        }


        /// <summary>
        /// UStoryEventEpisodeを上書きする
        /// </summary>
        /// <param name="param">UStoryEventEpisode</param>
        public void MergeUserData(UStoryEventEpisodeObject[] param)
        {
            if (param != null)
            {
                userData.u_story_event_episode = param;
            }
        }

        /// <summary>
        /// UProgramEtudeを上書きする
        /// </summary>
        /// <param name="param">UProgramEtude</param>
        public void MergeUserData(UProgramEtudeObject[] param)
        {
            if (param != null)
            {
                userData.u_program_etude = param;
            }
        }

        /// <summary>
        /// UEventKameponSheetを上書きする
        /// </summary>
        /// <param name="param">UEventKameponSheet</param>
        public void MergeUserData(UEventKameponSheetObject[] param)
        {
            if (param != null)
            {
                userData.u_event_kamepon_sheet = param;
            }
        }

        /// <summary>
        /// UExchangeを上書きする
        /// </summary>
        /// <param name="param">UExchange</param>
        public void MergeUserData(UExchangeObject[] param)
        {
            if (param != null)
            {
                userData.u_exchange = param;
            }
        }

        /// <summary>
        /// UOptionを上書きする
        /// </summary>
        /// <param name="param">UOption</param>
        public void MergeUserData(UOptionObject param)
        {
            if (param != null)
            {
                userData.u_option = param;
            }
        }

        /// <summary>
        /// UCardMaterialを上書きする
        /// </summary>
        /// <param name="param">UCardMaterial</param>
        public void MergeUserData(UCardMaterialObject[] param)
        {
            if (param != null)
            {
                // Card material entries are replaced as a whole list, like the other array
                // overloads; null means the response did not include them.
                userData.u_card_material = param;
            }
        }

        /// <summary>
        /// UEventKameponを上書きする
        /// </summary>
        /// <param name="param">UEventKamepon</param>
        public void MergeUserData(UEventKameponObject[] param)
        {
            if (param != null)
            {
                userData.u_event_kamepon = param;
            }
        }

        /// <summary>
        /// マスターデータを上書きする
        /// </summary>
        /// <param name="param">マスターデータ</param>
        public void MergeMasterData(MasterObject param)
        {
            // Overwrites master tables from a full master response. A null argument does nothing.
            // Each non-null table replaces the stored one, and each null table keeps the stored
            // one, so a response can carry only the changed tables. The stored object is the one
            // masterData returns, so it is created on first merge if needed.
            if (param != null)
            {
                MasterObject master = masterData;

                // The three revision values are copied without any null check, so even a response
                // that carries no tables updates them.
                master.basic_revision = param.basic_revision;
                master.low_revision_flag = param.low_revision_flag;
                master.manifesto_revision_flag = param.manifesto_revision_flag;

                {
                    // Each braced block reads one table into a local named tar, which the braces
                    // keep separate from the next block's tar. An empty but non-null table
                    // therefore still replaces the stored table, while null leaves it alone.
                    MProductObject[] tar = param.m_product;
                    if (tar != null)
                    {
                        master.m_product = tar;
                    }
                }
                {
                    MProductBonusObject[] tar = param.m_product_bonus;
                    if (tar != null)
                    {
                        master.m_product_bonus = tar;
                    }
                }
                {
                    MCharaObject[] tar = param.m_chara;
                    if (tar != null)
                    {
                        master.m_chara = tar;
                    }
                }
                {
                    MCardObject[] tar = param.m_card;
                    if (tar != null)
                    {
                        master.m_card = tar;
                    }
                }
                {
                    MSkillStarObject[] tar = param.m_skill_star;
                    if (tar != null)
                    {
                        master.m_skill_star = tar;
                    }
                }
                {
                    MSkillAdlibObject[] tar = param.m_skill_adlib;
                    if (tar != null)
                    {
                        master.m_skill_adlib = tar;
                    }
                }
                {
                    MSkillLinkObject[] tar = param.m_skill_link;
                    if (tar != null)
                    {
                        master.m_skill_link = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MMypageBanner.MMypageBannerObject[] tar = param.m_mypage_banner;
                    if (tar != null)
                    {
                        // The mypage banner table is assigned from param directly; since tar
                        // refers to the same property, the result is the same as in the other
                        // blocks.
                        master.m_mypage_banner = param.m_mypage_banner;
                    }
                }

                {
                    Comm.Core.Api.GenericObjects.Master.MStoryAct.MStoryActObject[] tar = param.m_story_act;
                    if (tar != null)
                    {
                        master.m_story_act = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject[] tar = param.m_story_episode;
                    if (tar != null)
                    {
                        master.m_story_episode = tar;
                    }
                }

                {
                    MIllustAlbumObject[] tar = param.m_illust_album;
                    if (tar != null)
                    {
                        master.m_illust_album = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryBackstage.MStoryBackstageObject[] tar = param.m_story_backstage;
                    if (tar != null)
                    {
                        master.m_story_backstage = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode.MStoryBackstageEpisodeObject[] tar = param.m_story_backstage_episode;
                    if (tar != null)
                    {
                        master.m_story_backstage_episode = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryCrossBackstage.MStoryCrossBackstageObject[] tar = param.m_story_cross_backstage;
                    if (tar != null)
                    {

                        master.m_story_cross_backstage = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject[] tar = param.m_program;
                    if (tar != null)
                    {

                        master.m_program = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject[] tar = param.m_program_lesson;
                    if (tar != null)
                    {

                        master.m_program_lesson = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MProgramLessonMission.MProgramLessonMissionObject[] tar = param.m_program_lesson_mission;
                    if (tar != null)
                    {

                        master.m_program_lesson_mission = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryProgramLessonEpisode.MStoryProgramLessonEpisodeObject[] tar = param.m_story_program_lesson_episode;
                    if (tar != null)
                    {

                        master.m_story_program_lesson_episode = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MProgramPerformance.MProgramPerformanceObject[] tar = param.m_program_performance;
                    if (tar != null)
                    {

                        master.m_program_performance = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MSkillLinkSpecial.MSkillLinkSpecialObject[] tar = param.m_skill_link_special;
                    if (tar != null)
                    {

                        master.m_skill_link_special = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MProgramTheater.MProgramTheaterObject[] tar = param.m_program_theater;
                    if (tar != null)
                    {

                        master.m_program_theater = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject[] tar = param.m_workspot;
                    if (tar != null)
                    {

                        master.m_workspot = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MScout.MScoutObject[] tar = param.m_scout;
                    if (tar != null)
                    {
                        // Scout, item, title and music tables follow the same replace-when-present
                        // rule; stored tables are never combined with incoming ones.
                        master.m_scout = tar;
                    }
                }
                {
                    MItemObject[] tar = param.m_item;
                    if (tar != null)
                    {
                        master.m_item = tar;
                    }
                }
                {
                    MTitleObject[] tar = param.m_title;
                    if (tar != null)
                    {
                        master.m_title = tar;
                    }
                }
                {
                    MMusicObject[] tar = param.m_music;
                    if (tar != null)
                    {
                        master.m_music = tar;
                    }
                }
                {
                    MTaskRookieObject[] tar = param.m_task_rookie;
                    if (tar != null)
                    {
                        master.m_task_rookie = tar;
                    }
                }
                {
                    MTaskDailyObject[] tar = param.m_task_daily;
                    if (tar != null)
                    {
                        master.m_task_daily = tar;
                    }
                }
                {
                    MTaskWeeklyObject[] tar = param.m_task_weekly;
                    if (tar != null)
                    {
                        master.m_task_weekly = tar;
                    }
                }
                {
                    MTaskLimitedObject[] tar = param.m_task_limited;
                    if (tar != null)
                    {
                        master.m_task_limited = tar;
                    }
                }
                {
                    MPlayerRankObject[] tar = param.m_player_rank;
                    if (tar != null)
                    {
                        master.m_player_rank = tar;
                    }
                }
                {
                    MCampaignObject[] tar = param.m_campaign;
                    if (tar != null)
                    {
                        // Campaign and event tables are likewise all-or-nothing per table, so a
                        // response that sends one campaign entry leaves exactly that entry stored.
                        master.m_campaign = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryEvent.MStoryEventObject[] tar = param.m_story_event;
                    if (tar != null)
                    {
                        master.m_story_event = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryEventEpisode.MStoryEventEpisodeObject[] tar = param.m_story_event_episode;
                    if (tar != null)
                    {
                        master.m_story_event_episode = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEventBoostCard.MEventBoostCardObject[] tar = param.m_event_boost_card;
                    if (tar != null)
                    {
                        master.m_event_boost_card = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEvent.MEventObject[] tar = param.m_event;
                    if (tar != null)
                    {
                        master.m_event = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEventPointReward.MEventPointRewardObject[] tar = param.m_event_point_reward;
                    if (tar != null)
                    {
                        master.m_event_point_reward = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEventPointLoopReward.MEventPointLoopRewardObject[] tar = param.m_event_point_loop_reward;
                    if (tar != null)
                    {
                        master.m_event_point_loop_reward = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEventRankingReward.MEventRankingRewardObject[] tar = param.m_event_ranking_reward;
                    if (tar != null)
                    {
                        master.m_event_ranking_reward = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MTitleBackground.MTitleBackgroundObject[] tar = param.m_title_background;
                    if (tar != null)
                    {
                        master.m_title_background = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MProgramEtude.MProgramEtudeObject[] tar = param.m_program_etude;
                    if (tar != null)
                    {
                        master.m_program_etude = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject[] tar = param.m_etude_emotion;
                    if (tar != null)
                    {
                        master.m_etude_emotion = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEventKamepon.MEventKameponObject[] tar = param.m_event_kamepon;
                    if (tar != null)
                    {
                        master.m_event_kamepon = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEventKameponSheet.MEventKameponSheetObject[] tar = param.m_event_kamepon_sheet;
                    if (tar != null)
                    {
                        master.m_event_kamepon_sheet = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MExchange.MExchangeObject[] tar = param.m_exchange;
                    if (tar != null)
                    {
                        master.m_exchange = tar;
                    }
                }
            }
        }
        /// <summary>
        /// Merges master tables from the low-frequency info response's own master type into the
        /// same stored MasterObject. Only 13 tables are handled: product, chara, skill link, illust
        /// album, workspot, item, title, music, rookie tasks, player rank, story act, story episode
        /// and etude emotion. The revision fields and all other tables stay unchanged.
        /// </summary>
        public void MergeMasterData(Comm.Core.Api.Info.Low.Response.Master.MasterObject param)
        {
            if (param != null)
            {
                // The same stored object is used as in the full overload, so tables written here
                // and there share one MasterObject. Whichever merge runs last wins for any table
                // both can carry.
                MasterObject master = masterData;
                {
                    MProductObject[] tar = param.m_product;
                    if (tar != null)
                    {
                        master.m_product = tar;
                    }
                }
                {
                    MCharaObject[] tar = param.m_chara;
                    if (tar != null)
                    {
                        master.m_chara = tar;
                    }
                }
                {
                    MSkillLinkObject[] tar = param.m_skill_link;
                    if (tar != null)
                    {
                        master.m_skill_link = tar;
                    }
                }
                {
                    MIllustAlbumObject[] tar = param.m_illust_album;
                    if (tar != null)
                    {
                        master.m_illust_album = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MWorkspot.MWorkspotObject[] tar = param.m_workspot;
                    if (tar != null)
                    {
                        master.m_workspot = tar;
                    }
                }
                {
                    // The same rule as the full overload applies: a non-null table replaces the
                    // stored one, and a null table keeps it.
                    MItemObject[] tar = param.m_item;

                    if (tar != null)
                    {
                        master.m_item = tar;
                    }
                }
                {
                    MTitleObject[] tar = param.m_title;

                    if (tar != null)
                    {
                        master.m_title = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MMusic.MMusicObject[] tar = param.m_music;
                    if (tar != null)
                    {
                        master.m_music = tar;
                    }
                }
                {
                    MTaskRookieObject[] tar = param.m_task_rookie;
                    if (tar != null)
                    {
                        master.m_task_rookie = tar;
                    }
                }
                {
                    MPlayerRankObject[] tar = param.m_player_rank;
                    if (tar != null)
                    {
                        master.m_player_rank = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryAct.MStoryActObject[] tar = param.m_story_act;
                    if (tar != null)
                    {
                        master.m_story_act = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MStoryEpisode.MStoryEpisodeObject[] tar = param.m_story_episode;
                    if (tar != null)
                    {
                        master.m_story_episode = tar;
                    }
                }
                {
                    Comm.Core.Api.GenericObjects.Master.MEtudeEmotion.MEtudeEmotionObject[] tar = param.m_etude_emotion;
                    if (tar != null)
                    {
                        master.m_etude_emotion = tar;
                    }
                }
            }

        }

        /// <summary>
        /// 各種、Apiの通信結果をクリアする
        /// </summary>
        /// <param name="apiType">Apiの種別</param>
        public void Purge(Comm.Api.enApiType apiType)
        {
            // Clears exactly one stored response, chosen by apiType, by setting its property to
            // null. It does not touch userData, masterData, the flags or the strings. Every
            // response property except NetworkConfig has a case here.
            switch (apiType)
            {
                case enApiType.AnnounceDown:
                    {
                        this.AnnounceDown = null;
                        break;
                    }
                case enApiType.BoxGet:
                    {
                        this.BoxGet = null;
                        break;
                    }
                case enApiType.BoxHistory:
                    {
                        this.BoxHistory = null;
                        break;
                    }
                case enApiType.BoxList:
                    {
                        this.BoxList = null;
                        break;
                    }
                case enApiType.CardalbumRead:
                    {
                        this.CardalbumRead = null;
                        break;
                    }
                case enApiType.CardAlbum:
                    {
                        this.CardAlbum = null;
                        break;
                    }
                case enApiType.CardBloom:
                    {
                        this.CardBloom = null;
                        break;
                    }
                case enApiType.CardIntimacy:
                    {
                        this.CardIntimacy = null;
                        break;
                    }
                case enApiType.CardLock:
                    {
                        this.CardLock = null;
                        break;
                    }
                case enApiType.CardSelftraining:
                    {
                        this.CardSelftraining = null;
                        break;
                    }
                case enApiType.CardSell:
                    {
                        this.CardSell = null;
                        break;
                    }
                case enApiType.CardSpecialtraining:
                    {
                        this.CardSpecialtraining = null;
                        break;
                    }
                case enApiType.DeckBattle:
                    {
                        this.DeckBattle = null;
                        break;
                    }
                case enApiType.DeckFavorite:
                    {
                        this.DeckFavorite = null;
                        break;
                    }
                case enApiType.DeckGet:
                    {
                        this.DeckGet = null;
                        break;
                    }
                case enApiType.DeckLesson:
                    {
                        this.DeckLesson = null;
                        break;
                    }
                case enApiType.DeckNamechange:
                    {
                        this.DeckNamechange = null;
                        break;
                    }
                case enApiType.DeckPerformance:
                    {
                        this.DeckPerformance = null;
                        break;
                    }
                case enApiType.EtudeStart:
                    {
                        this.EtudeStart = null;
                        break;
                    }
                case enApiType.EtudeRetire:
                    {
                        this.EtudeRetire = null;
                        break;
                    }
                case enApiType.EventGet:
                    {
                        this.EventGet = null;
                        break;
                    }
                case enApiType.ExchangeChange:
                    {
                        this.ExchangeChange = null;
                        break;
                    }
                case enApiType.ExchangeGet:
                    {
                        this.ExchangeGet = null;
                        break;
                    }
                case enApiType.FriendAcceptlistread:
                    {
                        this.FriendAcceptlistread = null;
                        break;
                    }
                case enApiType.FriendAgree:
                    {
                        this.FriendAgree = null;
                        break;
                    }
                case enApiType.FriendCancel:
                    {
                        this.FriendCancel = null;
                        break;
                    }
                case enApiType.FriendDelete:
                    {
                        this.FriendDelete = null;
                        break;
                    }
                case enApiType.FriendDeny:
                    {
                        this.FriendDeny = null;
                        break;
                    }
                case enApiType.FriendGood:
                    {
                        this.FriendGood = null;
                        break;
                    }
                case enApiType.FriendListread:
                    {
                        this.FriendListread = null;
                        break;
                    }
                case enApiType.FriendRequest:
                    {
                        this.FriendRequest = null;
                        break;
                    }
                case enApiType.FriendSearch:
                    {
                        this.FriendSearch = null;
                        break;
                    }
                case enApiType.IllustalbumRead:
                    {
                        this.IllustalbumRead = null;
                        break;
                    }
                case enApiType.IllustalbumGet:
                    {
                        this.IllustalbumGet = null;
                        break;
                    }
                case enApiType.InfoBasic:
                    {
                        this.InfoBasic = null;
                        break;
                    }
                // Clearing InfoConfig makes configData throw until a new config response is
                // assigned.
                case enApiType.InfoConfig:
                    {
                        this.InfoConfig = null;
                        break;
                    }
                case enApiType.InfoFriend:
                    {
                        this.InfoFriend = null;
                        break;
                    }
                // Clearing InfoLow does the same to lowData.
                case enApiType.InfoLow:
                    {
                        this.InfoLow = null;
                        break;
                    }
                case enApiType.LessonAdvend:
                    {
                        this.LessonAdvend = null;
                        break;
                    }
                case enApiType.LessonDestruction:
                    {
                        this.LessonDestruction = null;
                        break;
                    }
                case enApiType.LessonEnd:
                    {
                        this.LessonEnd = null;
                        break;
                    }
                case enApiType.LessonGet:
                    {
                        this.LessonGet = null;
                        break;
                    }
                case enApiType.LessonSweep:
                    {
                        this.LessonSweep = null;
                        break;
                    }
                case enApiType.LessonResume:
                    {
                        this.LessonResume = null;
                        break;
                    }
                case enApiType.LessonStart:
                    {
                        this.LessonStart = null;
                        break;
                    }
                case enApiType.LessonStep:
                    {
                        this.LessonStep = null;
                        break;
                    }
                case enApiType.MusicRead:
                    {
                        this.MusicRead = null;
                        break;
                    }
                case enApiType.MusicGet:
                    {
                        this.MusicGet = null;
                        break;
                    }
                case enApiType.MypageMypage:
                    {
                        this.MypageMypage = null;
                        break;
                    }
                case enApiType.OptionUpdate:
                    {
                        this.OptionUpdate = null;
                        break;
                    }
                case enApiType.PerformanceStart:
                    {
                        this.PerformanceStart = null;
                        break;
                    }
                case enApiType.PerformanceSupport:
                    {
                        this.PerformanceSupport = null;
                        break;
                    }
                case enApiType.PlayerRegister:
                    {
                        this.PlayerRegister = null;
                        break;
                    }
                case enApiType.PlayerUpdate:
                    {
                        this.PlayerUpdate = null;
                        break;
                    }
                case enApiType.ProgramSelect:
                    {
                        this.ProgramSelect = null;
                        break;
                    }
                case enApiType.ReportCrashreport:
                    {
                        this.ReportCrashreport = null;
                        break;
                    }
                case enApiType.ScoutChange:
                    {
                        this.ScoutChange = null;
                        break;
                    }
                case enApiType.ScoutChangelist:
                    {
                        this.ScoutChangelist = null;
                        break;
                    }
                case enApiType.ScoutHistory:
                    {
                        this.ScoutHistory = null;
                        break;
                    }
                case enApiType.ScoutPlay:
                    {
                        this.ScoutPlay = null;
                        break;
                    }
                case enApiType.ScoutKamepon:
                    {
                        this.ScoutKamepon = null;
                        break;
                    }
                case enApiType.ShopAndroidcheck:
                    {
                        this.ShopAndroidcheck = null;
                        break;
                    }
                case enApiType.ShopAndroidverify:
                    {
                        this.ShopAndroidverify = null;
                        break;
                    }
                case enApiType.ShopCardmax:
                    {
                        this.ShopCardmax = null;
                        break;
                    }
                case enApiType.ShopExp:
                    {
                        this.ShopExp = null;
                        break;
                    }
                case enApiType.ShopIoscheck:
                    {
                        this.ShopIoscheck = null;
                        break;
                    }
                case enApiType.ShopIosverify:
                    {
                        this.ShopIosverify = null;
                        break;
                    }
                case enApiType.ShopLp:
                    {
                        this.ShopLp = null;
                        break;
                    }
                case enApiType.ShopSp:
                    {
                        this.ShopSp = null;
                        break;
                    }
                case enApiType.ShopSupport:
                    {
                        this.ShopSupport = null;
                        break;
                    }
                case enApiType.ShopZalrivancreateorder:
                    {
                        this.ShopZalrivancreateorder = null;
                        break;
                    }
                case enApiType.ShopCheckGameServerPayResule:
                    {
                        this.ShopCheckGameServerPayResule = null;
                        break;
                    }
                case enApiType.StoryBackstage:
                    {
                        this.StoryBackstage = null;
                        break;
                    }
                case enApiType.StoryCrossbackstage:
                    {
                        this.StoryCrossbackstage = null;
                        break;
                    }
                case enApiType.StoryEventopen:
                    {
                        this.StoryEventopen = null;
                        break;
                    }
                case enApiType.StoryMain:
                    {
                        this.StoryMain = null;
                        break;
                    }
                case enApiType.TaskRookie:
                    {
                        this.TaskRookie = null;
                        break;
                    }
                case enApiType.TaskDaily:
                    {
                        this.TaskDaily = null;
                        break;
                    }
                case enApiType.TaskWeekly:
                    {
                        this.TaskWeekly = null;
                        break;
                    }
                case enApiType.TaskLimited:
                    {
                        this.TaskLimited = null;
                        break;
                    }
                case enApiType.TheaterStart:
                    {
                        this.TheaterStart = null;
                        break;
                    }
                case enApiType.TitleEquipment:
                    {
                        this.TitleEquipment = null;
                        break;
                    }
                case enApiType.TitleReward:
                    {
                        this.TitleReward = null;
                        break;
                    }
                case enApiType.TitleGet:
                    {
                        this.TitleGet = null;
                        break;
                    }
                case enApiType.TippingChange:
                    {
                        this.TippingChange = null;
                        break;
                    }
                case enApiType.TransferChange:
                    {
                        this.TransferChange = null;
                        break;
                    }
                case enApiType.TransferCheck:
                    {
                        this.TransferCheck = null;
                        break;
                    }
                case enApiType.TransferRegister:
                    {
                        this.TransferRegister = null;
                        break;
                    }
                case enApiType.TransferSnschange:
                    {
                        this.TransferSnschange = null;
                        break;
                    }
                case enApiType.TransferSnscancel:
                    {
                        this.TransferSnscancel = null;
                        break;
                    }
                case enApiType.TransferSnsregister:
                    {
                        this.TransferSnsregister = null;
                        break;
                    }
                case enApiType.TutorialProgress:
                    {
                        this.TutorialProgress = null;
                        break;
                    }

                case enApiType.WorkDeck:
                    {
                        this.WorkDeck = null;
                        break;
                    }
                case enApiType.WorkEnd:
                    {
                        this.WorkEnd = null;
                        break;
                    }
                case enApiType.WorkStart:
                    {
                        this.WorkStart = null;
                        break;
                    }
                case enApiType.MypageEventperformance:
                    {
                        this.MypageEventperformance = null;
                        break;
                    }
                case enApiType.MypageEventranking:
                    {
                        this.MypageEventranking = null;
                        break;
                    }
                case enApiType.StoryEvent:
                    {
                        this.StoryEvent = null;
                        break;
                    }
                case enApiType.PerformanceRetire:
                    {
                        this.PerformanceRetire = null;
                        break;
                    }
                case enApiType.VersionResource:
                    {
                        this.VersionResource = null;
                        break;
                    }
                // Any enum value without a case lands here and the call returns with nothing
                // changed, so it never throws for an unknown type.
                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// 各種、Apiの通信結果をクリアする
        /// </summary>
        public void PurgeAll()
        {
            // Clears most stored responses in one call, but not all. CardAlbum, CardIntimacy,
            // DeckGet, EventGet, ExchangeGet, IllustalbumGet, LessonGet, LessonSweep, MusicGet,
            // ShopCheckGameServerPayResule, TitleGet, VersionResource and NetworkConfig keep their
            // values. User data, master data, friend data, the flags and the strings are left
            // untouched too.
            this.AnnounceDown = null;
            this.BoxGet = null;
            this.BoxHistory = null;
            this.BoxList = null;
            this.CardalbumRead = null;
            this.CardBloom = null;
            this.CardLock = null;
            this.CardSelftraining = null;
            this.CardSell = null;
            this.CardSpecialtraining = null;
            this.DeckBattle = null;
            this.DeckFavorite = null;
            this.DeckLesson = null;
            this.DeckNamechange = null;
            this.DeckPerformance = null;
            this.EtudeStart = null;
            this.EtudeRetire = null;
            this.ExchangeChange = null;
            this.FriendAcceptlistread = null;
            this.FriendAgree = null;
            this.FriendCancel = null;
            this.FriendDelete = null;
            this.FriendDeny = null;
            this.FriendGood = null;
            this.FriendListread = null;
            this.FriendRequest = null;
            this.FriendSearch = null;
            this.IllustalbumRead = null;
            this.InfoBasic = null;
            // From here on configData and lowData throw until InfoConfig and InfoLow are assigned
            // again.
            this.InfoConfig = null;
            this.InfoFriend = null;
            this.InfoLow = null;
            this.LessonAdvend = null;
            this.LessonDestruction = null;
            this.LessonEnd = null;
            this.LessonResume = null;
            this.LessonStart = null;
            this.LessonStep = null;
            this.MusicRead = null;
            this.MypageMypage = null;
            this.OptionUpdate = null;
            this.PerformanceStart = null;
            this.PerformanceSupport = null;
            this.PlayerRegister = null;
            this.PlayerUpdate = null;
            this.ProgramSelect = null;
            this.ReportCrashreport = null;
            this.ScoutChange = null;
            this.ScoutChangelist = null;
            this.ScoutHistory = null;
            this.ScoutPlay = null;
            this.ScoutKamepon = null;
            this.ShopAndroidcheck = null;
            this.ShopAndroidverify = null;
            this.ShopCardmax = null;
            this.ShopExp = null;
            this.ShopIoscheck = null;
            this.ShopIosverify = null;
            this.ShopLp = null;
            this.ShopSp = null;
            this.ShopSupport = null;
            this.ShopZalrivancreateorder = null;
            this.StoryBackstage = null;
            this.StoryCrossbackstage = null;
            this.StoryEventopen = null;
            this.StoryMain = null;
            this.TaskRookie = null;
            this.TaskDaily = null;
            this.TaskWeekly = null;
            this.TaskLimited = null;
            this.TheaterStart = null;
            this.TitleEquipment = null;
            this.TitleReward = null;
            this.TippingChange = null;
            this.TransferChange = null;
            this.TransferCheck = null;
            this.TransferRegister = null;
            this.TransferSnschange = null;
            this.TransferSnscancel = null;
            this.TransferSnsregister = null;
            this.TutorialProgress = null;

            this.WorkDeck = null;
            this.WorkEnd = null;
            this.WorkStart = null;
            this.MypageEventperformance = null;
            this.MypageEventranking = null;
            this.StoryEvent = null;
            this.PerformanceRetire = null;

        }

        /// <summary>
        /// ユーザ変更直後の状態に戻す
        /// </summary>
        public void InitForUserChange()
        {
            // Both fields are set to null rather than emptied in place, so their lazy getters
            // build fresh objects on the next read. Master data, stored responses,
            // CountOfUpdatedUStatus, the flags and the two strings all carry over to the next
            // user.
            this.userData = null;
            this.friendBundleData = null;
            
        }



        /// <summary>
        /// フレンドバンドルデータクラス
        /// </summary>
        public class FriendBundleData
        {
            /// <summary>
            /// Selects which of the four lists Merge replaces; each name maps to exactly one
            /// private array.
            /// </summary>
            public enum enType
            {
                Friend,
                FriendRequest,
                FriendAccept,
                Guest,
            }
            // フレンドリスト
            private Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] m_friendList;

            // フレンドリクエスト
            private Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] m_friendRequestList;

            // フレンド承認待ち
            private Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] m_friendAcceptList;

            // 足あと
            private Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] m_guestList;


            /// <summary>
            /// Each getter returns the stored array itself, or null until Merge has filled that
            /// list.
            /// </summary>
            public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friendList { get { return this.m_friendList; } }

            public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friendRequestList { get { return this.m_friendRequestList; } }

            public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] friendAcceptList { get { return this.m_friendAcceptList; } }

            public Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] guestList { get { return this.m_guestList; } }

            
            /// <summary>
            /// Replaces one list wholesale with tar. Unlike the DataStore merges, there is no null
            /// check: passing null clears that list, and an empty array stores an empty list. The
            /// other three lists are never touched.
            /// </summary>
            public void Merge(enType t, Comm.Core.Api.GenericObjects.Others.FriendList.FriendListObject[] tar)
            {
                // The switch has no default, so an enType value outside the four named members
                // matches no case and the call leaves all lists unchanged.
                switch (t)
                {
                    case enType.Friend:
                        {
                            this.m_friendList = tar;
                            break;
                        }
                    case enType.FriendRequest:
                        {
                            this.m_friendRequestList = tar;
                            break;
                        }
                    case enType.FriendAccept:
                        {
                            this.m_friendAcceptList = tar;
                            break;
                        }
                    case enType.Guest:
                        {
                            this.m_guestList = tar;
                            break;
                        }
                }
            }
        }

    }

    
}
