/*
 * Drives a scroll list of talk completion items for one area, filtered by one character and
 * ordered by a sort toggle, with completion counts in a header above it. Init builds the item
 * manager and wires up the sort button and the filter dialog, but it fills nothing itself. The
 * list and header are refreshed in change, which runs through Change or when the filter dialog
 * reports a new character. The sort button only reorders through the manager, reusing the stored
 * area and character. The nested DialogFilter creates the character-name dialog on first use and
 * keeps it for later openings.
 */
using System;
using UnityEngine;
using PrideRia;

public class UIDialogArbeitUnitSelTalkCompScrollMain : MonoBehaviour
{
    [Serializable]
    class UI
    {
        [Serializable]
        public class CamScrollView
        {
            public GameObject linkItem;
            public UIScrollViewCamera camera;
        }

        [Serializable]
        public class BtnSort
        {
            public Btn btn;
            /// <summary>
            /// Off maps to sprite index 0 and On to index 1 of SpriteNameList, so the enum order
            /// must match the array order.
            /// </summary>
            private State m_sortState;
            public enum State
            {
                Off,
                On,
            }

            private readonly string[] SpriteNameList 
                = { "SortBtn_Dw", "SortBtn_Up" };

            /// <summary>
            /// The On state means ascending order.
            /// </summary>
            public bool IsAscend
            {
                get
                {
                    if (m_sortState == State.On)
                    {
                        return true;
                    }
                    return false;
                }
            }

            /// <summary>
            /// Starts in ascending order, which shows the sprite at index 1.
            /// </summary>
            public void Init()
            {
                On(true);
            }

            public void On(bool on_)
            {
                if (on_)
                {
                    m_sortState = State.On;
                }
                else
                {
                    m_sortState = State.Off;
                }

                btn.sprite.spriteName = SpriteNameList[(int)m_sortState];
            }

            /// <summary>
            /// Each click flips the state and reports the new order. From On it becomes Off and
            /// passes false; from Off it becomes On and passes true.
            /// </summary>
            public void BtnEvent(Action<bool> result_)
            {
                btn.AddEventClick(() =>
                {
                    bool isAscend = true;

                    if (m_sortState == State.On)
                    {
                        m_sortState = State.Off;
                        isAscend = false;
                    }
                    else
                    {
                        m_sortState = State.On;
                    }
                    
                    btn.sprite.spriteName = SpriteNameList[(int)m_sortState];

                    result_(isAscend);
                });
            }
        }

        [Serializable]
        public class BtnFilter
        {
            public Btn btn;
        }

        [Serializable]
        public class Btn
        {
            public GameObject btn;
            public UILabel label;
            public UISprite sprite;
            public BoxCollider collider;

            public void Enable()
            {
                collider.enabled = true;
            }

            public void Disable()
            {
                collider.enabled = false;
            }

            public void AddEventClick(Action process_)
            {
                UIEventListener.Get(btn).onClick += (GameObject go) =>
                {
                    MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                    process_();
                };
            }
        }

        public BtnSort btnSort;

        public BtnFilter btnFilter;

        public HeaderInfo header;

        [Serializable]
        public class HeaderInfo
        {
            [Serializable]
            public class TextData
            {
                public UILabel title;
                public UILabel num;
            }

            [Serializable]
            public class TextDataChara : TextData
            {
                public UILabel charaName;
            }

            [SerializeField]
            TextData m_compAll;

            [SerializeField]
            TextDataChara m_compChara;

            public void SetCompAll(string num_)
            {
                m_compAll.num.text = num_;
            }

            public void SetCompChara(string charaName_, string num_)
            {
                m_compChara.charaName.text = charaName_;
                m_compChara.num.text = num_;
            }
        }

        public CamScrollView scrollView;
    }

    [Header("UI")]
    [SerializeField]
    UI m_ui;

    /// <summary>
    /// Character filter used until the dialog picks another one.
    /// </summary>
    const int DefaltCharaId = 1;
    ArbeitUnitSelTalkCompItemManager m_manager;
    int m_areaId;
    int m_charaId;

    DialogFilter m_filter;

    #region Public
    /// <summary>
    /// Must run before Change, because change uses the manager created here. The filter starts at
    /// DefaltCharaId and the sort starts ascending.
    /// </summary>
    public void Init(int areaId_, string tagName_)
    {
        m_areaId = areaId_;
        m_charaId = DefaltCharaId;

        m_manager = new ArbeitUnitSelTalkCompItemManager();
        m_manager.Create(areaId_, m_ui.scrollView.camera, tagName_);

        createEvent(tagName_);
    }

    /// <summary>
    /// Keeps the current character and sort order and changes only the area.
    /// </summary>
    public void Change(int areaId_)
    {
        m_areaId = areaId_;
        change(areaId_, m_charaId);
    }
    #endregion

    #region Function
    /// <summary>
    /// Rebuilds the list first and then reads the counts and names back from the manager, so the
    /// header reflects the manager's state after the change. CharaFullName gets different flags for
    /// the header and for the filter button label.
    /// </summary>
    void change(int areaId_, int charaId_)
    {
        m_manager.Change(areaId_, charaId_, m_ui.btnSort.IsAscend);

        m_ui.header.SetCompAll(m_manager.CompAllNum);
        m_ui.header.SetCompChara(m_manager.CharaFullName(false), m_manager.CompCharaNum);

        m_ui.btnFilter.btn.label.text = m_manager.CharaFullName(true);
    }

    void createEvent(string tagName_)
    {
        createEventDialog(tagName_);

        createEventSort();
    }

    /// <summary>
    /// The sort callback updates only the list and leaves the header texts and the filter label as
    /// they were.
    /// </summary>
    void createEventSort()
    {
        m_ui.btnSort.Init();

        m_ui.btnSort.BtnEvent((bool on_) =>
        {
            m_manager.Change(m_areaId, m_charaId, on_);
        });
    }

    /// <summary>
    /// Opening the dialog passes the current id so the matching name button is highlighted. Picking
    /// another name stores the new id and refreshes through change.
    /// </summary>
    void createEventDialog(string tagName_)
    {
        m_filter = new DialogFilter(tagName_);
        
        m_filter.CallBack = (int charaId_) =>
        {
            m_charaId = charaId_;
            change(m_areaId, charaId_);
        };

        m_ui.btnFilter.btn.AddEventClick(() =>
        {
            m_filter.In(m_charaId);
        });
    }
    #endregion

    public class DialogFilter
    {
        #region Constructor
        public DialogFilter(string tagName_)
        {
            m_tagName = tagName_;
        }
        #endregion

        #region Public Event
        public Action<int> CallBack;
        #endregion

        UIDialog m_dialog;
        string m_tagName;
        UIDialogArbeitUnitSelFilterBtnChrName m_script;

        #region Public
        /// <summary>
        /// The dialog is created only on the first call and reused afterwards, so the content's
        /// Init and its click handlers run once. Set runs before the dialog opens and fires no
        /// callback, so opening alone does not refresh the list.
        /// </summary>
        public void In(int charaId_)
        {
            if (m_dialog == null)
            {
                create();
            }

            m_script.Set(charaId_);

            m_dialog.In();

        }
        #endregion

        #region Function
        /// <summary>
        /// The content's callback forwards the id when a listener is set and then closes the
        /// dialog. The close button only closes it.
        /// </summary>
        void create()
        {
            m_dialog = UIDialogManager.Create
            (
                UIDialog.Window.Wide,
                UIDialog.Icon.Info,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.ArbeitUnitSel, 5382),
                "Prefab/UI/ArbeitUnitSel/DialogContW_FilterBtn_ChrName.prefab",
                UIDialog.Button.S_Mi,
                SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                (GameObject go) =>
                {
                    m_dialog.Out();
                },
                App.UI.Fore,
                m_tagName);

            m_script = m_dialog.ui.GetComponent<UIDialogArbeitUnitSelFilterBtnChrName>();

            m_script.Init((int charaId_) =>
            {
                if (CallBack != null)
                {
                    CallBack(charaId_);
                }
                m_dialog.Out();
            });
        }
        #endregion
    }
}
