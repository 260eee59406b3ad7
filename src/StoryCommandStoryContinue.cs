/*
 * Finishes the story with the continue screen. It hides the menu bar, stops every cue in
 * currentCueList, opens the StoryMain_Continue panel and plays its In animation. Wait polls the
 * animation manager with an empty page control until that animation and input are done.
 */
using System.Collections.Generic;
using UnityEngine;

class StoryCommandStoryContinue : StoryCommandBase
{
	public StoryCommandStoryContinue()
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
		// The count comes from a copied key list, so the loop indexes a snapshot taken before any
		// cue is stopped.
		int	count = keyList.Count;
		for(int i=0; i<count; i++)
		{
			this.StoryEngine.currentCueList[keyList[i]].soundStop();
		}

		GameObject	obj = AppUIManager.CreateInstancePanel("Prefab/UI/StoryMain/StoryMain_Continue","StoryMain");
		Animator storyContinue = obj.GetComponent<StoryContinueMain>().storyContinue;
		this.StoryEngine.animationManager.play(storyContinue, "In",string.Empty , () => {});

		// Cleared right away, before the panel animation ends.
		this.StoryEngine.scenarioPlayer.isPlayingScenario = false;
	}
}
