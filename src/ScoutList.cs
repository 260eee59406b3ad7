/*
 * Plain data holders: ScoutList pairs a scout id with its display order and kind, and BannerData
 * keeps a banner's order, image URL, texture and indicator.
 */
using UnityEngine;

class ScoutList {
    /// <summary>スカウトID</summary>
    public int scoutId;
    /// <summary>表示順</summary>
    public int sortNo;
    /// <summary>スカウト種類</summary>
    public int scoutType;
}
class BannerData {
    /// <summary>表示順</summary>
    public int num;
    /// <summary>バナーURL</summary>
    public string bannerUrl;
    /// <summary>テクスチャ</summary>
    public UITexture uiTexture;
    /// <summary>バナーindicator</summary>
    public GameObject indicator;
}
