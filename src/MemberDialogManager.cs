/*
 * Opens and reuses the member screen's dialogs: sort and filter, simple yes/no, close and OK
 * messages, card detail, selected-card confirmation, card select and compare, link skill, unit
 * name input and edit, recommendation pickers, item info and sale confirmation. Each dialog is
 * created through UIDialogManager the first time it is opened and kept in a field, so later opens
 * only refill its text and state and play its In animation. Caller delegates are stored in fields,
 * and the button handlers are built once at creation and read those fields, mostly after the Out
 * animation ends. Whichever open ran last therefore decides what a button press calls. Some
 * handlers clear their delegate after calling it and others keep it.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;
using PrideRia;
using UnityEngine;

/// <summary>
/// A singleton reached through MonoSingleton&lt;MemberDialogManager&gt;. It holds one instance of
/// each dialog, along with the delegates and state that the dialog's button handlers read.
/// </summary>
public class MemberDialogManager : MonoSingleton<MemberDialogManager>
{
    // Buttonの名前
    string m_okStr;
    string m_cancelStr;
    string m_miStr;

    #region DialogObject
    /// <summary>
    /// Created on the first sort open. The finish and sort delegates are replaced on every open and
    /// never cleared, so they stay set after the dialog closes.
    /// </summary>
    UIDialogSort       m_sortFilterDialog = null;        Action m_sortFilterFinishDel = null;
    Action<CardSortFilterManager.SortType, CardSortFilterManager.FilterType> m_sortFilterDel;

    /// <summary>
    /// Created with the icon passed on the first call. The No handler calls the cancel delegate and
    /// the Yes handler calls the OK delegate, each only after the Out animation ends.
    /// </summary>
    UIDialogSimple     m_simpleNoYesDialog = null;       Action m_simpleNoYesOkDel = null;
                                                         Action m_simpleNoYesCancelDel = null;
    UIDialogSimple     m_simpleMiDialog = null;          Action m_simpleMiDel = null;
    UIDialogSimple     m_simpleOkDialog = null;          Action m_simpleOkDel = null;

    /// <summary>
    /// m_cardNum is the user card being shown. A value of 0 marks an album card, and for that card
    /// the close sends no profile update.
    /// </summary>
    UIDialogCardDetail m_profileDialog;                  public  Action<long> m_profileUpdateDel;
                                                         long m_cardNum;

    UIDialog           m_confirmPartnerDialog;           Action m_confirmPartnerOkDel;
                                                         Action m_confirmPartnerCancelDel;
                                                         /// <summary>
                                                         /// The button colliders and the right button's x
                                                         /// position are taken once, when the confirm dialog
                                                         /// is created, so buttonActive can switch between a
                                                         /// one-button and a two-button layout.
                                                         /// </summary>
                                                         BoxCollider m_colLeft;
                                                         BoxCollider m_colRight;
                                                         float m_buttonPos;
    UIDialogSelectActor m_uiDialog_selectAct;            Action<long> m_selectActDialogDel;

    UIDialogCompareActor m_uiDialog_compareAct;          Action<long> m_compareActDialogDel;

    UIDialogLinkSkill  m_uiDialog_linkSkill;

    UIDialogUIInput m_unitNameChangeDialog;               Action<string> m_inputDel;
                                                         /// <summary>
                                                         /// m_inputUnitNameStr holds the name last typed in
                                                         /// the input dialog. m_rearUnitNameStr holds the name
                                                         /// the edit dialog was opened with or last saved, and
                                                         /// it is the fallback on cancel or when nothing was
                                                         /// typed.
                                                         /// </summary>
                                                         string m_inputUnitNameStr;
                                                         string m_rearUnitNameStr;

    public UIDialog m_unitNameDialog; string m_unitNameTitle;
                                                         /// <summary>
                                                         /// The 1-based deck number of the unit being renamed.
                                                         /// sameUnitNameCheck indexes the deck arrays with
                                                         /// m_deck_no - 1.
                                                         /// </summary>
                                                         int m_deck_no;
                                                         Action<string> m_unitNameOkDel;

    UIDialog            m_inputError;                     Action m_inputErrorDel;

    UIDialog            m_unitSeasonRecommend;            string m_unitSeasonRecommendTitle;
                                                         Action<CardSortFilterManager.SelectSeason> m_unitSeasonRecommendOkDel;
                                                         Action m_unitSeasonRecommendCancelDel;

    UIDialog            m_unitGenreRecommend;             string m_unitGenreRecommendTitle;
                                                         Action<MemberRecommendDigest.SelectParam, MemberRecommendDigest.SelectAttribute> m_genreRecommendDel;
                                                         Action m_genreRecommendCancelDel;
                                                         /// <summary>
                                                         /// The dialog's MemberRecommendDigest component,
                                                         /// fetched once when the genre dialog is built and
                                                         /// reused on every open.
                                                         /// </summary>
                                                         MemberRecommendDigest m_memberRecommendDigest;
                                                         
    UIDialog            m_levelUpRecommended;            string m_levelUpRecommendedTitle;
                                                         MemberLevelUpRecommended m_memberLevleUpRecommended;
                                                         Action<MemberLevelUpRecommended.ButtonType> m_levelUpRecommendedFinishDel;

    UIDialogContM_ItemInfo m_dialogContMItemInfo;

    UIDialog            m_saleCheckDialog;               Action m_saleCheckOkDel;
                                                         
    #endregion

    #region MemberDialogManagerの初期化
    public MemberDialogManager()
    {
        // Button labels and dialog titles are read once here and passed to each dialog when it is
        // first created, so a dialog keeps the text it was built with.
        this.m_okStr = MonoSingleton<MemberManager>.Instance.GetStringCmn(FixedStringAppStringCmn.ID.Btn_Ok, null, null, null);

        this.m_cancelStr = MonoSingleton<MemberManager>.Instance.GetStringCmn(FixedStringAppStringCmn.ID.Btn_Cancel, null, null, null);

        this.m_miStr = MonoSingleton<MemberManager>.Instance.GetStringCmn(FixedStringAppStringCmn.ID.Btn_Close, null, null, null);

        this.m_unitNameTitle = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 1689);

        this.m_unitSeasonRecommendTitle = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 1694);

        this.m_unitGenreRecommendTitle = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Member, 1694);

        this.m_levelUpRecommendedTitle = SysString.GetMember(FixedStringAppStringMember.ID.Mb_Btn_RecommendSel);
            
    }
    #endregion

    #region ダイアログオープンまとめ

    #region ソートフィルタ
    /// <summary>
    /// The dialog is built with finishCallBack and sortFilterCallBack, which forward to whatever
    /// delegates the latest call stored. The two optional display lists are passed to In unchanged
    /// and default to null.
    /// </summary>
    public void SortFilterDialogOpen(Action finishDel, Action<CardSortFilterManager.SortType, CardSortFilterManager.FilterType> sortfilterDel, CardSortFilterManager.SortType sortType, CardSortFilterManager.FilterType filterType, List<CardSortFilterManager.SortType?> displaySortList_ = null, List<CardSortFilterManager.FilterType?> displayFilterList_ = null)
    {
        if (m_sortFilterDialog == null)
            m_sortFilterDialog = UIDialogManager.CreateSort(this.finishCallBack, this.sortFilterCallBack, App.UI.Front, "Member");

        m_sortFilterFinishDel = finishDel;
        m_sortFilterDel       = sortfilterDel;

        m_sortFilterDialog.In(sortType, filterType, displaySortList_, displayFilterList_, null);
    }

    /// <summary>
    /// Forwards to the finish delegate if one is set. The delegate is kept, so it fires again on
    /// later closes until another open replaces it.
    /// </summary>
    void finishCallBack()
    {
        if (m_sortFilterFinishDel != null)
            m_sortFilterFinishDel();
    }
    void sortFilterCallBack(CardSortFilterManager.SortType sortType, CardSortFilterManager.FilterType filterType)
    {
        if (m_sortFilterDel != null)
            m_sortFilterDel(sortType, filterType);
    }
    #endregion

    #region 共通シンプル(YES/NO)
    /// <summary>
    /// The icon is fixed when the dialog is first created, so iconType on later calls has no
    /// effect. The title and text are set on every call. Both delegates are replaced each time,
    /// null included, and are not cleared after they fire.
    /// </summary>
    public void SimpleNoYesDialogOpen(string titleText, string uiText, UIDialog.Icon iconType, Action okDel, Action cancelDel = null)
    {
        if (m_simpleNoYesDialog == null)
            m_simpleNoYesDialog = UIDialogManager.CreateSimple_NoYes(iconType, String.Empty, String.Empty, 
                (obj) => {
                    m_simpleNoYesDialog.Out((obj_2) => 
                        {
                            simpleNoYesCancelCallBack();
                        }, null);
                }, 
                (obj) =>{
                    m_simpleNoYesDialog.Out((obj_2) => 
                        {
                            simpleNoYesOkCallBack();
                        }, null);
                }, App.UI.Front, "Member");
        
        m_simpleNoYesOkDel = okDel;
        m_simpleNoYesCancelDel = cancelDel;

        m_simpleNoYesDialog.title.label.text = titleText;
        m_simpleNoYesDialog.Text = uiText;

        m_simpleNoYesDialog.In((obj) => { App.Log("アニメ終了時のデリゲートが呼ばれました"); }, null);


    }

    void simpleNoYesOkCallBack()
    {
        if (m_simpleNoYesOkDel != null)
            m_simpleNoYesOkDel();
    }

    void simpleNoYesCancelCallBack()
    {
        if (m_simpleNoYesCancelDel != null)
            m_simpleNoYesCancelDel();
    }
    #endregion

    #region 共通シンプル(Mi)
    /// <summary>
    /// Only a non-null miDel replaces the stored close delegate. The close handler calls that
    /// delegate once and then clears it, so after a close, a call without miDel fires nothing.
    /// inAnimDel runs when the In animation ends. Because the dialog is reused, the default
    /// titleBarEnable of true shows the title bar again after an earlier call hid it.
    /// </summary>
    public void SimpleMiDialogOpen(string titleText, string uiText, UIDialog.Icon iconType, Action miDel = null, Action inAnimDel = null, bool titleBarEnable = true)
    {
        if (m_simpleMiDialog == null)
        {
            m_simpleMiDialog = UIDialogManager.CreateSimple_Mi(iconType, String.Empty, String.Empty, m_miStr, 
                (obj) => {
                    m_simpleMiDialog.Out((obj_2) =>
                    {
                        if (m_simpleMiDel != null)
                        {
                            m_simpleMiDel();
                            // Cleared after one call so the next close does not repeat it.
                            m_simpleMiDel = null;
                        }
                    }, null);
                }, App.UI.Front, "Member");
        }

        if (miDel != null)
            m_simpleMiDel = miDel;

        m_simpleMiDialog.title.gameObject.SetActive(titleBarEnable);

        m_simpleMiDialog.title.label.text = titleText;
        m_simpleMiDialog.Text = uiText;

        m_simpleMiDialog.In((obj) => {
            App.Log("アニメ終了時のデリゲートが呼ばれました");
            if (inAnimDel != null)
            {
                inAnimDel();
                inAnimDel = null;
            }
        }, null);
    }
    #endregion

    #region 共通シンプル(Ok)
    /// <summary>
    /// Follows the same pattern as the close-only dialog. A null okDel keeps the stored delegate,
    /// which the OK handler calls once after Out and then clears. The icon comes from the first
    /// call.
    /// </summary>
    public void SimpleOkDialogOpen(string titleText, string uiText, UIDialog.Icon iconType, Action okDel = null)
    {
        if (m_simpleOkDialog == null)
            m_simpleOkDialog = UIDialogManager.CreateSimple_Ok(iconType, String.Empty, String.Empty, (obj) => 
        {
                m_simpleOkDialog.Out((obj_2) => {
                    if (m_simpleOkDel != null)
                    {
                        m_simpleOkDel();
                        m_simpleOkDel = null;
                    }
                }, null);
            }, App.UI.Front, "Member");

        if (okDel != null)
            m_simpleOkDel = okDel;

        m_simpleOkDialog.title.label.text = titleText;
        m_simpleOkDialog.Text = uiText;

        m_simpleOkDialog.In((obj) => { App.Log("アニメ終了時のデリゲートが呼ばれました"); }, null);
    }
    #endregion

    #region プロフディレクション
    /// <summary>
    /// Looks up the card's boost entry to choose the season badge. The master boost table is copied
    /// into a list, and GetBoostCardObject is asked for the entry matching the card_id of the user
    /// card numbered cardNum. That entry's boost_type is cast to SeasonBadge, and with no entry the
    /// badge is None. m_cardNum is stored so the close can report this card to the profile update
    /// delegate.
    /// </summary>
    public void ProfileDialogOpen(long cardNum)
    {
        if (m_profileDialog == null)
            m_profileDialog = UIDialogManager.CreateCardDetail(profileDialogCallback, App.UI.Fore, "Member");
        m_cardNum = cardNum;

        // 表示系に渡すブーストカードのパラメータを作る
        List<MEventBoostCardObject> list = new List<MEventBoostCardObject>();
        MEventBoostCardObject[] array = SysMaster.Instance.m_event_boost_card;
        list.AddRange (array);
        MEventBoostCardObject card = SysMaster.GetBoostCardObject (list, SysUser.GetCardObject (m_cardNum).card_id);
        UICardIcon.SeasonBadge season_badge = (card == null) ? UICardIcon.SeasonBadge.None : (UICardIcon.SeasonBadge)card.boost_type;

        m_profileDialog.InUserCard(cardNum, seasonBadge : season_badge);
    }

    public void ProfileDialogOpen(int cardId_)
    {
        if (m_profileDialog == null)
        {
            // The album card view shares the dialog with the user-card view, so it is built with
            // the same close callback.
            m_profileDialog = UIDialogManager.CreateCardDetail(profileDialogCallback, App.UI.Fore, "Member");
        }
        // An album card is no user card, so its close updates none.
        m_cardNum = 0;

        m_profileDialog.InAlbumCard(cardId_);
    }
    
    /// <summary>
    /// The delegate stays set across opens until ProfileUpdateDelRemove clears it.
    /// </summary>
    public void ProfileUpdateDelSet(Action<long> del)
    {
        m_profileUpdateDel = del;
    }

    public void ProfileUpdateDelRemove()
    {
        m_profileUpdateDel = null;
    }

    /// <summary>
    /// Called when the card detail dialog reports closing. It sends the shown card number only for
    /// a user card, because the album open sets m_cardNum to 0.
    /// </summary>
    void profileDialogCallback()
    {
        if (m_profileUpdateDel != null && m_cardNum != 0)
            m_profileUpdateDel(m_cardNum);
    }
    #endregion

    #region 選抜カード確認ダイアログ
    /// <summary>
    /// Creates the wide two-button dialog once and caches its button colliders and the right
    /// button's x. Each open then sets the title, lays out the buttons for buttonType_, and
    /// replaces both delegates, null included. It hands the card ids and text to the
    /// MemberConfirmPartner component before playing In.
    /// </summary>
    public void ConfirmPartnerDialogOpen(List<int> selectCardId_, string title_, string uiText_, UIDialog.Button buttonType_, Action okDel_ = null, Action cancelDel_ = null)
    {
        if (m_confirmPartnerDialog == null)
        {
            m_confirmPartnerDialog = UIDialogManager.Create(
            UIDialog.Window.Wide,
            UIDialog.Icon.Info,
            String.Empty,
            "Prefab/UI/Member/DialogContW_ConfirmPartner",
            UIDialog.Button.L_Ne_Po,
            m_cancelStr,
            (obj) => {
                m_confirmPartnerDialog.Out((obj2) => {
                    canselBtnCallBack();
                }, null);
            },
            m_okStr,
            (obj) => {
                m_confirmPartnerDialog.Out((obj2) => {
                    okBtnCallBack();
                }, null);
            },
            App.UI.Front, "Member");

            m_colLeft = m_confirmPartnerDialog.button.btnLeftCol;
            m_colRight = m_confirmPartnerDialog.button.btnRightCol;
            // Read while the dialog still has its two-button layout, so this is the position
            // buttonActive restores.
            m_buttonPos = m_colRight.transform.localPosition.x;
        }

        m_confirmPartnerDialog.title.label.text = title_;
        buttonActive(buttonType_);
        

        m_confirmPartnerOkDel = okDel_;
        m_confirmPartnerCancelDel = cancelDel_;

        m_confirmPartnerDialog.ui.GetComponent<MemberConfirmPartner>().OnStart(selectCardId_, uiText_);

        m_confirmPartnerDialog.In(null, null);
    }

    /// <summary>
    /// Because the dialog is reused, each open must set the layout fully. L_Ne_Po shows the left
    /// button and puts the right one back at its cached x with y 0. L_Po hides the left button and
    /// moves the right one to the origin. For example, an L_Po open followed by an L_Ne_Po open
    /// restores the two-button layout. Any other type only asserts and leaves the layout as the
    /// last open set it.
    /// </summary>
    void buttonActive(UIDialog.Button buttonType_)
    {
        switch (buttonType_)
        {
            case UIDialog.Button.L_Ne_Po: m_colLeft.gameObject.SetActive(true);
                m_colRight.transform.localPosition = new Vector3(m_buttonPos, 0);
                break;

            case UIDialog.Button.L_Po:
                m_colLeft.gameObject.SetActive(false);
                m_colRight.transform.localPosition = Vector3.zero;
                break;

            default: App.Assert("ダイアログのボタンタイプの指定が間違っています。");
                break;
        }
    }

    /// <summary>
    /// Calls the cancel delegate and clears it, so a later close cannot call a delegate left from
    /// an earlier open.
    /// </summary>
    void canselBtnCallBack()
    {
        if (m_confirmPartnerCancelDel != null)
            m_confirmPartnerCancelDel();

        m_confirmPartnerCancelDel = null;
    }

    /// <summary>
    /// Same as the cancel path: the OK delegate runs at most once per open.
    /// </summary>
    void okBtnCallBack()
    {
        if (m_confirmPartnerOkDel != null)
            m_confirmPartnerOkDel();

        m_confirmPartnerOkDel = null;
    }
    #endregion

    #region カード選択ダイアログ
    /// <summary>
    /// The select dialog's own close-done handler only logs. The chosen card number reaches del
    /// through selectActDialogCallback.
    /// </summary>
    public void SelectActDialogOpen(long selectCardNum, UIDialogMemberChange.UnitType unitType, int unitOrder, Action<long> del)
    {
        if (m_uiDialog_selectAct == null)
            m_uiDialog_selectAct = UIDialogManager.CreateSelectActor(selectActDialogCallback, () => { App.Log("閉じ終わった時に行いたいデリゲートをここに登録してください。"); }, App.UI.Front, "Member");

        m_selectActDialogDel = del;

        m_uiDialog_selectAct.In(selectCardNum, unitType, unitOrder);
    }

    /// <summary>
    /// Clears the delegate after the first result, so any further result from the same open is
    /// dropped until the next open stores a new delegate.
    /// </summary>
    void selectActDialogCallback(long selectCardNum)
    {
        if (m_selectActDialogDel != null)
        {
            m_selectActDialogDel(selectCardNum);
            m_selectActDialogDel = null;
        }
    }
    #endregion

    #region カード比較ダイアログ
    /// <summary>
    /// Only the Lesson unit type gets the master boost card list, copied into a new list. For other
    /// unit types null is passed, so In gets no boost parameters.
    /// </summary>
    public void CompareActDialogOpen(long selectCardNum, UIDialogMemberChange.UnitType unitType, int unitOrder, Action<long> del, bool performanceReadFlag = false)
    {
        if (m_uiDialog_compareAct == null)
            m_uiDialog_compareAct = UIDialogManager.CreateCompareActor(compareActDialogCallback, () => { App.Log("閉じ終わった時に行いたいデリゲートをここに登録してください。"); }, App.UI.Front, "Member");

        m_compareActDialogDel = del;

        // 表示系に渡すブーストカードのパラメータを作る
        List<MEventBoostCardObject> paramList = null;
        if (unitType == UIDialogMemberChange.UnitType.Lesson)
        {
            paramList = new List<MEventBoostCardObject>();
            MEventBoostCardObject[] array = SysMaster.Instance.m_event_boost_card;
            paramList.AddRange(array);
        }

        m_uiDialog_compareAct.In(selectCardNum, unitType, unitOrder, null, null, performanceReadFlag, paramList);
    }

    /// <summary>
    /// Forwards the chosen card once and then clears the delegate, as on the select dialog.
    /// </summary>
    void compareActDialogCallback(long selectCardId)
    {
        if (m_compareActDialogDel != null)
        {
            m_compareActDialogDel(selectCardId);
            m_compareActDialogDel = null;
        }
    }
    #endregion


    #region リンクスキルダイアログ
    /// <summary>
    /// Shows the link skill list with no caller callback; the close handler only logs.
    /// </summary>
    public void LinkSkillDialogOpen(List<SysUser.SkillParamator> linkObj)
    {
        if (m_uiDialog_linkSkill == null)
            m_uiDialog_linkSkill = UIDialogManager.CreateLinkSkill(() => { App.Log("閉じるアニメが終了したときのデリゲートをここに登録してください。"); }, App.UI.Front, "Member");

        m_uiDialog_linkSkill.In(linkObj);
    }
    #endregion
    #region ユニット名入力ダイアログ
    /// <summary>
    /// Opens the text input prefilled with str and stores del for one use.
    /// </summary>
    public void InputDialogOpen(string str, Action<string> del)
    {
        if (m_unitNameChangeDialog == null)
            m_unitNameChangeDialog = UIDialogManager.CreateInput_10words_Anything(inputDialogCallback, App.UI.Fore, "Member");

        m_inputDel = del;
        m_unitNameChangeDialog.In(str);
    }

    /// <summary>
    /// On a result it forwards the text, clears the delegate, records the text as the pending unit
    /// name, and rechecks whether the edit dialog's OK button may be enabled. That check reads
    /// m_unitNameDialog and m_deck_no, so UnitEditNameDialogOpen must already have run. Nothing
    /// happens when no delegate is stored.
    /// </summary>
    void inputDialogCallback(string str)
    {
        if (m_inputDel != null)
        {
            m_inputDel(str);
            m_inputDel = null;

            m_inputUnitNameStr = str;

            sameUnitNameCheck(str);
        }
    }
    #endregion
    #region ユニット名編集ダイアログ
    /// <summary>
    /// m_deck_no is set first because sameUnitNameCheck reads it. On first use the dialog is built
    /// with a cancel handler that resets the pending name to the saved one after closing. It also
    /// gets an OK handler that sends the pending name through MemberAPIManager.DeckNameChange for
    /// the selected unit type and this deck. The lambda passed to that call closes the dialog,
    /// gives the OK delegate the new name, and makes it the saved name.
    /// </summary>
    public void UnitEditNameDialogOpen(int deck_no, string unitName, Action<string> okDel = null)
    {
        m_deck_no = deck_no;

        if (m_unitNameDialog == null)
        {
            m_unitNameDialog = UIDialogManager.Create(
            UIDialog.Window.Small,
            UIDialog.Icon.Edit,
            m_unitNameTitle,
            "Prefab/UI/Member/DialogContS_InputUnit",
            UIDialog.Button.S_Ne_Po,
            m_cancelStr,
            (obj) => 
            {
                m_unitNameDialog.Out((obj_2) => {
                    m_inputUnitNameStr = m_rearUnitNameStr;
                }, null);
            },
            m_okStr,
            (obj) =>
            {
                // ボタン判定に引っかからない為、保険で中央から呼ぶ
                if (m_inputUnitNameStr == null)
                    m_inputUnitNameStr = m_rearUnitNameStr;

                MonoSingleton <MemberAPIManager>.Instance.DeckNameChange(MonoSingleton<MemberManager>.Instance.m_selectUnit, m_deck_no , m_inputUnitNameStr ,() => 
                { 
                m_unitNameDialog.Out((obj_2) => {
                    if (m_unitNameOkDel != null)
                        m_unitNameOkDel(m_inputUnitNameStr);

                    m_rearUnitNameStr = m_inputUnitNameStr;
                }, null);

                },m_unitNameOkDel);

                
            }, 
            App.UI.Front, "Member");

            // OnStart runs once, when the dialog is built. OnSet below fills the field on every
            // open.
            m_unitNameDialog.ui.GetComponent<MemberInputUnit>().OnStart();
        }
        // Set on every open, so the OK delegate and the saved name for a cancel to fall back to
        // belong to the current caller.
        m_unitNameOkDel = okDel;
        m_rearUnitNameStr = unitName;
        // Sets the OK button state for the starting name before the field is filled.
        sameUnitNameCheck(unitName);

        m_unitNameDialog.ui.GetComponent<MemberInputUnit>().OnSet(unitName);

        m_unitNameDialog.In((obj) => { App.Log("アニメ終了時のデリゲートが呼ばれました"); }, null);

    }

    /// <summary>
    /// Decides whether the edit dialog's OK button is enabled. If the filter finds a banned word,
    /// the input field text is replaced with the filtered version and OK is disabled. OK is also
    /// disabled when the name is empty or equals the stored name of deck m_deck_no for the selected
    /// unit type, and it is enabled otherwise. For example, giving deck 2 of Lesson its current
    /// name compares against u_deck_lesson[1] and disables OK. Unit types other than these three
    /// leave the button as it was.
    /// </summary>
    void sameUnitNameCheck(string inputUnitName)
    {
        // 禁止文字処理
        bool toggle = false;
        if (MonoSingleton<GreatWallFilter>.Instance.CheckHasFilterWord(inputUnitName))
        {
            toggle = true;
            string replaceName = MonoSingleton<GreatWallFilter>.Instance.ReplaceFilterWord(inputUnitName);
            m_unitNameDialog.ui.GetComponent<MemberInputUnit>().unitName.text = replaceName;
            inputUnitName      = replaceName;
        }
        
        switch (MonoSingleton<MemberManager>.Instance.m_selectUnit)
        {
            case Sys.UnitType.Lesson:
                if (SysUser.Instance.u_deck_lesson[m_deck_no - 1].deck_name == inputUnitName || inputUnitName == String.Empty || toggle == true)
                    m_unitNameDialog.button.EnableRight(false);
                else
                    m_unitNameDialog.button.EnableRight(true);
                break;
            case Sys.UnitType.Performance:
                if (SysUser.Instance.u_deck_performance[m_deck_no - 1].deck_name == inputUnitName || inputUnitName == String.Empty || toggle == true)
                    m_unitNameDialog.button.EnableRight(false);
                else
                    m_unitNameDialog.button.EnableRight(true);
                break;
            case Sys.UnitType.Favorite:
                if (SysUser.Instance.u_deck_favorite[m_deck_no - 1].deck_name == inputUnitName || inputUnitName == String.Empty || toggle == true)
                    m_unitNameDialog.button.EnableRight(false);
                else
                    m_unitNameDialog.button.EnableRight(true);
                break;
            default:
                break;
        }

    }
    #endregion
    #region ユニット名入力エラーダイアログ
    /// <summary>
    /// The finish delegate is replaced on every open and kept after it fires. The error text is
    /// fixed when the dialog is first created.
    /// </summary>
    public void InputErrorDialogOpen(Action finishDel)
    {
        m_inputErrorDel = finishDel;
        if (m_inputError == null)
        {
            m_inputError = UIDialogManager.CreateError(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Error, 2527), this.inputErrorDialogCallBack, App.UI.Fore, "Member");
        }
        m_inputError.In();
    }

    void inputErrorDialogCallBack()
    {
        if (m_inputErrorDel != null)
            m_inputErrorDel();
    }

    #endregion

    #region ユニット編成アドバイスダイアログ
    /// <summary>
    /// Only non-null delegates replace the stored ones, and each handler calls its delegate once
    /// after Out and then clears it. OK passes the season returned by MemberRecommendLesson.OnSet,
    /// which is called only when OK closes with a delegate stored. OnStart is called on every open.
    /// </summary>
    public void UnitSeasonRecommendDialogOpen(Action<CardSortFilterManager.SelectSeason> okDel = null, Action cancelDel = null)
    {
        if (m_unitSeasonRecommend == null)
        {
            m_unitSeasonRecommend = UIDialogManager.Create(
            UIDialog.Window.Middle,
            UIDialog.Icon.None,
            m_unitSeasonRecommendTitle,
            "Prefab/UI/Member/DialogContM_RecommendLesson",
            UIDialog.Button.S_Ne_Po,
            m_cancelStr,
            (obj) => 
            {
                m_unitSeasonRecommend.Out((obj_2) => {
                if (m_unitSeasonRecommendCancelDel != null)
                {
                    m_unitSeasonRecommendCancelDel();
                    m_unitSeasonRecommendCancelDel = null;
                }
                }, null);
            },
            m_okStr,
            (obj) => 
            {
                m_unitSeasonRecommend.Out((obj_2) => {
                if (m_unitSeasonRecommendOkDel != null)
                {
                    m_unitSeasonRecommendOkDel(m_unitSeasonRecommend.ui.GetComponent<MemberRecommendLesson>().OnSet());
                    m_unitSeasonRecommendOkDel = null;
                }
                }, null);
            }, 
            App.UI.Front, "Member");
        }

        if (okDel != null)
            m_unitSeasonRecommendOkDel = okDel;

        if (cancelDel != null)
            m_unitSeasonRecommendCancelDel = cancelDel;

        m_unitSeasonRecommend.ui.GetComponent<MemberRecommendLesson>().OnStart();

        m_unitSeasonRecommend.In((obj) => { App.Log("アニメ終了時のデリゲートが呼ばれました"); }, null);
    }



    #endregion

    #region ユニット属性アドバイスダイアログ
    /// <summary>
    /// Both delegates are replaced on every open, null included, and never cleared. The
    /// MemberRecommendDigest component is fetched and initialised once, when the dialog is built,
    /// and OnStart runs on every open. On cancel the delegate runs before the component's
    /// OnCancelButton. On OK the stored delegate is handed to OnOkButton, and with no delegate
    /// stored, OnOkButton is not called.
    /// </summary>
    public void UnitGenreRecommendDialogOpen(Action<MemberRecommendDigest.SelectParam, MemberRecommendDigest.SelectAttribute> okDel = null, Action cancelDel = null)
    {
        if (m_genreRecommendDel != null)
            m_genreRecommendDel = null;

        m_genreRecommendDel = okDel;
        m_genreRecommendCancelDel = cancelDel;
        if (m_unitGenreRecommend == null)
        {
            m_unitGenreRecommend = UIDialogManager.Create(
            UIDialog.Window.Middle,
            UIDialog.Icon.None,
            m_unitGenreRecommendTitle,
            "Prefab/UI/Member/DialogContL_RecommendDigest",
            UIDialog.Button.S_Ne_Po,
            m_cancelStr,
            (obj) => 
            {
                // The cancel delegate is read from the field that each open sets.
                m_unitGenreRecommend.Out((obj_2) => 
                {
                    if (m_genreRecommendCancelDel != null)
                        m_genreRecommendCancelDel();

                    m_memberRecommendDigest.OnCancelButton();
                }, null);
            },
            m_okStr,
            (obj) =>
            {
                m_unitGenreRecommend.Out((obj_2) =>
                {
                    if (m_genreRecommendDel != null)
                        m_memberRecommendDigest.OnOkButton(m_genreRecommendDel);
                }, null);
            }
            ,App.UI.Front, "Member");

            m_memberRecommendDigest = m_unitGenreRecommend.ui.GetComponent<MemberRecommendDigest>();

            m_memberRecommendDigest.OnInit();

        }

        m_memberRecommendDigest.OnStart();

        m_unitGenreRecommend.In((obj) => { App.Log("アニメ終了時のデリゲートが呼ばれました"); }, null);

    }

    #endregion

    #region Level Up Recommend毎
    /// <summary>
    /// Collects the card ids and opens the shared confirm dialog in its two-button layout, with
    /// both delegates and the level-up title and text.
    /// </summary>
    public void LevelUpConfirmPartnerDialogOpen(List<SelectCardData> selectCardData_, Action okDel = null, Action cancelDel = null)
    {
        string TITLE_STR   = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title16);
        string UITEXT_STR  = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Text04);

        // ダイアログに渡す選択カードのカードIDを設定
        List<int> selectCardId = new List<int>();
        int count = selectCardData_.Count;
        for (int i = 0; i < count; ++i)
        {
            selectCardId.Add(selectCardData_[i].cardId);
        }

        this.ConfirmPartnerDialogOpen(selectCardId, TITLE_STR, UITEXT_STR, UIDialog.Button.L_Ne_Po, okDel, cancelDel);
    }

    /// <summary>
    /// Collects the ids in the same way but uses the single-button L_Po layout and no cancel
    /// delegate, so the stored cancel delegate is replaced with null.
    /// </summary>
    public void LevelUpRecommendListDialogOpen(List<SelectCardData> selectCardData_, Action okDel = null)
    {
        string TITLE_STR = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title07);
        string UITEXT_STR = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text11);

        // ダイアログに渡す選択カードのカードIDを設定
        List<int> selectCardId = new List<int>();
        int count = selectCardData_.Count;
        for (int i = 0; i < count; ++i)
        {
            selectCardId.Add(selectCardData_[i].cardId);
        }

        this.ConfirmPartnerDialogOpen(selectCardId, TITLE_STR, UITEXT_STR, UIDialog.Button.L_Po, okDel);
    }

    /// <summary>
    /// The finish delegate is replaced on every open. Cancel only closes the dialog and calls
    /// nothing. The MemberLevelUpRecommended component is fetched and initialised once at creation,
    /// and OnStart runs on each open.
    /// </summary>
    public void LevelUpRecommendedDialogOpen(Action<MemberLevelUpRecommended.ButtonType> finishDel_)
    {
        m_levelUpRecommendedFinishDel = finishDel_;
        if (m_levelUpRecommended == null)
        {
            m_levelUpRecommended = UIDialogManager.Create(
            UIDialog.Window.Middle,
            UIDialog.Icon.None,
            m_levelUpRecommendedTitle,
            "Prefab/UI/Member/DialogContM_RecommendLevelUp",
            UIDialog.Button.S_Ne_Po,
            m_cancelStr,
            (obj) =>
            {
                m_levelUpRecommended.Out((obj2) =>
                {
                }, null);
            },
            m_okStr,
            (obj) =>
            {
                m_levelUpRecommended.Out((obj2) =>
                {
                    m_memberLevleUpRecommended.OnOkButton();
                    // The finish delegate is read from the field that each open sets. OnOkButton
                    // runs first so SelectButtonType is set before it is read.
                    m_levelUpRecommendedFinishDel(m_memberLevleUpRecommended.SelectButtonType);
                }, null);
            }
            , App.UI.Front, "Member");

            m_memberLevleUpRecommended = m_levelUpRecommended.ui.GetComponent<MemberLevelUpRecommended>();

            m_memberLevleUpRecommended.OnInit();

        }

        m_memberLevleUpRecommended.OnStart();

        m_levelUpRecommended.In((obj) => { });
    }

    #endregion

    // →ブースト解説 / アイテム情報ダイアログ
    public void ParamUpItemDialogOpen(int itemId)
    {
        // Created once with no callback. Every open shows itemId with the same fixed first
        // argument.
        if (m_dialogContMItemInfo == null)
            m_dialogContMItemInfo = UIDialogManager.CreateDialogContM_ItemInfo(null, App.UI.Front, "Member");
        m_dialogContMItemInfo.In(101, itemId, null);
    }

    #region 売却確認ダイアログ
    /// <summary>
    /// The title string is read on every call but used only when the dialog is first created. A
    /// non-null okDel replaces the stored delegate. OK calls the delegate once and clears it, and
    /// cancel clears it without calling it, so a cancelled sale leaves nothing to fire later. The
    /// card numbers and coin amount go to MemberConfirmSale.OnStart on every open.
    /// </summary>
    public void SaleCheckDialogOpen(int addCoin, List<long> selectCardNum, Action okDel)
    {
        string title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title14);
        if (m_saleCheckDialog == null)
        {
            m_saleCheckDialog = UIDialogManager.Create(
            UIDialog.Window.Wide,
            UIDialog.Icon.Info,
            title,
            "Prefab/UI/Member/DialogContW_ConfirmSale",
            UIDialog.Button.L_Ne_Po,
            m_cancelStr,
            (obj) => 
            {
                m_saleCheckDialog.Out((obj2) => 
                {
                    m_saleCheckOkDel = null;
                }, null);
            },
            m_okStr,
            (obj) =>
            {
                m_saleCheckDialog.Out((obj2) => 
                {
                        if (m_saleCheckOkDel != null)
                        {
                            m_saleCheckOkDel();
                            m_saleCheckOkDel = null;
                        }
                }, null);
            },
            App.UI.Front, "Member");

        }
        if (okDel != null)
            m_saleCheckOkDel = okDel;

        m_saleCheckDialog.ui.GetComponent<MemberConfirmSale>().OnStart(selectCardNum, addCoin);
        m_saleCheckDialog.In();
    }
    #endregion
    #endregion
}
