/*
 * Drives a dialog panel with one row of sort buttons and one row of filter buttons, ButtonNum of
 * each, every button wired in the inspector as a collider, label, label-colour container and
 * sprite. The outer methods take an array index and forward to the matching Button in sortList or
 * filterList, so callers address buttons by position from 0 to 9. A button's selected state lives
 * only in its sprite name, which SpriteOn writes together with the label colour and IsSpriteOn
 * reads back. Click handlers are attached per button through SetDelegate.
 */
using System;
using UnityEngine;
using PrideRia;

public class UIDialogSortBtn10Item : MonoBehaviour
{
    // ソート選択の採用文字アイコン
    const string onStr = "SortSelBtn_1";
    // ソート選択の非採用文字アイコン
    const string offStr = "SortSelBtn_0";

    // ソートボタンとフィルターボタンの個数
    const int ButtonNum = 10;

    [Header("ソートのラベル")]
    public UILabel sortLabel;

    [Header("フィルターのラベル")]
    public UILabel filterLabel;

    [Header("ソートボタンリスト")]
    public SortList sortList;

    [Header("フィルターボタンリスト")]
    public FilterList filterList;

    [System.Serializable]
    public class SortList
    {
        public UIGrid grid_Sort;                    // ソートのグリッド
        public Button[] button = new Button[ButtonNum]; // ソートのボタン配列

        /// <summary>
        /// 全ボタンのソートアイコンを消す
        /// </summary>
        public void AllBtnSpriteOff()
        {
            // Every index up to ButtonNum - 1 must hold an assigned Button; a shorter array or an
            // empty slot stops the loop with an exception.
            for (int index = 0; index < ButtonNum; index++)
                button[index].SpriteOn(false);
        }

    }


    [System.Serializable]
    public class FilterList
    {
        public UIGrid grid_Filter;                      // フィルターのグリッド
        public Button[] button = new Button[ButtonNum]; // フィルターのボタン配列

        /// <summary>
        /// 全ボタンのソートアイコンを消す
        /// </summary>
        public void AllBtnSpriteOff()
        {
            // Uses the same bound as the sort list, so the filter array also needs ten assigned
            // entries.
            for (int index = 0; index < ButtonNum; index++)
                button[index].SpriteOn(false);
        }


    }


    /// <summary>
    /// Holds one button's scene references; none of the methods checks them for null, so all four
    /// must be assigned before use.
    /// </summary>
    [System.Serializable]
    public class Button
    {
        public BoxCollider boxCollider;
        public UILabel label;
        public UILabelColorContainer labelColor;
        public UISprite sprite;

        public void Enable(bool enable)
        {
            // Switches the collider's GameObject and any children of it, so a disabled button
            // stops receiving clicks.
            boxCollider.gameObject.SetActive(enable);
        }

        public void SetString(string str)
        {
            label.text = str;
        }

        //---------------------------------------------------------------
        // 各ボタンのクリックイベントに処理を追加
        // ※ボタンを押すと自動的に処理が流れてしまうと使いにくいので
        // 　クリックイベントに追加できるようにしている
        //---------------------------------------------------------------
        public void SetDelegate(Action onClick)
        {
            UIEventListener el = UIEventListener.Get(boxCollider.gameObject);
            // Assigns onClick rather than adding to it, so each call replaces the handler set by
            // the previous call; a null action leaves a handler that does nothing.
            el.onClick = (go) =>
            {
                if (onClick != null)
                    onClick();
            };
            // クリック音追記
            AppClickSoundEventClick.Get(boxCollider.gameObject);
        }

        public void SpriteOn(bool on)
        {
            bool b2 = true;

            // The two branches cover both bool values: false writes offStr with colour index 0,
            // true writes onStr with colour index 1.
            if (on == false)
            {
                sprite.spriteName = offStr;
                labelColor.ApplyColorIndex = 0;
            }
            else if (on == b2)
            {
                sprite.spriteName = onStr;
                labelColor.ApplyColorIndex = 1;
            }

        }

        public bool IsSpriteOn
        {
            get
            {
                // Any sprite name other than onStr, including one set outside SpriteOn, reads as
                // off.
                if (sprite.spriteName == onStr)
                    return true;
                return false;
            }
        }

    }

    /// <summary>
    /// ソートのグリッド
    /// </summary>
    /// <returns></returns>
    public UIGrid GetSortUIGrid()
    {
        return sortList.grid_Sort;
    }

    /// <summary>
    /// フィルターのグリッド
    /// </summary>
    /// <returns></returns>
    public UIGrid GetFilterUIGrid()
    {
        return filterList.grid_Filter;
    }


    /// <summary>
    /// arrayNum must lie from 0 to the array length minus one; this and the wrappers below index
    /// directly and throw outside that range.
    /// </summary>
    public void EnableSort(int arrayNum, bool enable)
    {
        sortList.button[arrayNum].Enable(enable);
    }

    public void EnableFilter(int arrayNum, bool enable)
    {
        filterList.button[arrayNum].Enable(enable);
    }

    public void SetSortText(int arrayNum, string str)
    {
        sortList.button[arrayNum].SetString(str);
    }

    public void SetFilterText(int arrayNum, string str)
    {
        filterList.button[arrayNum].SetString(str);
    }

    public void SetSortSpriteOn(int arrayNum, bool on)
    {
        sortList.button[arrayNum].SpriteOn(on);
    }

    public void SetFilterSpriteOn(int arrayNum, bool on)
    {
        filterList.button[arrayNum].SpriteOn(on);
    }

}
