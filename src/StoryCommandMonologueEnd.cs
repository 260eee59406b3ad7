/// <summary>
/// Ends a monologue: DoCommand turns history restore off and ends it, and Wait returns 1 until the
/// monologue manager reports completion, then, unless mArg2 is "Out", brings the menu bar and
/// system window back in before turning history restore on again.
/// </summary>
public class StoryCommandMonologueEnd : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	public StoryCommandMonologueEnd(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	public override sbyte Wait()
	{
		if (this.StoryEngine.monologueManager.IsWaitMonologueEnd() == 0)
		{
			if (_scenarioData.mArg2 == "Out")
			{
			}else{
				this.StoryEngine.storyUIManager.isSystem = false;
				this.StoryEngine.storyUIManager.menuBarIn(string.Empty);
				this.StoryEngine.storyUIManager.windowInSystem(string.Empty);
				this.StoryEngine.storyUIManager.isMenuBarOn = true;
				this.StoryEngine.storyUIManager.isWindowOn = true;
			}
			this.StoryEngine.historyManager.SetRstore(true);
			return 0;
		}
		return 1;
	}

	public override void DoCommand()
	{
		this.StoryEngine.historyManager.SetRstore(false);
		this.StoryEngine.monologueManager.EndMonologue();
	}
}
