/// <summary>
/// Stops all sound effects; the wait is keyed on the first argument rather than on page control.
/// </summary>
class StoryCommandSeAllOff : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	/// <summary>
	/// 演出指定のキャラクラスデータを保存
	/// </summary>
	/// <param name="data_">Data_.</param>
	public StoryCommandSeAllOff(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	/// <summary>
	/// 演出完了待ち
	/// </summary>
	/// <returns>終了しているか</returns>
	public override sbyte Wait()
	{
		return this.StoryEngine.soundManager.IsWaitSoundAllOffCommand(_scenarioData.mArg1);
	}

	/// <summary>
	/// 指定コマンドを実行
	/// </summary>
	public override void DoCommand()
	{
		this.StoryEngine.soundManager.SoundAllOff(_scenarioData);
	}
}
