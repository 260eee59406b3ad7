/// <summary>
/// Marks a jump target; the label is the command text without its first character.
/// </summary>
class StoryCommandScenarioLabel : StoryCommandBase
{
	string _scenarioLabel;

	public StoryCommandScenarioLabel(StoryScenarioData data_)
	{
		// For example, a command "*start" yields the label "start".
		_scenarioLabel = data_.mCommand.Substring(1);
	}

	public override void DoCommand()
	{
	}

	public override string GetScenarioLabel()
	{
		return _scenarioLabel;
	}
}
