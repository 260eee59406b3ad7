/*
 * Holds references for three rarity tabs (SSR, SR and R). Each tab has its tab object, base
 * sprite, scroll-view root, item template and scroll camera; there is no logic here.
 */
using UnityEngine;

public class DialogContWScoutScroll : MonoBehaviour {
    public GameObject tabSSR;
    public UISprite tabSSRBase;
    public GameObject tabSR;
    public UISprite tabSRBase;
    public GameObject tabR;
    public UISprite tabRBase;

    public GameObject camScrollViewTabSSR;
    public GameObject camScrollViewTabSSRLinkItem;
    public UIScrollViewCamera camScrollViewSSR;
    public GameObject camScrollViewTabSR;
    public GameObject camScrollViewTabSRLinkItem;
    public UIScrollViewCamera camScrollViewSR;
    public GameObject camScrollViewTabR;
    public GameObject camScrollViewTabRLinkItem;
    public UIScrollViewCamera camScrollViewR;
}
