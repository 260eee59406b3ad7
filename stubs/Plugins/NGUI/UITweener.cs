// Stand-in for NGUI's UITweener: moves a value from its start to its end over a duration on the frames, once (then runs onFinished), looped or ping-pong.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Method
    {
        Linear,
        EaseIn,
        EaseOut,
        EaseInOut,
    }

    public enum Style
    {
        Once,
        Loop,
        PingPong,
    }

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public bool ignoreTimeScale = true;
    public float delay = 0f;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float mWaited;
    float mRunTime;

    // Once the delay has gone by, the time run so far, counted in durations, says where the value is:
    // Once stops at the end (sampling it, switching itself off and running onFinished), Loop starts over
    // from the beginning, PingPong runs back to the beginning and out again.
    protected virtual void Update()
    {
        float step = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
        if (mWaited < delay)
        {
            mWaited += step;
            return;
        }
        mRunTime += step;
        float laps = duration > 0f ? mRunTime / duration : 1f;
        if (style == Style.Loop) Sample(laps % 1f, false);
        else if (style == Style.PingPong)
        {
            float leg = laps % 2f;
            Sample(leg <= 1f ? leg : 2f - leg, false);
        }
        else if (laps < 1f) Sample(laps, false);
        else
        {
            Sample(1f, true);
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    // Applies the value at this point of the tween, eased by the method.
    protected void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);
        const float halfPi = Mathf.PI * 0.5f;
        if (method == Method.EaseIn) val = 1f - Mathf.Sin(halfPi * (1f - val));
        else if (method == Method.EaseOut) val = Mathf.Sin(halfPi * val);
        else if (method == Method.EaseInOut) val = 0.5f - 0.5f * Mathf.Cos(Mathf.PI * val);
        OnUpdate(val, isFinished);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);
}
