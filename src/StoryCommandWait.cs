using UnityEngine;

//! @brief Waitコマンド
internal class StoryCommandWait : StoryCommandBase
{
    private StoryScenarioData _scenarioData;   //!< シナリオデータ
    private float waitTime;                    //!< 待機時間
    private float waitdeltaTime;               //!< 経過時間		
    //! @brief public method.

    //! @brief ctor.
    public StoryCommandWait(StoryScenarioData data_)
    {
        _scenarioData = data_;
    }

    //! @brief Waitフラグ取得
    public override sbyte Wait()
    {
        // Frame time is added on every poll, and 1 is returned until the total reaches waitTime.
        // For example, "1.5" at 60 fps finishes after about 90 polls.
        waitdeltaTime += Time.deltaTime;       //!< コマンド開始からの経過時間をカウント
        if (waitdeltaTime < waitTime)
        {
            return (1); //!< 処理中フラグ
        }
        App.Log("Wait => " + waitdeltaTime);

        return (0); //!< 終了フラグ
    }

    //! @brief Waitコマンド処理
    public override void DoCommand()
    {
        // The elapsed time is reset here so that a reused instance starts counting from zero.
        waitdeltaTime = 0.0f;
        // float.Parse throws on an empty or non-numeric mArg6; the decimal point is read whatever
        // the device's culture.
        waitTime = float.Parse(_scenarioData.mArg6, System.Globalization.CultureInfo.InvariantCulture);
    }
}
