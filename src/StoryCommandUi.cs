/*
 * Shows the story menu bar and message window and clears the system flag. Wait holds the story for
 * as long as the animation manager's check, made with an empty name, asks it to.
 */
using UnityEngine;

//! @brief Ui
internal class StoryCommandUi : StoryCommandBase
{
    private StoryScenarioData _scenarioData;   //!< シナリオデータ

    //! @brief public method.
    //! @brief ctor.
    public StoryCommandUi(StoryScenarioData data_)
    {
        _scenarioData = data_;
    }

    //! @brief Waitフラグ取得
    public override sbyte Wait()
    {
        return StoryEngine.animationManager.IsWaitAnimeCommand(string.Empty);
    }

    //! @brief Uiコマンド処理
    public override void DoCommand()
    {
        // The menu bar is started before the flags change and the window after them; UiOff
        // reverses both the flag values and this order.
        StoryEngine.storyUIManager.menuBarIn(string.Empty, null);
        StoryEngine.storyUIManager.isSystem = false;
        StoryEngine.storyUIManager.isMenuBarOn = true;
        StoryEngine.storyUIManager.isWindowOn = true;
        StoryEngine.storyUIManager.windowInSystem(string.Empty, null);
    }
}
