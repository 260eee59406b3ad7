/*
 * Opens and closes a web view dialog through the base UIDialog transitions, wrapping each caller's
 * finish callback. In disables the center button's collider. When the opening transition ends, it
 * re-enables the collider, loads the URL stored by Additional, fits the web view to viewPanel's
 * UIPanel, then calls the caller's callback. Destroying the dialog clears the tab initializer and
 * resets AppWebViewManager.
 */
using UnityEngine;

/// <summary>
/// 汎用影過程が続くWebView用の大枠
/// </summary>
public class UIDialogWebView : UIDialog
{
    public GameObject viewPanel;

    private string _url;

    //-------バナーなどのデータ-------
    System.Action m_initTab;
    int m_activeTabNum = 0;
    /// <summary>
    /// WebViewの追加情報取得
    /// </summary>
    public void Additional(string url_)
    {
        // Read only when the opening transition finishes, so it can be set any time before that.
        _url = url_;
    }

    /// <summary>
    /// WebViewの表示
    /// </summary>
    public override void In( GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null )
    {
        if (InitTab != null)
            InitTab();
        // Keeps the center button from being pressed mid-transition; the wrapped callback turns it
        // back on.
        button.btnCenterCol.enabled = false;
        GameObjectDelegate del = delegate (GameObject go)
        {
            button.btnCenterCol.enabled = true;
            AppWebViewManager.UrlLoad(_url);
            //追加：URL読み込み設定
            var uiView = ui.GetComponent<UIDialogWebView>().viewPanel;
            if (uiView != null)
            {
                var panel = uiView.GetComponent<UIPanel>();
                if (panel != null)
                {
                    AppWebViewManager.WebviewReSize(panel);
                }
            }
            if (finishDel != null)
            {
                finishDel(go);
            }
        };
        base.In(del, updateDel);
    }

    /// <summary>
    /// 終了はWebView側から描画順回すので実際はここ来ないのでどうでもよい
    /// </summary>
    public override void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {

        button.btnCenterCol.enabled = false;
        GameObjectDelegate del = delegate (GameObject go)
        {
            button.btnCenterCol.enabled = true;
            if (finishDel != null)
            {
                finishDel(go);
            }
        };

        base.Out(del, updateDel);
    }

    /// <summary>
    /// 表示調整
    /// </summary>
    public void toggleCircleLoadingVisible(bool v)
    {
        // Does nothing if the window or its loading indicator is missing.
        if (window == null || window.circleLoading == null)
        {
            return;
        }

        window.circleLoading.SetActive(v);
    }

    //---------------------------
    private void OnDestroy()
    {
        InitTab = null;
        if (AppWebViewManager.Instance != null)
        {
            AppWebViewManager.Reset();
        }
    }

    public bool hasTab { get; set; }

    public System.Action InitTab
    {
        get { return m_initTab; }
        set { m_initTab = value; }
    }

    public int activeTabNum
    {
        get
        {
            // Without tabs this reads 0, whatever value was stored.
            if (hasTab)
            {
                return m_activeTabNum;
            }
            else
            {
                return 0;
            }
        }
        set { m_activeTabNum = value; }
    }
}
