/*
 * Drives the SP recovery dialog's two-tab scroll area: one tab lists recovery items, the other
 * lists diamond options. Init wires each tab's scroll view to a row callback and each tab button
 * to a tab switch. ResetAll then recomputes the row counts, rebuilds both scroll views with them
 * and shows the default tab. The item tab expands each owned item into one row per usable
 * quantity, limited by the SP still missing. The scroll view later asks for rows by index, and
 * those indexes are matched against that flattened list.
 */
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MItem;
using Comm.Core.Api.GenericObjects.User.UItem;
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIDialogRecoverSpScrollMain : MonoBehaviour
{
    private const string OnSpriteName = "TabBtn_1";
    private const string OffSpriteName = "TabBtn_0";
    /// <summary>
    /// Row prefab that both scroll views instantiate; item and diamond rows share it and differ
    /// only in which Init call their row callback makes.
    /// </summary>
    private const string PathItem = "Prefab/UI/Dialog/DialogContL_Item_RecoverLp";

    /// <summary>
    /// タブ全体
    /// </summary>
    [SerializeField]
    private TabGroup m_tabGroup = new TabGroup();

    /// <summary>
    /// 初期化処理
    /// </summary>
    /// <param name="tagName">タグ名</param>
    public void Init(Action finishDel, string tagName)
    {
        // Must run before ResetAll, because the tab group's row callbacks and click handlers are
        // installed here.
        m_tabGroup.Init(tagName);
    }

    /// <summary>
    /// 全項目リセット
    /// </summary>
    public void ResetAll()
    {
        // Order matters: both row counts are computed first because ResetScrollViewCamera passes
        // them to the scroll views, and the default tab is chosen last.
        m_tabGroup.ResetNumberItemTab();
        m_tabGroup.ResetNumberDiamondTab();
        m_tabGroup.ResetScrollViewCamera();
        m_tabGroup.ResetDefaultTab();
    }
    [Serializable]
    class TabButton
    {
        [SerializeField]
        BoxCollider m_colider;

        [SerializeField]
        UISprite m_sprite;

        public BoxCollider Colider { get { return m_colider; } }

        /// <summary>
        /// 有効化
        /// </summary>
        /// <param name="ret">判定</param> 
        public void Active(bool ret)
        {
            // The selected tab shows the on sprite and has its collider disabled, so it cannot be
            // clicked again; the other tab stays clickable.
            if (ret)
            {
                m_sprite.spriteName = OnSpriteName;
                m_colider.enabled = false;
            }
            else
            {
                m_sprite.spriteName = OffSpriteName;
                m_colider.enabled = true;
            }
        }
    }

    [Serializable]
    class TabObject
    {
        [SerializeField]
        GameObject m_parent;

        [SerializeField]
        UIScrollViewCamera m_camera;

        [SerializeField]
        TabButton m_tab;

        /// <summary>
        /// スクロールビュー初期化
        /// </summary>
        /// <param name="tagName">データの登録に使うタグ名</param>
        /// <param name="insideCallBack">内部コールバック</param>
        public void InitScrollViewCamera(string tagName, Action<int, GameObject> insideCallBack)
        {
            m_parent.SetActive(true);
            // Passes the row prefab path and the row callback; the number of rows is supplied
            // later by ResetScrollViewCamera through OnFilter.
            m_camera.OnStart(PathItem, 0, tagName, insideCallBack, null);
        }

        /// <summary>
        /// スクロールビューのリセット
        /// </summary>
        public void ResetScrollViewCamera(int createNum, bool resetPos = true)
        {
            // For the item tab createNum is the flattened display list size; for the diamond tab
            // it is m_diamondDisplayNum.
            m_camera.OnFilter(createNum, resetPos);
        }

        /// <summary>
        /// 選択時に呼ばれる処理
        /// </summary>
        public Action ClickDel
        {
            set
            {
                // Each assignment adds another handler instead of replacing the previous one, so
                // assigning twice makes one click run both delegates; the delegate is captured and
                // null-checked at click time.
                UIEventListener clickSound = AppClickSoundEventClick.Get(m_tab.Colider.gameObject);
                clickSound.onClick += (go)=>
                {
                    if (value != null)
                    {
                        value();
                    }
                };
            }
        }

        /// <summary>
        /// 有効化
        /// </summary>
        /// <param name="ret">判定</param> 
        public void Active(bool ret)
        {
            // Toggling the parent shows or hides the tab's scroll content together with its button
            // state.
            m_parent.SetActive(ret);
            m_tab.Active(ret);
        }
    }
    private class SpItem
    {
        public int ItemID
        {
            get;
            set;
        }

        // 個数は表示の時に考えるため、総数にならず、個でしか所持していない。
        public int Count
        {
            get;
            set;
        }

        /// <summary>
        /// Position of this row in the item scroll view; initItem matches the index the scroll view
        /// asks for against it.
        /// </summary>
        public int ListIndex
        {
            get;
            set;
        }
    }

    [Serializable]
    class TabGroup
    {
        /// <summary>
        /// アイテム表示タブ
        /// </summary>
        /// <remarks>タブへの参照は任意</remarks>
        [SerializeField]
        private TabObject m_item;

        /// <summary>
        /// ダイヤ表示タブ
        /// </summary>
        /// <remarks>タブへの参照は任意</remarks>
        [SerializeField]
        private TabObject m_diamond;

        /// <summary>
        /// ブランクテキスト
        /// </summary>
        [SerializeField]
        private UILabel m_blankText;

        /// <summary>
        /// ダイヤモンド所持数
        /// </summary>
        private int m_diamondDisplayNum;

        /// <summary>
        /// 最大表示数
        /// </summary>
        private int MaxKamemanBoxNum = 1;
        /// <summary>
        /// Row caps per item: ITEM_006 and ITEM_036 get at most MaxKamemanNum rows, and ITEM_007
        /// and ITEM_037 at most MaxKamemanBoxNum.
        /// </summary>
        private int MaxKamemanNum = 5;
        /// <summary>
        /// Flattened item rows built by ResetNumberItemTab and read by initItem and
        /// getTotalDisplayItemTab.
        /// </summary>
        private List<SpItem> m_itemDisplayList = new List<SpItem>();

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="tagName">タグ名</param>
        public void Init(string tagName)
        {
            m_blankText.text = SysString.GetDialog(FixedStringAppStringDialog.ID.Di_BlankText_Item);

            // Each scroll view gets its own row callback: item rows are looked up in
            // m_itemDisplayList, while diamond rows use their index directly.
            m_item.InitScrollViewCamera(tagName, initItem);
            m_diamond.InitScrollViewCamera(tagName, initDiamond);

            m_item.ClickDel = resetItemTab;
            m_diamond.ClickDel = resetDiamondTab;
        }

        public void ResetDefaultTab()
        {
            // The item tab opens by default when the user's SP item list has at least one entry;
            // otherwise the diamond tab opens.
            if (getDefaultItemTab())
            {
                resetItemTab();
            }
            else
            {
                resetDiamondTab();
            }
        }

        private void resetBlankText(bool checkBlankText)
        {
            bool activeBlankText = false;
            // Only the item tab can show the blank text, and only when the SP item list is null or
            // empty; switching to the diamond tab hides it.
            if (checkBlankText)
            {
                activeBlankText = 0 == getItemObjectsLength();
            }

            m_blankText.gameObject.SetActive(activeBlankText);
        }

        private int getItemObjectsLength()
        {
            // Counts the raw SP item list from the user data, not the flattened rows; a null list
            // counts as zero.
            List<UItemObject> itemList = SysUser.GetSpItemList();
            if (null == itemList) return 0;

            return itemList.Count;
        }

        private bool getDefaultItemTab()
        {
            return 1 <= getItemObjectsLength();
        }

        /// <summary>
        /// スクロールビュー初期化
        /// </summary>
        public void ResetScrollViewCamera()
        {
            m_item.ResetScrollViewCamera(getTotalDisplayItemTab());
            m_diamond.ResetScrollViewCamera(m_diamondDisplayNum);
        }

        public void ResetNumberItemTab()
        {
            m_itemDisplayList.Clear();

            int index = 0;
            // displayNumber is the SP the user can still recover (see getDisplayNum); each item
            // adds at most that many rows before the per-item caps. A null sorted list yields no
            // rows.
            int displayNumber = getDisplayNum();
            var itemObjectList = getItemSort();
            int itemObjectsCount = (null == itemObjectList ? 0 : itemObjectList.Count);
            for (int i = 0; itemObjectsCount > i; i++)
            {
                UItemObject item = itemObjectList[i];
                int haveNum = item.num;
                int itemId = item.item_id;
                // Example: with displayNumber 3, an ITEM_006 stack of 10 gives min(3,10)=3, under
                // the cap of 5, so three rows with Count 1, 2, 3 and ListIndex 0, 1, 2. A
                // following ITEM_007 stack of 2 gives 2, capped to 1, so one row with ListIndex 3.
                int forNum = (displayNumber > haveNum ? haveNum : displayNumber);

                switch (itemId)
                {
                    case FixedStringAppMasterMItem.ID.ITEM_006:
                    case FixedStringAppMasterMItem.ID.ITEM_036:
                        if (forNum > MaxKamemanNum)
                        {
                            forNum = MaxKamemanNum;
                        }
                        break;
                    case FixedStringAppMasterMItem.ID.ITEM_007:
                    case FixedStringAppMasterMItem.ID.ITEM_037:
                        if (forNum > MaxKamemanBoxNum)
                        {
                            forNum = MaxKamemanBoxNum;
                        }
                        break;
                }

                for (int j = 0; j < forNum; j++)
                {
                    SpItem spItem = new SpItem();
                    spItem.ItemID = itemId;
                    spItem.Count = j + 1;
                    spItem.ListIndex = index + j;
                    m_itemDisplayList.Add(spItem);
                }

                // Advancing by the rows just added keeps ListIndex contiguous across items, in
                // getItemSort order.
                index += forNum;
            }
        }

        public void ResetNumberDiamondTab()
        {
            // The diamond tab shows one row per recoverable SP amount computed by getDisplayNum.
            m_diamondDisplayNum = getDisplayNum();
        }

        private void initItem(int index, GameObject gameObject)
        {
            var content = gameObject.GetComponent<UIDialogRecoverItem>();
            var itemList = m_itemDisplayList;
            int itemObjectsCount = (null == itemList ? 0 : itemList.Count);
            for (int i = 0; itemObjectsCount > i; i++)
            {
                SpItem item = itemList[i];
                int listIndex = item.ListIndex;
                // Linear search for the row whose ListIndex equals the scroll view's index; if no
                // row matches, the content is left uninitialised.
                if (index != listIndex)
                {
                    continue;
                }

                int itemId = item.ItemID;
                int itemCount = item.Count;
                // The row's Count is used as the quantity in both the name and the detail text.
                content.Init(itemId, itemCount, getItemName(itemId, itemCount), getItemDetail(itemId, itemCount));
                break;
            }
        }

        private string getItemName(int item_id, int item_num)
        {
            MItemObject item = SysMaster.GetItemObject(item_id);
            if (null == item)
            {
                // A missing master entry gives the row a null name.
                return null;
            }

            return string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Item_Number), SysString.GetItem(item.item_name_id), item_num);
        }

        private string getItemDetail(int item_id, int item_num)
        {
            // Only ITEM_036 and ITEM_006 get a detail text: the item's own text plus a formatted
            // SP quantity. Every other ID, including ITEM_007 and ITEM_037, returns null.
            string quantity;
            switch (item_id)
            {
                case FixedStringAppMasterMItem.ID.ITEM_036:
                    quantity = string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Diamond_Text02),
                        SysString.GetCommon(FixedStringAppStringCmn.ID.Sp), item_num);
                    return SysString.GetItemText(FixedStringAppStringD_ItemText.ID.ItemText036_01) + quantity;
                case FixedStringAppMasterMItem.ID.ITEM_006:
                    quantity = string.Format(SysString.GetDialog(FixedStringAppStringDialog.ID.Diamond_Text02),
                        SysString.GetCommon(FixedStringAppStringCmn.ID.Sp), item_num);
                    return SysString.GetItemText(FixedStringAppStringD_ItemText.ID.ItemText006_01) + quantity;
                default:
                    return null;
            }
        }

        private void initDiamond(int index, GameObject gameObject)
        {
            var content = gameObject.GetComponent<UIDialogRecoverItem>();

            // Valid rows are index 0 to m_diamondDisplayNum - 1, and row 0 is shown as amount 1;
            // with m_diamondDisplayNum 4 the rows offer 1 to 4.
            App.Assert(0 <= index && m_diamondDisplayNum > index,
                "配列オーバーの為、ＳＰ回復ダイヤログ内でダイヤモンドの初期化ができません");
            content.InitDiamond(index + 1, false);
        }

        private void resetItemTab()
        {
            m_item.Active(true);
            m_diamond.Active(false);
            resetBlankText(true);
        }

        private void resetDiamondTab()
        {
            m_item.Active(false);
            m_diamond.Active(true);
            resetBlankText(false);
        }

        private int getDisplayNum()
        {
            // Example: with SpMaxNum 10 and Sp 7 the result is 3. With Sp 10 or above, the
            // difference clamps to 0 and SpMaxNum (10) is returned instead, so a full gauge still
            // gives SpMaxNum rows.
            int calculate = Sys.SpMaxNum - AppUser.Sp;
            if (0 > calculate)
            {
                calculate = 0;
            }

            return ((0 == calculate) ? Sys.SpMaxNum : calculate);
        }

        private int getTotalDisplayItemTab()
        {
            if (null == m_itemDisplayList)
            {
                return 0;
            }

            return m_itemDisplayList.Count;
        }

        private List<UItemObject> getItemSort()
        {
            List<UItemObject> itemList = SysUser.GetSpItemList();
            if (null == itemList)
            {
                return null;
            }

            // Rebuilds the list in a fixed order of ITEM_036, ITEM_037, ITEM_006, ITEM_007. Other
            // IDs are dropped, and when an ID occurs more than once the last occurrence is kept.
            List<UItemObject> sortItemList = new List<UItemObject>();
            var rareKamemanItem = new UItemObject();
            var superKamemanItem = new UItemObject();
            var kamemanItem = new UItemObject();
            var kamemanBoxItem = new UItemObject();
            int size = itemList.Count;
            for (int i = 0; size > i; i++)
            {
                UItemObject item = itemList[i];
                switch (item.item_id)
                {
                    case FixedStringAppMasterMItem.ID.ITEM_036:
                        rareKamemanItem = item;
                        break;
                    case FixedStringAppMasterMItem.ID.ITEM_037:
                        superKamemanItem = item;
                        break;
                    case FixedStringAppMasterMItem.ID.ITEM_006:
                        kamemanItem = item;
                        break;
                    case FixedStringAppMasterMItem.ID.ITEM_007:
                        kamemanBoxItem = item;
                        break;
                }
            }

            if (null != rareKamemanItem)
            {
                sortItemList.Add(rareKamemanItem);
            }
            if (null != superKamemanItem)
            {
                sortItemList.Add(superKamemanItem);
            }
            if (null != kamemanItem)
            {
                sortItemList.Add(kamemanItem);
            }
            if (null != kamemanBoxItem)
            {
                sortItemList.Add(kamemanBoxItem);
            }

            return sortItemList;
        }
    }
}
