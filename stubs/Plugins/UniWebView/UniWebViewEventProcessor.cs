// Stand-in for UniWebView's event processor: events queued from any thread run on the frame loop.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UniWebViewEventProcessor : MonoBehaviour
{
    static UniWebViewEventProcessor s_Instance;

    readonly Queue<Action> m_Events = new Queue<Action>();

    public static UniWebViewEventProcessor instance
    {
        get
        {
            if (!s_Instance)
            {
                var go = new GameObject("UniWebViewEventProcessor");
                DontDestroyOnLoad(go);
                s_Instance = go.AddComponent<UniWebViewEventProcessor>();
            }
            return s_Instance;
        }
    }

    public void QueueEvent(Action action)
    {
        lock (m_Events) m_Events.Enqueue(action);
    }

    void Update()
    {
        while (true)
        {
            Action action;
            lock (m_Events)
            {
                if (m_Events.Count == 0) return;
                action = m_Events.Dequeue();
            }
            action();
        }
    }
}
