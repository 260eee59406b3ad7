/*
 * Hides the story message window and menu bar and sets the system flag, the inverse of the Ui
 * command. Its Wait uses the same animation check as Ui.
 */
using UnityEngine;

//! @brief UiOffコマンド
internal class StoryCommandUiOff : StoryCommandBase
{
    private StoryScenarioData _scenarioData;   //!< シナリオデータ

    //! @brief public method.
    //! @brief ctor.
    public StoryCommandUiOff(StoryScenarioData data_)
    {
        _scenarioData = data_;
    }

    //! @brief Waitフラグ取得
    public override sbyte Wait()
    {
        return StoryEngine.animationManager.IsWaitAnimeCommand(string.Empty);
    }

    //! @brief UiOffコマンド処理
    public override void DoCommand()
    {
        // All three flags are switched before the hide calls, the opposite order from Ui.
        StoryEngine.storyUIManager.isWindowOn = false;
        StoryEngine.storyUIManager.isMenuBarOn = false;
        StoryEngine.storyUIManager.isSystem = true;
        StoryEngine.storyUIManager.windowOut();
        StoryEngine.storyUIManager.menuBarOut(string.Empty, null);
    }
}
