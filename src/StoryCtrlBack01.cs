/*
 * A coroutine that fills the first backstage list with one item for each ensemble id, wiring each
 * item to the callback that opens the second list. Once all items exist, it repositions the scroll
 * view and moves the items into the scroll-view layer.
 */
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.Master.MCard;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StoryCtrlBack01 : StoryPanel01Base
{
    public IEnumerator OnAwake(StorySelectMain.SetBack02Delegate setBack02_)
	{
        Comm.Core.Api.GenericObjects.User.UCardAlbum.UCardAlbumObject[] uCardAlbum = Comm.ApiCommManager.Instance.DataStoreReader.userData.u_card_album;
        int ensembleId = AppScene<AppSceneStory>.Instance.ensembleId;
        // Ids run from 1 to ensembleId inclusive, so an ensembleId of 3 builds items 1, 2 and 3,
        // and zero builds none.
        for (int i = 1; i <= ensembleId; i++)
        {
            GameObject go = AppUIManager.CreateInstance("Prefab/UI/Story/Story_Back01_Item.prefab", this.LinkItem, "Story");
            StoryBack01ItemMain storyBack01ItemMain = go.GetComponent<StoryBack01ItemMain>();
            storyBack01ItemMain.SetBackItem01(setBack02_, i);
            // Yielding false after each item spreads creation across frames; the final true marks
            // completion.
            yield return false;
        }
        this.ScrollViewCamera.Reposition();
        this.SetLayerChildren();
        yield return true;
	}
}
