/*
 * Runs a scrolling panel of five lesson decks, each page backed by one entry of the user's lesson
 * deck array, with main, clear and recommend buttons. Init shows the panel, keeps the label
 * delegate and, on first use, finds the deck flagged as main and starts a coroutine that builds
 * the units. Page changes and unit updates go through updateLabelSet. That method sends the
 * current deck's name and cards to the label delegate, then recomputes which buttons are greyed
 * out and whether the main plate shows. m_currentLessonUnitNum indexes both LessonUnitData and the
 * unit list, so it must stay within 0 to 4.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static Sys;
using Comm.Core.Api.GenericObjects.User.UDeckLesson;

/// <summary>
/// Keeps the selected page, the main deck index and two flags about the ContinueDeckNo deck, which
/// decide which buttons are enabled.
/// </summary>
public class MemberUnitLesson : MemberUnitCommon {

    /// <summary>スクロールビューをコントロールするカメラ参照</summary>
    [SerializeField, Header("スクロールビューカメラ")]
    private UIScrollViewCamera m_uiScrollViewCamera;

    /// <summary> ボタングループ </summary>
    [SerializeField, Header("ボタングループ")]
    private ButtonGroup m_buttonGroup;

    /// <summary> ユニットシステム </summary>
    [SerializeField, Header("ユニット作成")]
    private UnitCreate m_unitCreate;

    /// <summary> メインプレート </summary>
    [SerializeField, Header("メインプレート")]
    private GameObject m_ctrlMainPlate;

    /// <summary> ラベル設定用デリゲート </summary>
    private Action<int, string, List<long?>, bool> m_unitLabelSetDel;

    /// <summary>メインで設定中のデッキ番号</summary>
    private int m_lessonMainSelectNum;

    /// <summary>現在のユニット番号</summary>
    private int m_currentLessonUnitNum = CurrentLessonUnitEnpty;

    /// <summary>デッキ番号フラグ</summary>
    private bool m_continueDeckNoFlag = false;

    /// <summary>メインフラグ</summary>
    private bool m_continueDeckMainFlag = false;

    /// <summary>初期化値</summary>
    private const int CurrentLessonUnitEnpty = -1;

    /// <summary>
    /// 色情報
    /// </summary>
    private string StrColorPositive {
        // Put in front of the deck name in the main and clear dialog text, so the name is shown
        // with this colour tag.
        get {return "[FF0099FF]";}
    }

    /// <summary>
    /// 報酬デッキ番号
    /// </summary>
    private int ContinueDeckNo {
        // Read from MemberManager on every access, so button checks always compare against its
        // current value.
        get { return MonoSingleton<MemberManager>.Instance.m_continueDeckNo;}
    }

    /// <summary>
    /// ユーザーデータ
    /// </summary>
    private UDeckLessonObject[] LessonUnitData {
        // The code indexes entries 0 to 4 directly, so the array must hold at least five decks.
        get { return SysUser.Instance.u_deck_lesson; }
    }

    /// <summary>
    /// スタート
    /// </summary>
    public void Awake() {
        // Connects each button's click to its handler once, before any Init call can use them.
        m_buttonGroup.Awake(onBtnMain, onBtnClear, onBtnRecommend);
    }

    /// <summary>
    /// 初期化関数
    /// </summary>
    /// <param name="del">デリゲート</param>
    public void Init(Action<int, string, List<long?>, bool> del) {
        // Does nothing while the panel is already active, so a second Init keeps the first
        // delegate.
        if (gameObject.activeSelf == false) {
            gameObject.SetActive(true);

            if (m_unitLabelSetDel != null) {
                m_unitLabelSetDel = null;
            }

            m_unitLabelSetDel = del;
            lessonInit();
        }
    }

    /// <summary>
    /// 破棄処理
    /// </summary>
    public void Relase() {
        // Setting the index back to -1 makes the next Init run the one-time setup in lessonInit
        // again.
        m_currentLessonUnitNum = CurrentLessonUnitEnpty;
        gameObject.SetActive(false);
        m_uiScrollViewCamera.Refresh();
    }

    /// <summary>
    /// 初期化関数(仮)
    /// </summary>
    private void lessonInit() {
        // The one-time setup only runs while the index is -1: at first use or after Relase.
        if (m_currentLessonUnitNum == CurrentLessonUnitEnpty) {
            // Starts on page 0, and -1 for the main index means no deck is main yet.
            m_currentLessonUnitNum = 0;
            m_lessonMainSelectNum = -1;

            // メインに設定中のデッキ番号を保持する
            for (int i = 0; i < 5; i++) {
                if (LessonUnitData[i].main_deck_flag == 1) {
                    m_lessonMainSelectNum = i;
                    break;
                }
            }

            // メインに設定中かのフラグ
            m_continueDeckMainFlag = false;
            // The -1 check keeps LessonUnitData from being indexed with -1. The flag is computed
            // here only and is not updated when the main deck changes later.
            if (m_lessonMainSelectNum != -1 && LessonUnitData[m_lessonMainSelectNum].deck_no == ContinueDeckNo) {
                m_continueDeckMainFlag = true;
            }

            // ユニットの生成
            StartCoroutine(m_unitCreate.Init(UnitType.Lesson, m_uiScrollViewCamera, updateLabelSet,
                                             lessonUnitSet));
        }

        // 現在値の判定
        currentUnitNumCheck();

        // UIの名前を更新する
        updateLabelSet();
    }

    /// <summary>
    /// メインボタンを押した時の処理
    /// </summary>
    private void onBtnMain() {
        // ダイアログを表示する
        m_ctrlMainPlate.SetActive(true);
        // Shows an info dialog naming the current deck before the flags are changed.
        string title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title03);
        string deckName = StrColorPositive + LessonUnitData[m_currentLessonUnitNum].deck_name;
        string txt = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text02, deckName);
        MonoSingleton<MemberDialogManager>.Instance.SimpleMiDialogOpen(title, txt, UIDialog.Icon.Info);

        // 報酬のデッキ番号をメインフラグON且つOFFからに置き換える
        m_lessonMainSelectNum = m_currentLessonUnitNum;
        // Moves the main flag from the old deck to the current one and passes each changed deck_no
        // to LessonDeckNoSet. Example: main is 1 and the current page is 3, so i=1 clears and
        // sends deck 1's deck_no, then i=3 sets and sends deck 3's deck_no. When the current index
        // is lower, the new deck is sent before the old one.
        for (int i = 0; i < 5; i++) {
            // OFFに切り替えで値の保存
            if (LessonUnitData[i].main_deck_flag == 1) {
                LessonUnitData[i].main_deck_flag = 0;
                MonoSingleton<MemberAPIManager>.Instance.LessonDeckNoSet = LessonUnitData[i].deck_no;
            }

            // ONに切り替えて値の保存
            if (m_lessonMainSelectNum == i) {
                LessonUnitData[i].main_deck_flag = 1;
                MonoSingleton<MemberAPIManager>.Instance.LessonDeckNoSet = LessonUnitData[i].deck_no;
            }
        }
        // The current page is now the main deck, which matches the rules that grey out main and
        // clear on the main page.
        m_buttonGroup.MainGrayedOut();
        m_buttonGroup.ClearGrayedOut();
    }

    /// <summary>
    /// クリアボタンを押した時の処理
    /// </summary>
    private void onBtnClear() {
        // Nothing is cleared here. The current unit's UnitClear runs only when the dialog's Yes
        // callback fires.
        string title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title02);
        string deckName = StrColorPositive + LessonUnitData[m_currentLessonUnitNum].deck_name;
        string txt = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text01, deckName);
        MonoSingleton<MemberDialogManager>.Instance.
        SimpleNoYesDialogOpen(title, txt, UIDialog.Icon.Caution,
                              m_unitCreate.UnitItemList[m_currentLessonUnitNum].UnitClear);
    }

    /// <summary>
    /// おすすめボタンを押した時の処理
    /// </summary>
    private void onBtnRecommend() {
        // The season dialog calls recommendSet with the season the user picks.
        MonoSingleton<MemberDialogManager>.Instance.UnitSeasonRecommendDialogOpen(recommendSet);
    }

    /// <summary>
    /// おすすめ値のセット
    /// </summary>
    private void recommendSet(CardSortFilterManager.SelectSeason selectSeason) {
        // おすすめデータを取得
        List<long> cardNoList = new List<long>();
        // The list is indexed from 0 to 4 below, so the sort must return at least five card
        // numbers.
        cardNoList.AddRange(CardSortFilterManager.UnitRecommendedClassSort(selectSeason));

        // ユニットデータの値の保存
        UDeckLessonObject uDeckLessonObj = LessonUnitData[m_currentLessonUnitNum];
        // Takes a copy of the deck's cards before they are overwritten, so the second
        // CardDataUpdate gets the previous card numbers.
        List<long?> unitDataList = new List<long?>(SysUser.GetUnitArray(UnitType.Lesson, uDeckLessonObj.deck_no));

        uDeckLessonObj.card_no_1 = cardNoList[0];
        uDeckLessonObj.card_no_2 = cardNoList[1];
        uDeckLessonObj.card_no_3 = cardNoList[2];
        uDeckLessonObj.card_no_4 = cardNoList[3];
        uDeckLessonObj.card_no_5 = cardNoList[4];

        // The value sent here is the page index plus one, not the deck's deck_no as in onBtnMain.
        MonoSingleton<MemberAPIManager>.Instance.LessonDeckNoSet = m_currentLessonUnitNum + 1;
        // Card data is updated for the new cards first and then for the replaced ones.
        MonoSingleton<MemberManager>.Instance.CardDataUpdate(cardNoList);
        MonoSingleton<MemberManager>.Instance.CardDataUpdate(unitDataList);

        // Rebuilds the current unit from the changed deck data, always with the last argument
        // false.
        m_unitCreate.UnitItemList[m_currentLessonUnitNum].UnitInitData(UnitType.Lesson,
                m_currentLessonUnitNum, updateLabelSet, false);
    }

    /// <summary>
    /// ユニットの設定値変更処理[ -= MemberUnitCommon.UnitCreate.lessonUnitSetDel =- ]
    /// </summary>
    /// <param name="unitItem_">MemberUnitItem クラスのデータ</param>
    /// <param name="num">選んだユニットリストの起動番号</param>
    private void lessonUnitSet(MemberUnitItem unitItem_,int num) {
        // 報酬で引いたデッキの場合はON
        if (ContinueDeckNo == LessonUnitData[num].deck_no) {
            // Passes true only for the deck whose deck_no equals ContinueDeckNo; all other decks
            // get false.
            unitItem_.UnitInitData(UnitType.Lesson, num, updateLabelSet, true);
        } else {
            unitItem_.UnitInitData(UnitType.Lesson, num, updateLabelSet, false);
        }
    }

    /// <summary> UIを更新する </summary>
    private void updateLabelSet() {
        // 現在のユニットチェック
        nowLessonUnitCheck();
        // 各ボタンの制御処理
        lessonBtnGrayedOutSet();
    }

    /// <summary>
    /// ボタン制御処理
    /// </summary>
    private void lessonBtnGrayedOutSet()  {
        // ユニットデータの取得
        UDeckLessonObject uDeckLessonObj = LessonUnitData[m_currentLessonUnitNum];

        // 解放可能かの判定
        if (uDeckLessonObj.deck_no == ContinueDeckNo) {
            // On the ContinueDeckNo deck all three buttons are greyed out, whatever its cards or
            // main state.
            m_buttonGroup.MainGrayedOut();
            m_buttonGroup.ClearGrayedOut();
            m_buttonGroup.RecommendGrayedOut();
        } else {
            mainBtnGrayedOut(uDeckLessonObj);
            clearBtnGrayedOut(uDeckLessonObj);
            recommendBtnGrayedOut();
        }
        // メインのプレート処理
        mainPlateActive();
    }

    /// <summary> メインボタンのボタンチェック </summary>
    /// <param name="uDeckLessonObj_"> 各レッスンタブ情報を取る為の変数 </param>
    private void mainBtnGrayedOut(UDeckLessonObject uDeckLessonObj_) {
        bool decisionFlag = false;
        bool cardNoFlag = false;

        // Main needs all five card slots filled.
        if (uDeckLessonObj_.card_no_1 != null && uDeckLessonObj_.card_no_2 != null &&
                uDeckLessonObj_.card_no_3 != null && uDeckLessonObj_.card_no_4 != null &&
                uDeckLessonObj_.card_no_5 != null) {
            cardNoFlag = true;
        }

        // A deck that is already main cannot be chosen as main again.
        if (m_lessonMainSelectNum != m_currentLessonUnitNum) {
            decisionFlag = true;
        }

        // Example: page 2 is full, deck 0 is main and the flag from lessonInit is false, so main
        // is enabled. If the flag is true, main stays greyed out on every page.
        if (decisionFlag && cardNoFlag && !m_continueDeckMainFlag) {
            m_buttonGroup.MainGrayedOutRelease();
        } else {
            m_buttonGroup.MainGrayedOut();
        }
    }

    /// <summary> クリアボタンのボタンチェック </summary>
    /// <param name="uDeckLessonObj_"> 各レッスンタブ情報を取る為の変数 </param>
    private void clearBtnGrayedOut(UDeckLessonObject uDeckLessonObj_) {
        bool decisionFlag = false;
        bool cardNoFlag = false;

        // Clear needs at least one filled slot, unlike main, which needs all five.
        if (uDeckLessonObj_.card_no_1 != null || uDeckLessonObj_.card_no_2 != null ||
                uDeckLessonObj_.card_no_3 != null || uDeckLessonObj_.card_no_4 != null ||
                uDeckLessonObj_.card_no_5 != null) {
            cardNoFlag = true;
        }

        if (m_lessonMainSelectNum != m_currentLessonUnitNum) {
            decisionFlag = true;
        }

        // Like main, clear stays greyed out on the main deck.
        if (cardNoFlag && decisionFlag) {
            m_buttonGroup.ClearGrayedOutRelease();
        } else {
            m_buttonGroup.ClearGrayedOut();
        }
    }

    /// <summary> おすすめボタンのボタンチェック </summary>
    private void recommendBtnGrayedOut() {
        // Reads the flag that nowLessonUnitCheck sets earlier in the same updateLabelSet call.
        if (m_continueDeckNoFlag == false) {
            m_buttonGroup.RecommendGrayedOutRelease();
        } else {
            m_buttonGroup.RecommendGrayedOut();
        }
    }

    /// <summary>MainPlate(悟の石板)の表示の有無</summary>
    private void mainPlateActive() {
        // The plate is shown only while the page on screen is the main deck.
        if (m_lessonMainSelectNum == m_currentLessonUnitNum) {
            m_ctrlMainPlate.SetActive(true);
        } else {
            m_ctrlMainPlate.SetActive(false);
        }
    }

    /// <summary> 現在値の判定処理 </summary>
    private void currentUnitNumCheck() {
        // The scroll view reports one-based pages, so page 1 maps to unit 0. The handler is added
        // with += every time lessonInit runs.
        m_uiScrollViewCamera.pageChangeCallBack += delegate(int index) {
            m_currentLessonUnitNum = index - 1;
            updateLabelSet();
        };
    }

    /// <summary>
    /// ユニットの現在値取得
    /// </summary>
    private void nowLessonUnitCheck() {
        // ユニットデータの取得
        UDeckLessonObject uDeckLessonObj = LessonUnitData[m_currentLessonUnitNum];
        // 報酬で引いたデッキ番号かのチェック
        m_continueDeckNoFlag = (ContinueDeckNo == uDeckLessonObj.deck_no) ? true : false;
        // Copies the current deck's cards and sends them to the label delegate with the index,
        // name and ContinueDeckNo flag. The delegate must be set, so Init has to run before any
        // page change.
        List<long?> unitDataList = new List<long?>(SysUser.GetUnitArray(UnitType.Lesson, uDeckLessonObj.deck_no));
        m_unitLabelSetDel(m_currentLessonUnitNum,  uDeckLessonObj.deck_name,
                          unitDataList, m_continueDeckNoFlag);
    }

    /// <summary>
    /// ボタングループ
    /// </summary>
    [System.Serializable]
    private class ButtonGroup {
        /// <summary>メインボタン</summary>
        [SerializeField, Header("メインボタン")]
        private ButtonGrayedOut m_btnMain;

        /// <summary>クリアボタン</summary>
        [SerializeField, Header("クリアボタン")]
        private ButtonGrayedOut m_btnClear;

        /// <summary>おすすめボタン</summary>
        [SerializeField, Header("おすすめボタン")]
        private ButtonGrayedOut m_btnRecommend;

        /// <summary>メインボタンのグレーアウト処理</summary>
        public System.Action MainGrayedOut {
            // These properties return the button methods as delegates, so callers invoke them with
            // a trailing ().
            get{ return  m_btnMain.GrayedOut; }
        }

        /// <summary>メインボタンのグレーアウト解除処理</summary>
        public System.Action MainGrayedOutRelease {
            get{ return  m_btnMain.GrayedOutRelease; }
        }

        /// <summary>クリアボタンのグレーアウト処理</summary>
        public System.Action ClearGrayedOut {
            get{ return  m_btnClear.GrayedOut; }
        }

        /// <summary>クリアボタンのグレーアウト解除処理</summary>
        public System.Action ClearGrayedOutRelease {
            get{ return  m_btnClear.GrayedOutRelease; }
        }

        /// <summary>おすすめボタンのグレーアウト処理</summary>
        public System.Action RecommendGrayedOut {
            get{ return  m_btnRecommend.GrayedOut; }
        }

        /// <summary>おすすめボタンのグレーアウト解除処理</summary>
        public System.Action RecommendGrayedOutRelease {
            get{ return  m_btnRecommend.GrayedOutRelease; }
        }

        /// <summary>
        /// Binds one click handler to each of the three buttons, in the order main, clear,
        /// recommend.
        /// </summary>
        public void Awake(System.Action btnMainDel_, System.Action btnClearDel_, System.Action btnRecommendDel_) {
            m_btnMain.Set(btnMainDel_);
            m_btnClear.Set(btnClearDel_);
            m_btnRecommend.Set(btnRecommendDel_);
        }
    }
}
