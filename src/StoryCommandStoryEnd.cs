/*
 * Ends the story without any closing panel: hides the menu bar, stops every active cue and clears
 * isPlayingScenario. There is no Wait override here.
 */
using System.Collections.Generic;

class StoryCommandStoryEnd : StoryCommandBase
{
	public StoryCommandStoryEnd()
	{
	}

	public override void DoCommand()
	{
		//SYS表示を非表示にする
		this.StoryEngine.storyUIManager.menuBarOut(string.Empty);

		//アクティブなBGMを停止
		List<string> keyList = new List<string>(this.StoryEngine.currentCueList.Keys);
		int	count = keyList.Count;
		for(int i=0; i<count; i++)
		{
			this.StoryEngine.currentCueList[keyList[i]].soundStop();
		}
		this.StoryEngine.scenarioPlayer.isPlayingScenario = false;
	}
}
