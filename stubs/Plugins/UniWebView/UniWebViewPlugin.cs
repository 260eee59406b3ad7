// Stand-in for UniWebView's native bridge: the insets asked for go to the web view on the object of that name.
using UnityEngine;

public class UniWebViewPlugin
{
    public static void ChangeInsets(string name, int top, int left, int bottom, int right)
    {
        GameObject go = GameObject.Find(name);
        UniWebView view = go == null ? null : go.GetComponent<UniWebView>();
        if (view != null) view.insets = new UniWebViewEdgeInsets(top, left, bottom, right);
    }
}
