/*
 * Builds an on-screen debug panel. Create makes a "Debug" object under the System UI panel,
 * matches its layer and attaches this component. init adds a top-right button and stores the
 * scroll view and item templates. addScrollItem clones the item template into a clickable label.
 */
using UnityEngine;

/// <summary>
/// 调试信息的UI显示
/// </summary>
public class AppDebugManager : MonoSingleton<AppDebugManager>
{
    private GameObject m_scrollView;
    private GameObject m_scrollItem;

    public static void Create(GameObject scrollView, GameObject scrollItem)
    {
        GameObject app = new GameObject("Debug");
        UIPanel panel = AppUIManager.GetPanel(App.UI.System);
        app.transform.parent = panel.gameObject.transform;
        app.transform.localScale = Vector3.one;
        // Local position is set to Vector3.one, not zero.
        app.transform.localPosition = Vector3.one;
        app.SetLayerChildren(panel.gameObject.layer);
        AppDebugManager component = app.AddComponent<AppDebugManager>();
        component.init(scrollView, scrollItem);
    }

    private void init(GameObject scrollView, GameObject scrollItem)
    {
        GameObject button = AppUIManager.CreateInstance("Prefab/UI/Dialog/DialogBtnS_Po.prefab", gameObject, UIAnchor.Side.TopRight, "TagStatic");
        UIDialogButton uibutton = button.gameObject.GetComponent<UIDialogButton>();
        this.m_scrollView = scrollView;
        this.m_scrollItem = scrollItem;


    }

    /// <summary>
    /// Clones m_scrollItem under parent, makes it active and sets its label text. del is added to
    /// the click handlers rather than replacing them. Requires init to have set m_scrollItem.
    /// </summary>
    private GameObject addScrollItem(GameObject parent, string text, UIEventListener.VoidDelegate del)
    {
        GameObject gameObject = NGUITools.AddChild(parent, this.m_scrollItem);
        gameObject.SetActive(true);
        UILabel component = gameObject.GetComponent<UILabel>();
        component.text = text;
        UIEventListener.Get(gameObject).onClick += del;
        return gameObject;
    }

}
