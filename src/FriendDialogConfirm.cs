/*
 * Two friend-screen dialogs that work as a chain. FriendDialogConfirm is a yes/no dialog. Its
 * Setup with a RequestType picks the title and text. It also stores in FinishDel a closure that
 * sends the matching friend request only when IsOk, which onOk and onCancel set. FriendDialogInfo
 * shows a friend's profile in three tabs and keeps four alternative button rows, of which Setup
 * shows one. Each action button replaces FinishDel with a closure that opens the confirm dialog
 * for its request type, then calls OnFinish. The confirm step therefore follows the info dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Confirmation dialog whose answer is kept in IsOk and acted on by the FinishDel closure chosen in
/// Setup.
/// </summary>
public class FriendDialogConfirm : LoadingRequestDialog
{
    [SerializeField]
    private AppSceneFriend.CardInfo m_card;
    [SerializeField]
    private UILabel m_labelText;
    /// <summary>
    /// The closures in Setup read m_data when they run, not when they are created, so a later Setup
    /// call changes which player id is sent.
    /// </summary>
    private FriendData m_data;
    private System.Action m_requestDel;

    /// <summary>
    /// Reset to false by Setup(FriendData), then set by onOk or onCancel; the FinishDel closures
    /// check it before sending anything.
    /// </summary>
    public bool IsOk { get; private set; }

    public static void CreateIn(System.Action<FriendDialogConfirm> del)
    {
        create("Friend", del);
    }

    /// <summary>
    /// Title, text and FinishDel are applied before the caller's del runs, so del can still
    /// override them; a later Setup(data, type) replaces FinishDel again.
    /// </summary>
    public static void CreateIn(string title, string text, string tagName, System.Action finishDel, System.Action<FriendDialogConfirm> del)
    {
        System.Action<FriendDialogConfirm> action = delegate(FriendDialogConfirm ui)
        {
            ui.Dialog.title.label.text = title;
            ui.m_labelText.text = text;
            ui.FinishDel = finishDel;
            del(ui);
        };
        create(tagName, action);
    }

    /// <summary>
    /// Loads the dialog, initialises the card, wires yes/no handling, lets del configure the
    /// component, and only then calls In, so everything set in del is in place before the dialog
    /// opens. The request uses tagName, while the card is always initialised with "Friend".
    /// </summary>
    private static void create(string tagName, System.Action<FriendDialogConfirm> del)
    {
        // Middle window with a caution icon, button layout L_Ne_Po and an empty title; the title
        // label is filled later by CreateIn or Setup.
        LoadingRequestDialog.Request request = CreateDialog(UIDialog.Window.Middle, UIDialog.Icon.Caution, UIDialog.Button.L_Ne_Po, string.Empty, "Prefab/UI/Friend/DialogContM_ConfirmFriend.prefab", App.UI.Front, tagName);
        UIDialog dialog = request.Dialog;
        FriendDialogConfirm component = dialog.ui.GetComponent<FriendDialogConfirm>();
        component.Init("Friend", null);
        component.SetDialogYesNo(dialog, null);
        del(component);
        dialog.In(null, null);
    }

    public void Init(string tagName = "Friend", System.Action<FriendData.Card> openProfileDel = null)
    {
        m_card.Init(false, tagName, openProfileDel);
    }

    /// <summary>
    /// Calls Setup(data) first, so IsOk is cleared and the card is filled before a case is chosen.
    /// For example, Deny picks Title09/Text09 and, on a yes answer, calls RequestDeny with
    /// m_data.playerId. The title and text IDs are paired per case as written, e.g. Request uses
    /// Title13 with Text14.
    /// </summary>
    public void Setup(FriendData data, AppSceneFriend.RequestType type)
    {
        FixedStringAppStringFriend.ID fr_Dialog_Title;
        FixedStringAppStringFriend.ID fr_Dialog_Text;
        Setup(data);
        switch (type)
        {
            case AppSceneFriend.RequestType.Delete:
                fr_Dialog_Title = FixedStringAppStringFriend.ID.Fr_Dialog_Title01;
                fr_Dialog_Text = FixedStringAppStringFriend.ID.Fr_Dialog_Text01;
                FinishDel = () =>
                {
                    if (IsOk)
                    {
                        AppSceneFriend.RequestDelete(m_data.playerId);
                    }
                };
                break;

            case AppSceneFriend.RequestType.Cancel:
                fr_Dialog_Title = FixedStringAppStringFriend.ID.Fr_Dialog_Title05;
                fr_Dialog_Text = FixedStringAppStringFriend.ID.Fr_Dialog_Text05;
                FinishDel = () =>
                {
                    if (IsOk)
                    {
                        AppSceneFriend.RequestCancel(m_data.playerId);
                    }
                };
                break;

            case AppSceneFriend.RequestType.Deny:
                fr_Dialog_Title = FixedStringAppStringFriend.ID.Fr_Dialog_Title09;
                fr_Dialog_Text = FixedStringAppStringFriend.ID.Fr_Dialog_Text09;
                FinishDel = () =>
                {
                    if (IsOk)
                    {
                        AppSceneFriend.RequestDeny(m_data.playerId);
                    }
                };
                break;

            case AppSceneFriend.RequestType.Agree:
                fr_Dialog_Title = FixedStringAppStringFriend.ID.Fr_Dialog_Title07;
                fr_Dialog_Text = FixedStringAppStringFriend.ID.Fr_Dialog_Text07;
                FinishDel = () =>
                {
                    if (IsOk)
                    {
                        AppSceneFriend.RequestAgree(m_data.playerId);
                    }
                };
                break;

            case AppSceneFriend.RequestType.Request:
                fr_Dialog_Title = FixedStringAppStringFriend.ID.Fr_Dialog_Title13;
                fr_Dialog_Text = FixedStringAppStringFriend.ID.Fr_Dialog_Text14;
                FinishDel = () =>
                {
                    if (IsOk)
                    {
                        AppSceneFriend.RequestRequest(m_data.playerId);
                    }
                };
                break;

            // An unknown type asserts and returns before the labels are set. The card and IsOk
            // have already been updated, and FinishDel keeps whatever it held.
            default:
                App.Assert(false, string.Empty);
                return;
        }
        // Labels are written only after a case has matched; both strings come from the friend
        // string table.
        base.Dialog.title.label.text = SysString.GetFriend(fr_Dialog_Title);
        m_labelText.text = SysString.GetFriend(fr_Dialog_Text);
    }

    public void Setup(FriendData data)
    {
        IsOk = false;
        m_data = data;
        m_card.Setup(data);
    }

    /// <summary>
    /// A negative answer only records false. It returns true, as onOk does.
    /// </summary>
    protected override bool onCancel()
    {
        IsOk = false;
        return true;
    }

    protected override bool onOk()
    {
        IsOk = true;
        return true;
    }
}

/// <summary>
/// Friend info dialog: three profile tabs plus one visible button row, chosen by item type, whose
/// actions lead to FriendDialogConfirm.
/// </summary>
public class FriendDialogInfo : FriendDialog
{
    private const string TagName = "Friend";
    [SerializeField]
    private Tab m_tab;
    private FriendData m_data;
    /// <summary>
    /// Rows are added in Init in this order: 0 the dialog's own button (close only), 1 L_Mi_Ne
    /// (close, cancel application), 2 S_Mi_Ne_Po (close, deny, approve), 3 L_Mi_Po (close, apply).
    /// Setup matches the index against (int)itemType, so ItemType's numeric values must follow this
    /// order.
    /// </summary>
    private List<UIDialogButton> m_buttons;

    public FriendDialogInfo()
    {
        m_buttons = new List<UIDialogButton>();
    }

    /// <summary>
    /// The dialog is built inside a coroutine handed to AppSceneFriend.LoadingRequest.
    /// </summary>
    public static void CreateIn(System.Action<FriendDialogInfo> del)
    {
        AppSceneFriend.LoadingRequest(create(del));
    }

    private static IEnumerator create(System.Action<FriendDialogInfo> del)
    {
        LoadingRequestDialog.Request request = FriendDialog.CreateDialog(UIDialog.Window.Wide, UIDialog.Icon.None, UIDialog.Button.L_Mi, null, "Prefab/UI/Friend/DialogContW_FriendInfo.prefab", App.UI.Front);
        // Waits one frame between creating the request and reading its Dialog.
        yield return null;
        UIDialog dialog = request.Dialog;
        FriendDialogInfo component = dialog.ui.GetComponent<FriendDialogInfo>();
        // SetDialog must come before Init, because Init reads base.Dialog.button and
        // base.Dialog.window.linkButton.
        component.SetDialog(dialog, null);
        component.Init();
        del(component);
        dialog.In(null, null);
    }

    /// <summary>
    /// Extra button rows are attached to the window's link button, with resources tagged "Friend".
    /// </summary>
    private UIDialogButton createButton(UIDialog.Button buttonType)
    {
        return CreateButton(buttonType, base.Dialog.window.linkButton, "Friend");
    }

    /// <summary>
    /// Every row shares the same Close label and an OnClose handler on its leftmost or only close
    /// button. Only the approve and apply buttons use the OK click sound; all others use the close
    /// sound.
    /// </summary>
    public void Init()
    {
        m_tab.Init();
        string buttonLabel = UIDialogManagerBase.GetButtonLabel(UIDialog.ButtonLabel.Close);
        UIDialogButton button = base.Dialog.button;
        m_buttons.Add(button);
        button.btnCenterLabel.text = buttonLabel;
        AppClickSoundEventClose.Get(button.btnCenterCol.gameObject).onClick += OnClose;
        button = createButton(UIDialog.Button.L_Mi_Ne);
        m_buttons.Add(button);
        button.btnLeftLabel.text = buttonLabel;
        AppClickSoundEventClose.Get(button.btnLeftCol.gameObject).onClick += OnClose;
        button.btnRightLabel.text = SysString.GetFriend(FixedStringAppStringFriend.ID.CancelApp);
        AppClickSoundEventClose.Get(button.btnRightCol.gameObject).onClick += OnEntryCancel;
        button = createButton(UIDialog.Button.S_Mi_Ne_Po);
        m_buttons.Add(button);
        button.btnLeftLabel.text = buttonLabel;
        AppClickSoundEventClose.Get(button.btnLeftCol.gameObject).onClick += OnClose;
        button.btnCenterLabel.text = SysString.GetFriend(FixedStringAppStringFriend.ID.Denial);
        AppClickSoundEventClose.Get(button.btnCenterCol.gameObject).onClick += OnFrinedCancel;
        button.btnRightLabel.text = SysString.GetFriend(FixedStringAppStringFriend.ID.Approval);
        AppClickSoundEventOk.Get(button.btnRightCol.gameObject).onClick += OnFrinedOk;
        button = createButton(UIDialog.Button.L_Mi_Po);
        m_buttons.Add(button);
        button.btnLeftLabel.text = buttonLabel;
        AppClickSoundEventClose.Get(button.btnLeftCol.gameObject).onClick += OnClose;
        button.btnRightLabel.text = SysString.GetFriend(FixedStringAppStringFriend.ID.Application);
        AppClickSoundEventOk.Get(button.btnRightCol.gameObject).onClick += OnEntry;
    }

    /// <summary>
    /// Clears FinishDel so closing leads to no follow-up dialog.
    /// </summary>
    private void OnClose(GameObject go)
    {
        FinishDel = null;
        OnFinish();
    }

    /// <summary>
    /// Each action handler stores a closure for the next dialog and then finishes this one. The
    /// closure reads m_data when it runs.
    /// </summary>
    private void OnEntryCancel(GameObject go)
    {
        FinishDel = () => AppSceneFriend.OpenDialogConfirm(m_data, AppSceneFriend.RequestType.Cancel);
        OnFinish();
    }

    private void OnFrinedCancel(GameObject go)
    {
        FinishDel = () => AppSceneFriend.OpenDialogConfirm(m_data, AppSceneFriend.RequestType.Deny);
        OnFinish();
    }

    private void OnFrinedOk(GameObject go)
    {
        FinishDel = () => AppSceneFriend.OpenDialogConfirm(m_data, AppSceneFriend.RequestType.Agree);
        OnFinish();
    }

    private void OnEntry(GameObject go)
    {
        FinishDel = () => AppSceneFriend.OpenDialogConfirm(m_data, AppSceneFriend.RequestType.Request);
        OnFinish();
    }

    /// <summary>
    /// Shows only the row whose index equals itemType; an itemType outside 0 to 3 hides every row.
    /// The profile tab is always selected on each Setup.
    /// </summary>
    public void Setup(FriendData data, AppSceneFriend.ItemType itemType)
    {
        int count = m_buttons.Count;
        m_data = data;
        m_tab.Setup(data);
        m_tab.SetTab(TabType.Proflie);
        for (int i = 0; i < count; i++)
        {
            UIDialogButton component = m_buttons[i];
            if (i == ((int)itemType))
            {
                component.gameObject.SetActive(true);
            }
            else
            {
                component.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Groups the three tabs. Init assigns onClick with =, replacing any earlier handler, and each
    /// click switches the tab and plays the tab sound.
    /// </summary>
    [Serializable]
    private class Tab
    {
        public TabProflie proflie;
        public TabGuest guest;
        public TabFavorite favorite;

        public Tab()
        {
        }

        public void Init()
        {
            proflie.Init();
            UIEventListener.Get(proflie.Tab).onClick = delegate(GameObject go)
            {
                SetTab(TabType.Proflie);
                MonoSingleton<AppBasicCueSheet>.Instance.TabPlay();
            };
            guest.Init();
            UIEventListener.Get(guest.Tab).onClick = delegate(GameObject go)
            {
                SetTab(TabType.Guest);
                MonoSingleton<AppBasicCueSheet>.Instance.TabPlay();
            };
            // favorite has no Init of its own; only its click handler is set here.
            UIEventListener.Get(favorite.Tab).onClick = delegate(GameObject go)
            {
                SetTab(TabType.Favorite);
                MonoSingleton<AppBasicCueSheet>.Instance.TabPlay();
            };
        }

        public void Setup(FriendData data)
        {
            proflie.Setup(data);
            guest.Setup(data);
            favorite.Setup(data);
        }

        /// <summary>
        /// Selects exactly one tab and deselects the other two; a value outside TabType changes
        /// nothing.
        /// </summary>
        public void SetTab(TabType type)
        {
            switch (type)
            {
                case TabType.Proflie:
                    proflie.Select(true);
                    guest.Select(false);
                    favorite.Select(false);
                    break;

                case TabType.Guest:
                    proflie.Select(false);
                    guest.Select(true);
                    favorite.Select(false);
                    break;

                case TabType.Favorite:
                    proflie.Select(false);
                    guest.Select(false);
                    favorite.Select(true);
                    break;
            }
        }
    }

    [Serializable]
    private class TabButton
    {
        [SerializeField]
        public BoxCollider button;
        [SerializeField]
        public UISprite ui;

        public TabButton()
        {
        }

        /// <summary>
        /// The selected tab shows TabBtn_1 and disables its collider, so it cannot be clicked
        /// again; unselected tabs show TabBtn_0 and stay clickable.
        /// </summary>
        public void Select(bool ret)
        {
            if (ret)
            {
                this.ui.spriteName = "TabBtn_1";
                this.button.enabled = false;
            }
            else
            {
                this.ui.spriteName = "TabBtn_0";
                this.button.enabled = true;
            }
        }
    }

    /// <summary>
    /// Title list tab backed by a scroll view that is created once and then only refreshed.
    /// </summary>
    [Serializable]
    private class TabFavorite : TabObject
    {
        [SerializeField]
        private UIScrollViewCamera m_scrollView;
        private bool m_init;
        private FriendData.Title m_titleData;

        public TabFavorite()
        {
        }

        /// <summary>
        /// The first Setup builds the scroll view with count items; later calls use OnFilter with
        /// the new count. m_titleData is replaced each time, so setupItems reads the current
        /// friend's titles.
        /// </summary>
        public void Setup(FriendData data)
        {
            m_titleData = data.title;
            int count = m_titleData.titles.Count;
            string itemPath = "Prefab/UI/Friend/DialogContW_FriendInfo_Item.prefab";
            string tagName = "Friend";
            if (!m_init)
            {
                m_init = true;
                m_scrollView.OnStart(itemPath, count, tagName, setupItems, null);
            }
            else
            {
                m_scrollView.OnFilter(count, true);
            }
        }

        /// <summary>
        /// Fills the item at index from the current title list; index must be below that list's
        /// count.
        /// </summary>
        private void setupItems(int index, GameObject go)
        {
            go.GetComponent<FriendDegreeItem>().Setup(m_titleData.titles[index]);
        }
    }

    /// <summary>
    /// Shows three cards from the friend's digest: comedy, action and serious.
    /// </summary>
    [Serializable]
    private class TabGuest : TabObject
    {
        [SerializeField]
        private Proflie m_comedy;
        [SerializeField]
        private Proflie m_action;
        [SerializeField]
        private Proflie m_serious;

        public TabGuest()
        {
        }

        public void Init()
        {
            m_comedy.Init(false, "Friend", null);
            m_action.Init(false, "Friend", null);
            m_serious.Init(false, "Friend", null);
        }

        public void Setup(FriendData data)
        {
            FriendData.Digest digest = data.digest;
            m_comedy.Setup(digest.comedy);
            m_action.Setup(digest.action);
            m_serious.Setup(digest.serious);
        }

        [Serializable]
        private class Proflie : AppSceneFriend.CardIcon
        {
            [SerializeField]
            private UILabel m_labelName;
            [SerializeField]
            private UILabel m_labelLv;
            [SerializeField]
            private UILabel m_labelComedy;
            [SerializeField]
            private UILabel m_labelAction;
            [SerializeField]
            private UILabel m_labelSerious;
            [SerializeField]
            private UILabel m_labelSkillLv;
            [SerializeField]
            private UILabel m_labelSkillName;
            [SerializeField]
            private UILabel m_labelSkillInfo;

            public Proflie()
            {
            }

            /// <summary>
            /// base.Setup receives true here, while the cards in Unit receive false. The name label
            /// is formatted from the label's fixed string with the player name and character name.
            /// </summary>
            public void Setup(FriendData.Card data)
            {
                base.Setup(data, true);
                m_labelName.text = Sys.GetFixedString(m_labelName, new object[] { data.name, data.charaName });
                m_labelLv.text = data.lv.ToString();
                m_labelComedy.text = data.comedy.ToString();
                m_labelAction.text = data.action.ToString();
                m_labelSerious.text = data.serious.ToString();
                m_labelSkillLv.text = data.skillLvStar.ToString();
                m_labelSkillName.text = data.skillName;
                m_labelSkillInfo.text = data.skillNameInfo;
            }
        }
    }

    /// <summary>
    /// Base for the three tabs. Select switches the tab button's look and shows or hides the tab's
    /// content root together.
    /// </summary>
    [Serializable]
    private class TabObject
    {
        [SerializeField]
        private GameObject m_root;
        [SerializeField]
        private TabButton m_tab;

        public TabObject()
        {
        }

        /// <summary>
        /// The object that receives the tab click handler is the button's collider object.
        /// </summary>
        public GameObject Tab
        {
            get { return m_tab.button.gameObject; }
        }

        public void Select(bool ret)
        {
            m_tab.Select(ret);
            m_root.SetActive(ret);
        }
    }

    /// <summary>
    /// Profile tab: the leader card image, profile text and the unit's card icons, all from
    /// data.favorite.
    /// </summary>
    [Serializable]
    private class TabProflie : TabObject
    {
        [SerializeField]
        private Card m_card;
        [SerializeField]
        private Proflie m_proflie;
        [SerializeField]
        private Unit m_unit;

        public TabProflie()
        {
        }

        public void Init()
        {
            m_unit.Init();
        }

        public void Setup(FriendData data)
        {
            FriendData.Favorite favorite = data.favorite;
            m_card.Setup(favorite.CardLeader.id, favorite.bloom, favorite.rarity);
            m_proflie.Setup(data);
            m_unit.Setup(favorite.cards);
        }

        [Serializable]
        private class Card
        {
            [SerializeField]
            private UISprite m_plus;
            [SerializeField]
            private UITexture m_texture;

            public Card()
            {
            }

            /// <summary>
            /// The plus badge appears only when bloom is 2 or more, with its sprite chosen by
            /// rarity. For example, bloom 2 with SR gives Plus02_Rarity03. With bloom 2 and a
            /// rarity outside the four cases, the badge is shown with its previous sprite.
            /// </summary>
            public void Setup(int cardId, int bloom, int rarity)
            {
                if (bloom >= 2)
                {
                    m_plus.gameObject.SetActive(true);
                    switch (((Sys.Rarity)rarity))
                    {
                        case Sys.Rarity.N:
                            m_plus.spriteName = "Plus02_Rarity01";
                            break;

                        case Sys.Rarity.R:
                            m_plus.spriteName = "Plus02_Rarity02";
                            break;

                        case Sys.Rarity.SR:
                            m_plus.spriteName = "Plus02_Rarity03";
                            break;

                        case Sys.Rarity.SSR:
                            m_plus.spriteName = "Plus02_Rarity04";
                            break;
                    }
                }
                else
                {
                    m_plus.gameObject.SetActive(false);
                }
                // The card image is loaded under tag "Friend" for every call, whatever the bloom.
                string card02 = SysPath.GetCard02(cardId);
                m_texture.mainTexture = AppResourceManager.Load<Texture>(card02, "Friend");
            }
        }

        [Serializable]
        private class Proflie
        {
            [SerializeField]
            private UILabel m_labelName;
            [SerializeField]
            private UILabel m_labelRank;
            [SerializeField]
            private UILabel m_labelTime;
            [SerializeField]
            private UILabel m_labelProfile;
            [SerializeField]
            private UITexture m_textureFavorite;
            [SerializeField]
            private UITexture m_textureFavorite2;

            public Proflie()
            {
            }

            public void Setup(FriendData data)
            {
                m_labelName.text = data.name;
                m_labelRank.text = data.rank.ToString();
                m_labelProfile.text = data.profile;
                AppSceneFriend.SetLoginTimeLabel(m_labelTime, data.dateLogin);
                // The first title image is always loaded from titleId.
                m_textureFavorite.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetTitle(data.titleId), "Friend");
                UITexture textureFavorite = m_textureFavorite2;
                int? titleId2 = data.titleId2;
                // The second title is optional; a null titleId2 clears the texture so no earlier
                // friend's title remains.
                textureFavorite.mainTexture = titleId2.HasValue ? AppResourceManager.Load<Texture>(SysPath.GetTitle(data.titleId2.Value), "Friend") : null;
            }
        }

        [Serializable]
        private class Unit
        {
            [SerializeField]
            private AppSceneFriend.CardIcon m_icon1;
            [SerializeField]
            private AppSceneFriend.CardIcon m_icon2;
            [SerializeField]
            private AppSceneFriend.CardIcon m_icon3;
            [SerializeField]
            private AppSceneFriend.CardIcon m_icon4;
            [SerializeField]
            private AppSceneFriend.CardIcon m_icon5;
            /// <summary>
            /// Filled by Init in the order icon3, icon2, icon4, icon1, icon5; Setup maps list index
            /// i to this order, not to the field numbers.
            /// </summary>
            private List<AppSceneFriend.CardIcon> m_icons = new List<AppSceneFriend.CardIcon>();

            public Unit()
            {
            }

            public void Init()
            {
                m_icon1.Init(false, "Friend", null);
                m_icon2.Init(false, "Friend", null);
                // icon3 is the only icon initialised with true, and it receives the first card in
                // the list.
                m_icon3.Init(true, "Friend", null);
                m_icon4.Init(false, "Friend", null);
                m_icon5.Init(false, "Friend", null);
                m_icons.Add(m_icon3);
                m_icons.Add(m_icon2);
                m_icons.Add(m_icon4);
                m_icons.Add(m_icon1);
                m_icons.Add(m_icon5);
            }

            /// <summary>
            /// Example: three cards fill icon3, icon2 and icon4, while icon1 and icon5 keep their
            /// previous contents. A list longer than five would index past m_icons and throw. Init
            /// must run first, or m_icons is empty.
            /// </summary>
            public void Setup(List<FriendData.Card> datas)
            {
                int count = datas.Count;
                for (int i = 0; i < count; i++)
                {
                    FriendData.Card data = datas[i];
                    this.m_icons[i].Setup(data, false);
                }
            }
        }
    }

    /// <summary>
    /// Tab identifiers used by SetTab and the tab click handlers.
    /// </summary>
    private enum TabType
    {
        Proflie,
        Guest,
        Favorite
    }
}
