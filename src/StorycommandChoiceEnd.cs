/*
 * Ends a choice block by hiding the menu bar and window and playing the choice animator's "In"
 * state. Wait then holds the story according to the choice manager's result.
 */
using UnityEngine;

//! @brief 選択肢終了コマンド
internal class StorycommandChoiceEnd : StoryCommandBase
{
    private StoryScenarioData _scenarioData;   //!< シナリオデータ

    //! @brief public method.
    //! @brief ctor.
    public StorycommandChoiceEnd(StoryScenarioData data_)
    {
        _scenarioData = data_;
    }

    //! @brief シナリオコマンド処理
    public override void DoCommand()
    {
        // Fetches the engine again when the command runs, replacing the reference taken by the
        // base constructor.
        StoryEngine = AppScene<AppSceneStoryMain>.Instance.storyEngine;

        //! @brief メニューバーとウィンドウを隠し、選択肢を表示する
        StoryEngine.storyUIManager.menuBarOut(string.Empty, null);
        StoryEngine.storyUIManager.windowOut();
        StoryEngine.storyMain.choiceAnimator.Play("In");

    }

    public override sbyte Wait()
    {
        return StoryEngine.choiceManager.IsWaitChoiceCommand();
    }
}
