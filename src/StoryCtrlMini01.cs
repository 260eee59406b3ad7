/*
 * Fills the mini-story first tab as a coroutine, creating items numbered 1 to ensembleId - 1 and
 * then laying out the scroll view; no items are created when ensembleId is 1 or less.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ストーリー選択のミニストーリーの1枚目のコントローラー.
/// </summary>
public class StoryCtrlMini01 : StoryPanel01Base
{
    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public StoryCtrlMini01()
    {
    }

    /// <summary>
    /// 初期化.
    /// </summary>
    /// <param name="setMini02_">Set mini02.</param>
    public System.Collections.IEnumerator OnAwake(StorySelectMain.SetMini02Delegate setMini02_)
    {
        int max_ = AppScene<AppSceneStory>.Instance.ensembleId - 1;
        for (var i = 1; i <= max_; i++)
        {
            GameObject prefab = AppUIManager.CreateInstance(
                "Prefab/UI/Story/Story_Mini01_Item.prefab",
                LinkItem,
                "Story"
            );

            StoryMini01ItemMain prefabMain = prefab.GetComponent<StoryMini01ItemMain>();
            prefabMain.SetMiniItem01(
            setMini02_,
            i
            );

            // Yields after each item so creation is spread across frames; the final true marks
            // completion.
            yield return false;
        }
        ScrollViewCamera.Reposition();

        SetLayerChildren();

        yield return true;
    }
}
