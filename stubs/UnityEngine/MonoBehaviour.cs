// Stand-in for UnityEngine.MonoBehaviour: script lifecycle messages and coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_OnEnableCalled;
        internal bool m_Started;
        internal readonly List<Coroutine> m_Coroutines = new List<Coroutine>();

        // Brings the script's state in line with its object: Awake once active, OnEnable/OnDisable as it turns on and off.
        internal void Refresh()
        {
            if (m_Destroyed) return;
            bool active = m_GameObject.activeInHierarchy;
            if (active && !m_Awoken)
            {
                m_Awoken = true;
                EngineLoop.SendToScript(this, "Awake");
                if (m_Destroyed) return;
                active = m_GameObject.activeInHierarchy;
            }
            bool on = active && m_Enabled;
            if (on && !m_OnEnableCalled)
            {
                m_OnEnableCalled = true;
                EngineLoop.SendToScript(this, "OnEnable");
            }
            else if (!on && m_OnEnableCalled)
            {
                m_OnEnableCalled = false;
                EngineLoop.SendToScript(this, "OnDisable");
            }
            if (!m_GameObject.activeInHierarchy) StopAllCoroutines();
        }

        internal void Teardown()
        {
            if (m_OnEnableCalled)
            {
                m_OnEnableCalled = false;
                EngineLoop.SendToScript(this, "OnDisable");
            }
            StopAllCoroutines();
            if (m_Awoken) EngineLoop.SendToScript(this, "OnDestroy");
            EngineLoop.RemoveBehaviour(this);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new System.NullReferenceException("routine is null");
            if (!m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + m_GameObject.m_Name + "' is inactive!");
                return null;
            }
            var co = new Coroutine(this, routine);
            m_Coroutines.Add(co);
            EngineLoop.Advance(co);
            return co;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && routine.m_Owner == this) routine.Stop();
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine co in m_Coroutines.ToArray())
                if (co.m_Routine == routine) co.Stop();
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine co in m_Coroutines.ToArray()) co.Stop();
        }
    }
}
