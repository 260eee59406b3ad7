using UnityEngine;

//! @brief シナリオコマンド Vibrate処理
internal class StoryCommandVibrate : StoryCommandBase
{
    private StoryScenarioData _scenarioData;   //!< シナリオデータ

    //! @brief public method.
    //! @brief ctor.
    public StoryCommandVibrate(StoryScenarioData data_)
    {
        _scenarioData = data_;
    }

    //! @brief コマンド処理
    public override void DoCommand()
    {
        // Devices without vibration do nothing. Wait is not overridden, so the script moves on
        // straight away either way.
        if(SystemInfo.supportsVibration)
        {
            Handheld.Vibrate();
        }
        else
        {
            // 振動をサポートしていない端末
        }
    }
}
