/*
 * Fills a filter dialog with one button per main character from master data, labels each button
 * with that character's full name, and greys out the characters the user does not have. Init must
 * run before Set, because Set matches against the character ids that Init stores on each button.
 * Both a click and Set go through btnFocus, which moves the highlight from the old id to the new
 * one. Only a click forwards the id to the caller, and only when the selection actually changed.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MChara;
using UnityEngine;
using UnityEngine.UI;
using PrideRia;

public class UIDialogArbeitUnitSelFilterBtnChrName : MonoBehaviour
{
    [Serializable]
    class UI
    {
        public UILabel title;
        public BtnFilter[] btnFilter;

        [Serializable]
        public class BtnFilter
        {
            [HideInInspector]
            public int charaId;
            public Btn btn;
        }

        [Serializable]
        public class Btn
        {
            public GameObject btn;
            public UILabel label;
            public UISprite sprite;
            public UILabelColorContainer labelColor;
            public WidgetColorContainer spriteColor;
            public BoxCollider collider;

            readonly string BtnNormal = "SortSelBtn_0";
            readonly string BtnFocus = "SortSelBtn_1";

            /// <summary>
            /// Turning the collider off keeps the highlighted button from being clicked again while
            /// it is the selection.
            /// </summary>
            public void Focus()
            {
                labelColor.ApplyColorIndex = 1;
                sprite.spriteName = BtnFocus;
                collider.enabled = false;
            }

            public void NonFocus()
            {
                labelColor.ApplyColorIndex = 0;
                sprite.spriteName = BtnNormal;
                collider.enabled = true;
            }

            /// <summary>
            /// Restores the normal sprite colour, and through NonFocus the normal label colour,
            /// sprite and collider.
            /// </summary>
            public void Enable()
            {
                spriteColor.ApplyColorIndex = 0;

                NonFocus();

                collider.enabled = true;
            }

            /// <summary>
            /// Changes only colours and leaves the sprite name as it is; with the collider off the
            /// button cannot be picked.
            /// </summary>
            public void Disable()
            {
                labelColor.ApplyColorIndex = 2;
                spriteColor.ApplyColorIndex = 1;
                collider.enabled = false;
            }

            /// <summary>
            /// Handlers are added with +=, so every call stacks another one; the click sound plays
            /// before the action runs.
            /// </summary>
            public void AddEventClick(Action process_)
            {
                UIEventListener.Get(btn).onClick += (GameObject go) =>
                {
                    MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
                    process_();
                };
            }
        }
    }

    [Header("UI")]
    [SerializeField]
    UI m_ui;
    /// <summary>
    /// Id of the highlighted character; it starts at 0, so the first call with a nonzero id counts
    /// as a change.
    /// </summary>
    int m_charaId;

    #region Public
    public void Set(int charaId_)
    {
        btnFocus(charaId_);
    }

    public void Init(Action<int> clickEvent_)
    {
        initBtnSet(clickEvent_);
    }
    #endregion

    #region Function
    /// <summary>
    /// Returns false and touches nothing when the id is already selected. Otherwise it unhighlights
    /// the button holding the old id and highlights the one holding the new id. The early return
    /// means no entry can match both ids, so else-if is enough.
    /// </summary>
    bool btnFocus(int charaId_)
    {
        if (m_charaId == charaId_)
        {
            return false;
        }

        int max = m_ui.btnFilter.Length;

        for (int i = 0; i < max; i++)
        {
            var obj = m_ui.btnFilter[i];
            if (obj.charaId == m_charaId)
            {
                obj.btn.NonFocus();
            }
            else
            if (obj.charaId == charaId_)
            {
                obj.btn.Focus();
            }
        }

        m_charaId = charaId_;

        return true;
    }

    void initBtnSet(Action<int> clickEvent_)
    {
        List<MCharaObject> list = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Chara.GetMasterTypeMain();

        int max = m_ui.btnFilter.Length;

        for (int i = 0; i < max; i++)
        {
            if (i < list.Count)
            {
                var obj = m_ui.btnFilter[i];

                var mChara = list[i];

                int charaId = mChara.chara_id;

                obj.charaId = charaId;

                obj.btn.label.text = SysString.GetCharaFullName(charaId);

                // charaId is declared inside the loop, so each closure captures its own button's
                // id rather than a shared value.
                obj.btn.AddEventClick(() =>
                {
                    if (btnFocus(charaId))
                    {
                        clickEvent_(charaId);
                    }
                });

                if (isHave(charaId))
                {
                    obj.btn.Enable();
                }
                else
                {
                    obj.btn.Disable();
                }
            }
            else
            {
                // Buttons beyond the number of main characters are hidden; for example, 8 buttons
                // with 6 characters hides the last 2.
                m_ui.btnFilter[i].btn.btn.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Scans the user's owned main characters one by one for a matching id.
    /// </summary>
    bool isHave(int charaId_)
    {
        List<MCharaObject> list = MonoSingleton<ArbeitUnitSelDataManager>.Instance.Data.Chara.GetUserTypeMain();

        int max = list.Count;

        for (int i = 0; i < max; i++)
        {
            MCharaObject mChara = list[i];
            if (mChara.chara_id == charaId_)
            {
                return true;
            }
        }

        return false;
    }
    #endregion
}
