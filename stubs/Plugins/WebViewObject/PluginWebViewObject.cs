// Stand-in for the web view plug-in object that PluginAndroid opens pages in: keeps the page, margins and visibility asked for; nothing is drawn, so no page script calls back.
using System;
using UnityEngine;

public class PluginWebViewObject : MonoBehaviour
{
    Action<string> m_Callback;
    Action<string> m_OnError;
    bool m_Ld;
    int m_Left, m_Top, m_Right, m_Bottom;
    bool m_Visible;
    string m_Url;

    public void Init(Action<string> cb = null, bool ld = false, Action<string> err = null)
    {
        m_Callback = cb;
        m_Ld = ld;
        m_OnError = err;
    }

    public void SetMargins(int left, int top, int right, int bottom)
    {
        m_Left = left;
        m_Top = top;
        m_Right = right;
        m_Bottom = bottom;
    }

    public void SetVisibility(bool v) { m_Visible = v; }

    public void LoadURL(string url) { m_Url = url; }
}
