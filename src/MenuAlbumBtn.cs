/*
 * Drives the album's three toolbar buttons: sort type, ascending/descending order, and an
 * owned-only filter. OnStart wires the click handlers, restores the sort type and order saved in
 * AppGlobalManager, and paints the label and button sprites. It then asks the MenuAlbumCardSet on
 * camScrollView to build the card list for the first time, passing the finish callback. Each later
 * click changes one of the three state fields, refreshes its label or sprite, saves sort and order
 * back, and calls CardSet again without a callback so the existing icons are re-sorted.
 */
using UnityEngine;
using PrideRia;
using System;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;
using XLua;

[Hotfix]
public class MenuAlbumBtn : MonoBehaviour
{
    [Header("カード設定を行うオブジェクト")]
    public GameObject camScrollView;

    [Header("ソート・フィルタータイプ")]
    public GameObject btnMain;
    public UILabel labelSort = null;

    [Header("昇順降順")]
    public GameObject btnSub;
    public UISprite subBase;

    [Header("所持のみON・OFF")]
    public GameObject btnDisp;
    public UISprite dispBase;

    string m_labelSortStr;

    AlbumSortFilterManager.SelectType m_currentSelectType;
    AlbumSortFilterManager.OrderType m_currentOrderType;
    enum PossessionOnlyType
    {
        ON,
        OFF
    }

    /// <summary>
    /// Starts OFF each time the component is created; unlike sort and order, it is never saved to
    /// or read from AppGlobalManager.
    /// </summary>
    AlbumSortFilterManager.PossessionOnlyType m_currentPossessionOnly = AlbumSortFilterManager.PossessionOnlyType.OFF;

    void Start()
    {
    }

    void Update()
    {
    }

    public void OnStart(System.Action del)
    {
        // Label, order and filter setup must finish before the CardSet call below, which reads all
        // three state fields.
        buttonSetting();
        labelInit();
        orderChangeInit();
        possessionOnlyInit();

        camScrollView.GetComponent<MenuAlbumCardSet>().CardSet(m_currentSelectType, m_currentOrderType, m_currentPossessionOnly,del);
    }

    void buttonSetting()
    {
        // カードタイプ変更
        AppClickSoundEventClick.Get(btnMain).onClick
            += (go) =>
            {
                App.Log("ソート・フィルタータイプ");
                // The dialog reports the chosen type through this callback; the label, the saved
                // index and the card list are all updated from it.
                MonoSingleton<MenuAlbumDialogManager>.Instance.AlbumSortOpen((selectType) =>
                {
                    m_currentSelectType = selectType;
                    labelSort.text = labelSortTypeConvert(m_currentSelectType);
                    sortChange();
                    camScrollView.GetComponent<MenuAlbumCardSet>().CardSet(m_currentSelectType, m_currentOrderType, m_currentPossessionOnly);
                });
            };


        // 昇順降順変更
        AppClickSoundEventClick.Get(btnSub).onClick
            += (go) =>
            {
                // Flips between the two orders; orderChange swaps the arrow sprite and saves the
                // new value before the list is rebuilt.
                switch (m_currentOrderType)
                {
                    case AlbumSortFilterManager.OrderType.Ascending:
                        App.Log("降順に変更");
                        m_currentOrderType = AlbumSortFilterManager.OrderType.Descending;
                        orderChange();
                        break;
                    case AlbumSortFilterManager.OrderType.Descending:
                        App.Log("昇順に変更");
                        m_currentOrderType = AlbumSortFilterManager.OrderType.Ascending;
                        orderChange();
                        break;
                }
                // The rebuild runs after either branch, with the new order and the unchanged sort
                // type and filter.
                camScrollView.GetComponent<MenuAlbumCardSet>().CardSet(m_currentSelectType, m_currentOrderType, m_currentPossessionOnly);
            };


        // 所持のみON・OFF
        AppClickSoundEventClick.Get(btnDisp).onClick
            += (go) =>
            {
                // Toggles the owned-only filter; only the sprite changes here, and nothing is
                // saved.
                switch (m_currentPossessionOnly)
                {
                    case AlbumSortFilterManager.PossessionOnlyType.ON:
                        App.Log("所持のみOFFに変更");
                        m_currentPossessionOnly = AlbumSortFilterManager.PossessionOnlyType.OFF;
                        possessionOnlyChange();
                        break;
                    case AlbumSortFilterManager.PossessionOnlyType.OFF:
                        App.Log("所持のみONに変更");
                        m_currentPossessionOnly = AlbumSortFilterManager.PossessionOnlyType.ON;
                        possessionOnlyChange();
                        break;
                }
                camScrollView.GetComponent<MenuAlbumCardSet>().CardSet(m_currentSelectType, m_currentOrderType, m_currentPossessionOnly);
            };
    }

    void labelInit()
    {
        // Index 0 is used when nothing has been saved yet; sortChange then writes the resolved
        // type back, so the stored value matches the type in use.
        sortConvert(AppGlobalManager.GetInt("MenuAlbum_SortIndex", 0));
        sortChange();
    }

    void sortChange()
    {
        AppGlobalManager.SetInt("MenuAlbum_SortIndex", (int)m_currentSelectType);
    }

    void sortConvert(int sortIndex)
    {
        // An index that matches none of the three types leaves m_currentSelectType as it was, and
        // the label is still refreshed from it.
        switch ((AlbumSortFilterManager.SelectType)sortIndex)
        {
            case AlbumSortFilterManager.SelectType.TeamType:
                m_currentSelectType = AlbumSortFilterManager.SelectType.TeamType;
                break;
            case AlbumSortFilterManager.SelectType.Rarity:
                m_currentSelectType = AlbumSortFilterManager.SelectType.Rarity;
                break;
            case AlbumSortFilterManager.SelectType.AttrType:
                m_currentSelectType = AlbumSortFilterManager.SelectType.AttrType;
                break;
        }
        labelSort.text = labelSortTypeConvert(m_currentSelectType);
    }

    string labelSortTypeConvert(AlbumSortFilterManager.SelectType selectType)
    {
        // A type outside the three cases returns this empty label.
        string sortStr = string.Empty;

        switch (selectType)
        {
            case AlbumSortFilterManager.SelectType.TeamType:
                // Each sort type maps to a fixed text id in the Cmn category, read through
                // FixedStringManager.
                sortStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 1814);
                break;
            case AlbumSortFilterManager.SelectType.Rarity:
                sortStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 1580);
                break;
            case AlbumSortFilterManager.SelectType.AttrType:
                sortStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 171);
                break;
        }

        return sortStr;
    }

    void orderChangeInit()
    {
        // Falls back to 1 when no order has been saved; an index that matches neither order leaves
        // m_currentOrderType unchanged.
        orderTypeConvert(AppGlobalManager.GetInt("MenuAlbum_OrderIndex", 1));
        orderChange();
    }

    void orderChange()
    {
        switch (m_currentOrderType)
        {
            // 昇順
            case AlbumSortFilterManager.OrderType.Ascending:
                subBase.spriteName = "SortBtn_Up";
                break;

            // 降順
            case AlbumSortFilterManager.OrderType.Descending:
                subBase.spriteName = "SortBtn_Dw";
                break;
        }
        // Saved on every change, so the next orderChangeInit restores the same direction.
        AppGlobalManager.SetInt("MenuAlbum_OrderIndex", (int)m_currentOrderType);
    }

    void orderTypeConvert(int orderIndex)
    {
        switch ((AlbumSortFilterManager.OrderType)orderIndex)
        {
            case AlbumSortFilterManager.OrderType.Descending:
                m_currentOrderType = AlbumSortFilterManager.OrderType.Descending;
                break;
            case AlbumSortFilterManager.OrderType.Ascending:
                m_currentOrderType = AlbumSortFilterManager.OrderType.Ascending;
                break;
        }
    }

    void possessionOnlyInit()
    {
        // Only paints the sprite for the current value; no saved setting is read.
        possessionOnlyChange();
    }

    void possessionOnlyChange()
    {
        switch (m_currentPossessionOnly)
        {
            //OFF
            case AlbumSortFilterManager.PossessionOnlyType.OFF:
                dispBase.spriteName = "Mn_BtnFilter2_0";
                break;

            //ON
            case AlbumSortFilterManager.PossessionOnlyType.ON:
                dispBase.spriteName = "Mn_BtnFilter2_1";
                break;
        }
    }

    void possessionOnlyConvert(int possessionOnlyIndex)
    {
        switch ((AlbumSortFilterManager.PossessionOnlyType)possessionOnlyIndex)
        {
            case AlbumSortFilterManager.PossessionOnlyType.ON:
                m_currentPossessionOnly = AlbumSortFilterManager.PossessionOnlyType.ON;
                break;
            case AlbumSortFilterManager.PossessionOnlyType.OFF:
                m_currentPossessionOnly = AlbumSortFilterManager.PossessionOnlyType.OFF;
                break;
        }
    }
}
