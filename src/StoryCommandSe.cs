using UnityEngine;

/// <summary>
/// Plays a sound effect and waits according to the line's page control.
/// </summary>
class StoryCommandSe : StoryCommandBase
{
	StoryScenarioData _scenarioData;

	/// <summary>
	/// 演出指定のキャラクラスデータを保存
	/// </summary>
	/// <param name="data_">Data_.</param>
	public StoryCommandSe(StoryScenarioData data_)
	{
		_scenarioData = data_;
	}

	/// <summary>
	/// 演出完了待ち
	/// </summary>
	/// <returns>終了しているか</returns>
	public override sbyte Wait()
	{
		return this.StoryEngine.soundManager.IsWaitSoundCommand(_scenarioData.mPageCtrl);
	}

	/// <summary>
	/// 指定コマンドを実行
	/// </summary>
	public override void DoCommand()
	{
		// The third argument is passed as false here, as in the other voice and sound calls.
		this.StoryEngine.soundManager.SoundPlay(_scenarioData,"se",false);
	}
}
