/*
 * Plays one Animator state on layer 0 for a set number of loops and then reports completion. Play
 * records the state and loop target, raises the layer weight and installs procPlay as the function
 * of m_proc, which Update advances every frame. procPlay polls the state's normalized time and,
 * once the target is reached, calls Stop and then the finish callback. Stop drops the layer weight
 * to zero and clears both the function and the callback.
 */
using System;
using XLua;
using UnityEngine;
using System.Diagnostics;

public class MemberStagingLevelUpLoopHelper : MonoBehaviour
{
    private Procedure m_proc; //! [out]
    private GameObjectDelegate m_finishDel; //! [out]
    /// <summary>
    /// Target normalized time; its integer part counts completed plays in Unity, so 2 waits for two
    /// full plays and 1.5 for one and a half.
    /// </summary>
    private float m_loopCount; //! [out]
    private string m_animName; //! [out]

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Animator m_animator;

    private static DelegateBridge _c__Hotfix0_ctor;

    public MemberStagingLevelUpLoopHelper()
    {
        // m_proc is created before the hotfix check, so it exists even when the constructor is
        // routed to a bridge.
        m_proc = new Procedure();
        if (null != _c__Hotfix0_ctor)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp27(this);
            return;
        }
    }
    private static DelegateBridge __Hotfix0_get_Animator;
    private static DelegateBridge __Hotfix0_set_Animator;

    public Animator Animator
    {
        get
        {
            if (null != __Hotfix0_get_Animator)
            {
                return __Hotfix0_get_Animator.__Gen_Delegate_Imp167(this);
            }
            return this.m_animator;
        }
        set
        {
            if (null != __Hotfix0_set_Animator)
            {
                __Hotfix0_set_Animator.__Gen_Delegate_Imp119(this, value);
                return;
            }
            this.m_animator = value;
        }
    }

    private static DelegateBridge __Hotfix0_Start;

    private void Start()
    {
        if (null != __Hotfix0_Start)
        {
            __Hotfix0_Start.__Gen_Delegate_Imp27(this);
            return;
        }
    }
    private static DelegateBridge __Hotfix0_Update;

    private void Update()
    {
        if (null != __Hotfix0_Update)
        {
            __Hotfix0_Update.__Gen_Delegate_Imp27(this);
            return;
        }
        m_proc.Update();
    }

    private static DelegateBridge __Hotfix0_Stop;

    public void Stop()
    {
        if (null != __Hotfix0_Stop)
        {
            __Hotfix0_Stop.__Gen_Delegate_Imp27(this);
            return;
        }
        Animator.SetLayerWeight(0, 0);
        m_proc.Func = null;
        m_finishDel = null;
    }

    private static DelegateBridge __Hotfix0_Get;

    /// <summary>
    /// Returns the helper already on go, or adds one and binds go's Animator to it. Returns null
    /// without adding anything when go has no Animator. Being an instance method, it needs an
    /// existing helper to be called on.
    /// </summary>
    public MemberStagingLevelUpLoopHelper Get(GameObject go)
    {
        if (null != __Hotfix0_Get)
        {
            return __Hotfix0_Get.__Gen_Delegate_Imp1212(this, go);
        }
        MemberStagingLevelUpLoopHelper memberStagingLevelUpLoopHelper = go.GetComponent<MemberStagingLevelUpLoopHelper>();
        if (memberStagingLevelUpLoopHelper == null)
        {
            Animator animator = go.GetComponent<Animator>();
            if (animator == null)
            {
                return null;
            }
            memberStagingLevelUpLoopHelper = go.AddComponent<MemberStagingLevelUpLoopHelper>();
            memberStagingLevelUpLoopHelper.Animator = animator;
        }
        return memberStagingLevelUpLoopHelper;
    }

    private static DelegateBridge __Hotfix0_Play;

    public void Play(string stateName, float loopCount, GameObjectDelegate finishDel = null)
    {
        if (null != __Hotfix0_Play)
        {
            __Hotfix0_Play.__Gen_Delegate_Imp235(this, stateName, loopCount, finishDel);
            return;
        }
        m_animName = stateName;
        m_loopCount = loopCount;
        Animator.SetLayerWeight(0, 1);
        Animator.Play(stateName, 0, 0);
        // A null finishDel leaves any earlier callback in place rather than clearing it.
        if (finishDel != null)
        {
            m_finishDel = finishDel;
        }
        m_proc.Func = procPlay;
    }

    private static DelegateBridge __Hotfix0_procPlay;

    private void procPlay()
    {
        if (null != __Hotfix0_procPlay)
        {
            __Hotfix0_procPlay.__Gen_Delegate_Imp27(this);
            return;
        }
        AnimatorStateInfo currentAnimatorStateInfo = Animator.GetCurrentAnimatorStateInfo(0);
        // Both conditions must hold: the current layer-0 state must be m_animName, and it must
        // have reached the target, e.g. normalizedTime 2.0 for m_loopCount 2.
        if (currentAnimatorStateInfo.IsName(m_animName) && currentAnimatorStateInfo.normalizedTime >= m_loopCount)
        {
            // The callback is copied first because Stop sets m_finishDel to null.
            GameObjectDelegate finishDel = m_finishDel;
            Stop();
            if (finishDel != null)
            {
                finishDel(gameObject);
            }
        }
    }

}
