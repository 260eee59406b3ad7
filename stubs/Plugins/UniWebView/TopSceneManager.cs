// Stand-in for the top scene of UniWebView's samples, which a Lua wrapper names: it holds its web view object and count-down text.
using UnityEngine;

public class TopSceneManager : MonoBehaviour
{
    public GameObject webview;

    public UnityEngine.UI.Text countDownText;
}
