// Stand-in for NGUI's EventDelegate: a callback kept in a list (onChange, onSubmit, onFinished) and run by Execute.
using System.Collections.Generic;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    // An argument of a method named in the inspector.
    [System.Serializable]
    public class Parameter
    {
    }

    [System.NonSerialized] Callback mCachedCallback;

    public EventDelegate(Callback call) { mCachedCallback = call; }

    public void Execute()
    {
        if (mCachedCallback != null) mCachedCallback();
    }

    bool Holds(Callback call)
    {
        return mCachedCallback != null && mCachedCallback.Equals(call);
    }

    // Runs each delegate in the list, in order, on a copy so that a callback may change the list.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
            if (del != null) del.Execute();
    }

    // Adds the callback unless the list holds it already.
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        foreach (EventDelegate d in list)
            if (d != null && d.Holds(callback)) return d;
        EventDelegate ed = new EventDelegate(callback);
        list.Add(ed);
        return ed;
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] != null && list[i].Holds(callback))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
}
