/*
 * Holds inspector-configured sort categories, each a title label plus a grid of buttons, and a
 * button type that shows selection through both its sprite and its label colour. Button works like
 * the simpler sort button: it sets label text, toggles its collider's object, provides a click
 * listener, and keeps an on/off state written by SpriteOn and read back by IsSpriteOn. The integer
 * list is created empty in the constructor, so it is never null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIDialogSortPrefab : MonoBehaviour
{
    private const string onStr = "SortSelBtn_1";

    private const string offStr = "SortSelBtn_0";

    [SerializeField]
    [Header("カテゴリー")]
    private UIDialogSortPrefab.Category[] m_category;

    private List<int> m_onSpriteList;

    public UIDialogSortPrefab()
    {
        this.m_onSpriteList = new List<int>();
    }

    [Serializable]
    public class Category
    {
        [SerializeField]
        [Header("タイトル")]
        private UILabel m_label;

        [Header("ボタンリスト")]
        [SerializeField]
        private UIDialogSortPrefab.ButtonList m_listButton;
    }

    [Serializable]
    public class ButtonList
    {
        public UIGrid grid;

        public UIDialogSortPrefab.Button[] btnArray;
    }

    [Serializable]
    public class Button
    {
        public BoxCollider btnCollider;

        public UILabel label_Btn;

        public PrideRia.UILabelColorContainer labelColor;

        public UISprite sprite_Btn;

        public void Set(string str)
        {
            this.label_Btn.text = str;
        }

        public void Enable(bool enable)
        {
            this.btnCollider.gameObject.SetActive(enable);
        }

        public UIEventListener GetEL()
        {
            return AppClickSoundEventClick.Get(this.btnCollider.gameObject);
        }

        /// <summary>
        /// Keeps the sprite and the label colour in step: off sets "SortSelBtn_0" with colour index
        /// 0, and on sets "SortSelBtn_1" with colour index 1.
        /// </summary>
        public void SpriteOn(bool on)
        {
            bool flag = true;
            if (!on)
            {
                this.sprite_Btn.spriteName = "SortSelBtn_0";
                this.labelColor.ApplyColorIndex = 0;
            }
            else if (on == flag)
            {
                this.sprite_Btn.spriteName = "SortSelBtn_1";
                this.labelColor.ApplyColorIndex = 1;
            }
        }

        /// <summary>
        /// Reads only the sprite name, so a colour index changed elsewhere does not affect the
        /// result.
        /// </summary>
        public bool IsSpriteOn
        {
            get
            {
                bool result;
                if (this.sprite_Btn.spriteName == "SortSelBtn_1")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }
        }
    }
}
