/*
 * Plays the named In, Out, On and Off states through an AnimatorHelper. Each play first stops the
 * current animation, calls AppUICollider.On, and then calls AppUICollider.Off(1) and the caller's
 * callback once the animation completes.
 */
using System;
using UnityEngine;


/// <summary>
/// チュートリアルのアニメーター
/// </summary>
public class TutorialAnimator : MonoBehaviour
{
  [SerializeField]
  Animator m_anime;

  AnimatorHelper m_animeHelper;

  /// <summary>
  /// 起動
  /// </summary>
  void Awake()
  {
    // The helper is set before onAwake, so subclasses can already use it there.
    m_animeHelper = AnimatorHelper.Get(m_anime);
    onAwake();
  }

  /// <summary>
  /// 起動
  /// </summary>
  protected virtual void onAwake()
  {
  }

  /// <summary>
  /// 停止
  /// </summary>
  public void Stop()
  {
    // Off(1) is called only if something was playing, which matches the On that play made for that
    // animation.
    if (m_animeHelper.IsPlay)
    {
      m_animeHelper.Stop();

      AppUICollider.Off(1);
    }
  }

  /// <summary>
  /// イン
  /// </summary>
  /// <param name="finishDel"></param>
  public void In(Action finishDel = null)
  {
    play("In", finishDel);
  }

  public void Out(Action finishDel = null)
  {
    play("Out", finishDel);
  }

  public void On(Action finishDel = null)
  {
    play("On", finishDel);
  }

  public void Off(Action finishDel = null)
  {
    play("Off", finishDel);
  }

  /// <summary>
  /// 再生
  /// </summary>
  /// <param name="animeName"></param>
  /// <param name="finishDel"></param>
  void play(string animeName, Action finishDel)
  {
    // The previous animation is stopped before the new one is started.
    Stop();

    AppUICollider.On();

    var del = new GameObjectDelegate((go) =>
    {
      AppUICollider.Off(1);
      // 終了後の処理
      if (finishDel != null)
        finishDel();
    });
    m_animeHelper.Play(animeName, del);
  }
}
