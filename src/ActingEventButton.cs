/*
 * Event button that shows and hides itself with In and Out animations and forwards clicks to a
 * callback given in OnAwake. OnAwake must run before In or Out because it creates the animator
 * helper.
 */
using System;
using UnityEngine;

public class ActingEventButton : MonoBehaviour
{
    [SerializeField]
    private BoxCollider m_col;

    [SerializeField]
    private Animator m_animeMain;

    private AnimatorHelper m_anime;

    private Procedure m_proc = new Procedure();

    public void OnAwake(Action onClick)
    {
        this.m_anime = AnimatorHelper.Get(this.m_animeMain);
        this.setup(onClick);
    }

    public void In()
    {
        this.m_proc.Func = new Action(this.In);
        base.gameObject.SetActive(true);
        this.m_anime.Play("In", null, null);
    }

    /// <summary>
    /// Delegates to the same method and target compare equal, so Out plays only when In was the
    /// last state set. A second Out does nothing until In runs again.
    /// </summary>
    public void Out()
    {
        if (this.m_proc.Func == new Action(this.In))
        {
            this.m_proc.Func = null;
            this.m_anime.Play("Out", null, null);
        }
    }

    private void setup(Action onClick)
    {
        // The handler is added with +=, so each OnAwake call adds another one.
        AppClickSoundEventClick.Get(this.m_col.gameObject).onClick += delegate(GameObject go)
        {
            if (onClick != null)
            {
                onClick();
            }
        };
    }
}
