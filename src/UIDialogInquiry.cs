/*
 * Shows a support contact dialog where the player picks one of five inquiry categories and then
 * opens a prefilled mail through a mailto link. Additional must run before use: it binds each
 * category button to a title and to mailButtonActive, binds the send button, and starts that
 * button greyed out with its collider disabled. Choosing a category swaps sprite-name suffixes to
 * mark it, enables the send button and sets _mailFlag. The send handler then reads m_currentTitle,
 * player data and device data to build the link.
 */
using System;
using UnityEngine;

public class UIDialogInquiry : UIDialog
{
    /// <summary>
    /// Sprite of the category that is currently marked; null until the first choice.
    /// </summary>
    private UISprite _nowBtnSprite;

    private UISprite _nextBtnSprite;

    /// <summary>
    /// Set once any category is chosen; the send handler does nothing while it is false.
    /// </summary>
    private bool _mailFlag;

    private string _tagName;

    private string m_currentTitle;

    public override void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        UIDialogSupportContact supportContact = this.ui.GetComponent<UIDialogSupportContact>();
        // Each label's text is replaced with its fixed string, then the table lays out its rows
        // again after the text changes.
        supportContact.lebalText_01.text = Sys.GetFixedString(supportContact.lebalText_01);
        supportContact.lebalText_02.text = Sys.GetFixedString(supportContact.lebalText_02);
        supportContact.lebalText_03.text = Sys.GetFixedString(supportContact.lebalText_03);
        supportContact.lebalText_04.text = Sys.GetFixedString(supportContact.lebalText_04);
        supportContact.uiTable.enabled = true;
        supportContact.uiTable.Reposition();
        // finishDel is wrapped, so base.In always gets a callback, which forwards only when a
        // callback was given.
        GameObjectDelegate d = delegate(GameObject go)
        {
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        base.In(d, updateDel);
    }

    public void Additional(string tagname)
    {
        this._tagName = tagname;
        UIDialogSupportContact uidialog = base.ui.GetComponent<UIDialogSupportContact>();
        AppClickSoundEventClick.Get(uidialog.checkBtn01Col.gameObject).onClick += delegate (GameObject param0)
        {
            this.m_currentTitle = SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Co_Check01);
            this.mailButtonActive(uidialog, uidialog.checkBtn01Sprite);
        };
        AppClickSoundEventClick.Get(uidialog.checkBtn02Col.gameObject).onClick += delegate (GameObject param0)
        {
            this.m_currentTitle = SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Co_Check02);
            this.mailButtonActive(uidialog, uidialog.checkBtn02Sprite);
        };
        AppClickSoundEventClick.Get(uidialog.checkBtn03Col.gameObject).onClick += delegate (GameObject param0)
        {
            this.m_currentTitle = SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Co_Check03);
            this.mailButtonActive(uidialog, uidialog.checkBtn03Sprite);
        };
        AppClickSoundEventClick.Get(uidialog.checkBtn04Col.gameObject).onClick += delegate (GameObject param0)
        {
            this.m_currentTitle = SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Co_Check04);
            this.mailButtonActive(uidialog, uidialog.checkBtn04Sprite);
        };
        AppClickSoundEventClick.Get(uidialog.checkBtn05Col.gameObject).onClick += delegate (GameObject param0)
        {
            this.m_currentTitle = SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Co_Check05);
            this.mailButtonActive(uidialog, uidialog.checkBtn05Sprite);
        };
        UIEventListener.Get(uidialog.buttonCol.gameObject).onClick += delegate (GameObject go)
        {
            App.Log("メール送信");
            if (this._mailFlag)
            {
                string arg = "support@studio.example";
                string text = this.m_currentTitle;
                // Subject and body are percent-encoded with Uri.EscapeDataString, so spaces, line
                // breaks and characters such as & or ? don't break the mailto query.
                text = Uri.EscapeDataString(text);
                string text2 = SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Mail_Text01);
                string support = SysString.GetSupport(FixedStringAppStringSupport.ID.Su_Mail_Text02);
                string player_name = SysUser.Instance.player_name;
                uint public_id = SysUser.Instance.public_id;
                string deviceModel = SystemInfo.deviceModel;
                string operatingSystem = SystemInfo.operatingSystem;
                // The second support string is used as a format with four arguments: player name,
                // public ID, device model and operating system. The result is appended to the
                // first string to form the body.
                string format = string.Format(support, new object[]
                {
                                        player_name,
                                        public_id,
                                        deviceModel,
                                        operatingSystem
                });
                string text3 = text2 + format;
                text3 = Uri.EscapeDataString(text3);
                Application.OpenURL(string.Concat(new string[]
                {
                                        "mailto:",
                                        arg,
                                        "?subject=",
                                        text,
                                        "&body=",
                                        text3
                }));
            }
        };
        // Colour index 1 together with a disabled collider shows the send button as unusable until
        // mailButtonActive switches it to index 0.
        uidialog.baseBtn.ApplyColorIndex = 1;
        uidialog.buttonLabel.ApplyColorIndex = 1;
        uidialog.buttonCol.enabled = false;
    }

    /// <summary>
    /// Replaces the last character of a sprite name with the digit for color_, so "chk_0" with 1
    /// gives "chk_1". The name must have at least one character.
    /// </summary>
    private string endStringRemove(string str_, int color_)
    {
        str_ = str_.Substring(0, str_.Length - 1);
        str_ = str_.Insert(str_.Length, color_.ToString());
        return str_;
    }

    private void mailButtonActive(UIDialogSupportContact item, UISprite nextSprite_)
    {
        // The previous choice is turned back to suffix 0 before the new one gets suffix 1, so only
        // one category looks selected.
        if (this._nowBtnSprite != null)
        {
            this._nowBtnSprite.spriteName = this.endStringRemove(this._nowBtnSprite.spriteName, 0);
        }
        nextSprite_.spriteName = this.endStringRemove(nextSprite_.spriteName, 1);
        this._nowBtnSprite = nextSprite_;
        if (this._nowBtnSprite != null)
        {
            item.baseBtn.ApplyColorIndex = 0;
            item.buttonLabel.ApplyColorIndex = 0;
            item.buttonCol.enabled = true;
            this._mailFlag = true;
        }
    }
}
