// Stand-in for UniWebView's web view component: keeps what is set on it and loads a page over HTTP with its header fields, reporting the load on the frame loop; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

public class UniWebView : MonoBehaviour
{
    public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);

    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);

    static readonly HttpClient s_Client = new HttpClient(new SocketsHttpHandler { UseProxy = false, UseCookies = false });

    readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();
    readonly HashSet<string> m_Schemes = new HashSet<string>();
    Task<string> m_Loading;
    string m_Url;
    bool m_ShowSpinner = true;
    Color m_BackgroundColor = Color.white;
    bool m_Shown;

    public event ReceivedMessageDelegate OnReceivedMessage;

    public event LoadCompleteDelegate OnLoadComplete;

    public bool toolBarShow;

    public bool backButtonEnable = true;

    public UniWebViewEdgeInsets insets = new UniWebViewEdgeInsets(0, 0, 0, 0);

    public float alpha = 1f;

    public void SetShowSpinnerWhenLoading(bool show) { m_ShowSpinner = show; }

    public void SetBackgroundColor(Color color) { m_BackgroundColor = color; }

    public void AddUrlScheme(string scheme) { m_Schemes.Add(scheme); }

    public void RemoveUrlScheme(string scheme) { m_Schemes.Remove(scheme); }

    // An empty value takes the field out of the requests.
    public void SetHeaderField(string key, string value)
    {
        if (string.IsNullOrEmpty(value)) m_Headers.Remove(key);
        else m_Headers[key] = value;
    }

    public void Load(string url)
    {
        m_Url = url;
        var request = new HttpRequestMessage(HttpMethod.Get, url);
        foreach (KeyValuePair<string, string> header in m_Headers) request.Headers.TryAddWithoutValidation(header.Key, header.Value);
        m_Loading = Fetch(request);
    }

    // Null when the page came, else what went wrong.
    static async Task<string> Fetch(HttpRequestMessage request)
    {
        try
        {
            using (HttpResponseMessage response = await s_Client.SendAsync(request))
                return response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase;
        }
        catch (Exception e)
        {
            return e.Message;
        }
    }

    void Update()
    {
        if (m_Loading == null || !m_Loading.IsCompleted) return;
        string error = m_Loading.Result;
        m_Loading = null;
        if (OnLoadComplete != null) OnLoadComplete(this, error == null, error);
    }

    public void Show(bool fade, UniWebViewTransitionEdge direction, float duration, Action finishAction)
    {
        m_Shown = true;
        if (finishAction != null) finishAction();
    }

    public void Hide(bool fade, UniWebViewTransitionEdge direction, float duration, Action finishAction)
    {
        m_Shown = false;
        if (finishAction != null) finishAction();
    }

    // No page, cache or cookie is kept here, so there is nothing to clear.
    public void ClearAllAfterClose() { }

    public void CleanCache() { }

    public void CleanCookie(string key) { }
}
