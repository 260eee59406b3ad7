/*
 * Builds the id lists for the two exchange scroll views, one for normal exchanges and one for
 * limited ones, and refreshes them. Init stores a callback that greys out a tab. It then fills
 * both lists from the master exchange table and starts each scroll view with the same item prefab
 * and its own list. resetList clears and refills the same List instances that were handed to the
 * views, and RefreshScrollView then asks the matching view to redraw. A type whose list comes out
 * empty is reported through the stored callback, and an empty limited list after a refresh also
 * sends the scene back to the normal tab.
 */
using System;
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.Master.MExchange;
using Comm.Core.Api.GenericObjects.User.UExchange;
using Comm.Core.Api.GenericObjects.User.UItem;
using UnityEngine;
using UnityEngine.Serialization;

// ================================
// add namespaces
// ================================




/// <summary>
/// Exchange list.
/// </summary>
public class ExchangeList : CommonAnimatorObject {
    // ================================
    // prefab serialized fields
    // ================================

    [FormerlySerializedAs("m_list")] [SerializeField]
    ExchangeScrollView[] m_list = new ExchangeScrollView[2];

    /// <summary>
    /// Ids of open normal exchanges in ascending sort_no order. resetList clears and refills this
    /// same instance, which is the one passed to the normal scroll view's OnStart.
    /// </summary>
    List<int> m_list_normal = new List<int>();
    List<int> m_list_limited = new List<int>();


    // ================================
    // variables const
    // ================================

    // ================================
    // static variables
    // ================================

    // ================================
    // variables
    // ================================

    Action<AppSceneExchange.Exchange_type> disableTab;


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
    /// Init this instance.
    /// </summary>
    public void Init(Action<AppSceneExchange.Exchange_type> disableTab) {
        // Must be stored before the resetList calls, because resetList invokes disableTab whenever
        // a list comes out empty.
        this.disableTab = disableTab;
        resetList(AppSceneExchange.Exchange_type.Normal);
        resetList(AppSceneExchange.Exchange_type.Limted);
        // Both views use the same item prefab and the "MenuExchange" key. getScrollView returns
        // null when no serialized view has a matching ExchangeType, and that null would throw
        // here.
        getScrollView(AppSceneExchange.Exchange_type.Normal).OnStart("Prefab/UI/Menu/Menu_Exchange_Item.prefab", m_list_normal, "MenuExchange");
        getScrollView(AppSceneExchange.Exchange_type.Limted).OnStart("Prefab/UI/Menu/Menu_Exchange_Item.prefab", m_list_limited, "MenuExchange");
    }

    /// <summary>
    /// Sets the active.
    /// </summary>
    /// <param name="exchange_type">Exchange type.</param>
    /// <param name="enabled">If set to <c>true</c> enabled.</param>
    public void SetActive(AppSceneExchange.Exchange_type exchange_type, bool enabled) {
        getScrollView(exchange_type).SetActive(enabled);
    }

    /// <summary>
    /// Refreshs the scroll view.
    /// </summary>
    /// <param name="exchange_type">Exchange type.</param>
    public void RefreshScrollView(AppSceneExchange.Exchange_type exchange_type) {
        this.resetList(exchange_type);
        // The count is read after the refill, so it reflects only exchanges still open now.
        var count = getList(exchange_type).Count;
        getScrollView(exchange_type).OnRefresh();
        // The fallback applies only to the limited type. InCloseLimited gets a callback that
        // selects the normal tab, so the user leaves the empty limited tab.
        if (count == 0 && exchange_type == AppSceneExchange.Exchange_type.Limted) {
            Action finishDel = () => {
                // 通常タブに戻す.
                AppScene<AppSceneExchange>.Instance.SelectTab(AppSceneExchange.Exchange_type.Normal);
            };
            MonoSingleton<ExchangeDialogManager>.Instance.InCloseLimited(finishDel);
        }
    }

    /// <summary>
    /// Reset the list.
    /// </summary>
    /// <param name="exchange_type">Exchange type.</param>
    void resetList(AppSceneExchange.Exchange_type exchange_type) {
        // Only the list for the requested type is cleared. The other list keeps its current
        // contents.
        switch (exchange_type) {
        case AppSceneExchange.Exchange_type.Normal:
            m_list_normal.Clear();
            break;
        case AppSceneExchange.Exchange_type.Limted:
            m_list_limited.Clear();
            break;
        }

        // The master array is copied before sorting, so SysMaster's own order is left unchanged.
        var len = SysMaster.Instance.m_exchange.Length;
        var sorted_exchange = new MExchangeObject[len];
        SysMaster.Instance.m_exchange.CopyTo(sorted_exchange, 0);
        // Sorts ascending by sort_no. For example, sort_no 3 against 7 gives -4, so the first
        // entry comes first. Array.Sort is not stable, so entries with equal sort_no can come out
        // in any order.
        Array.Sort(sorted_exchange, (a, b) => (int)(a.sort_no - b.sort_no));

        for (int i = 0; i < len; i++) {
            MExchangeObject exchange = sorted_exchange[i];
            // An entry is skipped when Sys.IsOverDate reports its ed_date as passed.
            bool isOpen = !Sys.IsOverDate(exchange.ed_date);
            // Master exchange_type 1 feeds the normal list and 2 feeds the limited list. Entries
            // with any other value go into neither list.
            if (exchange_type == AppSceneExchange.Exchange_type.Normal && exchange.exchange_type == 1) {
                if (isOpen) { m_list_normal.Add(exchange.exchange_id); }
            } else if (exchange_type == AppSceneExchange.Exchange_type.Limted && exchange.exchange_type == 2) {
                if (isOpen) { m_list_limited.Add(exchange.exchange_id); }
            }
        }
        // Runs on every reset that leaves the list empty, including the first fill during Init.
        if (exchange_type == AppSceneExchange.Exchange_type.Normal && m_list_normal.Count == 0) {
            disableTab(AppSceneExchange.Exchange_type.Normal);
        }
        if (exchange_type == AppSceneExchange.Exchange_type.Limted && m_list_limited.Count == 0) {
            disableTab(AppSceneExchange.Exchange_type.Limted);
        }
    }

    /// <summary>
    /// Gets the scroll view of exchange type.
    /// </summary>
    /// <returns>The scroll view.</returns>
    /// <param name="exchange_type">Exchange type.</param>
    ExchangeScrollView getScrollView(AppSceneExchange.Exchange_type exchange_type) {
        // Linear search over the serialized views, where the first view whose ExchangeType matches
        // wins.
        var len = m_list.Length;
        for (int i = 0; i < len; ++i) {
            var list = m_list[i];
            if (list.ExchangeType == exchange_type) {
                return list;
            }
        }
        return null;
    }

    /// <summary>
    /// Gets the list of exchange type.
    /// </summary>
    /// <returns>The list.</returns>
    /// <param name="exchange_type">Exchange type.</param>
    List<int> getList(AppSceneExchange.Exchange_type exchange_type) {
        // Returns the live list, not a copy. Any other enum value yields null.
        switch (exchange_type) {
        case AppSceneExchange.Exchange_type.Normal:
            return m_list_normal;
        case AppSceneExchange.Exchange_type.Limted:
            return m_list_limited;
        default:
            return null;
        }
    }
}
