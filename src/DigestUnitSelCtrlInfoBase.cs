/*
 * Shared base for the digest info panels. It holds the title, info and point labels, an attribute
 * icon and an optional event countdown, and animates the panel in and out. Subclasses call onAwake
 * first. onAwake creates the animator helper, sets the icon sprite from attrType and, only in
 * event mode, creates the countdown procedure. StartSetLimitTime then hands setLimitTime to that
 * procedure, which Update advances every frame.
 */
using System;
using PrideRia;
using UnityEngine;

public class DigestUnitSelCtrlInfoBase : MonoBehaviour
{
    [SerializeField]
    protected Animator m_animator;

    /// <summary>
    /// Groups the countdown label and its two companion objects so they are shown or hidden
    /// together. m_labelTime is public because the outer class writes its text in setLimitTime.
    /// </summary>
    [Serializable]
    protected class TimeInfo
    {
        [SerializeField]
        public UILabel m_labelTime;

        [SerializeField]
        GameObject m_labelRest;

        [SerializeField]
        GameObject m_base;

        public void SetActive(bool enable)
        {
            m_labelTime.gameObject.SetActive(enable);
            m_labelRest.SetActive(enable);
            m_base.SetActive(enable);
        }

    }
    [SerializeField]
    protected TimeInfo m_timeInfo;

    [SerializeField]
    protected UISprite m_spriteIcon;

    [SerializeField]
    protected UILabel m_labelInfo;

    [SerializeField]
    protected UILabel m_labelTitle;

    [SerializeField]
    protected UILabel m_labelPoint;

    //====================================================================================================

    protected AnimatorHelper m_animatorHelper;

    /// <summary>
    /// Stays null outside event mode, which makes StartSetLimitTime and Update do nothing.
    /// </summary>
    protected Procedure m_procEvent;

    //====================================================================================================

    protected void onAwake()
    {
        SetActive( true );

        //-----

        m_animatorHelper = AnimatorHelper.Get( m_animator );

        //attr

        m_spriteIcon.spriteName = string.Format( "Icon_Type{0:00}", AppScene<AppSceneDigest>.Instance.DigestDataInfo.BasicInfo.attrType );

        //--

        if ( AppScene<AppSceneDigest>.Instance.EventFlag )
        {
            m_procEvent = new Procedure();

            // An end date of DateTime.MinValue hides the countdown, and setLimitTime is not run
            // here.
            if ( AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.eventEndDate != DateTime.MinValue )
            {
                setLimitTime();
                m_timeInfo.SetActive( true );
            }
            else
            {
                m_timeInfo.SetActive( false );
            }
        }
        else
        {
            m_timeInfo.SetActive( false );
        }
    }

    public virtual void SetActive( bool enable )
    {
        gameObject.SetActive( enable );
    }

    public virtual void StartSetLimitTime()
    {
        // Replaces the procedure's FuncUpdate with setLimitTime. setLimitTime swaps in an empty
        // action once time runs out.
        if ( m_procEvent != null )
            m_procEvent.FuncUpdate = setLimitTime;
    }

    //--

    void Update()
    {
        if ( m_procEvent != null )
            m_procEvent.Update();
    }


    public virtual void In( GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null )
    {
        gameObject.SetActive( true );

        GameObjectDelegate _del =  (GameObject go) => {
            if(finishDel!= null)
                finishDel(go);
        };


        m_animatorHelper.Stop();
        m_animatorHelper.Play("In", _del, updateDel);

    }

    public virtual void Out( GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null )
    {
        GameObjectDelegate _del = (GameObject go) => {
            gameObject.SetActive(false);
            if (finDel != null)
                finDel(go);
        };

        m_animatorHelper.Stop();
        m_animatorHelper.Play( "Out", _del, updateDel );
    }

    //==================================================

    protected virtual void setLimitTime()
    {
        // Remaining time is the event end minus AppUser.Date. The hours field includes whole days,
        // so 1 day 2 h 3 min 4 s shows as 26:03:04.
        TimeSpan _timeSpan = (AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.eventEndDate - AppUser.Date);

        m_timeInfo.m_labelTime.text = string.Format("{0:00}:{1:00}:{2:00}", _timeSpan.Days * 24 + _timeSpan.Hours, _timeSpan.Minutes, _timeSpan.Seconds);

        // At zero or below, the label is pinned to 00:00:00 and FuncUpdate becomes an empty
        // action, so later frames stop recomputing the time.
        if (_timeSpan.TotalSeconds <= 0)
        {
            m_timeInfo.m_labelTime.text = "00:00:00";
            if (m_procEvent != null)
                m_procEvent.FuncUpdate = () => { };
        }
    }
}
