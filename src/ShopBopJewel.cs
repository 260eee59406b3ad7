/*
 * Shows jewel history as two tabbed scroll lists, one for jewels received and one for jewels used.
 * Init wires the tab buttons and gives each scroll view a row prefab plus a callback that fills
 * one row by index. Reset then reads the shop support response from the data store, selects the
 * received tab and sets each list's row count. Because the row callbacks index into that stored
 * response, Reset must run before any rows are built.
 */
using Comm;
using PrideRia;
using System;
using UnityEngine;
using Response = Comm.Core.Api.Shop.Support.Response;

public class ShopBopJewel : MonoBehaviour
{
    [Serializable]
    public class Tab
    {
        public GameObject parent;
        public BoxCollider colTab;
        public UISprite spriteTab;
        public UIScrollViewCamera uiScrollViewCamera;
        public GameObject linkItem;
        public UILabel blankText;
    }

    private const string PathBopJewelItem01 = "Prefab/UI/Shop/DialogContL_JewelBop_Item01";
    private const string PathBopJewelItem02 = "Prefab/UI/Shop/DialogContL_JewelBop_Item02";
    private const string OnSpriteName = "TabBtn_1";
    private const string OffSpriteName = "TabBtn_0";
    public ShopBopJewel.Tab tabGet;
    public ShopBopJewel.Tab tabUse;
    /// <summary>
    /// Empty-list message fetched once in Init and placed on both tabs.
    /// </summary>
    private string m_blankText;
    private Response.Main m_body;

    public void Init()
    {
        // Each button shows its own tab and hides the other, so only one tab's content is active
        // after a click.
        AppClickSoundEventClick.Get(tabGet.colTab.gameObject).onClick += delegate (GameObject go)
        {
            onTab(this.tabGet, true);
            onTab(this.tabUse, false);
        };
        AppClickSoundEventClick.Get(tabUse.colTab.gameObject).onClick += delegate (GameObject go)
        {
            onTab(this.tabGet, false);
            onTab(this.tabUse, true);
        };
        tabGet.uiScrollViewCamera.OnStart("Prefab/UI/Shop/DialogContL_JewelBop_Item01", 0, "Shop", new Action<int, GameObject>(setupGetItem), null);
        tabUse.uiScrollViewCamera.OnStart("Prefab/UI/Shop/DialogContL_JewelBop_Item02", 0, "Shop", new Action<int, GameObject>(setupUseItem), null);
        this.m_blankText = SysString.GetShop(FixedStringAppStringShop.ID.Sp_BlankText02);
        tabGet.blankText.text = m_blankText;
        tabUse.blankText.text = m_blankText;
    }

    public void Reset()
    {
        this.m_body = ApiCommManager.Instance.DataStoreReader.ShopSupport.body;
        App.Log("レスポンスの情報");
        App.Log("取得情報の長さ : " + (this.m_body.get_list != null ? this.m_body.get_list.Length : 0));
        App.Log("使用情報の長さ : " + (this.m_body.consume_list != null ? this.m_body.consume_list.Length : 0));
        resetTab();
        reloadItem();
    }

    private void reloadItem()
    {
        // A null or empty list gives the scroll view zero rows and shows the blank message;
        // otherwise the row count equals the list length, which keeps the indexes passed to
        // setupGetItem in range.
        if (this.m_body.get_list != null && this.m_body.get_list.Length > 0)
        {
            tabGet.uiScrollViewCamera.OnFilter(this.m_body.get_list.Length, true);
            tabGet.blankText.gameObject.SetActive(false);
        }
        else
        {
            tabGet.uiScrollViewCamera.OnFilter(0, true);
            tabGet.blankText.gameObject.SetActive(true);
        }
        if (this.m_body.consume_list != null && this.m_body.consume_list.Length > 0)
        {
            tabUse.uiScrollViewCamera.OnFilter(this.m_body.consume_list.Length, true);
            tabUse.blankText.gameObject.SetActive(false);
        }
        else
        {
            tabUse.uiScrollViewCamera.OnFilter(0, true);
            tabUse.blankText.gameObject.SetActive(true);
        }
    }

    private void resetTab()
    {
        onTab(this.tabGet, true);
        onTab(this.tabUse, false);
    }

    private void onTab(ShopBopJewel.Tab tab, bool isOn)
    {
        tab.parent.SetActive(isOn);
        // The active tab gets the "TabBtn_1" sprite and the inactive one gets "TabBtn_0".
        tab.spriteTab.spriteName = (isOn ? "TabBtn_1" : "TabBtn_0");
    }

    private void setupGetItem(int index, GameObject prefab)
    {
        ShopBopJewelItem01 component = prefab.GetComponent<ShopBopJewelItem01>();
        Response.GetList.GetListObject getListObject = this.m_body.get_list[index];
        // Integer division drops the remainder, so a price of 250 is passed on as 2.
        component.SetParam(getListObject.in_date, getListObject.price / 100U, getListObject.num);
    }

    private void setupUseItem(int index, GameObject prefab)
    {
        ShopBopJewelItem02 component = prefab.GetComponent<ShopBopJewelItem02>();
        Response.ConsumeList.ConsumeListObject consumeListObject = this.m_body.consume_list[index];
        // option_name_id stays nullable here; the row decides from it how to build the reason
        // text.
        component.SetParam(consumeListObject.in_date, consumeListObject.consume_message_id, consumeListObject.option_name_id, consumeListObject.num);
    }
}
