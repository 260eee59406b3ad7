/*
 * Drives a card list screen in the member scene for the level-up and evolution list types. Init
 * first sets up the header menu (title, flow texts, and the back, begin and page-top handlers) and
 * then asks MemberManager to build the card items. Once the cards exist, it wires the sort and
 * order buttons and plays the in-animations. Choosing a card stores its number and jumps to the
 * matching scene. Each way out runs AnimOutAll and then outAnimFinishDel, which releases the
 * shared managers and hides this object.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class MemberList : MemberSortBtn
{
    /// <summary>
    /// アニメーショングループ
    /// </summary>
    [System.Serializable]
    private class AnimatorGroup
    {
        /// <summary>
        /// アニメーション-SortBtn
        /// </summary>
        [SerializeField, Header("アニメーション-SortBtn")]
        private MemberCommonBase.AnimatorObject m_ctrlSortBtn;
        /// <summary>
        /// アニメーション-カード
        /// </summary>
        [SerializeField, Header("アニメーション-List")]
        private MemberCommonBase.AnimatorObject m_ctrlList;
        /// <summary>
        /// アニメーション-カード枚数
        /// </summary>
        [SerializeField, Header("アニメーション-CardNum")]
        private MemberCommonBase.AnimatorObject m_ctrlCardNum;

        /// <summary>
        /// All three in-animations start together, but only the list animation's completion calls
        /// finishDel_, so the callback does not wait for the sort button or card count animations.
        /// </summary>
        public void AnimInAll(System.Action finishDel_ = null)
        {
            m_ctrlSortBtn.In(null);
            m_ctrlCardNum.In(null);
            m_ctrlList.In(() =>
            {
                if (finishDel_ != null)
                {
                    finishDel_();
                }
            });
        }

        /// <summary>
        /// AppUICollider.On is called before the out-animations start; the matching
        /// AppUICollider.Off(1) call is in inAnimFinishDel, after the screen has animated in.
        /// </summary>
        public void AnimOutAll(System.Action finishDel_ = null)
        {
            AppUICollider.On();

            m_ctrlSortBtn.Out(null);
            m_ctrlCardNum.Out(null);
            m_ctrlList.Out(() =>
            {
                if (finishDel_ != null)
                {
                    finishDel_();
                }
            });
        }
    }

    /// <summary>
    /// ボタングループ
    /// </summary>
    [System.Serializable]
    private class ButtonGroup
    {
        /// <summary>
        /// ソートフィルターボタン
        /// </summary>
        [SerializeField, Header("ソートフィルターボタン")]
        private MemberSortBtn.BtnSort m_btnSort;
        /// <summary>
        /// 昇順降順ボタン
        /// </summary>
        [SerializeField, Header("昇順降順ボタン")]
        private MemberSortBtn.BtnOrder m_btnOrder;

        public CardSortFilterManager.SortType SortType { get { return m_btnSort.SortType; } }
        public CardSortFilterManager.FilterType FilterType { get { return m_btnSort.FilterType; } }
        public CardSortFilterManager.OrderType OrderType { get { return m_btnSort.OrderType; } }

        public void Awake()
        {
            m_btnSort.Awake();
            m_btnOrder.Awake();
        }

        /// <summary>
        /// Both buttons get the same delegate, so changing either the sort or the order goes
        /// through listSettingSortFilter. The delegates are set before Sort() runs, and Sort()'s
        /// result is then passed to m_btnSort.Init.
        /// </summary>
        public void Init(System.Func<CardSortFilterManager.OrderType, CardSortFilterManager.SortType, CardSortFilterManager.FilterType, int> listSettingSortFilter_)
        {
            m_btnSort.settingSortFilterDel = listSettingSortFilter_;
            m_btnOrder.settingSortFilterDel = listSettingSortFilter_;

            var listNum = m_btnSort.Sort();

            m_btnSort.Init(listNum);
            m_btnOrder.Init();
        }
    }

    /// <summary>
    /// リンクアイテム
    /// </summary>
    [SerializeField]
    private GameObject m_linkItem;

    /// <summary>
    /// スクロールビューカメラ
    /// </summary>
    [SerializeField, Header("スクロールビューカメラ")]
    private UIScrollViewCamera uIScrollViewCamera;
    /// <summary>
    /// アニメーショングループ
    /// </summary>
    [SerializeField, Header("アニメーショングループ")]
    private AnimatorGroup m_animatorGroup;
    /// <summary>
    /// ボタングループ
    /// </summary>
    [SerializeField, Header("ボタングループ")]
    private ButtonGroup m_buttonGroup;

    /// <summary>
    /// ソート表示物
    /// </summary>
    [SerializeField, Header("ソート表示物")]
    private MemberCommonBase.SortDisplay m_sortDisplay;

    void Awake()
    {
        // Forwards Unity's Awake to both buttons, so their setup runs before Init wires the sort
        // delegate.
        m_buttonGroup.Awake();
    }

    /// <summary>
    /// 初期化
    /// </summary>
    public void Init()
    {
        // ヘッダーメニュー
        var staticMenu = MonoSingleton<StaticMenu>.Instance;
        // The header menu is configured before card creation begins.
        staticMenuSet(staticMenu);

        createCard();
    }

    /// <summary>
    /// 戻るボタン(入れ物)
    /// </summary>
    private void back()
    {
        // Registered through StaticMenu.AddDelegate. It plays the out-animations, releases the
        // managers, then returns to the member top scene.
        m_animatorGroup.AnimOutAll(() =>
        {
            App.Log("backTop:From List");
            outAnimFinishDel();
            AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
        });
    }

    /// <summary>
    /// ヘッダーメニュー制御
    /// </summary>
    private void staticMenuSet(StaticMenu staticMenu_)
    {
        // Only LevelUp and Evolution fill these strings; for any other list type, SetTitleBarText
        // receives four empty strings.
        string title = string.Empty;
        string flowText01 = string.Empty;
        string flowText02 = string.Empty;
        string flowText03 = string.Empty;

        switch (AppScene<AppSceneMember>.Instance.listType)
        {
            case AppSceneMember.ListType.LevelUp:
                title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title03);
                flowText01 = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title03_FlowText01);
                flowText02 = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title03_FlowText02);
                flowText03 = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title03_FlowText03);
                break;
            case AppSceneMember.ListType.Evolution:
                title = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title06);
                flowText01 = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title06_FlowText01);
                flowText02 = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title06_FlowText02);
                flowText03 = MonoSingleton<MemberManager>.Instance.GetStringMember(FixedStringAppStringMember.ID.Mb_Title06_FlowText03);
                break;
        }

        staticMenu_.SetTitleBarText(title, flowText01, flowText02, flowText03);

        staticMenu_.AddDelegate(back);

        // Unlike the back and page-top handlers, this one ends with staticMenu_.Finish() instead
        // of jumping to another member scene.
        staticMenu_.SetBeginDelegate(() =>
        {
            m_animatorGroup.AnimOutAll(() =>
            {
                outAnimFinishDel();
                staticMenu_.Finish();
            });
        });

        staticMenu_.SetPageTop(() =>
        {
            m_animatorGroup.AnimOutAll(() =>
            {
                outAnimFinishDel();
                AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Top);
            });
        });
    }

    /// <summary>
    /// カード生成処理
    /// </summary>
    private void createCard()
    {
        // The profile update delegate is set before the cards are built; release() removes it
        // again when the screen closes.
        profileSetDel();

        // SortType and FilterType are passed twice, once near the start and again after OrderType,
        // followed by -1L and null. The completion callback wires the buttons and starts the
        // in-animations only after MemberManager reports the cards are created. delegateSetting is
        // handed over as the callback that receives a card number.
        MonoSingleton<MemberManager>.Instance.CreateCard(m_linkItem, m_buttonGroup.SortType, m_buttonGroup.FilterType, uIScrollViewCamera, delegateSetting, () =>
        {
            m_buttonGroup.Init(listSettingSortFilter);
            m_animatorGroup.AnimInAll(inAnimFinishDel);
        }, m_buttonGroup.OrderType, m_buttonGroup.SortType, m_buttonGroup.FilterType, -1L, null);
    }

    /// <summary>
    /// プロフィール設定Dialog更新デリゲート設定
    /// </summary>
    private void profileSetDel()
    {
        MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelSet((cardNum) =>
        {
            MonoSingleton<MemberManager>.Instance.CardDataUpdate(cardNum);
        });
    }

    /// <summary>
    /// カードのデリゲート設定
    /// </summary>
    private void delegateSetting(long cardNum)
    {
        // For list types other than LevelUp and Evolution, the card number is not saved and no
        // animation or scene jump happens.
        switch (AppScene<AppSceneMember>.Instance.listType)
        {
            case AppSceneMember.ListType.LevelUp:
                // The card number is saved before the out-animation, so it is already stored when
                // the level-up scene is entered.
                MonoSingleton<MemberManager>.Instance.SaveCardNum(cardNum);
                m_animatorGroup.AnimOutAll(() =>
                {
                    //next:レベルアップ
                    outAnimFinishDel();
                    AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.LevelUp);
                });
                break;
            case AppSceneMember.ListType.Evolution:
                MonoSingleton<MemberManager>.Instance.SaveCardNum(cardNum);
                m_animatorGroup.AnimOutAll(() =>
                {
                    //next:進化
                    outAnimFinishDel();
                    AppScene<AppSceneMember>.Instance.JumpScene(AppSceneMember.Jump.Evolution);
                });
                break;
        }
    }

    /// <summary>
    /// アニメ完了処理
    /// </summary>
    private void inAnimFinishDel()
    {
        // Touch on the scroll view camera is enabled only here, after the list in-animation
        // completes.
        AppUICollider.Off(1);

        uIScrollViewCamera.SetTouchEnable(true);

        //チュートリアル判定
        switch (AppScene<AppSceneMember>.Instance.listType)
        {
            case AppSceneMember.ListType.LevelUp:
                // The sub-tutorial is shown only when SysRequestTutorial reports it for this
                // screen type; the completion callback passed to In is empty.
                if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Practice))
                {
                    AppScene<AppSceneMember>.Instance.m_tutorialSubPractice.In(() =>
                    {
                    }, true);
                }
                break;
            case AppSceneMember.ListType.Evolution:
                if (SysRequestTutorial.IsSub(TutorialSubDef.ScreenType.Evolution))
                {
                    AppScene<AppSceneMember>.Instance.m_tutorialSubEvolution.In(() =>
                    {
                    }, true);
                }
                break;
        }
    }

    /// <summary>
    /// アニメ完了処理
    /// </summary>
    private void outAnimFinishDel()
    {
        // release() runs before the object is deactivated. Every exit path (back, begin, page top,
        // card selection) reaches this method.
        release();

        gameObject.SetActive(false);
    }

    /// <summary>
    /// 解放処理
    /// </summary>
    private void release()
    {
        MonoSingleton<MemberDialogManager>.Instance.ProfileUpdateDelRemove();
        MonoSingleton<CardIconManager>.Instance.OnEnd();
    }

    /// <summary>
    /// Shared by both buttons. It sorts and filters the card numbers, greys out the cards
    /// MemberManager marks, and moves those cards to the end of the list. It then reorders the
    /// icons and updates the card count display. For example, if SortFilter returns [5,8,3,9] and
    /// GrayedOut returns [8], all four are first un-greyed, then 8 is greyed, and OnSort receives
    /// [5,3,9,8]. The method returns 4.
    /// </summary>
    private int listSettingSortFilter(CardSortFilterManager.OrderType selectOrderType_, CardSortFilterManager.SortType selectSortType_, CardSortFilterManager.FilterType selectFilterType_)
    {
        //全表示させるリスト
        List<long> allShowList = new List<long>();
        //一番下に下げるリスト
        List<long> greyedoutLisg = new List<long>();

        //ソート＆フィルター結果を取得
        allShowList = CardSortFilterManager.SortFilter(selectOrderType_, selectSortType_, selectFilterType_);
        //フィルター後カードリスト数
        var filerCount = allShowList.Count;

        //進化・成長はレベル順
        //進化は強化合成回数で並び替えだが成長の時はレベル順なので判定
        var defaultSelectSortType = CardSortFilterManager.SortType.None;
        // The sort type given to OnSort is chosen here rather than taken directly from the button.
        // For LevelUp, selectSortType_ is mapped through levelUpSortType, and CardLevel is used
        // when there is no entry. Evolution always uses BloomCount. Any other list type leaves
        // None.
        switch (AppScene<AppSceneMember>.Instance.listType)
        {
            case AppSceneMember.ListType.LevelUp:
                if (!MonoSingleton<MemberManager>.Instance.levelUpSortType.TryGetValue(selectSortType_, out defaultSelectSortType))
                {
                    defaultSelectSortType = CardSortFilterManager.SortType.CardLevel;
                }
                break;
            case AppSceneMember.ListType.Evolution:
                defaultSelectSortType = CardSortFilterManager.SortType.BloomCount;
                break;
        }

        //まずは通常カードをグレイアウトOFF
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(allShowList, false);
        //グレイアウト対象のリストを取る
        greyedoutLisg = MonoSingleton<MemberManager>.Instance.GrayedOut(allShowList);
        //グレイアウト対象のカードをグレイアウトON
        MonoSingleton<CardIconManager>.Instance.SetGreyedOut(greyedoutLisg, true);
        //ソート用リストで削除してからグレイアウトのリストを一番下に追加
        allShowList.RemoveAll(greyedoutLisg.Contains);
        // Greyed cards end up after all other cards, in the order GrayedOut returned them, because
        // OnSort is given this combined list.
        allShowList.AddRange(greyedoutLisg);

        //並び替え実行
        MonoSingleton<CardIconManager>.Instance.OnSort(allShowList, defaultSelectSortType, selectFilterType_);

        //カード枚数更新
        m_sortDisplay.Init(filerCount);

        // The count was taken before the greyed cards were moved, so it includes them; the same
        // number is shown by m_sortDisplay and returned to the button that triggered the sort.
        return filerCount;
    }
}
