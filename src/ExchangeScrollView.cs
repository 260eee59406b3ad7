using Comm.Core.Api.GenericObjects.Master.MExchange;
using Comm.Core.Api.GenericObjects.User.UExchange;
using UnityEngine;

// ================================
// add namespaces
// ================================
using UnityEngine.Serialization;


/// <summary>
/// Exchange scroll view.
/// </summary>
public class ExchangeScrollView : CommonCamScrollView {
    // ================================
    // prefab serialized fields
    // ================================
    [FormerlySerializedAs("m_exchange_type")] [SerializeField]
    AppSceneExchange.Exchange_type m_exchange_type;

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

    /// <summary>
    /// Gets the type of the m exchange.
    /// </summary>
    /// <value>The type of the m exchange.</value>
    public AppSceneExchange.Exchange_type ExchangeType { get { return m_exchange_type; } }

    // ================================
    // functions
    // ================================
    public void SetActive(bool enabled) {
        // Toggles the whole GameObject, so an inactive view is both hidden and skipped by Unity
        // updates.
        gameObject.SetActive(enabled);
    }

    /// <summary>
    /// Convenience overload that always passes false as the base OnFilter's second argument.
    /// </summary>
    public void OnFilter(int count) {
        OnFilter(count, false);
    }
}
