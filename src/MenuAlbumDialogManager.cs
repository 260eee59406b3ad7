/*
 * Builds a sort dialog for the album once at Start and keeps it hidden until AlbumSortOpen shows
 * it. It offers three choices (team, rarity, attribute) and keeps two selection fields: a pending
 * one that button clicks change, and a committed one that is restored from and saved to
 * AppGlobalManager under "MenuAlbum_SortIndex". OK commits the pending choice, saves it, and
 * passes it to the callback given to AlbumSortOpen; Cancel puts the sprites and the pending choice
 * back to the committed one. AlbumSortOpen uses the dialog directly, so it depends on Start having
 * created it. It also opens a card profile dialog, which it creates on first use.
 */
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using PrideRia;

public class MenuAlbumDialogManager : MonoSingleton<MenuAlbumDialogManager>
{
    /// <summary>
    /// Public, so one set from outside skips creation in albumSortInit, and dialogUIInit never
    /// wires its buttons.
    /// </summary>
    public UIDialog m_albumSortDialog;

    private string m_okStr;
    private string m_cancelStr;

    private string m_albumSortDialogTitle;
    private string m_albumSortDialogPath;

    /// <summary>
    /// Pending choice, changed by clicks while the dialog is open; it becomes the committed value
    /// only on OK.
    /// </summary>
    private AlbumSortFilterManager.SelectType m_albumSelectType;
    /// <summary>
    /// Committed choice; it drives the saved index and is what Cancel reverts to.
    /// </summary>
    private AlbumSortFilterManager.SelectType m_currentSelectType;

    /// <summary>
    /// One-shot receiver for the committed choice, set by AlbumSortOpen and cleared after it is
    /// called.
    /// </summary>
    private Action<AlbumSortFilterManager.SelectType> m_albumSortDel;

    private UIDialogCardDetail m_profileDialog;
    
    /// <summary>
    /// Strings are fetched at construction, so they are ready before Start builds the dialog.
    /// </summary>
    public MenuAlbumDialogManager()
    {
        m_okStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919/*OK*/);
        m_cancelStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920/*Cancel*/);
        m_albumSortDialogTitle = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Album, 1815/*ソート・絞り込み*/);
        m_albumSortDialogPath = "Prefab/UI/Dialog/DialogContM_FilterBtn6";
    }


    private string TagName
    {
        get
        {
            return "Album";
        }
    }

    private void Start()
    {
        App.Log("ダイアログ作成");
        this.dialogInit();
    }

    private void Update()
    {

    }

    private void dialogInit()
    {
        this.albumSortInit();
    }

    private void albumSortInit()
    {
        // Creation and the button wiring below happen only once, so click handlers are never added
        // twice.
        if (m_albumSortDialog == null)
        {
            m_albumSortDialog = UIDialogManager.Create
            (
                winSize: UIDialog.Window.Middle,
                iconType: UIDialog.Icon.None,
                titleText: m_albumSortDialogTitle,
                uiPath: m_albumSortDialogPath,
                buttonType: UIDialog.Button.S_Ne_Po,
                btnLeftStr: m_cancelStr,
                pressLeftDelegete: this.buttonCancel,
                btnRightStr: m_okStr,
                pressRightDelegete: this.buttonOk,
                ui: App.UI.Front,
                tagName: this.TagName
                );

            // Runs before hiding because it reads the created dialog's ui component.
            dialogUIInit();
            m_albumSortDialog.gameObject.SetActive(false);
        }
    }

    private void dialogUIInit()
    {
        var script = m_albumSortDialog.ui.GetComponent<UIDialogSortBtn6Item>();

        var cancelStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 923);

        script.Label.text = cancelStr;

        var team = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 1814/*組*/);
        var rarity = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 1580/*レア度*/);
        var attr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 171/*属性*/);

        script.SetFilterBtn1Text(team);
        script.SetFilterBtn2Text(rarity);
        script.SetFilterBtn3Text(attr);

        // Only the first three filter buttons are used; the other three are disabled.
        script.EnableFilterBtn4(false);
        script.EnableFilterBtn5(false);
        script.EnableFilterBtn6(false);

        // Missing key gives 0, so a first run starts on TeamType; both selection fields are set.
        this.sortConvert(AppGlobalManager.GetInt("MenuAlbum_SortIndex", 0));

        // An index outside 0 to 2 leaves the fields at their defaults, and none of these cases may
        // match, so no button is highlighted.
        switch(m_currentSelectType)
        {
            case AlbumSortFilterManager.SelectType.TeamType:
                buttonSpriteChange(true, false, false);
                break;
            case AlbumSortFilterManager.SelectType.Rarity:
                buttonSpriteChange(false, true, false);
                break;
            case AlbumSortFilterManager.SelectType.AttrType:
                buttonSpriteChange(false, false, true);
                break;
        }

        var listner = script.GetFilterBtn1EListener();
        var listner2 = script.GetFilterBtn2EListener();
        var listner3 = script.GetFilterBtn3EListener();

        // Clicks only move the highlight and the pending choice; nothing is saved until OK.
        listner.onClick += _g =>
        {
            App.Log("組ボタンが押されました");
            script.SetFilterBtn1SpriteOn(true);
            script.SetFilterBtn2SpriteOn(false);
            script.SetFilterBtn3SpriteOn(false);
            m_albumSelectType = AlbumSortFilterManager.SelectType.TeamType;
        };

        listner2.onClick += _g =>
        {
            App.Log("レア度ボタンが押されました");
            script.SetFilterBtn1SpriteOn(false);
            script.SetFilterBtn2SpriteOn(true);
            script.SetFilterBtn3SpriteOn(false);
            m_albumSelectType = AlbumSortFilterManager.SelectType.Rarity;
        };

        listner3.onClick += _g =>
        {
            App.Log("属性ボタンが押されました");
            script.SetFilterBtn1SpriteOn(false);
            script.SetFilterBtn2SpriteOn(false);
            script.SetFilterBtn3SpriteOn(true);
            m_albumSelectType = AlbumSortFilterManager.SelectType.AttrType;
        };
    }

    private void buttonOk(GameObject go)
    {
        // Commit, save and callback run in the completion of the close animation, after the dialog
        // has left.
        m_albumSortDialog.Out(obj2 =>
        {
            m_currentSelectType = m_albumSelectType;
            // The enum's int value is stored; sortConvert reads it back on the next init, e.g. a
            // stored 1 becomes Rarity.
            AppGlobalManager.SetInt("MenuAlbum_SortIndex", (int)m_currentSelectType);
            albumSortCallBack(m_currentSelectType);
        });
    }

    private void buttonCancel(GameObject go)
    {
        m_albumSortDialog.Out(obj2 =>
        {
            // Clicks may have moved the highlight, so it is redrawn from the committed choice.
            switch (m_currentSelectType)
            {
                case AlbumSortFilterManager.SelectType.TeamType:
                    buttonSpriteChange(true, false, false);
                    break;
                case AlbumSortFilterManager.SelectType.Rarity:
                    buttonSpriteChange(false, true, false);
                    break;
                case AlbumSortFilterManager.SelectType.AttrType:
                    buttonSpriteChange(false, false, true);
                    break;
            }
            m_albumSelectType = m_currentSelectType;
        });
    }

    /// <summary>
    /// A second call before OK replaces the earlier receiver; a dialog closed with Cancel keeps it
    /// until the next OK.
    /// </summary>
    public void AlbumSortOpen(Action<AlbumSortFilterManager.SelectType> del)
    {
        m_albumSortDel = del;
        m_albumSortDialog.In();
    }

    private void albumSortCallBack(AlbumSortFilterManager.SelectType selectType)
    {
        // Cleared after use, so a later OK without a new AlbumSortOpen notifies no one.
        if (m_albumSortDel != null)
        {
            m_albumSortDel(selectType);
            m_albumSortDel = null;
        }
    }

    /// <summary>
    /// 0 maps to TeamType, 1 to Rarity, and 2 to AttrType, and each sets both the committed and
    /// pending fields.
    /// </summary>
    private void sortConvert(int sortIndex)
    {
        switch (sortIndex)
        {
            case 0:
                m_currentSelectType = m_albumSelectType = AlbumSortFilterManager.SelectType.TeamType;
                break;
            case 1:
                m_currentSelectType = m_albumSelectType = AlbumSortFilterManager.SelectType.Rarity;
                break;
            case 2:
                m_currentSelectType = m_albumSelectType = AlbumSortFilterManager.SelectType.AttrType;
                break;
        }
    }

    /// <summary>
    /// Each flag turns one of the first three button sprites on or off.
    /// </summary>
    private void buttonSpriteChange(bool btn01, bool btn02, bool btn03)
    {
        var script = m_albumSortDialog.ui.GetComponent<UIDialogSortBtn6Item>();
        script.SetFilterBtn1SpriteOn(btn01);
        script.SetFilterBtn2SpriteOn(btn02);
        script.SetFilterBtn3SpriteOn(btn03);
    }
    /// <summary>
    /// The card detail dialog is created on the first call and reused afterwards; each call loads
    /// the given card into it.
    /// </summary>
    public void ProfileDialogOpen(int cardId)
    {
        if (m_profileDialog == null)
        {
            m_profileDialog = UIDialogManager.CreateCardDetail(finishDel: profileDialogCallback, ui: App.UI.Front, tagName: "Member");
        }

        m_profileDialog.InAlbumCard(cardId, finishDel: (obj) =>
        {
            App.Log("アニメ終了時のデリゲートが呼ばれました");
        });
    }

    /// <summary>
    /// Passed as the dialog's finish handler; it does nothing.
    /// </summary>
    private void profileDialogCallback()
    {
    }
}
