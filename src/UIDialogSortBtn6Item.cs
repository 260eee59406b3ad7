/*
 * Drives a dialog panel of six buttons held in a Grid, each wired in the inspector as a collider,
 * label, label-colour container and sprite. The numbered outer methods map one to one onto btn_01
 * to btn_06 and forward text, enable state or selected state to that button. A button's selection
 * is kept only in its sprite name, which SpriteOn sets along with the label colour index and
 * IsSpriteOn compares against onStr. Click handling is left to callers, who get each button's
 * listener and assign their own handlers to it.
 */
using UnityEngine;
using PrideRia;

public class UIDialogSortBtn6Item : MonoBehaviour {

    // ソート選択の採用文字アイコン
    const string onStr = "SortSelBtn_1";
    // ソート選択の非採用文字アイコン
    const string offStr = "SortSelBtn_0";

    [Header("ラベル")]
    public UILabel Label;

    [Header("ボタンリスト")]
    public Grid grid;

    [System.Serializable]
    public class Grid
    {
        public UIGrid grid;
        public Button btn_01;
        public Button btn_02;
        public Button btn_03;
        public Button btn_04;
        public Button btn_05;
        public Button btn_06;

        /// <summary>
        /// Clears the six buttons in order; none may be unassigned, since a null Button stops the
        /// loop partway with an exception.
        /// </summary>
        public void AllBtnSpriteOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
            btn_04.SpriteOn(false);
            btn_05.SpriteOn(false);
            btn_06.SpriteOn(false);
        }
    }

    [System.Serializable]
    public class Button
    {
        public BoxCollider btnCollider;
        public UILabel label_Btn;
        public UILabelColorContainer labelColor;
        public UISprite sprite_Btn;

        public void Set(string str)
        {
            label_Btn.text = str;
        }

        public void Enable(bool enable)
        {
            // Toggles the collider's GameObject, so hiding a button also removes its click target.
            btnCollider.gameObject.SetActive(enable);
        }

        //---------------------------------------------------------------
        // 各ボタンのクリックイベントに処理を追加
        // ※ボタンを押すと自動的に処理が流れてしまうと使いにくいので
        // 　クリックイベントに追加できるようにしている
        //---------------------------------------------------------------
        public UIEventListener GetEL()
        {
            // Hands back the listener for the collider's GameObject from
            // AppClickSoundEventClick.Get; no click handler is set here, so the caller assigns one
            // on the result.
            return AppClickSoundEventClick.Get(btnCollider.gameObject);
        }

        public void SpriteOn(bool on)
        {
            bool b2 = true;

            // False gives offStr and colour index 0; true gives onStr and colour index 1.
            if (on == false)
            {
                sprite_Btn.spriteName = offStr;
                labelColor.ApplyColorIndex = 0;
            }
            else if (on == b2)
            {
                sprite_Btn.spriteName = onStr;
                labelColor.ApplyColorIndex = 1;
            }

        }

        public bool IsSpriteOn
        {
            get
            {
                // A sprite name changed by other code to anything but onStr makes this report
                // false.
                if (sprite_Btn.spriteName == onStr)
                    return true;
                return false;
            }
        }
    }


    /// <summary>
    /// The number in each method name picks the field btn_0N directly; adding a button means adding
    /// a field and a matching set of wrappers.
    /// </summary>
    public void SetFilterBtn1Text(string str)
    {
        grid.btn_01.Set(str);
    }


    public void SetFilterBtn2Text(string str)
    {
        grid.btn_02.Set(str);
    }


    public void SetFilterBtn3Text(string str)
    {
        grid.btn_03.Set(str);
    }

    public void SetFilterBtn4Text(string str)
    {
        grid.btn_04.Set(str);
    }

    public void SetFilterBtn5Text(string str)
    {
        grid.btn_05.Set(str);
    }

    public void SetFilterBtn6Text(string str)
    {
        grid.btn_06.Set(str);
    }


    /// <summary>
    /// Setting one button on does not clear the others; call grid.AllBtnSpriteOff first when only
    /// one may be selected.
    /// </summary>
    public void SetFilterBtn1SpriteOn(bool on)
    {
        grid.btn_01.SpriteOn(on);
    }

    public void SetFilterBtn2SpriteOn(bool on)
    {
        grid.btn_02.SpriteOn(on);
    }

    public void SetFilterBtn3SpriteOn(bool on)
    {
        grid.btn_03.SpriteOn(on);
    }

    public void SetFilterBtn4SpriteOn(bool on)
    {
        grid.btn_04.SpriteOn(on);
    }

    public void SetFilterBtn5SpriteOn(bool on)
    {
        grid.btn_05.SpriteOn(on);
    }

    public void SetFilterBtn6SpriteOn(bool on)
    {
        grid.btn_06.SpriteOn(on);
    }


    /// <summary>
    /// Passing false hides the button's collider object, so that button can no longer be clicked
    /// until it is enabled again.
    /// </summary>
    public void EnableFilterBtn1(bool enable)
    {
        grid.btn_01.Enable(enable);
    }

    public void EnableFilterBtn2(bool enable)
    {
        grid.btn_02.Enable(enable);
    }

    public void EnableFilterBtn3(bool enable)
    {
        grid.btn_03.Enable(enable);
    }

    public void EnableFilterBtn4(bool enable)
    {
        grid.btn_04.Enable(enable);
    }

    public void EnableFilterBtn5(bool enable)
    {
        grid.btn_05.Enable(enable);
    }

    public void EnableFilterBtn6(bool enable)
    {
        grid.btn_06.Enable(enable);
    }

    /// <summary>
    /// Each getter returns the same listener object for the same collider, so a later onClick
    /// assignment replaces an earlier one.
    /// </summary>
    public UIEventListener GetFilterBtn1EListener()
    {
        return grid.btn_01.GetEL();
    }


    public UIEventListener GetFilterBtn2EListener()
    {
        return grid.btn_02.GetEL();
    }

    public UIEventListener GetFilterBtn3EListener()
    {
        return grid.btn_03.GetEL();
    }

    public UIEventListener GetFilterBtn4EListener()
    {
        return grid.btn_04.GetEL();
    }

    public UIEventListener GetFilterBtn5EListener()
    {
        return grid.btn_05.GetEL();
    }

    public UIEventListener GetFilterBtn6EListener()
    {
        return grid.btn_06.GetEL();
    }

}
