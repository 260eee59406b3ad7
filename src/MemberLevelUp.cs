/*
 * Runs the screen where the player picks material cards to train one base card, then confirms and
 * starts the training. Awake wires the buttons and tabs. Init creates the shared LevelUpSelectData
 * on MemberManager, handing it this class's pop, grey-out, button and info callbacks, then calls
 * createCard. When card creation finishes, the info panel and sort buttons are set up and the
 * screen animates in. Card taps, profile updates and the recommend dialog all change that shared
 * selection, and then redraw icon frames, badges and grey-out through CardIconManager. Every exit
 * path animates out and calls release, which sets the shared selection to null, so Init must run
 * again before any selection callback is used.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Derives from MemberSortBtn, whose nested BtnSort and BtnOrder types make up the sort and order
/// controls in ButtonGroup; the class's private nested types each own one part of the screen.
/// </summary>
public class MemberLevelUp : MemberSortBtn
{

    // 選択カード情報スクリプト
    [Header("選択カード情報スクリプト")]
    [SerializeField] MemberLevelUpInfo m_levelInfo;
    /// <summary>
    /// Object that holds the MemberLevelUpInfo component; after card creation m_levelInfo is
    /// fetched from it again with GetComponent, replacing whatever was assigned to m_levelInfo in
    /// the inspector.
    /// </summary>
    [SerializeField, Header("ctrlInfo")] GameObject m_ctrlInfo;

    // アニメーショングループ
    [Header("アニメーショングループ")]
    [SerializeField] AnimatorGroup m_animatorGroup;

    // ボタングループ
    [SerializeField, Header("ボタングループ")] ButtonGroup m_buttonGroup;

    // 期間限定POP
    [SerializeField, Header("期間限定POP")] LevelUpPop m_levelUpPop;

    // ソート表示物
    [SerializeField, Header("ソート表示物")] MemberCommonBase.SortDisplay m_sortDisplay;

    // タブ
    [Header("タブ")]
    [SerializeField] LevleUpTab m_levelUpTab;

    // スクロールビューグループ
    [SerializeField, Header("スクロールビューグループ")] ScrollViewGroup m_scrollViewGroup;

    // おすすめ編成
    [Header("おすすめ編成")]
    LevelUpRecommended m_LevelUpRecommended;

    /// <summary>
    /// createCard時に必要なカードのcard_no
    /// </summary>
    long m_baseCardNum;

    /// <summary>
    /// 選択中の部員のidを、レアリティごとに分割して保存する多重リスト
    /// </summary>
    List<List<long>> m_multiList;

    /// <summary>
    /// 選択可能な素材カードの数
    /// </summary>
    private int m_selectLimitCount;

    /// <summary>
    /// 現在選択できるメンバーの枚数(絞り込み後の枚数)
    /// </summary>
    private int m_memberListCount;

    /// <summary>
    /// 自主練するのに最低限必要な素材カード枚数
    /// </summary>
    private const int MinMemberCount = 6;

    /// <summary>
    /// 最大選択素材カード枚数
    /// </summary>
    private const int MaxSelectCount = 20;

    /// <summary>
    /// 値を格納し終わったらtrueにする変数
    /// </summary>
    private bool m_isInit = false;

    /// <summary>
    /// 値を格納し終わったらtrueにする変数
    /// </summary>
    private bool m_isCreateInit = false;

    /// <summary>
    /// m_LevelUpRecommended has no SerializeField attribute and its class is not marked
    /// Serializable, so it is created here rather than filled in by the inspector; recommended()
    /// relies on it being non-null.
    /// </summary>
    public MemberLevelUp()
    {
        m_LevelUpRecommended = new LevelUpRecommended();
    }

    #region Awake
    /// <summary>
    /// Sets up the button and tab delegates before Init runs, because Init's first call,
    /// m_levelUpTab.OnInit, invokes the member-tab delegate stored here.
    /// </summary>
    private void Awake()
    {
        // The level-up button goes to onLevelUpButton and the recommend button to recommended.
        m_buttonGroup.Awake(onLevelUpButton, recommended);
        // Tab switches call back into this class, so each tab change also swaps the visible scroll
        // view.
        m_levelUpTab.Awake(onMemberScrollViewActive, onWarehouseScrollViewActive);
    }

    /// <summary>
    /// 劇団員リストの描画
    /// </summary>
    private void onMemberScrollViewActive()
    {
        // The first call comes from Init through OnInit, before any sort has set
        // m_memberListCount, so the blank check is skipped once and runs on every later switch
        // back to the member tab.
        if (m_isInit)
            m_sortDisplay.ChackBrank(m_memberListCount); ;
        // Shows the member scroll view and hides the warehouse one.
        m_scrollViewGroup.OnMemberScrollViewActive();

        // Set after the first display, so every later call checks the count left by the last sort.
        m_isInit = true;
    }

    /// <summary>
    /// 素材倉庫リストの描画
    /// </summary>
    private void onWarehouseScrollViewActive()
    {
        // The blank check uses the warehouse material count from the shared selection data, so
        // this only works after Init has created it.
        m_sortDisplay.ChackBrank(MonoSingleton<MemberManager>.Instance.levelUpSelectData.materialCardCount);
        // Also re-applies a null filter to the warehouse list each time it is shown.
        m_scrollViewGroup.OnWarehouseScrollViewActive();
    }
    #endregion

    #region 初期設定
    /// <summary>
    /// 初期設定
    /// </summary>
    public void Init()
    {
        // Opens on the member tab; this runs before the selection data below is created, which
        // works because the member-tab path does not read it.
        m_levelUpTab.OnInit(TabType.Member);
        //初期値設定
        MonoSingleton<MemberManager>.Instance.levelUpSelectData = new LevelUpSelectData(
            memberSelectCountCallBack,
            warehouseSelectCountCallBack,
            maxSelectGrayedOut,
            maxSelectGrayedOutRelease,
            m_buttonGroup.GrayedOut,
            m_buttonGroup.GrayedOutRelease,
            m_scrollViewGroup.ComScrollView,
            m_levelInfo.SetInfo);

        // A count of 0 hides each tab's pop, so both badges start hidden for the new selection.
        m_levelUpTab.PopControll(TabType.Member, 0);
        m_levelUpTab.PopControll(TabType.Warehouse, 0);

        // Stored once; createCard, recommended, productionPlay and levelUpCheck use this field,
        // while the info panel and the sort handler call LoadCardNum again.
        m_baseCardNum = MonoSingleton<MemberManager>.Instance.LoadCardNum();
        // Sets the title bar text and the back, begin and page-top handlers.
        staticMenuSet(MonoSingleton<StaticMenu>.Instance);
        // Must run before createCard, because createCard's completion passes
        // m_levelUpPop.SkillPerMagnification, which PopInit sets to 1 or a campaign value, into
        // m_levelInfo.Init.
        m_levelUpPop.PopInit();
        //カードの生成
        createCard();
    }

    /// <summary>
    /// 素材倉庫タブのPOPに表示する値のCallback
    /// </summary>
    private void warehouseSelectCountCallBack(int selectNum_)
    {
        // Called by the selection data with the warehouse count; passing 0 hides the badge and any
        // other value shows it with that number.
        m_levelUpTab.PopControll(TabType.Warehouse, selectNum_);
    }
    /// <summary>
    /// 劇団員タブのPOPに表示する値のCallback
    /// </summary>
    private void memberSelectCountCallBack(int selectNum_)
    {
        // Same as the warehouse callback, but updates the member tab's badge.
        m_levelUpTab.PopControll(TabType.Member, selectNum_);
    }

    /// <summary>
    /// カードのグレーアウト
    /// </summary>
    private void maxSelectGrayedOut()
    {
        // Thin wrapper so the grey-out can be handed to LevelUpSelectData and MemberLevelUpInfo as
        // an Action.
        cardGreyedOut();
    }

    /// <summary>
    /// カードのグレーアウト解除
    /// </summary>
    private void maxSelectGrayedOutRelease()
    {
        // Thin wrapper passed as the release counterpart of maxSelectGrayedOut.
        cardGrayOutRelease();
    }

    /// <summary>
    /// 総数を計測し、ボタンを禁止状態にするか否かの処理
    /// </summary>
    /// <param name="checkButton_">ボタンの禁止状態を解除する場合、true</param>
    /// <param name="checkCard_">カードの禁止状態を解除する場合、true</param>
    private void levelUpInfoDel(bool checkButton_, bool checkCard_)
    {
        // A true checkButton_ greys the level-up button and false releases it; checkCard_ does the
        // same for the card icons.
        if (checkButton_)
        {
            // Goes through the ButtonGroup property, which returns BtnLevelUp.GrayedOut.
            m_buttonGroup.GrayedOut();
        }
        else
        {
            m_buttonGroup.GrayedOutRelease();
        }

        // true greys every owned card that is not selected; false leaves only the ones
        // MemberManager.GrayedOut reports greyed.
        if (checkCard_)
        {
            // Goes through the wrapper so both grey-out paths share cardGreyedOut.
            maxSelectGrayedOut();
        }
        else
        {
            // Falls back to the partial grey-out based on MemberManager.GrayedOut.
            maxSelectGrayedOutRelease();
        }
    }
    #endregion

    #region 画面制御
    /// <summary>
    /// 自主練リストに戻る
    /// </summary>
    private void back()
    {
        //排他的に有効化
        m_animatorGroup.AnimOutAll(() =>
         {
             // Runs only after the list animation finishes, because AnimOutAll calls its callback
             // from the list's Out completion.
             App.Log("backList:From LevelUp");
             // Releases the selection and deactivates this object before the scene jump.
             outAnimFinishDel();
             // The list type is set before the jump, so the value is already there when the member
             // scene changes screens.
             AppScene<AppSceneMember>.Instance.listType = AppSceneMember.ListType.LevelUp;
             // Moves to the list screen of the member scene.
             AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.List);
         });
    }


    /// <summary>
    /// 上部戻る、各ボタン等の設定
    /// </summary>
    private void staticMenuSet(StaticMenu staticMenu_)
    {
        // One title string and three flow-text strings, all fetched from MemberManager's member
        // string table.
        staticMenu_.SetTitleBarText(
            MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title04),
            MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title04_FlowText01),
            MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title04_FlowText02),
            MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title04_FlowText03)
            );
        // Registers back with the static menu, so the menu's back action runs the same animate-out
        // and jump as the screen.
        staticMenu_.AddDelegate(back);
        // The begin handler animates out and releases first, and calls staticMenu_.Finish only
        // from the animation callback.
        staticMenu_.SetBeginDelegate(() =>
        {
            // Starts the out-animation, which also turns AppUICollider on.
            m_animatorGroup.AnimOutAll(() =>
            {
                // Clears the shared selection and icon state before the menu finishes.
                outAnimFinishDel();
                // Called only after the selection and icons have been cleared.
                staticMenu_.Finish();
            });
        });
        // The page-top handler uses the same out-and-release order, but jumps to the member
        // scene's top.
        staticMenu_.SetPageTop(() =>
        {
            // The jump waits for the list animation to finish.
            m_animatorGroup.AnimOutAll(() =>
            {
                // The release has to happen here, because the jump leaves this screen.
                outAnimFinishDel();
                // Goes to the top screen of the member scene.
                AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
            });
        });
    }

    /// <summary>
    /// Animationの終了後の設定
    /// </summary>
    private void inAnimFinishDel()
    {
        // Pairs with AppUICollider.On() at the start of AnimOutAll; it runs when the
        // in-animation's list part completes.
        AppUICollider.Off(1);
    }

    /// <summary>
    /// Animationの終了後の設定
    /// </summary>
    private void outAnimFinishDel()
    {
        // Clears the shared selection (levelUpSelectData becomes null) and all icon frames, badges
        // and grey-out while the object is still active.
        release();
        // Hides the whole screen; showing it again needs Init, because the selection data is gone.
        gameObject.SetActive(false);
    }
    #endregion

    #region カード
    /// <summary>
    /// カードの生成
    /// </summary>
    private void createCard()
    {
        // Registers the profile-update handler before the cards exist; release removes it with
        // ProfileUpdateDelRemove.
        profileSetDel();

        // Arguments are the member link item, the sort and filter for the first pass, the member
        // camera, delegateSetting as the per-card tap handler, the completion callback, then
        // order, sort, filter and the base card number.
        MonoSingleton<MemberManager>.Instance.CreateCard(
            m_scrollViewGroup.MemberLinkItem,
            m_buttonGroup.SortType,
            m_buttonGroup.FilterType,
            m_scrollViewGroup.MemberCamera,
            delegateSetting,
            ()=>
            {
                // m_isCreateInit is set only here and never reset in this class, so the warehouse
                // scroll view is built once per component and later calls use the else branch.
                if (!m_isCreateInit)
                {
                    // Set before the build starts, so a second completion takes the else branch.
                    m_isCreateInit = true;
                    // The warehouse view is active only while it is built, and is hidden again in
                    // the completion callback so the member view stays the one shown.
                    m_scrollViewGroup.WarehouseScrollViewObj.SetActive(true);
                    // CreateWarehouseScrollView calls its callback only on its own first call, so
                    // the info panel and button setup in this lambda would be skipped if it were
                    // reached twice.
                    m_scrollViewGroup.CreateWarehouseScrollView(()=>
                    {
                        // Hides the warehouse view again, matching the member tab selected in
                        // Init.
                        m_scrollViewGroup.WarehouseScrollViewObj.SetActive(false);
                        // Fetches the info component from m_ctrlInfo each time, replacing the
                        // serialized reference.
                        m_levelInfo = m_ctrlInfo.GetComponent<MemberLevelUpInfo>();
                        // The info panel gets the base card number, the campaign skill multiplier,
                        // and the grey-out and release delegates for both the button and the
                        // cards, so it can switch them itself.
                        m_levelInfo.Init(
                            MonoSingleton<MemberManager>.Instance.LoadCardNum(), 
                            m_levelUpPop.SkillPerMagnification,
                            m_buttonGroup.GrayedOut,
                            m_buttonGroup.GrayedOutRelease,
                            maxSelectGrayedOut,
                            maxSelectGrayedOutRelease);
                        // Gives levelupSettingSortFilter to the sort and order buttons and runs
                        // their first sort, then plays the in-animation, whose completion calls
                        // inAnimFinishDel.
                        m_buttonGroup.Init(levelupSettingSortFilter);

                        //Animetionを再生
                        m_animatorGroup.AnimInAll(inAnimFinishDel);
                    });
                }
                else
                {
                    // Same setup as the first-time branch, but without building the warehouse view
                    // again.
                    m_levelInfo = m_ctrlInfo.GetComponent<MemberLevelUpInfo>();
                    // The arguments match the first-time branch, so the info panel reflects the
                    // current base card and multiplier.
                    m_levelInfo.Init(
                        MonoSingleton<MemberManager>.Instance.LoadCardNum(),
                        m_levelUpPop.SkillPerMagnification,
                        m_buttonGroup.GrayedOut,
                        m_buttonGroup.GrayedOutRelease,
                        maxSelectGrayedOut,
                        maxSelectGrayedOutRelease);
                    // Reinstalls the sort handler and sorts again, which updates m_memberListCount
                    // for the tab blank check.
                    m_buttonGroup.Init(levelupSettingSortFilter);

                    //Animetionを再生
                    m_animatorGroup.AnimInAll(inAnimFinishDel);
                }
            },
        m_buttonGroup.OrderType,
        m_buttonGroup.SortType,
        m_buttonGroup.FilterType,
        m_baseCardNum);
    }

    /// <summary>
    /// "profileSetDel"の値を作成し、格納する
    /// 詳細IDを選択した時(カードが選択され、OKを押した時に発火)に発火する
    /// </summary>
    private void profileSetDel()
    {
        // The handler gets a card number after a profile change: it refreshes that card's data,
        // drops it from the selection if it is now a favorite, then re-applies grey-out and
        // selection drawing.
        MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelSet(
            (long cardNum) =>
            {
                //呼ばれたることで能力値の更新が１回だけかかる
                MonoSingleton<MemberManager>.Instance.CardDataUpdate(cardNum);
                // Re-read after CardDataUpdate, so favorite_flag reflects the change just made.
                var updatedCard = SysUser.GetCardObject(cardNum);
                // Only a card with favorite flag 1 is checked for removal; any other value leaves
                // the selection as it is.
                if (updatedCard.favorite_flag == 1)
                {
                    // Linear search of the selection by cardNum, the same check delegateSetting
                    // uses.
                    bool isSelected = false;
                    // max is read once, which holds because the list is not changed inside the
                    // loop.
                    for (int i = 0, max = MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList.Count; i < max; ++i)
                    {
                        // Entries added by cardId are never matched here, because the comparison
                        // uses cardNum.
                        if (cardNum == MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList[i].cardNum)
                        {
                            // One match is enough, so the loop stops.
                            isSelected = true;
                            // Exits as soon as the card is found.
                            break;
                        }
                    }

                    // A favorite that was not selected needs no change.
                    if (isSelected)
                    {
                        // Removes the card from the shared selection, which may trigger the count
                        // and info callbacks given in Init.
                        MonoSingleton<MemberManager>.Instance.levelUpSelectData.RemoveSelectCardData(cardNum);
                        // The icon manager takes lists, so the single card is wrapped in one.
                        var cardList = new List<long>();
                        cardList.Add(cardNum);
                        // Clears this card's selection frame; selectCard only turns frames on for
                        // selected cards, so it has to be cleared here.
                        MonoSingleton<CardIconManager>.Instance.SetSelectFrame(cardList, false);
                        // -1 is the badge value this class passes when clearing, as release does
                        // for every owned card.
                        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(cardList, -1);
                    }
                }

                //グレーアウト、アウト解除
                if (MonoSingleton<MemberManager>.Instance.levelUpSelectData.isMaxSelect)
                {
                    // At the selection limit, every owned card that is not selected is greyed.
                    cardGreyedOut();
                }
                else
                {
                    // Below the limit, only the cards MemberManager.GrayedOut returns stay greyed.
                    cardGrayOutRelease();
                }
                // Redraws frames and badges for the remaining selection.
                selectCard();
            });
    }

    /// <summary>
    /// カードが選択されたときのデリゲートに値を格納する
    /// </summary>
    private void delegateSetting(long cardNum)
    {
        //現在選択中のカードの数値が、引数で渡されたカードが選択されているかを確認する
        bool isSelected = false;
        // Tapping toggles: a card already in the selection is removed and any other card is added;
        // whether an add succeeds at the limit is decided inside LevelUpSelectData.
        for (int i = 0, max = MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList.Count; i < max; ++i)
        {
            // Matches by cardNum against each selected entry.
            if (cardNum == MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList[i].cardNum)
            {
                // Records the match so the tap removes the card.
                isSelected = true;
                // Stops the search once a match is found.
                break;
            }
        }

        // Removing needs the frame cleared explicitly, because selectCard only draws frames for
        // cards still selected.
        if (isSelected)
        {
            //選択去れている場合は、選択解除をする
            MonoSingleton<MemberManager>.Instance.levelUpSelectData.RemoveSelectCardData(cardNum);
            // Single-card list for the icon manager calls below.
            var cardList = new List<long>();
            cardList.Add(cardNum);
            // Turns off this card's selection frame.
            MonoSingleton<CardIconManager>.Instance.SetSelectFrame(cardList, false);
            // Clears this card's badge.
            MonoSingleton<CardIconManager>.Instance.SetBadgeCount(cardList, -1);
        }
        else
        {
            //選択されて"いない"場合は、選択をする
            MonoSingleton<MemberManager>.Instance.levelUpSelectData.AddSelectCardData(cardNum);
        }

        //選択中カード枠の描画
        selectCard();
        isSelected = false;
    }

    /// <summary>
    /// 素材カードを選択した際の描画
    /// </summary>
    private void selectCard()
    {
        // Clears the badges of all selected member cards first, so the numbering set by the final
        // call starts fresh.
        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList, -1);
        // Turns the selection frame on for every selected member card.
        MonoSingleton<CardIconManager>.Instance.SetSelectFrame(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList, true);
        // Sets the badges again using the method's default count argument.
        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList);
    }

    /// <summary>
    /// 選択できる上限まで選択された時の素材カードのグレーアウト制御
    /// </summary>
    private void cardGreyedOut()
    {
        // Builds the card_no of every owned card; a null u_card gives an empty list, so nothing is
        // greyed.
        var memberList = SysUser.Instance.u_card;
        // max is 0 when u_card is null.
        var max = memberList == null ? 0 : SysUser.Instance.u_card.Length;
        // Collects the card numbers to grey.
        var memberListValidation = new List<long>();
        // Copies every owned card number.
        for (int i = 0; i < max; ++i)
        {
            // Adds this card's card_no.
            memberListValidation.Add(memberList[i].card_no);
        }

        // Un-greys everything first, so no card stays greyed from a previous state.
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(memberListValidation, false);
        // Removes the selected cards from the list, so they stay tappable and can be deselected;
        // for example, with owned cards 1 to 5 and 2 and 4 selected, cards 1, 3 and 5 end up
        // greyed.
        memberListValidation.RemoveAll(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList.Contains);
        // Greys every remaining card.
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(memberListValidation, true);
    }

    /// <summary>
    /// 最大選択枚数に満たない時の素材カードのグレーアウト制御
    /// </summary>
    private void cardGrayOutRelease()
    {
        // Same collection of owned card numbers as in cardGreyedOut, with the same empty result
        // for a null u_card.
        var memberList = SysUser.Instance.u_card;
        // max is 0 when u_card is null.
        var max = memberList == null ? 0 : SysUser.Instance.u_card.Length;
        // Every owned card number is collected.
        var memberListValidation = new List<long>();
        // Copies each owned card number.
        for (int i = 0; i < max; ++i)
        {
            // Adds this card's card_no.
            memberListValidation.Add(memberList[i].card_no);
        }

        // Filled with the subset that MemberManager still reports greyed.
        var targetCardNum = new List<long>();
        // Clears all grey-out before applying the subset.
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(memberListValidation, false);
        // MemberManager.GrayedOut decides which of the owned cards stay greyed below the limit.
        targetCardNum.AddRange(MonoSingleton<MemberManager>.Instance.GrayedOut(memberListValidation));
        // Greys only that subset.
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(targetCardNum, true);
    }

    /// <summary>
    /// 素材編成の生成
    /// </summary>
    private void recommended()
    {
        // The dialog reports which recommend button was pressed; the callback builds candidates
        // for the base card and the current tab, replaces the selection with them, trims it to the
        // info panel's limit, and shows the result.
        MonoSingleton<MemberDialogManager>.Instance.LevelUpRecommendedDialogOpen((MemberLevelUpRecommended.ButtonType buttonState_) =>
        {
            //編成されたデータを格納していく
            List<SelectCardData> finishRecommendedCardList = new List<SelectCardData>();

            // The list created just above is replaced by the helper's result, which holds at most
            // MaxSelectCount entries.
            finishRecommendedCardList = m_LevelUpRecommended.SelectRecommended(m_baseCardNum, buttonState_, m_levelUpTab.CurrentTabType);

            // The candidate count decides between the empty-result dialog and filling the
            // selection.
            int max = finishRecommendedCardList.Count;
            // With no candidates, the current selection is left untouched and only an info dialog
            // opens.
            if (max == 0)
            {
                //編成するものが0枚の場合
                var title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title06);
                // Text for the dialog shown when there are no candidates.
                var text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text04);
                // An OK-only info dialog; no selection state changes on this path.
                MonoSingleton<MemberDialogManager>.Instance.SimpleOkDialogOpen(title, text, UIDialog.Icon.Info);
            }
            else
            {
                // Clears frames and badges of the current selection before it is reset, because
                // after ClearSelectCardData these cards could no longer be found.
                MonoSingleton<CardIconManager>.Instance.SetSelectFrame(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList, false);
                // Clears badges for the same cards.
                MonoSingleton<CardIconManager>.Instance.SetBadgeCount(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList, -1);
                // Resets MemberManager's material card data along with the selection.
                MonoSingleton<MemberManager>.Instance.ResetMaterialCardData();
                // Hides both tab badges, because the selection is about to be rebuilt.
                m_levelUpTab.PopControll(TabType.Member, 0);
                // Same for the warehouse tab.
                m_levelUpTab.PopControll(TabType.Warehouse, 0);
                // Empties the selection before the first pass adds candidates.
                MonoSingleton<MemberManager>.Instance.levelUpSelectData.ClearSelectCardData();
                //おすすめ編成でえらばれたものを素材カードリスト追加
                for (int i = 0; i < max; ++i)
                {
                    // The first pass adds every candidate in the order SelectRecommended returned.
                    SelectCardData recommendetCard = finishRecommendedCardList[i];
                    // A cardNum of -1 marks an entry without a card number, so it is added by
                    // cardId; otherwise it is added by cardNum.
                    if (recommendetCard.cardNum == -1)
                    {
                        //所持していないカードだった場合
                        MonoSingleton<MemberManager>.Instance.levelUpSelectData.AddSelectCardData(recommendetCard.cardId);
                    }
                    else
                    {
                        //所持しているカードだった場合
                        MonoSingleton<MemberManager>.Instance.levelUpSelectData.AddSelectCardData(recommendetCard.cardNum);
                    }
                }

                // Draws the selection after the first pass.
                selectCard();

                // The limit is read from the info panel after the first pass, and the selection is
                // then rebuilt from only the first m_selectLimitCount entries; for example, with
                // 20 candidates and a limit of 12, only the first 12 stay selected.
                m_selectLimitCount = m_levelInfo.selectLimitCount;
                // Holds the trimmed list that is shown in the result dialog.
                var cardListForDialog = new List<SelectCardData>();
                // Stops at whichever is smaller, the limit or the number of entries actually in
                // the selection, so a limit above the count cannot index past the end.
                for (int i = 0; i < m_selectLimitCount && i < MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList.Count; i++)
                {
                    // Copies from the selection as it stands after the first pass, not from the
                    // candidate list.
                    cardListForDialog.Add(MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList[i]);
                }

                // Same clearing sequence as before the first pass, now applied to the untrimmed
                // selection.
                MonoSingleton<CardIconManager>.Instance.SetSelectFrame(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList, false);
                // Clears badges of the untrimmed selection.
                MonoSingleton<CardIconManager>.Instance.SetBadgeCount(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList, -1);
                // Resets the material card data again before the second pass.
                MonoSingleton<MemberManager>.Instance.ResetMaterialCardData();
                // Hides the member badge; the second pass updates it through the count callbacks.
                m_levelUpTab.PopControll(TabType.Member, 0);
                // Hides the warehouse badge.
                m_levelUpTab.PopControll(TabType.Warehouse, 0);
                // Empties the selection so that only the trimmed entries are added back.
                MonoSingleton<MemberManager>.Instance.levelUpSelectData.ClearSelectCardData();
                //おすすめ編成でえらばれたものを素材カードリスト追加
                for (int i = 0; i < cardListForDialog.Count; ++i)
                {
                    // Second pass over the trimmed list, using the same rule for entries without a
                    // card number.
                    SelectCardData recommendetCard = cardListForDialog[i];
                    // A cardNum of -1 again means the entry is added by cardId.
                    if (recommendetCard.cardNum == -1)
                    {
                        //所持していないカードだった場合
                        MonoSingleton<MemberManager>.Instance.levelUpSelectData.AddSelectCardData(recommendetCard.cardId);
                    }
                    else
                    {
                        //所持しているカードだった場合
                        MonoSingleton<MemberManager>.Instance.levelUpSelectData.AddSelectCardData(recommendetCard.cardNum);
                    }
                }

                // Redraws frames and badges for the final, trimmed selection.
                selectCard();
                // Shows the player the same trimmed list that is now selected.
                MonoSingleton<MemberDialogManager>.Instance.LevelUpRecommendListDialogOpen(cardListForDialog);
            }
        });
    }

    /// <summary>
    /// Stateless helper with no fields; it builds the candidate list for the recommend dialog from
    /// the base card's attribute, the pressed button and the visible tab.
    /// </summary>
    private class LevelUpRecommended
    {
        public LevelUpRecommended()
        {

        }

        /// <summary>
        /// 編成画面
        /// </summary>
        public List<SelectCardData> SelectRecommended(long baseCardNum_, MemberLevelUpRecommended.ButtonType buttonType_, TabType tabType_)
        {
            // Holds the final result, capped at MaxSelectCount entries.
            List<SelectCardData> finishRecommendedCardList = new List<SelectCardData>();
            // レア度ごとに格納するリスト
            List<SelectCardData> selectionCardList = new List<SelectCardData>();
            // 自主練するのキャラの属性の値を格納する
            var baseCardAttribute = CardSortFilterManager.FilterType.None;
            // 自主練するのキャラ以外の属性の値を格納する
            var notBaseCardAttribute = CardSortFilterManager.FilterType.None;

            // 自主練対象のカードを取得します
            var baseCardData = SysUser.GetCardObject(baseCardNum_);
            // The master record supplies attr_type, which decides both the attribute filters and
            // the MaterialRecommeded lookups.
            var baseMCardData = SysMaster.GetCardObject(baseCardData.card_id);

            // 彼の属性に応じて値を格納していきます
            switch ((Sys.AttrType)baseMCardData.attr_type)
            {
                // Comedy, Action and Serious each map to a matching filter and its Non
                // counterpart; any other attribute leaves both filters at None.
                case Sys.AttrType.Comedy:
                    baseCardAttribute = CardSortFilterManager.FilterType.Comedy;
                    notBaseCardAttribute = CardSortFilterManager.FilterType.NonComedy;
                    break;
                case Sys.AttrType.Action:
                    baseCardAttribute = CardSortFilterManager.FilterType.Action;
                    notBaseCardAttribute = CardSortFilterManager.FilterType.NonAction;
                    break;
                case Sys.AttrType.Serious:
                    baseCardAttribute = CardSortFilterManager.FilterType.Serious;
                    notBaseCardAttribute = CardSortFilterManager.FilterType.NonSerious;
                    break;
                default:
                    break;
            }

            // N, R and SR go through the rarity collector; EXP and SKILL take MaterialRecommeded
            // results, partner list first; any other button returns an empty list.
            switch (buttonType_)
            {
                case MemberLevelUpRecommended.ButtonType.N:
                case MemberLevelUpRecommended.ButtonType.R:
                case MemberLevelUpRecommended.ButtonType.SR:
                    // Only this path applies the deck, favorite and chara_type exclusions, because
                    // they live in getRaritySelectCardList.
                    selectionCardList.AddRange(getRaritySelectCardList(
                        baseCardNum_,
                        buttonType_,
                        baseCardAttribute,
                        notBaseCardAttribute,
                        baseMCardData,
                        tabType_));
                    // Ends the rarity case.
                    break;
                //Exp素材から使用する場合
                case MemberLevelUpRecommended.ButtonType.EXP:
                    //パートナー
                    var recommededPartnerListEXP = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(baseMCardData.attr_type), MemberCardDataGenerator.MaterialCardType.Exp, MemberCardDataGenerator.SelectRarity.None, true);
                    //パートナー以外
                    var recommededNattPartnerListEXP = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(baseMCardData.attr_type), MemberCardDataGenerator.MaterialCardType.Exp, MemberCardDataGenerator.SelectRarity.None, false);

                    // Partner-flagged materials are added before the others, so they survive the
                    // cut to MaxSelectCount first.
                    selectionCardList.AddRange(convertSelectCardDataList(recommededPartnerListEXP));
                    // Non-partner materials follow.
                    selectionCardList.AddRange(convertSelectCardDataList(recommededNattPartnerListEXP));

                    // Ends the EXP case.
                    break;
                //スキル素材から使用する場合
                case MemberLevelUpRecommended.ButtonType.SKILL:
                    //パートナー
                    var recommededPartnerListSkill = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(baseMCardData.attr_type), MemberCardDataGenerator.MaterialCardType.Skill, MemberCardDataGenerator.SelectRarity.None, true);
                    //パートナー以外
                    var recommededNattPartnerListSkill = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(baseMCardData.attr_type), MemberCardDataGenerator.MaterialCardType.Skill, MemberCardDataGenerator.SelectRarity.None, false);

                    // Same partner-first order for skill materials.
                    selectionCardList.AddRange(convertSelectCardDataList(recommededPartnerListSkill));
                    // Non-partner skill materials follow.
                    selectionCardList.AddRange(convertSelectCardDataList(recommededNattPartnerListSkill));

                    // Ends the SKILL case.
                    break;
                // Unknown buttons leave selectionCardList empty, which recommended() reports with
                // the no-candidates dialog.
                default:
                    break;
            }

            //素材編成で得られたカードの個数
            var recommededMax = selectionCardList.Count;
            //編成するカードの枚数が20枚以上の場合
            if (recommededMax >= MaxSelectCount)
            {
                // Keeps only the first MaxSelectCount (20) entries; for example, 27 candidates
                // give the first 20, while 8 candidates are all copied by the else branch.
                for (int i = 0; i < MaxSelectCount; ++i)
                {
                    // Copies this candidate into the result.
                    finishRecommendedCardList.Add(selectionCardList[i]);
                }
            }
            else
            {
                // Fewer than 20 candidates are copied as they are.
                for (int i = 0; i < recommededMax; ++i)
                {
                    // Copies this candidate into the result.
                    finishRecommendedCardList.Add(selectionCardList[i]);
                }
            }

            // Returns a new list; the candidate list itself is discarded.
            return finishRecommendedCardList;
        }

        /// <summary>
        /// long型で送られてきたカードＩＤを"SelectCardData"型に変換する
        /// </summary>
        private List<SelectCardData> convertSelectCardDataList(List<long> cardNumList_)
        {
            // Wraps each card number with the long constructor of SelectCardData.
            List<SelectCardData> list = new List<SelectCardData>();

            // The count is held as a long and compared with the int index, which widens on each
            // comparison.
            long max = cardNumList_.Count;
            for (int i = 0; i < max; ++i)
            {
                // Builds an entry from a card number.
                list.Add(new SelectCardData(cardNumList_[i]));
            }
            return list;
        }

        /// <summary>
        /// int型で送られてきたカードＩＤを"SelectCardData"型に変換する
        /// </summary>
        /// <returns>変換したリスト</returns>
        private List<SelectCardData> convertSelectCardDataList(List<int> cardIdList_)
        {
            // Same wrapping, but through the int constructor, so the entry is built from a card
            // id.
            List<SelectCardData> list = new List<SelectCardData>();

            // Loops over every id in the list.
            int max = cardIdList_.Count;
            for (int i = 0; i < max; ++i)
            {
                // Builds an entry from a card id.
                list.Add(new SelectCardData(cardIdList_[i]));
            }
            return list;
        }

        /// <summary>
        /// 各レアリティをレア〜ノーマルでそれぞれ属性別に集める
        /// </summary>
        /// <param name="baseCardNum_">自主演練する対象の選ばれたカードの番号</param>
        /// <param name="baseCardAttribute_">自主演練対象のカードの属性</param>
        /// <param name="nonBaseCardAttribute_">属性一致のカードを絞った後の他の属性</param>
        private List<SelectCardData> getRaritySelectCardList(
            long baseCardNum_, 
            MemberLevelUpRecommended.ButtonType buttonType_, 
            CardSortFilterManager.FilterType baseCardAttribute_,
            CardSortFilterManager.FilterType nonBaseCardAttribute_,
            Comm.Core.Api.GenericObjects.Master.MCard.MCardObject mCardData_,
            TabType tabType_)
        {
            // 最終的に素材編成を描画するのに使用するリスト
            List<SelectCardData> selectionCardList = new List<SelectCardData>();
            // 並び替えに使用するリスト
            List<CardSortFilterManager.OrderType> orderType = new List<CardSortFilterManager.OrderType>
            {
                CardSortFilterManager.OrderType.Ascending,
                CardSortFilterManager.OrderType.Ascending
            };
            // 並び替えに使用するリスト
            List<CardSortFilterManager.SortType> sortType = new List<CardSortFilterManager.SortType>
            {
                CardSortFilterManager.SortType.CardLevel,
                CardSortFilterManager.SortType.Total
            };
            // 並び替えに使用するリスト
            List<CardSortFilterManager.FilterType> gradeFilterType = new List<
                CardSortFilterManager.FilterType>();
            //パートナーリスト
            List<SelectCardData> partnerList = new List<SelectCardData>();
            //パートナー以外のリスト
            List<SelectCardData> nonPartnerList = new List<SelectCardData>();

            //それぞれボタンの条件に従ってリストに加える
            if (buttonType_ >= MemberLevelUpRecommended.ButtonType.SR 
                && buttonType_ != MemberLevelUpRecommended.ButtonType.EXP 
                && buttonType_ != MemberLevelUpRecommended.ButtonType.SKILL)
            {
                //劇団員タブを表示してる時のみ行うSRレアリティのリスト
                if (tabType_ == TabType.Member)
                {
                    // Member tab: owned cards are filtered first (SR plus the base attribute for
                    // partners, the Non attribute for the rest), sorted with CardLevel then Total,
                    // both ascending, and recommended materials come after them; the Warehouse
                    // branch puts the two sources in the opposite order, which changes what
                    // survives the later cut to 20.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.SR,
                        baseCardAttribute_
                    };
                    // Owned SR cards that match the base attribute.
                    var partner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Added to the partner list.
                    partnerList.AddRange(convertSelectCardDataList(partner));
                    // The second filter uses the Non attribute for the non-partner list.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.SR,
                        nonBaseCardAttribute_
                    };
                    // Owned SR cards of the other attributes.
                    var nonPartner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Added to the non-partner list.
                    nonPartnerList.AddRange(convertSelectCardDataList(nonPartner));

                    // SR materials suggested for the base attribute, with the partner flag true
                    // and then false.
                    var recommededPartnerListSR = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.SR, true);
                    var recommededNattPartnerListSR = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.SR, false);
                    // On this tab, suggested materials come after owned cards.
                    partnerList.AddRange(convertSelectCardDataList(recommededPartnerListSR));
                    // Suggested non-partner SR materials follow owned ones.
                    nonPartnerList.AddRange(convertSelectCardDataList(recommededNattPartnerListSR));
                }

                //常設表示の時のみ行うSRレアリティのリスト
                if (tabType_ == TabType.Warehouse)
                {
                    // Warehouse tab: suggested SR materials are added first.
                    var recommededPartnerListSR = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.SR, true);
                    var recommededNattPartnerListSR = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.SR, false);
                    // Suggested partner materials come first on this tab.
                    partnerList.AddRange(convertSelectCardDataList(recommededPartnerListSR));
                    // Suggested non-partner materials come first on this tab.
                    nonPartnerList.AddRange(convertSelectCardDataList(recommededNattPartnerListSR));

                    // Owned SR cards of the base attribute follow the suggested ones.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.SR,
                        baseCardAttribute_
                    };
                    // Filtered and sorted like the member-tab branch.
                    var partner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Appended after the suggested partner materials.
                    partnerList.AddRange(convertSelectCardDataList(partner));
                    // The Non attribute filter for owned non-partner cards.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.SR,
                        nonBaseCardAttribute_
                    };
                    // Owned SR cards of the other attributes.
                    var nonPartner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Appended after the suggested non-partner materials.
                    nonPartnerList.AddRange(convertSelectCardDataList(nonPartner));
                }
            }

            // Because these are ordered comparisons on the button enum, a button that passes the
            // SR check also passes this R check and the N check below, so lists build up from the
            // highest allowed rarity downward; EXP and SKILL are excluded by name.
            if (buttonType_ >= MemberLevelUpRecommended.ButtonType.R
                && buttonType_ != MemberLevelUpRecommended.ButtonType.EXP
                && buttonType_ != MemberLevelUpRecommended.ButtonType.SKILL)
            {
                //劇団員タブを表示してる時のみ行うRレアリティのリスト
                if (tabType_ == TabType.Member)
                {
                    // The R filter with the base attribute for owned partner cards.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.R,
                        baseCardAttribute_
                    };
                    // Owned R cards matching the base attribute.
                    var partner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Added to the partner list.
                    partnerList.AddRange(convertSelectCardDataList(partner));
                    // The R filter with the Non attribute.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.R,
                        nonBaseCardAttribute_
                    };
                    // Owned R cards of other attributes.
                    var nonPartner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Added to the non-partner list.
                    nonPartnerList.AddRange(convertSelectCardDataList(nonPartner));

                    // Suggested R materials, partner then non-partner.
                    var recommededPartnerListR = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.R, true);
                    var recommededNattPartnerListR = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.R, false);
                    // Appended after owned R cards.
                    partnerList.AddRange(convertSelectCardDataList(recommededPartnerListR));
                    // Appended after owned non-partner R cards.
                    nonPartnerList.AddRange(convertSelectCardDataList(recommededNattPartnerListR));
                }

                //常設表示の時のみ行うRレアリティのリスト
                if (tabType_ == TabType.Warehouse)
                {
                    // Warehouse tab: suggested R materials first.
                    var recommededPartnerListR = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.R, true);
                    var recommededNattPartnerListR = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.R, false);
                    // Suggested partner R materials first.
                    partnerList.AddRange(convertSelectCardDataList(recommededPartnerListR));
                    // Suggested non-partner R materials first.
                    nonPartnerList.AddRange(convertSelectCardDataList(recommededNattPartnerListR));

                    // Owned R cards of the base attribute follow.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.R,
                        baseCardAttribute_
                    };
                    // Owned R partner cards.
                    var partner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Appended after suggested ones.
                    partnerList.AddRange(convertSelectCardDataList(partner));
                    // Owned R cards of other attributes.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.R,
                        nonBaseCardAttribute_
                    };
                    // Owned R non-partner cards.
                    var nonPartner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Appended after suggested ones.
                    nonPartnerList.AddRange(convertSelectCardDataList(nonPartner));
                }
            }

            // The lowest tier, reached by any of the three rarity buttons that pass the ordered
            // comparison.
            if (buttonType_ >= MemberLevelUpRecommended.ButtonType.N
                && buttonType_ != MemberLevelUpRecommended.ButtonType.EXP
                && buttonType_ != MemberLevelUpRecommended.ButtonType.SKILL)
            {
                //劇団員タブを表示してる時のみ行うNレアリティのリスト
                if (tabType_ == TabType.Member)
                {
                    // The N filter with the base attribute.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.N,
                        baseCardAttribute_
                    };
                    // Owned N cards matching the base attribute.
                    var partner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Added to the partner list.
                    partnerList.AddRange(convertSelectCardDataList(partner));
                    // The N filter with the Non attribute.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.N,
                        nonBaseCardAttribute_
                    };
                    // Owned N cards of other attributes.
                    var nonPartner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Added to the non-partner list.
                    nonPartnerList.AddRange(convertSelectCardDataList(nonPartner));

                    // Suggested N materials, partner then non-partner.
                    var recommededPartnerListN = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.N, true);
                    var recommededNattPartnerListN = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.N, false);
                    // Appended after owned N cards.
                    partnerList.AddRange(convertSelectCardDataList(recommededPartnerListN));
                    // Appended after owned non-partner N cards.
                    nonPartnerList.AddRange(convertSelectCardDataList(recommededNattPartnerListN));
                }

                //常設表示の時のみ行うNレアリティのリスト
                if (tabType_ == TabType.Warehouse)
                {
                    // Warehouse tab: suggested N materials first.
                    var recommededPartnerListN = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.N, true);
                    var recommededNattPartnerListN = MemberCardDataGenerator.MaterialRecommeded((Sys.AttrType)(mCardData_.attr_type), MemberCardDataGenerator.MaterialCardType.All, MemberCardDataGenerator.SelectRarity.N, false);
                    // Suggested partner N materials first.
                    partnerList.AddRange(convertSelectCardDataList(recommededPartnerListN));
                    // Suggested non-partner N materials first.
                    nonPartnerList.AddRange(convertSelectCardDataList(recommededNattPartnerListN));

                    // Owned N cards of the base attribute follow.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.N,
                        baseCardAttribute_
                    };
                    // Owned N partner cards.
                    var partner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Appended after suggested ones.
                    partnerList.AddRange(convertSelectCardDataList(partner));
                    // Owned N cards of other attributes.
                    gradeFilterType = new List<CardSortFilterManager.FilterType>()
                    {
                        CardSortFilterManager.FilterType.N,
                        nonBaseCardAttribute_
                    };
                    // Owned N non-partner cards.
                    var nonPartner = CardSortFilterManager.SortFilter(orderType, sortType, gradeFilterType);
                    // Appended after suggested ones.
                    nonPartnerList.AddRange(convertSelectCardDataList(nonPartner));
                }
            }
            
            // Every partner entry, from the highest rarity down, comes before any non-partner
            // entry; for example: SR partner, R partner, N partner, then SR non-partner and so on.
            selectionCardList.AddRange(partnerList);
            // Non-partner entries follow.
            selectionCardList.AddRange(nonPartnerList);
            // listMax is taken before anything is removed; the loops below only collect entries
            // into removeList, so the count stays valid.
            var listMax = selectionCardList.Count;
            var userObject = SysUser.Instance;
            var masterObject = SysMaster.Instance;
            var removeList = new List<SelectCardData>();

            //パートナーにしているカードを除外する。
            var notPartnerCardList = getNotPertnerCard(baseCardNum_);
            // getNotPertnerCard returns the base card plus every card number found in the lesson,
            // performance, favorite and workspot decks; any candidate with a matching cardNum is
            // marked for removal.
            for(int i = 0, max = notPartnerCardList.Count; i < max; i++)
            {
                // Checks every candidate against this deck card.
                for(int n = 0; n < listMax; n++)
                {
                    // Entries added by id have cardNum -1, so they match only a deck slot that
                    // also holds -1.
                    if(notPartnerCardList[i].cardNum == selectionCardList[n].cardNum)
                    {
                        // Marks the matching candidate for removal.
                        removeList.Add(selectionCardList[n]);
                    }
                }
            }

            //お気に入りに登録されているカードを除外する。
            for (int i = 0; i < listMax; i++)
            {
                // Entries without a card number (-1) cannot be looked up as user cards, so they
                // skip this check.
                if(selectionCardList[i].cardNum != -1)
                {
                    // Any favorite_flag of 1 or more excludes the card.
                    if(SysUser.GetCardObject(selectionCardList[i].cardNum).favorite_flag >= 1)
                    {
                        // Marks the favorite card for removal.
                        removeList.Add(selectionCardList[i]);
                    }
                }
            }

            //ビジュアライザーを除外する
            for (int i = 0; i < listMax; i++)
            {
                // The same -1 guard, because the lookup below starts from the user card.
                if (selectionCardList[i].cardNum != -1)
                {
                    // Follows user card to card_id, master card to chara_id, then the chara
                    // record; a card whose chara_type is 6 is marked.
                    if (SysMaster.GetCharaObject(SysMaster.GetCardObject(SysUser.GetCardObject(selectionCardList[i].cardNum).card_id).chara_id).chara_type == 6)
                    {
                        // Marks the card for removal.
                        removeList.Add(selectionCardList[i]);
                    }
                }
            }

            // removeList holds elements taken from selectionCardList itself, so each marked entry
            // matches, and an entry marked by several rules is still removed only once.
            selectionCardList.RemoveAll(removeList.Contains);

            // Returns candidates in partner-first order with all exclusions applied.
            return selectionCardList;
        }

        /// <summary>
        /// パートナーにしてないカードのリストを取得します
        /// </summary>
        private List<SelectCardData> getNotPertnerCard(long baseCardNum_)
        {
            // The base card is listed first, so it can never be recommended as material for
            // itself.
            var partnerNumList = new List<long>();
            // Adds the base card number.
            partnerNumList.Add(baseCardNum_);
            var userObject = SysUser.Instance;
            // Lesson decks are read at indexes 0 to 4, so a non-null array must have at least five
            // entries; null card slots are skipped.
            if (userObject.u_deck_lesson != null)
            {
                for (int i = 0; i < 5; ++i)
                {
                    // Reads the lesson deck at this index.
                    var uDeckData = userObject.u_deck_lesson[i];

                    // The slots are nullable, so each one is checked before it is cast to long.
                    if (uDeckData.card_no_1 != null)
                    {
                        // Adds slot 1 of the lesson deck.
                        partnerNumList.Add((long)uDeckData.card_no_1);
                    }

                    // Checks slot 2.
                    if (uDeckData.card_no_2 != null)
                    {
                        // Adds slot 2.
                        partnerNumList.Add((long)uDeckData.card_no_2);
                    }

                    // Checks slot 3.
                    if (uDeckData.card_no_3 != null)
                    {
                        // Adds slot 3.
                        partnerNumList.Add((long)uDeckData.card_no_3);
                    }

                    // Checks slot 4.
                    if (uDeckData.card_no_4 != null)
                    {
                        // Adds slot 4.
                        partnerNumList.Add((long)uDeckData.card_no_4);
                    }

                    // Checks slot 5.
                    if (uDeckData.card_no_5 != null)
                    {
                        // Adds slot 5.
                        partnerNumList.Add((long)uDeckData.card_no_5);
                    }
                }
            }

            // Performance decks follow the same rule: five entries expected, null slots skipped.
            if (userObject.u_deck_performance != null)
            {
                for (int i = 0; i < 5; ++i)
                {
                    // Reads the performance deck at this index.
                    var uDeckData = userObject.u_deck_performance[i];

                    // Checks slot 1.
                    if (uDeckData.card_no_1 != null)
                    {
                        // Adds slot 1 of the performance deck.
                        partnerNumList.Add((long)uDeckData.card_no_1);
                    }

                    // Checks slot 2.
                    if (uDeckData.card_no_2 != null)
                    {
                        // Adds slot 2.
                        partnerNumList.Add((long)uDeckData.card_no_2);
                    }

                    // Checks slot 3.
                    if (uDeckData.card_no_3 != null)
                    {
                        // Adds slot 3.
                        partnerNumList.Add((long)uDeckData.card_no_3);
                    }

                    // Checks slot 4.
                    if (uDeckData.card_no_4 != null)
                    {
                        // Adds slot 4.
                        partnerNumList.Add((long)uDeckData.card_no_4);
                    }

                    // Checks slot 5.
                    if (uDeckData.card_no_5 != null)
                    {
                        // Adds slot 5.
                        partnerNumList.Add((long)uDeckData.card_no_5);
                    }
                }
            }

            // Only the first favorite deck is read; its slot 1 is always added, and slots 2 to 5
            // only when non-null.
            if (userObject.u_deck_favorite != null)
            {
                for (int i = 0; i < 1; ++i)
                {
                    // Reads the single favorite deck.
                    var uDeckData = userObject.u_deck_favorite[i];

                    // Added without a null check, unlike the other slots.
                    partnerNumList.Add((long)uDeckData.card_no_1);

                    // Checks slot 2.
                    if (uDeckData.card_no_2 != null)
                    {
                        // Adds slot 2.
                        partnerNumList.Add((long)uDeckData.card_no_2);
                    }

                    // Checks slot 3.
                    if (uDeckData.card_no_3 != null)
                    {
                        // Adds slot 3.
                        partnerNumList.Add((long)uDeckData.card_no_3);
                    }

                    // Checks slot 4.
                    if (uDeckData.card_no_4 != null)
                    {
                        // Adds slot 4.
                        partnerNumList.Add((long)uDeckData.card_no_4);
                    }

                    // Checks slot 5.
                    if (uDeckData.card_no_5 != null)
                    {
                        // Adds slot 5.
                        partnerNumList.Add((long)uDeckData.card_no_5);
                    }
                }
            }

            // Only the first workspot deck and its two slots are read.
            if (userObject.u_deck_workspot != null)
            {
                for (int i = 0; i < 1; ++i)
                {
                    // Reads the single workspot deck.
                    var uDeckData = userObject.u_deck_workspot[i];

                    // Workspot slots mark empty with -1 instead of null.
                    if(uDeckData.card_no_1 != -1)
                    {
                        // Adds slot 1 of the workspot deck.
                        partnerNumList.Add(uDeckData.card_no_1);
                    }

                    // Checks slot 2.
                    if (uDeckData.card_no_2 != -1)
                    {
                        // Adds slot 2.
                        partnerNumList.Add(uDeckData.card_no_2);
                    }
                }
            }

            // Duplicates are kept, for example a card that sits in both a lesson deck and a
            // performance deck; the caller only marks matches, so repeats do no harm.
            var list = new List<SelectCardData>();
            for (int i = 0; i < partnerNumList.Count; i++)
            {
                // Wraps each number with the long constructor, so the caller's cardNum comparison
                // works.
                list.Add(new SelectCardData(partnerNumList[i]));
            }

            // Returns the base card and deck card numbers wrapped as selection entries.
            return list;
        }
    }
    #endregion

    #region ボタン制御
    /// <summary>
    /// 自主練の演出再生
    /// </summary>
    private void productionPlay()
    {
        // Passed to CardSelfTraining as its completion callback, so the result values below are
        // read after that call.
        App.Log("自主練演出再生");
        // Level, experience and skill-star values come from the info panel.
        MemberLevelUpInfo.ProductionData productionData = m_levelInfo.GetProductionData();

        // The staging category sent with the other values to the Member_Game screen.
        const int stagingCategory = 1;//自主練
        // The base card number stored in Init.
        var baseCardNum = m_baseCardNum;//自主練対象カード番号
        // Counts every selected entry, including those added by id.
        var selectCardNumCount = MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList.Count;//選択枚数
        // The success flag comes from the CardSelftraining response held in the API data store.
        var successDecision = Comm.ApiCommManager.Instance.DataStoreReader.CardSelftraining.body.great_success_flag;//演出成功失敗フラグ
        // The base card's level before training.
        var baseCardBeforLevel = productionData.currentLevel;//自主練前レベル
        // Experience gained from this training.
        var getExp = productionData.getExp;//獲得経験値
        // The current skill-star rank.
        var skillStarLevel = productionData.skillStarLevel;// スキルの星ランク
        // Experience shown on the gauge.
        var gage = productionData.gage;// ゲージの経験値
        // The share of progress toward the next skill rank.
        var skillStarCurrentPer = productionData.skillStarCurrentPer;// 次のスキルランクまでの割合

        // Values travel as string-keyed pairs; gage is sent under expGauge and skillStarCurrentPer
        // under skillStarExp, so the key text differs from the local names.
        var argList = new KeyValuePair<string, object>[]
        {
            new KeyValuePair<string, object>("stagingCategory", stagingCategory),
            new KeyValuePair<string, object>("baseCardNum", baseCardNum),
            new KeyValuePair<string, object>("selectCardNumCount", selectCardNumCount),
            new KeyValuePair<string, object>("successDecision", successDecision),
            new KeyValuePair<string, object>("baseCardBeforLevel", baseCardBeforLevel),
            new KeyValuePair<string, object>("getExp", getExp),
            new KeyValuePair<string, object>("skillStarLevel", skillStarLevel),
            new KeyValuePair<string, object>("expGauge", gage),
            new KeyValuePair<string, object>("skillStarExp", skillStarCurrentPer),
        };

        // Logs the transition to the training staging screen.
        App.Log("演出シーンへ遷移：自主練");

        // Switches to the Member_Game screen with the argument pairs.
        AppSceneManager.Next(AppScreen.ScreenType.Member_Game, (KeyValuePair<string, object>[])argList);
    }
    #endregion

    /// <summary>
    /// 終了関数
    /// </summary>
    private void release()
    {
        // After this, any handler that reads levelUpSelectData, including the tab callbacks, would
        // find null until Init runs again.
        MonoSingleton<MemberManager>.Instance.levelUpSelectData = null;

        // Clears every owned card, not only the selected ones, so no frame, badge or grey-out
        // stays behind; a null u_card gives an empty list.
        var memberList = SysUser.Instance.u_card;
        // max is 0 when u_card is null.
        var max = memberList == null ? 0 : SysUser.Instance.u_card.Length;
        // Collects every owned card number.
        var memberListValidation = new List<long>();
        // Copies each owned card number.
        for (int i = 0; i < max; ++i)
        {
            // Adds this card's card_no.
            memberListValidation.Add(memberList[i].card_no);
        }

        // Turns off every selection frame.
        MonoSingleton<CardIconManager>.Instance.SetSelectFrame(memberListValidation, false);
        // Clears every badge.
        MonoSingleton<CardIconManager>.Instance.SetBadgeCount(memberListValidation, -1);
        // Un-greys every card.
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(memberListValidation, false);
        // Removes the profile-update handler set in profileSetDel.
        MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelRemove();

        // Resets the limit that recommended() reads.
        m_selectLimitCount = 0;
        // Ends the icon manager's work for this screen.
        MonoSingleton<CardIconManager>.Instance.OnEnd();
        // Resets the material card data in MemberManager.
        MonoSingleton<MemberManager>.Instance.ResetMaterialCardData();
    }

    /// <summary>
    /// [自主練する]ボタンを押し、自主練する確認ダイアログを開いた際に発火する
    /// </summary>
    private void levelUpCheck()
    {
        // The confirm dialog lists every selected entry; only on OK is the training request sent,
        // with the base card and the member selection list, and productionPlay as its completion.
        MonoSingleton<MemberDialogManager>.Instance.LevelUpConfirmPartnerDialogOpen(
            MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList,
            () =>
            {
                // Sends the training request for the base card.
                MonoSingleton<MemberAPIManager>.Instance.CardSelfTraining(
                    m_baseCardNum,
                    MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList,
                    productionPlay);
            }
        );
    }

    /// <summary>
    /// 自主練対象カードを除いたカード数を計測し、―1枚足りない場合に自主練行うか問い合わせるダイアログを発火させる
    /// </summary>
    private void minCheck()
    {
        // The message shown when CheckMinCardCout reports too few cards.
        var title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title17);
        // Text for that dialog.
        var text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text09);
        // Only informs the player; training does not start on this path.
        MonoSingleton<MemberDialogManager>.Instance.SimpleMiDialogOpen(title, text, UIDialog.Icon.Info);
    }

    /// <summary>
    /// [自主練する]ボタンを押した際の制御
    /// </summary>
    private void onLevelUpButton()
    {

        //自主練対象カードを除いたカード数を計測
        var memberList = SysUser.Instance.u_card;
        // Builds the owned card numbers that CheckMinCardCout compares with the member selection;
        // a null u_card gives an empty list.
        var max = memberList == null ? 0 : SysUser.Instance.u_card.Length;
        // Collects every owned card number.
        var memberListValidation = new List<long>();
        // Copies each owned card number.
        for (int i = 0; i < max; ++i)
        {
            // Adds this card's card_no.
            memberListValidation.Add(memberList[i].card_no);
        }

        // A true result stops the flow at the minimum-count dialog.
        if (MonoSingleton<MemberManager>.Instance.CheckMinCardCout(memberListValidation, MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList))
        {
            // Shows the minimum-count dialog.
            minCheck();
        }
        else
        {
            //3レアカードを選択してるかの判定
            for (int i = 0; i < MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList.Count; ++i)
            {
                // The master lookup uses cardId, so entries added by id are checked too.
                var t = SysMaster.GetCardObject(MonoSingleton<MemberManager>.Instance.levelUpSelectData.selectCardDataList[i].cardId);
                // Any selected card with rarity 3 or more opens a caution No/Yes dialog whose Yes
                // continues to levelUpCheck.
                if (t.rarity >= 3)
                {
                    // Title for the caution dialog.
                    var title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Title05);
                    // Text for the caution dialog.
                    var text = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Dialog_Text03);
                    // Yes leads to the same confirm dialog as the normal path.
                    MonoSingleton<MemberDialogManager>.Instance.SimpleNoYesDialogOpen(title, text, UIDialog.Icon.Caution, levelUpCheck);
                    // Returns at the first such card, so only one caution dialog opens.
                    return;
                }
            }
            //3レアカードを選択してない場合
            levelUpCheck();
        }
    }

    #region 並びかえボタンの制御
    /// <summary>
    /// 順序・種類・選択属性に従ってソートをかける
    /// </summary>
    private int levelupSettingSortFilter(
        CardSortFilterManager.OrderType selectOrderType_, 
        CardSortFilterManager.SortType selectSortType_,
        CardSortFilterManager.FilterType selectFilterType_)
    {
        //グレーアウトのカードを格納
        List<long> targetCardNum = new List<long>();
        //ソート、フィルター後のカードを格納
        List<long> list = new List<long>();
        // Sorts and filters the owned card numbers with the chosen order, sort and filter.
        list = CardSortFilterManager.SortFilter(selectOrderType_, selectSortType_, selectFilterType_);
        //自分は外す事を忘れずに!!!
        list.Remove(MonoSingleton<MemberManager>.Instance.LoadCardNum());
        // The count is taken after the base card is removed; for example, a filter result of 31
        // that includes the base card gives 30.
        var listMax = list.Count;
        // The value is replaced by the dictionary lookup below.
        var selectType = CardSortFilterManager.SortType.CardLevel;
        // levelUpSortType maps the chosen sort to the one passed to OnSort; TryGetValue leaves the
        // out value at its default on a miss, so the fallback has to be assigned again.
        if (!MonoSingleton<MemberManager>.Instance.levelUpSortType.TryGetValue(selectSortType_, out selectType))
        {
            // Falls back to CardLevel.
            selectType = CardSortFilterManager.SortType.CardLevel;
        }

        // At exactly MaxSelectCount (20) member picks, every owned card except the selected ones
        // is greyed, as in cardGreyedOut; below that, only what MemberManager.GrayedOut returns
        // for the sorted list is greyed.
        if (MonoSingleton<MemberManager>.Instance.levelUpSelectData.memberSelectCount == MaxSelectCount)
        {
            // Collects every owned card number; a null u_card gives none.
            var memberList = SysUser.Instance.u_card;
            // max is 0 when u_card is null.
            var max = memberList == null ? 0 : SysUser.Instance.u_card.Length;
            // Copies each owned card number.
            for (int i = 0; i < max; ++i)
            {
                // Adds this card's card_no.
                targetCardNum.Add(memberList[i].card_no);
            }
            // Clears all grey-out before the selected cards are taken out.
            MonoSingleton<CardIconManager>.Instance.SetGreyedOut(targetCardNum, false);
            // Keeps the selected cards tappable.
            targetCardNum.RemoveAll(MonoSingleton<MemberManager>.Instance.levelUpSelectData.mamberSelectCardDataList.Contains);
        }
        else
        {
            // Only the filtered list is passed, so cards outside the current filter are not
            // included.
            targetCardNum = MonoSingleton<MemberManager>.Instance.GrayedOut(list);
        }

        // Greys whichever set was built above.
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(targetCardNum, true);
        // The icon manager reorders the visible icons from the sorted list, using the mapped sort
        // type.
        MonoSingleton<CardIconManager>.Instance.OnSort(list, selectType, selectFilterType_);

        // Stored for the blank check in onMemberScrollViewActive.
        m_memberListCount = listMax;
        // Updates the sort display with the count.
        m_sortDisplay.Init(m_memberListCount);

        // Returned to the sort and order buttons that call this handler.
        return listMax;
    }

    /// <summary>
    /// ソートをかける(これを準備するのはめんどくさいので)
    /// </summary>
    private void levelupSettingSortFilter()
    {
        // Sorts again with whatever order, sort and filter the buttons currently hold.
        levelupSettingSortFilter(
            m_buttonGroup.OrderType, 
            m_buttonGroup.SortType, 
            m_buttonGroup.FilterType);
    }
    #endregion

    #region SubComponent
    /// <summary>
    /// 自主練する！のclass
    /// </summary>
    [System.Serializable]
    private class BtnLevelUp : MemberCommonBase.ButtonBase
    {
        // 自主練するボタン
        [Header("自主練するボタン")]
        [SerializeField] GameObject m_btnDecide;

        // 「自主練する」文字色
        [SerializeField, Header("「自主練する」文字色")]
        GameObject m_labelSBtn;

        // 「自主練する」背景色
        [Header("「自主練する」背景色")]
        [SerializeField] GameObject m_btn;

        //グレーアウトに遷移する
        public void GrayedOut()
        {
            // Greys the button object, its label and its background together.
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnDecide, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.ON);
        }

        //グレーアウトから遷移する
        public void GrayedOutRelease()
        {
            // Restores the same three objects.
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btnDecide, m_labelSBtn, m_btn, MemberManager.BtnGrayedOutType.OFF);
        }
    }

    /// <summary>
    /// 期間限定POPのclass
    /// </summary>
    [System.Serializable]
    private class LevelUpPop
    {
        /// <summary>
        /// Stays inactive unless a campaign name is found.
        /// </summary>
        [Header("POPオブジェクト")]
        [SerializeField] GameObject m_ctrlPopInfo;

        /// <summary>
        /// Label that shows the campaign names.
        /// </summary>
        [SerializeField, Header("POPラベル")]
        UILabel m_labelInfo;

        /// <summary>
        /// Names of the campaigns with target 1, in the order they appear in the master data.
        /// </summary>
        List<string> m_popString;

        /// <summary>
        /// Index of the name currently shown; popStringLoop wraps it to 0 when it reaches the list
        /// size.
        /// </summary>
        int m_count;

        /// <summary>
        /// The skill multiplier passed to the info panel; 1 unless a matching campaign overrides
        /// it.
        /// </summary>
        public double SkillPerMagnification { get; private set; }

        /// <summary>
        /// Rebuilds the names and the multiplier from the master campaign table on every Init.
        /// </summary>
        public void PopInit()
        {
            // Hidden first; popStringSet shows it only if at least one name was found.
            m_ctrlPopInfo.SetActive(false);
            // Starts a new name list on each call.
            m_popString = new List<string>();
            // The default multiplier when no campaign changes it.
            SkillPerMagnification = 1;
            // A null campaign table leaves the multiplier at 1 and the pop hidden.
            if (SysMaster.Instance.m_campaign != null)
            {
                // The campaign table from the master data.
                var campagins = SysMaster.Instance.m_campaign;
                // Number of campaigns to check.
                var max = SysMaster.Instance.m_campaign.Length;
                // Checks every campaign in the table.
                for (int i = 0; i < max; i++)
                {
                    // The campaign being checked.
                    var campagin = campagins[i];
                    // Only campaigns whose target is 1 affect this screen.
                    if (campagin.campaign_target == 1)
                    {
                        // Campaign id 2 sets the multiplier; when several match, the last one
                        // wins, and double.Parse uses the current culture and throws on text that
                        // is not a number.
                        if (campagin.campaign_id == 2)
                        {
                            // Parses the campaign effect text into the multiplier.
                            SkillPerMagnification = double.Parse(campagin.campaign_effect);
                        }

                        // The name id is nullable; campaigns without one add no text.
                        if (campagin.campaign_name_id != null)
                        {
                            // Looks up the common string for the name id.
                            m_popString.Add(SysString.GetCommon((int)campagin.campaign_name_id));
                        }
                    }
                }
            }
            else
            {
                // Logs the missing campaign table.
                App.Log("m_campaign is Null");
            }

            // Shows or leaves hidden the pop based on the names collected.
            popStringSet();
        }

        /// <summary>
        /// POPの文章の制御
        /// </summary>
        private void popStringSet()
        {
            // With 0 names the pop stays hidden; with 1 the "On" animation plays; with more, the
            // "Loop" animation plays and its event cycles the names.
            var popStringMax = m_popString.Count;
            // Only shows the pop when at least one name was collected.
            if (popStringMax != 0)
            {
                // Logs how many campaigns are running.
                App.Log("自主練でキャンペーンは開催されています(キャンペーン数:" + popStringMax + "個)");
                // Shows the pop.
                m_ctrlPopInfo.SetActive(true);
                // A single name needs no cycling.
                if (popStringMax == 1)
                {
                    // Plays the static "On" animation.
                    AnimatorHelper.Get(m_labelInfo.gameObject).Play("On");
                }
                else
                {
                    // Plays the "Loop" animation for several names.
                    AnimatorHelper.Get(m_labelInfo.gameObject).Play("Loop");
                    // The animation event drives popStringLoop, which switches the name.
                    m_labelInfo.GetComponent<AnimationEventHelper>().Event = popStringLoop;
                }
                // The first name is shown straight away in both cases.
                m_labelInfo.text = m_popString[0];
            }
            else
            {
                // Logs that no campaign is running.
                App.Log("自主練でキャンペーンは開催されていません");
            }
        }

        // アニメーションイベントから呼ばれます
        private void popStringLoop(int num)
        {
            // The num argument is not used; each event moves to the next name.
            ++m_count;
            // Number of names to cycle through.
            var max = m_popString.Count;

            // Wraps the index; for example, with 3 names, index 2 becomes 3 and then resets to 0,
            // showing the first name again.
            if (max <= m_count)
            {
                // Back to the first name.
                m_count = 0;
            }
            // Shows the name at the current index.
            m_labelInfo.text = m_popString[m_count];
        }
    }

    /// <summary>
    /// タブのclass
    /// </summary>
    [System.Serializable]
    private class LevleUpTab
    {
        // タブ
        [Header("タブ")]
        [SerializeField] CommonTab m_tabR;

        // 文字列
        [SerializeField, Header("ソート表示非表示")]
        Animator m_ctrlSortAnim;

        // カード
        [SerializeField, Header("カード枚数表示非表示")]
        GameObject m_ctrlCardNum;

        // タブの変更の際に起動するメソッド
        private System.Action m_memberTabDel;
        /// <summary>
        /// Screen-level handlers stored by Awake and invoked on each tab switch.
        /// </summary>
        private System.Action m_warehouseTabDel;

        /// <summary>
        /// 現在選択されている素材一覧のタブの種類
        /// </summary>
        TabType m_tabType;

        /// <summary>
        /// 最初に選択する時の判定(false:初回 / true:初回以降)
        /// </summary>
        bool isInit;

        /// <summary>
        /// 現在選択されている素材一覧のタブの種類メソッド
        /// </summary>
        public TabType CurrentTabType
        {
            // Read by recommended() to pick the member-tab or warehouse-tab ordering.
            get
            {
                // Returns the stored tab type.
                return m_tabType;
            }
            // Set only inside this class.
            private set
            {
                // Stores the tab type.
                m_tabType = value;
            }
        }

        /// <summary>
        /// The tab buttons report to this class, which then calls the screen's handlers.
        /// </summary>
        public void Awake(System.Action memberTabDel_, System.Action warehouseTabDel_)
        {
            // The member tab button calls onMemberTab.
            m_tabR.SetDelegate((int)TabType.Member, onMemberTab);
            // The warehouse tab button calls onWarehouse.
            m_tabR.SetDelegate((int)TabType.Warehouse, onWarehouse);
            // Must be set before OnInit, which invokes it.
            m_memberTabDel = memberTabDel_;
            // Stores the warehouse handler.
            m_warehouseTabDel = warehouseTabDel_;
        }

        /// <summary>
        /// Sets the tab state directly, without going through the tab buttons, and colors the
        /// active tab.
        /// </summary>
        public void OnInit(TabType tabType_)
        {
            // Records the chosen tab.
            CurrentTabType = tabType_;
            // Activates the chosen tab's view.
            switch (tabType_)
            {
                // Member tab chosen.
                case TabType.Member:
                    // Shows the member view.
                    memberActive();
                    // Colors the member tab as active.
                    m_tabR.EnableColor((int)TabType.Member, true);
                    // Colors the warehouse tab as inactive.
                    m_tabR.EnableColor((int)TabType.Warehouse, false);
                    // Ends the member case.
                    break;
                // Warehouse tab chosen.
                case TabType.Warehouse:
                    // Shows the warehouse view.
                    warehouseActive();
                    // Colors the member tab as inactive.
                    m_tabR.EnableColor((int)TabType.Member, false);
                    // Colors the warehouse tab as active.
                    m_tabR.EnableColor((int)TabType.Warehouse, true);
                    // Ends the warehouse case.
                    break;
            }
        }

        /// <summary>
        /// 劇団員リスト表示
        /// </summary>
        private void onMemberTab(CommonTabButton.State state_)
        {
            // Set before the state check, so the tab type changes even for GreyedOut and On, where
            // no view switch happens.
            CurrentTabType = TabType.Member;
            // Only the Off state switches the view.
            switch (state_)
            {
                //切り替えなし
                case CommonTabButton.State.GreyedOut: return;
                //切り替えのみ
                case CommonTabButton.State.Off: memberActive(); break;
                //切り替えなし
                case CommonTabButton.State.On: return;
            }
        }

        /// <summary>
        /// 劇団員リスト表示メソッド
        /// </summary>
        private void memberActive()
        {
            // Calls the screen's member handler first, which swaps the scroll views.
            m_memberTabDel.Invoke();
            // The sort-area "On" animation is skipped on the first activation and plays on later
            // ones.
            if (isInit)
                AnimatorHelper.Get(m_ctrlSortAnim).Play("On");
            // Shows the card count display.
            m_ctrlCardNum.SetActive(true);
            // Marks that the first activation has happened.
            isInit = true;
        }

        /// <summary>
        /// 素材倉庫リスト表示
        /// </summary>
        private void onWarehouse(CommonTabButton.State state_)
        {
            // Also set before the state check, as in onMemberTab.
            CurrentTabType = TabType.Warehouse;
            // Only the Off state switches the view.
            switch (state_)
            {
                //切り替えなし
                case CommonTabButton.State.GreyedOut: return;
                //切り替えのみ
                case CommonTabButton.State.Off: warehouseActive(); break;
                //切り替えなし
                case CommonTabButton.State.On: return;
            }
        }

        /// <summary>
        /// 素材倉庫リスト表示メソッド
        /// </summary>
        private void warehouseActive()
        {
            // Calls the screen's warehouse handler, which shows that list.
            m_warehouseTabDel.Invoke();
            // Plays the sort-area "Off" animation on every activation, with no first-time skip.
            AnimatorHelper.Get(m_ctrlSortAnim).Play("Off");
            // Hides the card count display.
            m_ctrlCardNum.SetActive(false);
        }

        /// <summary>
        /// タブのPOPを設定する
        /// </summary>
        /// <param name="tabType_">タブの種類</param>
        /// <param name="count_">POPに入れる枚数</param>
        public void PopControll(TabType tabType_, int count_)
        {
            // The tab type's integer value is the index the tab control uses.
            int type = (int)tabType_;
            // A count of 0 hides the pop.
            if (count_ == 0)
            {
                // Hides the pop for this tab.
                m_tabR.PopSetActive(type, false);
            }
            else
            {
                // Shows the pop for this tab.
                m_tabR.PopSetActive(type, true);
            }

            // The number is set even when the pop is hidden.
            m_tabR.PopSetNum(type, count_);
        }
    }

    /// <summary>
    /// ステータスの値を上げるカードを表示するスクロールビュー
    /// </summary>
    [System.Serializable]
    private class LevelUpScrollView
    {
        /// <summary>
        /// スクロールビュー
        /// </summary>
        [Header("スクロールビュー")]
        [SerializeField] GameObject m_scrollViewObj;

        /// <summary>
        /// カメラ
        /// </summary>
        [SerializeField, Header("カメラ")]
        UIScrollViewCamera m_camera;

        /// <summary>
        /// リンクアイテム
        /// </summary>
        [Header("リンクアイテム")]
        [SerializeField] GameObject m_linkItem;

        /// <summary>
        /// ScrollViewプロパティ
        /// </summary>
        public GameObject ScrollViewObj
        {
            // Returns the scroll view object.
            get
            {
                // Returns the stored object.
                return m_scrollViewObj;
            }
        }

        /// <summary>
        /// カメラプロパティ
        /// </summary>
        public UIScrollViewCamera Camera
        {
            // Returns the camera that the member card creation uses.
            get
            {
                // Returns the stored camera.
                return m_camera;
            }
        }

        /// <summary>
        /// リンクアイテムプロパティ
        /// </summary>
        public GameObject LinkItem
        {
            // Returns the item template handed to CreateCard.
            get
            {
                // Returns the stored link item.
                return m_linkItem;
            }
        }
    }

    /// <summary>
    /// スクロールビューグループのclass
    /// </summary>
    [System.Serializable]
    private class ScrollViewGroup
    {
        // アイテム配置
        private const string LevelUpItemPath = "Prefab/UI/Member/Member_LevelUp_Item.prefab";

        // 劇団員リスト制御
        [SerializeField, Header("劇団員スクロールビュー")]
        LevelUpScrollView m_memberScrollView;

        // 左側切り替え制御
        [Header("素材倉庫スクロールビュー")]
        [SerializeField] LevelUpScrollView m_warehouseScrollView;

        /// <summary>
        /// 素材倉庫倉庫カードを生成したかの判定(false:生成前 / true:描画前)
        /// </summary>
        bool isCreateWarehouseList = false;

        /// <summary>
        /// 劇団員スクロールビュー(ScrollViewプロパティ)
        /// </summary>
        public GameObject MemberScrollViewObj
        {
            // Reads from the member scroll view.
            get
            {
                // The member view's root object.
                return m_memberScrollView.ScrollViewObj;
            }
        }

        /// <summary>
        /// 劇団員スクロールビュー(Cameraプロパティ)
        /// </summary>
        public UIScrollViewCamera MemberCamera
        {
            // Camera of the member view.
            get
            {
                // Returns the member view's camera.
                return m_memberScrollView.Camera;
            }
        }

        /// <summary>
        /// 劇団員スクロールビュー(LinkItemプロパティ)
        /// </summary>
        public GameObject MemberLinkItem
        {
            // Link item of the member view.
            get
            {
                // Returns the member view's link item.
                return m_memberScrollView.LinkItem;
            }
        }

        /// <summary>
        /// 素材倉庫スクロールビュー(ScrollViewプロパティ)
        /// </summary>
        public GameObject WarehouseScrollViewObj
        {
            // Reads from the warehouse scroll view.
            get
            {
                // The warehouse view's root object.
                return m_warehouseScrollView.ScrollViewObj;
            }
        }

        /// <summary>
        /// 素材倉庫スクロールビュー(Cameraプロパティ)
        /// </summary>
        public UIScrollViewCamera WarehouseCamera
        {
            // Camera of the warehouse view.
            get
            {
                // Returns the warehouse view's camera.
                return m_warehouseScrollView.Camera;
            }
        }

        /// <summary>
        /// 素材倉庫スクロールビュー(LinkItemプロパティ)
        /// </summary>
        public GameObject WarehouseLinkItem
        {
            // Link item of the warehouse view.
            get
            {
                // Returns the warehouse view's link item.
                return m_warehouseScrollView.LinkItem;
            }
        }

        /// <summary>
        /// 素材倉庫スクロールビュー(MemberLevelUpDataプロパティ)
        /// </summary>
        public MemberLevelUpData ComScrollView
        {
            // Fetched with GetComponent on every access; Init passes this instance into
            // LevelUpSelectData.
            get
            {
                // Returns the MemberLevelUpData component on the warehouse view object.
                return WarehouseScrollViewObj.GetComponent<MemberLevelUpData>();
            }
        }

        /// <summary>
        /// 劇団員一覧スクロールビュー表示時の制御
        /// </summary>
        public void OnMemberScrollViewActive()
        {
            //劇団員スクロールビュー表示/素材倉庫スクロールビュー非表示
            MemberScrollViewObj.SetActive(true);
            // The warehouse view is hidden whenever the member view is shown.
            WarehouseScrollViewObj.SetActive(false);
        }

        /// <summary>
        /// 素材倉庫一覧スクロールビュー表示時の制御
        /// </summary>
        public void OnWarehouseScrollViewActive()
        {
            //素材倉庫スクロールビュー表示/劇団員スクロールビュー非表示
            MemberScrollViewObj.SetActive(false);
            // Shows the warehouse view.
            WarehouseScrollViewObj.SetActive(true);
            // Applies a null filter each time the warehouse view is shown.
            ComScrollView.OnFilter(null, false);
        }

        /// <summary>
        /// 素材倉庫一覧の描画
        /// </summary>
        public void CreateWarehouseScrollView(System.Action finishDel_)
        {
            // One-shot: only the first call builds the list and calls finishDel_; any later call
            // does nothing and never calls its callback.
            if (!isCreateWarehouseList)
            {
                // Set before building, so a second call does nothing.
                isCreateWarehouseList = true;
                // Builds from the item prefab path and the material id list in the shared
                // selection data, so Init must already have run.
                ComScrollView.OnStart(LevelUpItemPath, MonoSingleton<MemberManager>.Instance.levelUpSelectData.materialCardIdList
                    , "Member");
                // Called right after OnStart returns.
                finishDel_.Invoke();
            }
        }
    }
    #endregion

    #region Animator
    /// <summary>
    /// Animatorのグループ
    /// </summary>
    [System.Serializable]
    private class AnimatorGroup
    {
        // Animatorコンポーネント制御(ソートボタン)
        [Header("アニメーション-SortBtn")]
        [SerializeField] MemberCommonBase.AnimatorObject m_ctrlSortBtn;

        // Animatorコンポーネント制御(デッキ情報エリア)
        [SerializeField, Header("アニメーション-Info")]
        MemberCommonBase.AnimatorObject m_ctrlInfo;

        // Animatorコンポーネント制御(リスト)
        [Header("アニメーション-List")]
        [SerializeField] MemberCommonBase.AnimatorObject m_ctrlList;

        // Animatorコンポーネント制御(リストタブ)
        [SerializeField, Header("アニメーション-TabR")]
        MemberCommonBase.AnimatorObject m_ctrlTabR;

        /// <summary>
        /// 画面が出てくる演出
        /// 一括実行
        /// </summary>
        public void AnimInAll(System.Action finishDel_ = null)
        {
            // The sort, info and tab animations start without callbacks; completion is tied only
            // to the list animation.
            m_ctrlSortBtn.In();
            // Info area animates in.
            m_ctrlInfo.In();
            // Tab area animates in.
            m_ctrlTabR.In();
            // Only this animation's completion calls finishDel_.
            m_ctrlList.In(() =>
            {
                // finishDel_ is optional.
                if (finishDel_ != null)
                    finishDel_();
            });
        }

        /// <summary>
        /// 画面が消える演出
        /// 一括実行
        /// </summary>
        /// <param name="finishDel_">演出終了後に処理の記述</param>
        public void AnimOutAll(System.Action finishDel_ = null)
        {
            // Turned on before the out-animations start; the matching Off is in inAnimFinishDel,
            // after the next in-animation.
            AppUICollider.On();
            // Sort button area animates out.
            m_ctrlSortBtn.Out();
            // Info area animates out.
            m_ctrlInfo.Out();
            // Tab area animates out.
            m_ctrlTabR.Out();
            // As with AnimInAll, only the list's Out completion calls finishDel_.
            m_ctrlList.Out(() =>
            {
                // finishDel_ is optional.
                if (finishDel_ != null)
                    finishDel_();
            });
        }
    }
    #endregion

    #region ボタン
    /// <summary>
    /// ボタングループのClass
    /// </summary>
    [System.Serializable]
    private class ButtonGroup
    {
        /// <summary>
        /// おすすめボタン
        /// </summary>
        [Header("おすすめボタン")]
        [SerializeField] MemberCommonBase.ButtonBase m_btnRecommended;

        /// <summary>
        /// 自主練するボタン
        /// </summary>
        [SerializeField, Header("自主練するボタン")]
        MemberLevelUp.BtnLevelUp m_btnParamUp;

        /// <summary>
        /// ソートフィルターボタン
        /// </summary>
        [Header("ソートフィルターボタン")]
        [SerializeField] MemberSortBtn.BtnSort m_btnSort;

        /// <summary>
        /// 昇順降順ボタン
        /// </summary>
        [SerializeField, Header("昇順降順ボタン")]
        MemberSortBtn.BtnOrder m_btnOrder;

        /// <summary>
        /// グレーアウト
        /// </summary>
        public System.Action GrayedOut
        {
            get
            {
                // Returns a delegate bound to the level-up button, which Init and the info panel
                // keep to grey it.
                return m_btnParamUp.GrayedOut;
            }
        }

        /// <summary>
        /// グレーアウト解除
        /// </summary>
        public System.Action GrayedOutRelease
        {
            get
            {
                // The matching release delegate.
                return m_btnParamUp.GrayedOutRelease;
            }
        }

        /// <summary>
        /// ソートタイプ
        /// </summary>
        public CardSortFilterManager.SortType SortType
        {
            get
            {
                // The sort type currently selected on the sort button.
                return m_btnSort.SortType;
            }
        }

        /// <summary>
        /// フィルタータイプ
        /// </summary>
        public CardSortFilterManager.FilterType FilterType
        {
            get
            {
                // The filter type currently selected on the sort button.
                return m_btnSort.FilterType;
            }
        }

        /// <summary>
        /// オーダータイプ
        /// </summary>
        public CardSortFilterManager.OrderType OrderType
        {
            get
            {
                // Read from the sort button, not from the order button.
                return m_btnSort.OrderType;
            }
        }

        /// <summary>
        /// Awake関数
        /// </summary>
        public void Awake(System.Action btnLevelDel_, System.Action btnRecommendedDel_)
        {
            // The recommend button runs the handler it is given.
            m_btnRecommended.Set(btnRecommendedDel_);
            // The level-up button runs the handler it is given.
            m_btnParamUp.Set(btnLevelDel_);
            // Sets up the sort button.
            m_btnSort.Awake();
            // Sets up the order button.
            m_btnOrder.Awake();
        }

        /// <summary>
        /// 起動関数
        /// </summary>
        public void Init(System.Func<CardSortFilterManager.OrderType, CardSortFilterManager.SortType, CardSortFilterManager.FilterType, int> levelupSettingSortFilter_)
        {
            // The sort and order buttons share one handler, so changing either runs the same sort
            // and grey-out.
            m_btnSort.settingSortFilterDel = levelupSettingSortFilter_;
            // The order button gets the same handler.
            m_btnOrder.settingSortFilterDel = levelupSettingSortFilter_;

            // The result of the first sort is passed to m_btnSort.Init.
            var max = m_btnSort.Sort();
            // Initializes the sort button with that result.
            m_btnSort.Init(max);
            // Initializes the order button.
            m_btnOrder.Init();
        }
    }
    #endregion
}
