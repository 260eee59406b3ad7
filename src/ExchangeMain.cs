/*
 * Drives the exchange screen. It sets up the static menu and the title bar, builds both exchange
 * lists, wires the two tab buttons and selects the starting tab. Order matters in Init: initList
 * hands disableTab to ExchangeList, which may grey out tabs while filling, before initTab
 * registers the tab delegates and SelectTab shows one list. Leaving through the home or page-top
 * buttons plays the out animation of the list and the tab, then runs the navigation when the tab's
 * animation finishes. A tab index is the enum value minus one, and delegate 0 shows the normal
 * list while delegate 1 shows the limited one.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo;
using Comm.Core.Api.GenericObjects.User.UItem;
using UnityEngine;

// ================================
// add namespaces
// ================================
using UnityEngine.Serialization;


/// <summary>
/// Exchange main.
/// </summary>
public class ExchangeMain : MonoBehaviour {
    // ================================
    // prefab serialized fields
    // ================================
    [SerializeField] [FormerlySerializedAs("m_tab")]
    CommonTab m_tab;

    /// <summary>
    /// Holds both exchange scroll views and their id lists, and reports empty types back through
    /// disableTab.
    /// </summary>
    [FormerlySerializedAs("m_list")] [SerializeField]
    ExchangeList m_list;

    // ================================
    // variables const
    // ================================

    // ================================
    // static variables
    // ================================

    // ================================
    // variables
    // ================================

    // ================================
    // functions (for lua inject)
    // ================================

    // ================================
    // override
    // ================================

    // ================================
    // functions
    // ================================
    /// <summary>
    /// Init the specified exchange_type.
    /// </summary>
    /// <param name="exchange_type">Exchange type.</param>
    public void Init(AppSceneExchange.Exchange_type exchange_type) {
        // The list must be built before SelectTab, because SelectTab reaches the scroll views
        // through ExchangeList.
        initMain();
        initList(exchange_type);
        initTab(exchange_type);
        SelectTab(exchange_type);
    }

    /// <summary>
    /// Starts the animation.
    /// </summary>
    public void StartAnimation() {
        // Both parts animate in, but only the tab's completion callback runs AppUICollider.Off(1).
        this.m_list.In(null, true);
        this.m_tab.In(() => { AppUICollider.Off(1); }, true);
    }

    /// <summary>
    /// Refreshs the list.
    /// </summary>
    /// <param name="exchange_type">Exchange type.</param>
    public void RefreshList(AppSceneExchange.Exchange_type exchange_type) {
        this.m_list.RefreshScrollView(exchange_type);
    }

    // tab内のボタンを選択する.
    public void SelectTab(AppSceneExchange.Exchange_type exchange_type) {
        // Exactly one of the two views ends up active: the one matching exchange_type.
        this.m_list.SetActive(AppSceneExchange.Exchange_type.Normal, exchange_type == AppSceneExchange.Exchange_type.Normal);
        this.m_list.SetActive(AppSceneExchange.Exchange_type.Limted, exchange_type == AppSceneExchange.Exchange_type.Limted);
        // Converts the enum to a zero-based tab index by subtracting one, matching the index used
        // in disableTab.
        this.m_tab.SelectOneButton((int)exchange_type - 1);
    }

    #region init
    /// <summary>
    /// Init this instance.
    /// </summary>
    void initMain() {
        setStaticMenu();
        setTitleBarText();
    }

    /// <summary>
    /// Inits the static menu.
    /// </summary>
    void setStaticMenu() {
        // Home button.
        MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(() => endScreen(MonoSingleton<StaticMenu>.Instance.Finish));
        // Page-top plays the out animations first and then moves to Menu_Top.
        MonoSingleton<StaticMenu>.Instance.SetPageTop(
            () => endScreen(() => AppSceneManager.Next(AppScreen.ScreenType.Menu_Top))
        );
    }

    void setTitleBarText() {
        // The title and three flow texts are passed to SetTitleBarText in that order.
        string title = SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Title01);
        var texts = new List<string>{
            SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Title01_FlowText01),
            SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Title01_FlowText02),
            SysString.GetExchange(FixedStringAppStringExchange.ID.Ec_Title01_FlowText03),
        };
        MonoSingleton<StaticMenu>.Instance.SetTitleBarText(title, texts[0], texts[1], texts[2]);
    }

    /// <summary>
    /// Ends the screen.
    /// </summary>
    /// <param name="finishDel">Finish Del.</param>
    void endScreen(Action finishDel) {
        // Only the tab's Out carries finishDel, so navigation waits for the tab animation and not
        // for the list's.
        this.m_list.Out(null, true);
        this.m_tab.Out(finishDel, false);
    }

    /// <summary>
    /// Inits the tab.
    /// </summary>
    /// <param name="exchange_type">Exchange type.</param>
    void initTab(AppSceneExchange.Exchange_type exchange_type) {
        // In the Off state, tab 0 activates the normal list and hides the limited one. The
        // GreyedOut and On states do nothing.
        m_tab.SetDelegate(0, (state) => {
            switch (state) {
            case CommonTabButton.State.GreyedOut:
                break;
            case CommonTabButton.State.On:
                break;
            case CommonTabButton.State.Off:
                m_list.SetActive(AppSceneExchange.Exchange_type.Normal, true);
                m_list.SetActive(AppSceneExchange.Exchange_type.Limted, false);
                break;
            }
        });
        m_tab.SetDelegate(1, (state) => {
            switch (state) {
            case CommonTabButton.State.GreyedOut:
                // Pressing the greyed-out limited tab calls InCloseLimited with no follow-up
                // callback. In the Off state, tab 1 shows the limited list.
                MonoSingleton<ExchangeDialogManager>.Instance.InCloseLimited(null);
                break;
            case CommonTabButton.State.On:
                break;
            case CommonTabButton.State.Off:
                m_list.SetActive(AppSceneExchange.Exchange_type.Normal, false);
                m_list.SetActive(AppSceneExchange.Exchange_type.Limted, true);
                break;
            }
        });
    }

    /// <summary>
    /// Disables the tab.
    /// </summary>
    /// <param name="exchange_type">Exchange type.</param>
    void disableTab(AppSceneExchange.Exchange_type exchange_type) {
        // Uses the same enum-minus-one mapping as SelectTab to find the tab to grey out.
        m_tab.SetGreyedOut((int)exchange_type - 1, true);
    }

    /// <summary>
    /// Inits the list.
    /// </summary>
    /// <param name="exchange_type">Exchange type.</param>
    void initList(AppSceneExchange.Exchange_type exchange_type) {
        // Passes disableTab as a method-group delegate, so ExchangeList can grey out a tab while
        // it builds its lists.
        this.m_list.Init(this.disableTab);
    }
    #endregion
}
