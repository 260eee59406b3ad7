/*
 * Holds the inspector-assigned parts of one chance icon: Active shows or hides its parent object,
 * and Change passes a frame sprite name and a card sprite name to the nested Bloom, which sets
 * them on its two sprites.
 */
using UnityEngine;
using System;
using PrideRia;

/// <summary>
/// イベントランクイン_イベント情報取得の演出
/// </summary>
[System.Serializable]
public class EtudeChanceBloomIcon
{
    [SerializeField]
    GameObject parent;

    [SerializeField]
    Bloom bloom;

    public void Active(bool on_)
    {
        parent.SetActive(on_);
    }

    public void Change(string frame_, string card_)
    {
        bloom.Set(frame_, card_);
    }

    /// <summary>
    /// 発光きりかえ部分
    /// </summary>
    [System.Serializable]
    public class Bloom
    {
        public UISprite frame;
        public UISprite card;

        public void Set(string frame_,string card_)
        {
            frame.spriteName = frame_;
            card.spriteName = card_;
        }
    }
}
