/*
 * Finishes the story with the clear screen. It hides the menu bar, stops every cue in
 * currentCueList, opens the StoryMain_Clear panel, plays that panel's In animation and marks the
 * scenario as no longer playing. Wait polls the animation manager with an empty page control.
 */
using System.Collections.Generic;
using UnityEngine;

class StoryCommandStoryClear : StoryCommandBase
{
	public StoryCommandStoryClear()
	{
	}

	public override sbyte Wait()
	{
		return this.StoryEngine.animationManager.IsWaitAnimeInputCommand(string.Empty);
	}

	public override void DoCommand()
	{
		//SYS表示を非表示にする
		this.StoryEngine.storyUIManager.menuBarOut(string.Empty);

		//アクティブなBGMを停止
		List<string> keyList = new List<string>(this.StoryEngine.currentCueList.Keys);
		// The keys were copied first, so this loop walks a fixed snapshot rather than the live
		// dictionary.
		int	count = keyList.Count;
		for(int i=0; i<count; i++)
		{
			this.StoryEngine.currentCueList[keyList[i]].soundStop();
		}

		GameObject	obj = AppUIManager.CreateInstancePanel("Prefab/UI/StoryMain/StoryMain_Clear","StoryMain");
		Animator storyClear = obj.GetComponent<StoryClearMain>().storyClear;
		this.StoryEngine.animationManager.play(storyClear, "In",string.Empty , () => {});

		// This flag is cleared immediately, not when the In animation finishes.
		this.StoryEngine.scenarioPlayer.isPlayingScenario = false;
	}
}
