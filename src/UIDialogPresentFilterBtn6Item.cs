/*
 * Holds the inspector-wired controls of a filter panel with two button groups, one of three
 * buttons and one of six, and gives each button setters for label text, highlight and enabling,
 * plus its click listener. Each button is a FilterButton whose highlight lives only in its sprite
 * name: SpriteOn switches between the two sprite constants and a red or gray label color, and
 * IsSpriteOn reads the name back. The grid classes add exclusive-selection helpers that write
 * every button in the group, so one call leaves one button highlighted, or none.
 */
using PrideRia;
using UnityEngine;

public class UIDialogPresentFilterBtn6Item : MonoBehaviour {
    /// <summary>
    /// These are the sprite names for the highlighted and plain states; IsSpriteOn compares against
    /// onStr, so changing either string changes what counts as selected.
    /// </summary>
    const string onStr = "SortSelBtn_1";
    const string offStr = "SortSelBtn_0";

    #region UI
    /// <summary>
    /// フィルター3のラベル
    /// </summary>
    [Header("フィルター3のラベル")]
    public UILabel filter3Label;

    /// <summary>
    /// フィルター6のラベル
    /// </summary>
    [Header("フィルター6のラベル")]
    public UILabel filter6Label;

    /// <summary>
    /// フィルター3ボタンリスト
    /// </summary>
    [Header("フィルター3ボタンリスト")]
    public GridFilter3 gridFilter3;
    /// <summary>
    /// Serializable so Unity shows and stores the nested references in the inspector; every button
    /// field must be assigned there, because the helpers call into each one directly.
    /// </summary>
    [System.Serializable]
    public class GridFilter3
    {
        public UIGrid grid_Filter;

        public FilterButton btn_01;

        public FilterButton btn_02;

        public FilterButton btn_03;

        public void AllBtnSpriteOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
        }

        /// <summary>
        /// Exclusive selection sets the chosen button on and the other two off explicitly, so the
        /// result does not depend on the previous state; Btn02 and Btn03 follow the same pattern.
        /// </summary>
        public void Btn01SpriteOnOtherOff()
        {
            btn_01.SpriteOn(true);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
        }

        public void Btn02SpriteOnOtherOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(true);
            btn_03.SpriteOn(false);
        }

        public void Btn03SpriteOnOtherOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(true);
        }

    }


    /// <summary>
    /// フィルター6ボタンリスト
    /// </summary>
    [Header("フィルター6ボタンリスト")]
    public GridFilter6 gridFilter6;
    /// <summary>
    /// Same layout as GridFilter3 but with six buttons; GetFilterUIGrid returns its grid.
    /// </summary>
    [System.Serializable]
    public class GridFilter6
    {
        public UIGrid grid_Filter;

        public FilterButton btn_01;

        public FilterButton btn_02;

        public FilterButton btn_03;

        public FilterButton btn_04;

        public FilterButton btn_05;

        public FilterButton btn_06;


        public void AllBtnSpriteOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
            btn_04.SpriteOn(false);
            btn_05.SpriteOn(false);
            btn_06.SpriteOn(false);
        }

        /// <summary>
        /// Each BtnNN method writes all six buttons; for example, Btn04SpriteOnOtherOff turns
        /// btn_04 on and turns btn_01 to btn_03, btn_05 and btn_06 off.
        /// </summary>
        public void Btn01SpriteOnOtherOff()
        {
            btn_01.SpriteOn(true);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
            btn_04.SpriteOn(false);
            btn_05.SpriteOn(false);
            btn_06.SpriteOn(false);
        }

        public void Btn02SpriteOnOtherOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(true);
            btn_03.SpriteOn(false);
            btn_04.SpriteOn(false);
            btn_05.SpriteOn(false);
            btn_06.SpriteOn(false);
        }

        public void Btn03SpriteOnOtherOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(true);
            btn_04.SpriteOn(false);
            btn_05.SpriteOn(false);
            btn_06.SpriteOn(false);
        }

        public void Btn04SpriteOnOtherOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
            btn_04.SpriteOn(true);
            btn_05.SpriteOn(false);
            btn_06.SpriteOn(false);
        }

        public void Btn05SpriteOnOtherOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
            btn_04.SpriteOn(false);
            btn_05.SpriteOn(true);
            btn_06.SpriteOn(false);
        }

        public void Btn06SpriteOnOtherOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
            btn_04.SpriteOn(false);
            btn_05.SpriteOn(false);
            btn_06.SpriteOn(true);
        }



    }


    /// <summary>
    /// Holds one button's inspector references: the collider used for input and activation, its
    /// label with the label's color container, and the background sprite that carries the on/off
    /// state.
    /// </summary>
    [System.Serializable]
    public class FilterButton
    {
        //ボタンの大きさ
        public BoxCollider btnCollider;

        //ラベル
        public UILabel label_Btn;

        /// <summary>
        /// SpriteOn sets the label color by writing a color index here, not by setting the label
        /// color directly.
        /// </summary>
        public UILabelColorContainer label_Btn_Color;

        //スプライト
        public UISprite sprite_Btn;

        public void Set(string str)
        {
            label_Btn.text = str;
        }

        /// <summary>
        /// Only the collider's GameObject is activated or deactivated, not the label or sprite
        /// fields, so whether the button stays visible depends on how those objects sit in the
        /// hierarchy.
        /// </summary>
        public void Enable(bool enable)
        {
            btnCollider.gameObject.SetActive(enable);
        }

        /// <summary>
        /// The listener comes from the collider's GameObject, the same object that Enable toggles,
        /// through AppClickSoundEventClick.Get.
        /// </summary>
        public UIEventListener GetEL()
        {
            return AppClickSoundEventClick.Get(btnCollider.gameObject);
        }

        public void SpriteOn(bool on)
        {
            // The comparison with OnFlag reduces to on itself: false gives the off sprite with
            // Gray, and true gives the on sprite with Red; the else-if is always true when it is
            // reached.
            bool OnFlag = true;

            if (on != OnFlag)//off
            {
                sprite_Btn.spriteName = offStr;
                label_Btn_Color.ApplyColorIndex = (int)UILabelColorContainer.UILabelColorEnum.Gray;
            }
            else if (on == OnFlag)//on
            {
                sprite_Btn.spriteName = onStr;
                label_Btn_Color.ApplyColorIndex = (int)UILabelColorContainer.UILabelColorEnum.Red;
            }
        }

        /// <summary>
        /// Derived from the sprite name instead of a stored flag: after SpriteOn(true) it returns
        /// true, while offStr or any other name set elsewhere returns false.
        /// </summary>
        public bool IsSpriteOn
        {
            get
            {
                if (sprite_Btn.spriteName == onStr)
                    return true;
                else
                    return false;
            }
        }

    }

    #endregion UI

    #region FilterButton取得


    /// <summary>
    /// Returns the three-button group's grid; GetFilterUIGrid below returns the six-button grid.
    /// </summary>
    public UIGrid GetSortUIGrid()
    {
        return gridFilter3.grid_Filter;
    }

    public UIGrid GetFilterUIGrid()
    {
        return gridFilter6.grid_Filter;
    }
    #endregion FilterButton取得

    #region FilterButton =3版

    /// <summary>
    /// Each Filter3 method below forwards to one fixed button. Unlike the grid helpers,
    /// SetFilter3BtnNSpriteOn changes only that button, so callers must turn the others off
    /// themselves to keep a single selection.
    /// </summary>
    public void SetFilter3Btn1Text(string str)
    {
        gridFilter3.btn_01.Set(str);
    }

    public void SetFilter3Btn2Text(string str)
    {
        gridFilter3.btn_02.Set(str);
    }

    public void SetFilter3Btn3Text(string str)
    {
        gridFilter3.btn_03.Set(str);
    }

    public void SetFilter3Btn1SpriteOn(bool on)
    {
        gridFilter3.btn_01.SpriteOn(on);
    }

    public void SetFilter3Btn2SpriteOn(bool on)
    {
        gridFilter3.btn_02.SpriteOn(on);
    }

    public void SetFilter3Btn3SpriteOn(bool on)
    {
        gridFilter3.btn_03.SpriteOn(on);
    }

    /// <summary>
    /// Passing false deactivates the button's collider object, so the button stops taking clicks
    /// until it is enabled again.
    /// </summary>
    public void EnableFilter3Btn1(bool enable)
    {
        gridFilter3.btn_01.Enable(enable);
    }

    public void EnableFilter3Btn2(bool enable)
    {
        gridFilter3.btn_02.Enable(enable);
    }

    public void EnableFilter3Btn3(bool enable)
    {
        gridFilter3.btn_03.Enable(enable);
    }

    /// <summary>
    /// フィルター3の1番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter3Btn1EListener()
    {
        return gridFilter3.btn_01.GetEL();
    }



    /// <summary>
    /// フィルター3の2番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter3Btn2EListener()
    {
        return gridFilter3.btn_02.GetEL();
    }

 

    /// <summary>
    /// フィルター3の3番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter3Btn3EListener()
    {
        return gridFilter3.btn_03.GetEL();
    }
    #endregion FilterButton =3版

    #region FilterButton =6版

    /// <summary>
    /// Same forwarding as the Filter3 section, for the six buttons of gridFilter6.
    /// </summary>
    public void SetFilter6Btn1Text(string str)
    {
        gridFilter6.btn_01.Set(str);
    }

    public void SetFilter6Btn2Text(string str)
    {
        gridFilter6.btn_02.Set(str);
    }

    public void SetFilter6Btn3Text(string str)
    {
        gridFilter6.btn_03.Set(str);
    }

    public void SetFilter6Btn4Text(string str)
    {
        gridFilter6.btn_04.Set(str);
    }

    public void SetFilter6Btn5Text(string str)
    {
        gridFilter6.btn_05.Set(str);
    }


    public void SetFilter6Btn6Text(string str)
    {
        gridFilter6.btn_06.Set(str);
    }




    /// <summary>
    /// Sets only one button; to highlight one button and clear the rest in one call, use the
    /// matching gridFilter6.BtnNNSpriteOnOtherOff.
    /// </summary>
    public void SetFilter6Btn1SpriteOn(bool on)
    {
        gridFilter6.btn_01.SpriteOn(on);
    }

    public void SetFilter6Btn2SpriteOn(bool on)
    {
        gridFilter6.btn_02.SpriteOn(on);
    }

    public void SetFilter6Btn3SpriteOn(bool on)
    {
        gridFilter6.btn_03.SpriteOn(on);
    }

    public void SetFilter6Btn4SpriteOn(bool on)
    {
        gridFilter6.btn_04.SpriteOn(on);
    }

    public void SetFilter6Btn5SpriteOn(bool on)
    {
        gridFilter6.btn_05.SpriteOn(on);
    }

    public void SetFilter6Btn6SpriteOn(bool on)
    {
        gridFilter6.btn_06.SpriteOn(on);
    }


    /// <summary>
    /// Enabling works apart from the highlight, so a disabled button keeps its sprite state and
    /// IsSpriteOn still reports it.
    /// </summary>
    public void EnableFilter6Btn1(bool enable)
    {
        gridFilter6.btn_01.Enable(enable);
    }

    public void EnableFilter6Btn2(bool enable)
    {
        gridFilter6.btn_02.Enable(enable);
    }

    public void EnableFilter6Btn3(bool enable)
    {
        gridFilter6.btn_03.Enable(enable);
    }

    public void EnableFilter6Btn4(bool enable)
    {
        gridFilter6.btn_04.Enable(enable);
    }

    public void EnableFilter6Btn5(bool enable)
    {
        gridFilter6.btn_05.Enable(enable);
    }


    public void EnableFilter6Btn6(bool enable)
    {
        gridFilter6.btn_06.Enable(enable);
    }


    /// <summary>
    /// フィルター6の1番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter6Btn1EListener()
    {
        return gridFilter6.btn_01.GetEL();
    }



    /// <summary>
    /// フィルター6の2番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter6Btn2EListener()
    {
        return gridFilter6.btn_02.GetEL();
    }



    /// <summary>
    /// フィルター6の3番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter6Btn3EListener()
    {
        return gridFilter6.btn_03.GetEL();
    }

    /// <summary>
    /// フィルター6の4番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter6Btn4EListener()
    {
        return gridFilter6.btn_04.GetEL();
    }

    /// <summary>
    /// フィルター6の5番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter6Btn5EListener()
    {
        return gridFilter6.btn_05.GetEL();
    }


    /// <summary>
    /// フィルター6の6番目のボタンのclickイベント取得
    /// </summary>
    public UIEventListener GetFilter6Btn6EListener()
    {
        // Last of the six lookups; it targets btn_06, whose collider EnableFilter6Btn6 toggles.
        return gridFilter6.btn_06.GetEL();
    }
    #endregion FilterButton =6版






}
