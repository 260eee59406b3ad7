/*
 * Drives Animator states and reports when they end. AnimationEventHelper passes an animation
 * event's integer to a subscribed Action. AnimatorHelper plays a state on layer 0, keeps the
 * finish and update callbacks, and points a Procedure at procPlay. LateUpdate runs that step once
 * per frame. procPlay waits until the named state is current, then either switches to procLoop for
 * looping states or, once normalizedTime reaches 1, stops and calls the finish callback.
 */
using System;
using UnityEngine;

public class AnimationEventHelper : MonoBehaviour
{
    public Action<int> Event;

	/// <summary>
	/// Forwards the event's integer to Event; with no subscriber the event is ignored.
	/// </summary>
	private void playEvent(int index)
    {
        // 事件参数只支持浮点,整数，字符串，所以index表示你自己定义顺序的数值		
		if (Event != null)
		{
			Event(index);
		}

    }
}

/// <summary>
/// アニメーション管理用コンポーネント
/// 再生完了時にコールバックデリゲートで完了通知する.
/// </summary>
public class AnimatorHelper : MonoBehaviour
{
    public Animator Animator { get; set; }

    public bool IsPlay
    {
        // Stays true for looping states until Stop is called, because procLoop keeps Func set; a
        // one-shot state clears it when it finishes.
        get { return (m_proc.Func != null); }
    }

    Procedure m_proc;

    GameObjectDelegate m_finishDelegate;
    GameObjectDelegate m_updateDelegate;
    string m_animeName;

    public AnimatorHelper()
    {
        m_proc = new Procedure();
    }

    /// <summary>
    /// Returns null only when the object has neither an AnimatorHelper nor an Animator; an existing
    /// helper is returned unchanged.
    /// </summary>
    public static AnimatorHelper Get(GameObject go)
    {
        var anme = go.GetComponent<AnimatorHelper>();
        if (anme == null)
        {
            var animator = go.GetComponent<Animator>();
            if (animator == null)
            {
                return null;
            }
            anme = go.AddComponent<AnimatorHelper>();
            anme.Animator = animator;
        }
        return anme;
    }

    public static AnimatorHelper Get(Animator animator)
    {
        var go = animator.gameObject;
        if (go == null)
        {
            return null;
        }
        var anme = go.GetComponent<AnimatorHelper>();
        if (anme == null)
        {
            anme = go.AddComponent<AnimatorHelper>();
            anme.Animator = animator;
        }
        return anme;
    }

    void OnDestroy()
    {
        m_finishDelegate = null;
    }

    void LateUpdate()
    {
        m_proc.Update();
    }

    ///<summary>
    /// ステートで再生
    ///</summary>
    public void Play(string stateName, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        Play(stateName, 0.0f, finishDel, updateDel);
    }

    /// <summary>
    /// ステートでスピードを設定して再生
    /// </summary>
    public void PlaySetSpeed(string stateName, float speed = 1f, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        Play(stateName, 0.0f, speed, finishDel, updateDel);
    }

    ///<summary>
    /// ステートで再生
    /// 再生時間を0.0(開始)～1.0(終了)で指定できる
    ///</summary>
    public void Play(string stateName, float normalizedTime, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        // Refuses a new Play only while a state is running and a finish callback is pending, so
        // update-only playback can be replaced freely.
        var assert = m_proc.Func != null && m_finishDelegate != null;

        App.Assert(!assert,
            m_animeName + "が再生中でfinishDelが登録されている, Stop()を呼んで停止するか再生終了を待つべき. animeName:" + stateName);
        if (assert)
        {
            return;
        }

        //再生
        m_animeName = stateName;
        Animator.SetLayerWeight(0, 1.0f);
        Animator.Play(stateName, 0, normalizedTime);

        //終了デリゲート覚え
        if (finishDel != null)
        {
            m_finishDelegate = finishDel;
        }
        // Passing null keeps any update delegate left from an earlier Play that was not stopped,
        // so it also fires for the new state.
        if (updateDel != null)
        {
            m_updateDelegate = updateDel;
        }

        m_proc.Func = procPlay;
    }

    void Play(string stateName, float normalizedTime, float speed = 1.0f, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        var assert = (m_proc.Func != null && m_finishDelegate != null);

        App.Assert(!assert,
            m_animeName + "が再生中でfinishDelが登録されている, Stop()を呼んで停止するか再生終了を待つべき. animeName:" + stateName);
        if (assert)
        {
            return;
        }

        //再生
        m_animeName = stateName;
        // Speed is set on the whole Animator and persists, because later Play calls do not reset
        // it.
        Animator.speed = speed;
        Animator.SetLayerWeight(0, 1.0f);
        Animator.Play(stateName, 0, normalizedTime);

        //終了デリゲート覚え
        if (finishDel != null)
        {
            m_finishDelegate = finishDel;
        }
        if (updateDel != null)
        {
            m_updateDelegate = updateDel;
        }

        m_proc.Func = procPlay;
    }

    /// <summary>
    /// ステートの再生停止
    /// </summary>
    public void Stop()
    {
        Animator.SetLayerWeight(0, 0.0f);
        m_proc.Func = null;
        m_finishDelegate = null;
        m_updateDelegate = null;
    }


    /// <summary>
    /// 再生処理
    /// </summary>
    void procPlay()
    {
        //アニメーション情報
        var ainfo = Animator.GetCurrentAnimatorStateInfo(0);
        
        //対象のステートでなければ何もしない
        if (!ainfo.IsName(m_animeName))
        {
            // Right after Animator.Play the old state can still be reported, so this keeps waiting
            // instead of finishing the previous state.
            return;
        }
        
        //ループアニメならループ更新処理へ切り替え
        if (ainfo.loop)
        {
            // FuncUpdate swaps in procLoop and runs it at once, so a looping state never reaches
            // the finish branch below.
            m_proc.FuncUpdate = procLoop;
        }
        //終了しているか？
        else if (ainfo.normalizedTime >= 1.0f)
        {
            //先に取り出し
            var del = m_finishDelegate;
            //演出停止
            Stop();                     //NOTE: 終了デリゲート内でStop()するかもしれないので、手前でStop()しておく
            //終了デリゲート
            if (del != null)
            {
                // The callback runs once the helper is idle, so it can call Play again without
                // tripping the pending-callback check.
                del(gameObject);
            }
        }
        //更新用
        else if (m_updateDelegate != null)
        {
            m_updateDelegate(gameObject);
        }
    }

    /// <summary>
    /// ループ更新処理
    /// </summary>
    void procLoop()
    {
        if (m_updateDelegate != null)
        {
            m_updateDelegate(gameObject);
        }
    }
    void OnEndEvent()
    {

    }
}
