/*
 * Drives the unit selection screen for a work area. It builds one card icon per member slot from
 * the first saved work-spot deck, lets the player swap cards between slots through a member
 * dialog, and starts the work game with the chosen cards. UserDeck owns the saved deck in SysUser,
 * and SelectedMember mirrors it per slot with the button, the icon and the card unit number;
 * setIcon writes to both so they stay in step. onAwake must run before Create, and Create before
 * onStart, because each step uses objects the previous one built. After every change the relation
 * text, the item manager state and the start button are recalculated together.
 */
using UnityEngine;
using Comm.Core.Api.GenericObjects.User;
using Comm.Core.Api.GenericObjects.Master;

public class ArbeitUnitSelMain : MonoBehaviour
{
    #region field
    /// <summary>
    /// Holds the two animated panels assigned in the inspector; In and Out drive both panels at
    /// once.
    /// </summary>
    [System.Serializable]
    private class UI
    {
        public UI.SpotList spotList;
        public UI.Member member;
        public UI() { }
        //--------------------------------------------------------------------------------
        public void In(System.Action finish_)
        {
            spotList.In(null); // リストはFinish不要
            // Only the member panel's animation carries the caller's callback, so finish_ runs
            // when that panel's animation ends, whatever the list panel is doing.
            member.In(finish_);
        }
        //--------------------------------------------------------------------------------
        public void Out(System.Action finish_)
        {
            spotList.Out(null); // リストはFinish不要
            member.Out(finish_);
        }
        //--------------------------------------------------------------------------------
        [System.Serializable]
        public class SpotList : AnimatorObject
        {
            public UILabel title;
            public PopInfo pop;
            public Scroll scroll;
            public SpotList() { }
            [System.Serializable]
            public class PopInfo
            {
                public Animator animator;
                public Animator labelAnimator;
                public UILabel label;
                public AnimationEventHelper labelAnimeHelper;
                public PopInfo() { }
                public void Enable() { animator.gameObject.SetActive(true); }
                public void Disable() { animator.gameObject.SetActive(false); }
                public void SetLabel(string label_) { label.text = label_; }
                /// <summary>
                /// Shows the campaign pop only when the arbeit data reports at least one campaign,
                /// and starts with campaign string 0.
                /// </summary>
                public void Setting()
                {
                    var campaignCnt = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Arbeit.GetCampaignCount();
                    if (campaignCnt > 0)
                    {
                        Enable();
                        SetLabel(MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Arbeit.GetCampaignString(0));
                        if (campaignCnt > 1)
                        {
                            int idxCnt = 0;
                            // With several campaigns the label cycles. Each time labelAnimeHelper
                            // raises its Event, idxCnt advances modulo the count, so with three
                            // campaigns the label goes 0, 1, 2, 0 and so on. idxCnt is captured by
                            // the lambda and keeps its value between events.
                            labelAnimeHelper.Event = (idx_) =>
                            {
                                idxCnt = (++idxCnt % campaignCnt);
                                SetLabel(MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Arbeit.GetCampaignString(idxCnt));
                            };
                            AnimatorHelper.Get(labelAnimator).Play("Loop", null);
                        }
                        else
                        {
                            // A single campaign needs no cycling, so the label is simply played
                            // with the On state.
                            AnimatorHelper.Get(labelAnimator).Play("On", null);
                        }
                    }
                    else
                    {
                        // With no campaigns the whole pop object is deactivated.
                        Disable();
                    }
                }
            }
            [System.Serializable]
            public class Scroll
            {
                public UIScrollViewCamera camera;
                public GameObject linkObj;
                public UIGrid uiGrid;
                public Scroll() { }
            }
        }
        [System.Serializable]
        public class Member : AnimatorObject
        {
            public UILabel plateLabel;
            public Icon[] iconList;
            public Relation relation;
            public BtnInfo btnSupport;
            public BtnInfo btnStart;
            public Member() { }
            public void SetIconName(int idx_, int cardId_)
            {
                if (iconList.Length < idx_) return;
                iconList[idx_].charaName.text = getCardIconName(cardId_);
            }
            private string getCardIconName(int cardId_)
            {
                string cardName = string.Empty;
                // Card ids of zero or below, such as the -1 that GetCardId returns for an empty
                // slot, leave the name empty and skip the master data lookup.
                if(cardId_ > 0)
                {
                    var c = SysMaster.GetCardObject(cardId_);
                    cardName = SysString.GetCharaFullName(c.chara_id);
                }
                return cardName;
            }
            /// <summary>
            /// 変更するとき
            /// </summary>
            /// <param name="charaIds_"></param>
            public void Change(int[] charaIds_)
            {
                relation.Set(charaIds_);
            }
            [System.Serializable]
            public class Icon
            {
                public GameObject linkObj;
                public UILabel charaName;
                public Icon() { }
            }
            [System.Serializable]
            public class Relation
            {
                public UILabel title;
                public UILabel body;
                public Relation() { }
                public void Set(int[] charaIds_)
                {
                    // The data manager turns the character id list into the relation text. That
                    // list is built by GetCharaIdList, which uses 0 for empty slots.
                    body.text = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.GetRelationText(charaIds_);
                }
            }

        }
        [System.Serializable]
        public class BtnInfo
        {
            public GameObject btn;
            public UILabel label;
            public UISprite sprite;
            public PrideRia.UILabelColorContainer labelColor;
            public PrideRia.WidgetColorContainer spriteColor;
            public BoxCollider collider;
            public BtnInfo() { }
            /// <summary>
            /// Color index 0 is the normal look. Disable switches both label and sprite to index 1
            /// and turns off the collider, so the button stops receiving clicks.
            /// </summary>
            public void Enable()
            {
                labelColor.ApplyColorIndex = 0;
                spriteColor.ApplyColorIndex = 0;
                collider.enabled = true;
            }
            public void Disable()
            {
                labelColor.ApplyColorIndex = 1;
                spriteColor.ApplyColorIndex = 1;
                collider.enabled = false;
            }
            /// <summary>
            /// Each call adds another handler to the button, so calling it twice makes one click
            /// run process_ twice.
            /// </summary>
            public void AddEventClick(System.Action process_)
            {
                UIEventListener.Get(btn).onClick += (_) => process_.Invoke();
            }
        }
        /// <summary>
        /// Base for animated panels: wraps one Animator in a lazily fetched AnimatorHelper and
        /// remembers a single finish callback.
        /// </summary>
        [System.Serializable]
        public class AnimatorObject
        {
            [SerializeField]
            Animator m_anime;
            AnimatorHelper m_animeHelper;
            System.Action m_finishDel;
            public AnimatorObject()
            {
            }
            public AnimatorHelper Anime
            {
                get
                {
                    // The helper is fetched on first access, so the serialized Animator must be
                    // assigned before any In, Out, On or Off call.
                    if (m_animeHelper == null) { m_animeHelper = AnimatorHelper.Get(m_anime); }
                    return m_animeHelper;
                }
            }
            public void In(System.Action finishDel = null)
            {
                // Each play call overwrites m_finishDel, so only the callback from the latest call
                // is stored.
                m_finishDel = finishDel;
                Anime.Play("In", (_) => onFinish());
            }
            public void Out(System.Action finishDel = null)
            {
                m_finishDel = finishDel;
                Anime.Play("Out", (_) => onFinish());
            }
            public void On(System.Action finishDel = null)
            {
                m_finishDel = finishDel;
                Anime.Play("On", (_) => onFinish());
            }
            public void Off(System.Action finishDel = null)
            {
                m_finishDel = finishDel;
                Anime.Play("Off", (_) => onFinish());
            }
            /// <summary>
            /// アニメーション終了時
            /// </summary>
            private void onFinish()
            {
                // A null callback, which is the default, is simply skipped.
                if (m_finishDel != null)
                {
                    m_finishDel();
                }
            }
        }
    }
    /// <summary>
    /// Wraps the first entry of SysUser.Instance.u_deck_workspot. It makes sure that entry exists
    /// and keeps a snapshot of its values from construction time, so Reset can restore them.
    /// </summary>
    public class UserDeck
    {
        Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject m_deckDefault;
        /// <summary>
        /// Marks a card number that is not available. GetCardNo returns it when there is no deck or
        /// idx_ is not 0 or 1, and isExistCard treats -1 as an empty slot.
        /// </summary>
        public long NoNumber { get; private set; }
        public UserDeck()
        {
            // create runs first so the workspot array exists before anything reads it; NoNumber is
            // not used during creation.
            create();
            NoNumber = -1;
        }
        public Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject GetDeck()
        {
            // Null when the user has no workspot array or it is empty; otherwise always entry 0,
            // the only deck this screen edits.
            if (SysUser.Instance.u_deck_workspot == null) return null;
            if (SysUser.Instance.u_deck_workspot.Length < 1) return null;
            return SysUser.Instance.u_deck_workspot[0];
        }
        /// <summary>
        /// カードナンバー取得
        /// </summary>
        /// <param name="idx_"></param>
        /// <returns></returns>
        public long GetCardNo(int idx_)
        {
            long cardNo = NoNumber;
            var deck = GetDeck();
            // The deck has two card fields: index 0 maps to card_no_1 and index 1 to card_no_2.
            // Any other index keeps NoNumber, so GetCardNo(2) returns -1.
            if(deck != null)
            {
                if (idx_ == 0) cardNo = deck.card_no_1;
                if (idx_ == 1) cardNo = deck.card_no_2;
            }
            return cardNo;
        }
        /// <summary>
        /// カードナンバー設定
        /// </summary>
        /// <param name="idx_"></param>
        /// <param name="cardNo_"></param>
        public void SetCardNo(int idx_, long cardNo_)
        {
            // There is no null check here; this relies on the constructor having created the
            // workspot entry. Indices other than 0 and 1 change nothing.
            var deck = GetDeck();
            if (idx_ == 0) deck.card_no_1 = cardNo_;
            if (idx_ == 1) deck.card_no_2 = cardNo_;
        }
        /// <summary>
        /// 初期化
        /// </summary>
        public void Reset()
        {
            // Puts the snapshot object taken at construction back into slot 0, replacing the live
            // deck and the card numbers chosen since then.
            SysUser.Instance.u_deck_workspot[0] = m_deckDefault;
        }
        private void create()
        {
            createDefault();
        }
        //================================================================================
        // Default
        //--------------------------------------------------------------------------------
        private void createDefault()
        {
            // If the user has no workspot yet, one is created first so that deck is non-null
            // below.
            var deck = GetDeck();
            if(deck == null)
            {
                createWorkSpot();
                deck = GetDeck();

            }
            // Copies field by field into a new object, so later edits to the live deck through
            // SetCardNo do not alter this snapshot.
            m_deckDefault = new Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject();
            m_deckDefault.deck_no = deck.deck_no;
            m_deckDefault.deck_name = deck.deck_name;
            m_deckDefault.card_no_1 = deck.card_no_1;
            m_deckDefault.card_no_2 = deck.card_no_2;
        }
        private void createWorkSpot()
        {
            // Replaces the whole array with a single-entry one.
            SysUser.Instance.u_deck_workspot = new Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject[1];
            SysUser.Instance.u_deck_workspot[0] = new Comm.Core.Api.GenericObjects.User.UDeckWorkspot.UDeckWorkspotObject();
            // A new deck starts as number 1 with both card numbers -1, so isExistCard
            // treats these slots as empty.
            SysUser.Instance.u_deck_workspot[0].deck_no = 1;
            SysUser.Instance.u_deck_workspot[0].deck_name = "1";
            SysUser.Instance.u_deck_workspot[0].card_no_1 = -1;
            SysUser.Instance.u_deck_workspot[0].card_no_2 = -1;

        }

    }
    //--------------------------------------------------------------------------------
    public class SelectedMember
    {
        /// <summary>
        /// Per-slot state for the member icons, null until CreateIconList runs. m_selectedIdx is
        /// the slot that the parameterless getters and setters act on.
        /// </summary>
        IconData[] m_iconList;
        int m_selectedIdx;
        public SelectedMember() { }
        //--------------------------------------------------------------------------------
        // プロパティ
        //--------------------------------------------------------------------------------
        public int SelectedIdx { get { return m_selectedIdx; } }
        //--------------------------------------------------------------------------------
        // get
        //--------------------------------------------------------------------------------
        public GameObject GetBtnObject() { return GetBtnObject(m_selectedIdx); }
        /// <summary>
        /// Like most accessors here, this dereferences the result of getIconData. CreateIconList
        /// must already have been called with a nonzero length, and idx_ must lie inside the list.
        /// </summary>
        public GameObject GetBtnObject(int idx_) { return getIconData(idx_).btnObj; }
        public void CreateIconList(int length_)
        {
            m_iconList = new IconData[length_];
            for(int i = 0; i < length_; i++) { m_iconList[i] = new IconData(); }
        }
        public UICardIcon GetIcon(int idx_)
        {
            var iconData = getIconData(idx_);
            if (iconData == null) return null;
            return iconData.icon;
        }
        public UICardIcon GetIcon() { return GetIcon(m_selectedIdx); }
        private IconData getIconData(int idx_)
        {
            // Returns null only when no list exists or it is empty; an index past the end still
            // throws.
            if (!isExistIcon()) return null;
            return m_iconList[idx_];
        }
        /// <summary>
        /// Finds another slot holding the same card number as slot idx_ and returns the first
        /// match, or -1. With card numbers [20, 20] and idx_ 0 it returns 1; with [30, 20] it
        /// returns -1. Empty slots (-1) match each other too, so the caller places a real card
        /// first.
        /// </summary>
        public int GetSearchIdxFromCardNo(int idx_)
        {
            int length = GetCardNoList().Length;
            long cardNo = GetCardNo(idx_);
            for(int i = 0; i < length; i++)
            {
                if (i == idx_) continue;
                if (cardNo == GetCardNo(i)) return i;
            }
            return -1;
        }
        public long GetCardNo()     { return GetCardNo(m_selectedIdx); }
        public long GetCardNo(int idx_)         { return getIconData(idx_).cardUnitNo; }
        public long[]  GetCardNoList()
        {
            // Copies the card numbers in slot order; returns null when no icon list exists.
            if (!isExistIcon()) return null;
            int length = m_iconList.Length;
            long[] cardNo = new long[length];
            for(int i=0; i<length; i++)
            {
                cardNo[i] = m_iconList[i].cardUnitNo;
            }
            return cardNo;
        }
        public int GetCardId() { return GetCardId(m_selectedIdx); }
        public int GetCardId(int idx_)
        {
            int cardId = -1;
            // Resolves the user card from the slot's unit number and returns its card_id, or -1
            // when the lookup finds nothing.
            var unitData = SysUser.GetCardObject(getIconData(idx_).cardUnitNo);
            if (unitData != null) { cardId = unitData.card_id; }
            return cardId;
        }
        /// <summary>
        /// キャラID取得
        /// </summary>
        /// <returns></returns>
        public int[] GetCharaIdList()
        {
            // Each slot becomes a character id. It is 0 when the unit number matches no user card;
            // otherwise it is the chara_id of that card's master record.
            var list = GetCardNoList();
            if (list == null) return null;
            int length = list.Length;
            int[] charaIdList = new int[length];
            for(int i=0;i<length;i++)
            {
                var userCard = SysUser.GetCardObject(list[i]);
                if (userCard == null) { charaIdList[i] = 0; continue; }
                var masterCard = SysMaster.GetCardObject(userCard.card_id);
                charaIdList[i]=masterCard.chara_id;
            }
            return charaIdList;
        }
        //--------------------------------------------------------------------------------
        // set
        //--------------------------------------------------------------------------------
        public void Set(int idx_,GameObject btnObj_,long cardUnitNo_)
        {
            // Stores the button and its UICardIcon component, then selects this slot.
            // createCharactorIcon relies on that selection when it calls the parameterless getters
            // right after.
            var d = getIconData(idx_);
            d.btnObj = btnObj_;
            d.icon = d.btnObj.GetComponent<UICardIcon>();
            d.cardUnitNo = cardUnitNo_;
            SetSelectedIdx(idx_);
        }
        /// <summary>
        /// 選択アイコン対象
        /// </summary>
        /// <param name="idx_"></param>
        /// <returns></returns>
        public SelectedMember SetSelectedIdx(int idx_)
        {
            m_selectedIdx = idx_;
            return this;
        }
        /// <summary>
        /// カードナンバー指定
        /// </summary>
        /// <param name="cardNo_"></param>
        /// <returns></returns>
        public SelectedMember SetCardNo(long cardNo_) { return SetCardNo(m_selectedIdx, cardNo_); }
        public SelectedMember SetCardNo(int idx_, long cardNo_)
        {
            getIconData(idx_).cardUnitNo = cardNo_;
            return this;
        }
        public SelectedMember SetBtnObject(GameObject obj_)     { SetBtnObject(m_selectedIdx, obj_); return this; }
        public SelectedMember SetBtnObject(int idx_, GameObject obj_)
        {
            getIconData(idx_).btnObj = obj_;
            return this;
        }
        private bool isExistIcon()
        {
            if (m_iconList == null) return false;
            if (m_iconList.Length < 1) return false;
            return true;
        }
        /// <summary>
        /// アイコンボタン設定
        /// </summary>
        public class IconData
        {
            public GameObject btnObj;
            public UICardIcon icon;
            public long cardUnitNo;
            public IconData() { }
        }
    }
    #endregion
    #region variable
    [HeaderAttribute("UI")]
    [SerializeField]
    private UI m_ui;
    //--------------------------------------------------------------------------------
    private SelectedMember m_selected;
    private ArbeitUnitSelDialogManager m_dialogManager;
    /// <summary>
    /// Card detail dialog, created on the first long tap of a filled slot and reused afterwards.
    /// </summary>
    private UIDialogCardDetail m_cardDetail;
    /// <summary>
    /// Per-frame procedure driven by Update; it starts with an empty action until onStart assigns
    /// SelectUpdate.
    /// </summary>
    private Procedure m_proc;
    private int m_currentAreaId = 1;  // デフォルトは1
    private UserDeck m_userDeck;
    /// <summary>
    /// Tag used for the dialog manager and the icon textures; Create receives its own tag for the
    /// spot list and the card detail dialog.
    /// </summary>
    private string m_tagName = "ArbeitUnitSel";
    #endregion
    #region property
    /// <summary>
    /// ダイアログのプロパティ
    /// </summary>
    private ArbeitUnitSelDialogManager Dialog { get { return m_dialogManager; } }
    public int AreaId { get { return m_currentAreaId; } }
    public UserDeck Deck { get { return m_userDeck; } }
    #endregion
    #region public method
    /// <summary>
    /// Must run before Create, because constructing UserDeck here guarantees the workspot deck
    /// exists before the icons read it.
    /// </summary>
    public void onAwake()
    {
        m_selected = new SelectedMember();
        m_dialogManager = new ArbeitUnitSelDialogManager(m_tagName);
        m_userDeck = new UserDeck();
        m_proc = new Procedure(() => { });
    }
    /// <summary>
    /// 生成
    /// </summary>
    public void Create(string tagName_)
    {
        // Order matters here: createCharactorIcon fills m_selected, which createBtnEvents and
        // changeReration read through GetCardNoList, so both must come after it.
        MonoSingleton<ArbeitUnitSelItemManager>.Instance.CreateSpotList(this.AreaId, m_ui.spotList.scroll.camera, tagName_);
        createCharactorIcon(tagName_);
        m_ui.spotList.pop.Setting();
        createBtnEvents();
        createDialogs();
        changeReration();
    }
    /// <summary>
    /// ボタンイベント生成
    /// </summary>
    private void createBtnEvents()
    {
        createBtnEventSupport();
        createBtnEventMemberSelect();
    }
    private void createDialogs()
    {
        createDialogMember();
    }
    /// <summary>
    /// スタート時
    /// </summary>
    public void onStart()
    {
        // Outside the tutorial, the start button is wired and the per-frame update switches to
        // SelectUpdate. Once the panels have played in, the base collider level is turned off.
        if (!ArbeitUnitSelTutorialMain.IsTutorial())
        {
            createBtnEventStart();
            m_proc.Func = SelectUpdate;
            UIIn(() =>
            {
                AppUICollider.Off(AppUICollider.Level.Base);
            });
        }
        else
        {
            // In the tutorial the campaign pop is hidden and ArbeitUnitSelTutorialMain takes over,
            // receiving this instance.
            m_ui.spotList.pop.Disable();
            var tutoMain = new ArbeitUnitSelTutorialMain(this);
            tutoMain.onStart();
        }
    }
    /// <summary>
    /// 登場
    /// </summary>
    /// <param name="finishDel_"></param>
    public void UIIn(System.Action finishDel_)
    {
        m_ui.In(finishDel_);
    }

    public void UIOut(System.Action finishDel_)
    {
        // AppUICollider.On is called before the panels leave, the reverse of the Off done after
        // UIIn finishes in onStart.
        AppUICollider.On();
        m_ui.Out(finishDel_);
    }

    /// <summary>
    /// スタートボタン イベント
    /// </summary>
    /// <param name="event_">イベント</param>
    public void AddBtnStartEvent(System.Action event_)
    {
        // Handlers accumulate; in the normal flow createBtnEventStart adds one here.
        AppClickSoundEventClick.Get(m_ui.member.btnStart.btn).onClick += (_) => event_();
    }
    private void Update()
    {
        // Forwards every frame to m_proc, so what runs depends on the Func assigned in onStart.
        m_proc.Update();
    }
    public void SelectUpdate()
    {
        MonoSingleton<ArbeitUnitSelItemManager>.Instance.onUpdate();
    }
    //================================================================================
    // 変更
    //--------------------------------------------------------------------------------
    private void changeReration()
    {
        // Recomputes everything that depends on the current slots. The item manager gets the area
        // and character ids, the relation text is refreshed, and the start button is enabled only
        // if every slot is filled. Runs once from Create and again after each accepted member
        // change.
        var charaIdList = m_selected.GetCharaIdList();
        MonoSingleton<ArbeitUnitSelItemManager>.Instance.Change(m_currentAreaId, charaIdList);
        m_ui.member.Change(charaIdList);
        changeBtnStart();
    }
    private void changeBtnStart()
    {
        if (isBtnStartEnable()) { m_ui.member.btnStart.Enable(); }
        else { m_ui.member.btnStart.Disable(); }
    }
    //================================================================================
    // ダイアログ
    //--------------------------------------------------------------------------------
    private void createDialogMember()
    {
        // Handles a card picked in the member dialog for the selected slot, ignoring an empty pick
        // (-1). The slot's old number is kept and the new card is placed. If another slot already
        // held that card, it receives the old number, so cards swap instead of appearing twice.
        // Example: with [10, 20] and slot 0 selected, picking 20 gives [20, 10], picking 30 gives
        // [30, 20], and with slot 0 empty, picking 20 gives [20, -1].
        Dialog.Member.ClickEvent = (cardUnitNo_) =>
        {
            if (isExistCard(cardUnitNo_))
            {
                var afterCardNo = m_selected.GetCardNo();
                var idx = m_selected.SelectedIdx;
                App.Log(afterCardNo + " → " + cardUnitNo_);
                setIcon(idx, cardUnitNo_);// 選んだやつを更新
                var lastIdx = m_selected.GetSearchIdxFromCardNo(idx);
                if(lastIdx >= 0)
                {
                    setIcon(lastIdx, afterCardNo);// 選んだやつと同じものをもってたやつを表示更新
                }
                changeReration();
            }
        };
    }
    //================================================================================
    // ボタンイベント
    //--------------------------------------------------------------------------------
    private void createBtnEventSupport()
    {
        // Opens the talk dialog for the current area; no slot state is involved.
        AppClickSoundEventClick.Get(m_ui.member.btnSupport.btn).onClick += (_) => Dialog.TalkComp.In(m_currentAreaId);
    }
    private void createBtnEventStart()
    {
        this.AddBtnStartEvent(() =>
        {
            AppUICollider.On();
            // The request sends the slot card numbers from m_selected, while the success path
            // reads the numbers from the user deck; setIcon writes both, so they match.
            MonoSingleton<ArbeitUnitSelManager>.Instance.ConnectArbeitStart(m_selected.GetCardNoList(),
            () =>
            {
                // The next scene receives the area id and the two card unit numbers from workspot
                // entry 0.
                var userData = SysUser.Instance.u_deck_workspot[0];
                var send = new System.Collections.Generic.KeyValuePair<string, object>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, object>("areaId", m_currentAreaId),
                    new System.Collections.Generic.KeyValuePair<string, object>("cardUnitNoList", new long[] { userData.card_no_1,userData.card_no_2 }),
                };
                AppSceneManager.Next(AppScreen.ScreenType.Arbeit_Game, send);
            },
            (errorCode_) =>
            {
            });

        });
    }
    private void createBtnEventMemberSelect()
    {
        // Needs the icon list built by createCharactorIcon, since GetCardNoList returns null
        // without it.
        int memberCnt = m_selected.GetCardNoList().Length;
        for (int i = 0; i < memberCnt; i++)
        {
            // btnId copies the loop variable so each click handler keeps its own slot index; a C#
            // for variable is shared by all closures that capture it.
            int btnId = i;
            AppClickSoundEventClick.Get(m_selected.GetBtnObject(i)).onClick += (_) =>
            {
                m_selected.SetSelectedIdx(btnId);
                // Clicking a slot selects it first, so the dialog's ClickEvent later writes into
                // this slot. The dialog opens with the slot's current card number.
                Dialog.Member.In(m_selected.GetCardNo(btnId));
            };
        }
    }
    //================================================================================
    // Link
    //--------------------------------------------------------------------------------
    private void createCharactorIcon(string tagName_)
    {
        int iconCnt = m_ui.member.iconList.Length;
        m_selected.CreateIconList(iconCnt);
        var deck = m_userDeck.GetDeck();
        for (int i = 0; i < iconCnt; i++)
        {
            int idx = i;
            // Slots 0 and 1 take the saved deck's card numbers; any further slot starts as -1.
            var cardNo = m_userDeck.GetCardNo(i);
            var icon = NGUITools.AddChild(m_ui.member.iconList[i].linkObj, MonoSingleton<ArbeitUnitSelDataManager>.Instance.IconPrefab);
            // Set also selects slot idx, so the parameterless GetCardId, GetIcon and GetBtnObject
            // calls below refer to this new icon.
            m_selected.Set(idx, icon, cardNo);
            var cardId = m_selected.GetCardId();
            m_selected.GetIcon().SetTexture(cardId, true, m_tagName);
            LongTapHelper.Get(m_selected.GetBtnObject()).OnLongTap +=
            () =>
            {
                // The card number is read when the tap happens, so it reflects swaps made after
                // setup.
                if (!isExistCard(m_selected.GetCardNo(idx))) return;// 設定時は除外
                if (m_cardDetail == null)
                {
                    // Created lazily on the first long tap and kept for later taps.
                    m_cardDetail = UIDialogManager.CreateCardDetail(null, App.UI.Fore, tagName_);
                }
                m_cardDetail.InUserCard(m_selected.GetCardNo(idx));
            };
            m_ui.member.SetIconName(idx, cardId);
        }
    }
    private void setIcon(int idx_, long cardNo_)
    {
        // Writes the card number to both the slot state and the saved deck, then redraws the
        // texture and name from the resulting card id.
        m_selected.SetCardNo(idx_, cardNo_);
        m_userDeck.SetCardNo(idx_, cardNo_);
        int cardId = m_selected.GetCardId(idx_);
        m_selected.GetIcon(idx_).SetTexture(cardId, true, m_tagName);
        m_ui.member.SetIconName(idx_, cardId);
    }
    //================================================================================
    // チェック
    //--------------------------------------------------------------------------------
    private bool isBtnStartEnable()
    {
        // The start button needs every slot filled, so a single -1 disables it; for [12, -1] this
        // returns false.
        var len = m_selected.GetCardNoList().Length;
        for(int i = 0 ;i < len; i++)
        {
            if (!isExistCard(m_selected.GetCardNo(i))) return false;
        }
        return true;
    }
    /// <summary>
    /// カードがあるか？
    /// </summary>
    /// <param name="cardNo_"></param>
    private bool isExistCard(long cardNo_)
    {
        // Only -1 counts as empty; any other number, including 0, is treated as a card.
        return cardNo_ != -1;
    }
    #endregion
}
