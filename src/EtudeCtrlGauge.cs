/*
 * Sets up and drives a gauge display. OnInit labels two plates from the passed data, zeroes the
 * three fill gauges, hides both icons, and picks one of three step lines to show and use. The
 * other methods forward to child controllers. The step animations go through the line OnInit
 * picked, so OnInit must be run first.
 */
using System.Collections;
using UnityEngine;

public class EtudeCtrlGauge : MonoBehaviour
{
    [SerializeField]
    private EtudeAnimatorHelper m_animatorHelper;
    [SerializeField]
    private EtudeCtrlBordMark m_ctrlBordMark;
    [SerializeField]
    private EtudeCtrlFlowerL m_ctrlFlowerL;
    [SerializeField]
    private EtudeCtrlGaugeLine m_ctrlGaugeLine01;
    [SerializeField]
    private EtudeCtrlGaugeLine m_ctrlGaugeLine02;
    [SerializeField]
    private EtudeCtrlGaugeLine m_ctrlGaugeLine03;
    [SerializeField]
    private EtudeCtrlMankaiGauge m_ctrlMankaiGauge;
    [SerializeField]
    private EtudeGauge m_gaugeEnemy;
    [SerializeField]
    private EtudeGauge m_gaugeMankai01;
    [SerializeField]
    private EtudeGauge m_gaugeMankai02;
    [SerializeField]
    private EtudePlate m_plateMankai;
    [SerializeField]
    private EtudePlate m_plateEnemy;
    [SerializeField]
    private EtudeCtrlIcon m_ctrlIcon;
    /// <summary>
    /// Set only by OnInit to the one line object it leaves active; AnimationGaugeStepIn and
    /// AnimationGaugeStepOn call through it.
    /// </summary>
    private EtudeCtrlGaugeLine m_ctrlGaugeLine;

    /// <summary>
    /// Coroutine: none of this runs until the enumerator is iterated, for example by
    /// StartCoroutine.
    /// </summary>
    public IEnumerator OnInit(EtudeMain.InnerEtudeMain m_iInnerEtudeMain)
    {
        m_plateMankai.SetLabel(m_iInnerEtudeMain.m_mankaiName);
        m_plateEnemy.SetLabel(m_iInnerEtudeMain.m_rivalName);
        SetGaugeEnemy(0f);
        SetGaugeMySelf01(0f);
        SetGaugeMySelf02(0f);
        SetActiveIcon(false, false);
        switch (m_iInnerEtudeMain.m_stepIndex)
        {
            case 2:
                m_ctrlGaugeLine = m_ctrlGaugeLine02;
                m_ctrlGaugeLine01.SetActive(false);
                m_ctrlGaugeLine02.SetActive(true);
                m_ctrlGaugeLine03.SetActive(false);
                break;
            case 3:
                m_ctrlGaugeLine = m_ctrlGaugeLine03;
                m_ctrlGaugeLine01.SetActive(false);
                m_ctrlGaugeLine02.SetActive(false);
                m_ctrlGaugeLine03.SetActive(true);
                break;
            case 1:
            default:
                m_ctrlGaugeLine = m_ctrlGaugeLine01;
                m_ctrlGaugeLine01.SetActive(true);
                m_ctrlGaugeLine02.SetActive(false);
                m_ctrlGaugeLine03.SetActive(false);
                break;
        }
        // The single yield ends the coroutine after all setup has already run synchronously.
        yield return true;
    }

    public void SetActiveIcon(bool enableLead, bool enableGuest)
    {
        m_ctrlIcon.SetActiveIcon(enableLead, enableGuest);
    }

    /// <summary>
    /// The value is passed to the gauge unchanged, with no clamping here.
    /// </summary>
    public void SetGaugeMySelf01(float gauge)
    {
        m_gaugeMankai01.SetGauge(gauge);
    }

    public void SetGaugeMySelf02(float gauge)
    {
        m_gaugeMankai02.SetGauge(gauge);
    }

    public void SetGaugeEnemy(float gauge)
    {
        m_gaugeEnemy.SetGauge(gauge);
    }

    public void AnimationMankaiGauge()
    {
        m_ctrlMankaiGauge.In();
    }

    public void AnimationGaugeWin()
    {
        m_ctrlBordMark.On();
    }

    public void AnimationGaugeFullIn()
    {
        m_ctrlFlowerL.In();
    }

    public void AnimationGaugeFullOn()
    {
        m_ctrlFlowerL.On();
    }

    /// <summary>
    /// stepIndex is ignored; index picks an animator within the line chosen in OnInit, so it must
    /// fit that line's array.
    /// </summary>
    public void AnimationGaugeStepIn(int stepIndex, int index)
    {
        m_ctrlGaugeLine.In(index);
    }

    /// <summary>
    /// Same selection as AnimationGaugeStepIn, but calls On instead of In.
    /// </summary>
    public void AnimationGaugeStepOn(int stepIndex, int index)
    {
        m_ctrlGaugeLine.On(index);
    }

    /// <summary>
    /// Both delegates go unchanged to the animator helper, while Out always passes null for them.
    /// </summary>
    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        m_animatorHelper.In(finishDel, updateDel);
    }

    public void On(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        m_animatorHelper.On(finishDel, updateDel);
    }

    public void Out()
    {
        m_animatorHelper.Out(null, null);
    }
}
