/*
 * Drives a dialog panel of three buttons held in a Grid, each wired as a collider, label,
 * label-colour container and sprite. The outer methods name a button by the number in their own
 * name and forward text, enable state or selected state to it. Selection lives in the sprite name:
 * SpriteOn writes it with the matching label colour, and IsSpriteOn reads it back. Callers attach
 * click handlers themselves through the listener that the GetFilterBtnNEListener methods return.
 */
using UnityEngine;
using PrideRia;


public class UIDialogSortBtn3Item : MonoBehaviour {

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

        /// <summary>
        /// Clears all three buttons, so calling it before SpriteOn(true) on one button leaves
        /// exactly that button selected.
        /// </summary>
        public void AllBtnSpriteOff()
        {
            btn_01.SpriteOn(false);
            btn_02.SpriteOn(false);
            btn_03.SpriteOn(false);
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
            // Deactivating the collider's GameObject also deactivates its children and stops
            // clicks on that button.
            btnCollider.gameObject.SetActive(enable);
        }

        //---------------------------------------------------------------
        // 各ボタンのクリックイベントに処理を追加
        // ※ボタンを押すと自動的に処理が流れてしまうと使いにくいので
        // 　クリックイベントに追加できるようにしている
        //---------------------------------------------------------------
        public UIEventListener GetEL()
        {
            // Returns the listener for the collider's GameObject through
            // AppClickSoundEventClick.Get and attaches no handler here, so the caller must set
            // onClick on the result.
            return AppClickSoundEventClick.Get(btnCollider.gameObject);
        }

        public void SpriteOn(bool on)
        {
            bool b2 = true;

            // False writes offStr with colour index 0, and true writes onStr with colour index 1,
            // so the sprite and the label colour always change together.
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
                // Anything other than onStr, including a name set outside SpriteOn, counts as off.
                if (sprite_Btn.spriteName == onStr)
                    return true;
                return false;
            }
        }

    }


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

    /// <summary>
    /// Assigning onClick on the returned listener replaces any earlier handler, while += keeps it
    /// and adds another.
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




}
