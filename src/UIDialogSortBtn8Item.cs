/*
 * Drives a dialog panel with two rows of eight buttons, one row for sort choices and one for
 * filters, each row laid out by its own UIGrid. The outer class only forwards calls: each numbered
 * setter, enabler, sprite switch and listener getter picks one fixed field of gridSort or
 * gridFilter and hands the call to that SortButton. SortButton does the work on three
 * inspector-assigned parts: it writes the label text, toggles the collider's GameObject, and swaps
 * the sprite between the on and off names, which IsSpriteOn reads back as the button's selected
 * state. No state is kept beyond these components, so calls can come in any order.
 */
using System;
using UnityEngine;

public class UIDialogSortBtn8Item : MonoBehaviour
{
    private const string onStr = "SortSelBtn_1";

    private const string offStr = "SortSelBtn_0";

    [Header("ソートのラベル")]
    public UILabel sortLabel;

    [Header("フィルターのラベル")]
    public UILabel filterLabel;

    /// <summary>
    /// The sort and filter rows both use the SortButton type, so their buttons behave the same way
    /// and only the grid field reached differs.
    /// </summary>
    [Header("ソートボタンリスト")]
    public UIDialogSortBtn8Item.GridSort gridSort;

    [Header("フィルターボタンリスト")]
    public UIDialogSortBtn8Item.GridFilter gridFilter;

    public UIDialogSortBtn8Item()
    {
    }

    /// <summary>
    /// Returns the grid itself so a caller can lay out or reposition the sort row; no layout
    /// happens here.
    /// </summary>
    public UIGrid GetSortUIGrid()
    {
        return this.gridSort.grid_Sort;
    }

    public UIGrid GetFilterUIGrid()
    {
        return this.gridFilter.grid_Filter;
    }

    /// <summary>
    /// Button numbers map one to one onto btn_01 to btn_08 and there is no index parameter, so
    /// choosing a button means choosing the method; a ninth button would need a new field and a new
    /// set of methods.
    /// </summary>
    public void SetSortBtn1Text(string str)
    {
        this.gridSort.btn_01.Set(str);
    }

    public void SetSortBtn2Text(string str)
    {
        this.gridSort.btn_02.Set(str);
    }

    public void SetSortBtn3Text(string str)
    {
        this.gridSort.btn_03.Set(str);
    }

    public void SetSortBtn4Text(string str)
    {
        this.gridSort.btn_04.Set(str);
    }

    public void SetSortBtn5Text(string str)
    {
        this.gridSort.btn_05.Set(str);
    }

    public void SetSortBtn6Text(string str)
    {
        this.gridSort.btn_06.Set(str);
    }

    public void SetSortBtn7Text(string str)
    {
        this.gridSort.btn_07.Set(str);
    }

    public void SetSortBtn8Text(string str)
    {
        this.gridSort.btn_08.Set(str);
    }

    /// <summary>
    /// Passing false shows the off sprite and true the on sprite. Other buttons in the row keep
    /// their sprites, so showing a single selection means turning the previous one off as well, for
    /// example with gridSort.AllBtnSpriteOff.
    /// </summary>
    public void SetSortBtn1SpriteOn(bool on)
    {
        this.gridSort.btn_01.SpriteOn(on);
    }

    public void SetSortBtn2SpriteOn(bool on)
    {
        this.gridSort.btn_02.SpriteOn(on);
    }

    public void SetSortBtn3SpriteOn(bool on)
    {
        this.gridSort.btn_03.SpriteOn(on);
    }

    public void SetSortBtn4SpriteOn(bool on)
    {
        this.gridSort.btn_04.SpriteOn(on);
    }

    public void SetSortBtn5SpriteOn(bool on)
    {
        this.gridSort.btn_05.SpriteOn(on);
    }

    public void SetSortBtn6SpriteOn(bool on)
    {
        this.gridSort.btn_06.SpriteOn(on);
    }

    public void SetSortBtn7SpriteOn(bool on)
    {
        this.gridSort.btn_07.SpriteOn(on);
    }

    public void SetSortBtn8SpriteOn(bool on)
    {
        this.gridSort.btn_08.SpriteOn(on);
    }

    /// <summary>
    /// Enable(false) deactivates the whole GameObject that carries the button's collider, not just
    /// the collider component, so anything else on that object is hidden too and the object stops
    /// taking input.
    /// </summary>
    public void EnableSortBtn1(bool enable)
    {
        this.gridSort.btn_01.Enable(enable);
    }

    public void EnableSortBtn2(bool enable)
    {
        this.gridSort.btn_02.Enable(enable);
    }

    public void EnableSortBtn3(bool enable)
    {
        this.gridSort.btn_03.Enable(enable);
    }

    public void EnableSortBtn4(bool enable)
    {
        this.gridSort.btn_04.Enable(enable);
    }

    public void EnableSortBtn5(bool enable)
    {
        this.gridSort.btn_05.Enable(enable);
    }

    public void EnableSortBtn6(bool enable)
    {
        this.gridSort.btn_06.Enable(enable);
    }

    public void EnableSortBtn7(bool enable)
    {
        this.gridSort.btn_07.Enable(enable);
    }

    public void EnableSortBtn8(bool enable)
    {
        this.gridSort.btn_08.Enable(enable);
    }

    /// <summary>
    /// The listener lives on the same GameObject that Enable toggles, so handlers attached through
    /// it stop receiving events while the button is disabled.
    /// </summary>
    public UIEventListener GetSortBtn1EListener()
    {
        return this.gridSort.btn_01.GetEL();
    }

    public UIEventListener GetSortBtn2EListener()
    {
        return this.gridSort.btn_02.GetEL();
    }

    public UIEventListener GetSortBtn3EListener()
    {
        return this.gridSort.btn_03.GetEL();
    }

    public UIEventListener GetSortBtn4EListener()
    {
        return this.gridSort.btn_04.GetEL();
    }

    public UIEventListener GetSortBtn5EListener()
    {
        return this.gridSort.btn_05.GetEL();
    }

    public UIEventListener GetSortBtn6EListener()
    {
        return this.gridSort.btn_06.GetEL();
    }

    public UIEventListener GetSortBtn7EListener()
    {
        return this.gridSort.btn_07.GetEL();
    }

    public UIEventListener GetSortBtn8EListener()
    {
        return this.gridSort.btn_08.GetEL();
    }

    /// <summary>
    /// Uses the same number-to-field mapping as the sort setters but reaches gridFilter, so the
    /// sort and filter rows never share a button.
    /// </summary>
    public void SetFilterBtn1Text(string str)
    {
        this.gridFilter.btn_01.Set(str);
    }

    public void SetFilterBtn2Text(string str)
    {
        this.gridFilter.btn_02.Set(str);
    }

    public void SetFilterBtn3Text(string str)
    {
        this.gridFilter.btn_03.Set(str);
    }

    public void SetFilterBtn4Text(string str)
    {
        this.gridFilter.btn_04.Set(str);
    }

    public void SetFilterBtn5Text(string str)
    {
        this.gridFilter.btn_05.Set(str);
    }

    public void SetFilterBtn6Text(string str)
    {
        this.gridFilter.btn_06.Set(str);
    }

    public void SetFilterBtn7Text(string str)
    {
        this.gridFilter.btn_07.Set(str);
    }

    public void SetFilterBtn8Text(string str)
    {
        this.gridFilter.btn_08.Set(str);
    }

    public void SetFilterBtn1SpriteOn(bool on)
    {
        this.gridFilter.btn_01.SpriteOn(on);
    }

    public void SetFilterBtn2SpriteOn(bool on)
    {
        this.gridFilter.btn_02.SpriteOn(on);
    }

    public void SetFilterBtn3SpriteOn(bool on)
    {
        this.gridFilter.btn_03.SpriteOn(on);
    }

    public void SetFilterBtn4SpriteOn(bool on)
    {
        this.gridFilter.btn_04.SpriteOn(on);
    }

    public void SetFilterBtn5SpriteOn(bool on)
    {
        this.gridFilter.btn_05.SpriteOn(on);
    }

    public void SetFilterBtn6SpriteOn(bool on)
    {
        this.gridFilter.btn_06.SpriteOn(on);
    }

    public void SetFilterBtn7SpriteOn(bool on)
    {
        this.gridFilter.btn_07.SpriteOn(on);
    }

    public void SetFilterBtn8SpriteOn(bool on)
    {
        this.gridFilter.btn_08.SpriteOn(on);
    }

    public void EnableFilterBtn1(bool enable)
    {
        this.gridFilter.btn_01.Enable(enable);
    }

    public void EnableFilterBtn2(bool enable)
    {
        this.gridFilter.btn_02.Enable(enable);
    }

    public void EnableFilterBtn3(bool enable)
    {
        this.gridFilter.btn_03.Enable(enable);
    }

    public void EnableFilterBtn4(bool enable)
    {
        this.gridFilter.btn_04.Enable(enable);
    }

    public void EnableFilterBtn5(bool enable)
    {
        this.gridFilter.btn_05.Enable(enable);
    }

    public void EnableFilterBtn6(bool enable)
    {
        this.gridFilter.btn_06.Enable(enable);
    }

    public void EnableFilterBtn7(bool enable)
    {
        this.gridFilter.btn_07.Enable(enable);
    }

    public void EnableFilterBtn8(bool enable)
    {
        this.gridFilter.btn_08.Enable(enable);
    }

    public UIEventListener GetFilterBtn1EListener()
    {
        return this.gridFilter.btn_01.GetEL();
    }

    public UIEventListener GetFilterBtn2EListener()
    {
        return this.gridFilter.btn_02.GetEL();
    }

    public UIEventListener GetFilterBtn3EListener()
    {
        return this.gridFilter.btn_03.GetEL();
    }

    public UIEventListener GetFilterBtn4EListener()
    {
        return this.gridFilter.btn_04.GetEL();
    }

    public UIEventListener GetFilterBtn5EListener()
    {
        return this.gridFilter.btn_05.GetEL();
    }

    public UIEventListener GetFilterBtn6EListener()
    {
        return this.gridFilter.btn_06.GetEL();
    }

    public UIEventListener GetFilterBtn7EListener()
    {
        return this.gridFilter.btn_07.GetEL();
    }

    public UIEventListener GetFilterBtn8EListener()
    {
        return this.gridFilter.btn_08.GetEL();
    }

    /// <summary>
    /// Serializable so that Unity stores the grid and its eight button references in the scene or
    /// prefab. All eight must be assigned there, because every call in this class dereferences them
    /// without a check.
    /// </summary>
    [Serializable]
    public class GridSort
    {
        public UIGrid grid_Sort;

        public UIDialogSortBtn8Item.SortButton btn_01;

        public UIDialogSortBtn8Item.SortButton btn_02;

        public UIDialogSortBtn8Item.SortButton btn_03;

        public UIDialogSortBtn8Item.SortButton btn_04;

        public UIDialogSortBtn8Item.SortButton btn_05;

        public UIDialogSortBtn8Item.SortButton btn_06;

        public UIDialogSortBtn8Item.SortButton btn_07;

        public UIDialogSortBtn8Item.SortButton btn_08;

        /// <summary>
        /// Sets all eight buttons to the off sprite, in order from btn_01 to btn_08, so IsSpriteOn
        /// is false for each afterwards. It is reachable only through the public gridSort field,
        /// because the outer class has no wrapper for it.
        /// </summary>
        public void AllBtnSpriteOff()
        {
            this.btn_01.SpriteOn(false);
            this.btn_02.SpriteOn(false);
            this.btn_03.SpriteOn(false);
            this.btn_04.SpriteOn(false);
            this.btn_05.SpriteOn(false);
            this.btn_06.SpriteOn(false);
            this.btn_07.SpriteOn(false);
            this.btn_08.SpriteOn(false);
        }
    }

    /// <summary>
    /// Has the same layout and reset behaviour as GridSort, applied to the filter row.
    /// </summary>
    [Serializable]
    public class GridFilter
    {
        public UIGrid grid_Filter;

        public UIDialogSortBtn8Item.SortButton btn_01;

        public UIDialogSortBtn8Item.SortButton btn_02;

        public UIDialogSortBtn8Item.SortButton btn_03;

        public UIDialogSortBtn8Item.SortButton btn_04;

        public UIDialogSortBtn8Item.SortButton btn_05;

        public UIDialogSortBtn8Item.SortButton btn_06;

        public UIDialogSortBtn8Item.SortButton btn_07;

        public UIDialogSortBtn8Item.SortButton btn_08;

        /// <summary>
        /// Clears every filter button's selected sprite, as the sort row's reset does for that row.
        /// </summary>
        public void AllBtnSpriteOff()
        {
            this.btn_01.SpriteOn(false);
            this.btn_02.SpriteOn(false);
            this.btn_03.SpriteOn(false);
            this.btn_04.SpriteOn(false);
            this.btn_05.SpriteOn(false);
            this.btn_06.SpriteOn(false);
            this.btn_07.SpriteOn(false);
            this.btn_08.SpriteOn(false);
        }
    }

    /// <summary>
    /// Groups one button's three parts: the collider, whose GameObject receives clicks and is
    /// toggled by Enable; the text label; and the sprite, whose name encodes the selected state.
    /// </summary>
    [Serializable]
    public class SortButton
    {
        public BoxCollider btnCollider;

        public UILabel label_Btn;

        public UISprite sprite_Btn;

        /// <summary>
        /// Overwrites only the label text; the sprite and the enabled state are left unchanged.
        /// </summary>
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
        /// For false, writes "SortSelBtn_0". For true, control reaches the second branch, where on
        /// == flag holds, and writes "SortSelBtn_1". Each call therefore leaves exactly one of the
        /// two names on the sprite.
        /// </summary>
        public void SpriteOn(bool on)
        {
            bool flag = true;
            if (!on)
            {
                this.sprite_Btn.spriteName = "SortSelBtn_0";
            }
            else if (on == flag)
            {
                this.sprite_Btn.spriteName = "SortSelBtn_1";
            }
        }

        /// <summary>
        /// The state is read back from the sprite name rather than stored, so it is true only when
        /// the name is exactly "SortSelBtn_1". A sprite never set by SpriteOn, or renamed by other
        /// code, reads as off. For example, after SpriteOn(true) this returns true, and after
        /// SpriteOn(false) it returns false.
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
