/*
 * Defines what every scenario command provides: DoCommand performs its effect, and Wait reports
 * whether the story should move on, with 0 (move on) as the default. The base constructor fetches
 * the story engine from the running story scene.
 */
using UnityEngine;

//! @brief シナリオコマンド処理基底クラス
public abstract class StoryCommandBase
{
    /// <summary>
    /// Filled in by the base constructor for every subclass, so the overrides of DoCommand and Wait
    /// can use it without looking it up.
    /// </summary>
    protected StoryEngine StoryEngine;    //!< シナリオエンジン
    #region public method.

    //! @brief シナリオコマンド処理
    public abstract void DoCommand();

    #endregion

    #region protected method.

    //! @brief ctor.
    protected StoryCommandBase()
    {
        // Construction depends on the story scene instance being reachable at that moment.
        StoryEngine = AppScene<AppSceneStoryMain>.Instance.storyEngine;
    }
    #endregion //protected method.

    //! @brief Wait()の結果: 0は次へ進む、1は表示中(履歴に追加する)、2は次のコマンドへ移れる
    public const sbyte Wait_Move = 0;
    public const sbyte Wait_Add = 1;
    public const sbyte Wait_Message = 2;

    #region virtual method.
    //! @brief コマンド処理中
    public virtual sbyte Wait() { return (0); }

    //! @brief シナリオコマンド処理中にラベルをシナリオシートから取得
    public virtual string GetScenarioLabel() { return null; }

    //! @brief 履歴に追加
    public virtual bool History() { return false; }

    //! @brief ボイス再生
    public virtual string GetVoice() { return string.Empty; }
    #endregion //virtual method.
}
