// Stand-in for Unity's player loop: the frame step that runs scripts and coroutines, and the reset between tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<GameObject> s_Roots = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string, Type), MethodInfo> s_Messages = new Dictionary<(Type, string, Type), MethodInfo>();
        static int s_Frame;
        static int s_Tick;
        static int s_EndOfFrameTick;
        static float s_FixedTime;

        // Runs one frame: Start, FixedUpdate, Update, coroutines, LateUpdate, end-of-frame coroutines, destroys; then advances Time.
        public static void Step(float deltaTime = 1f / 60f)
        {
            s_Frame++;
            Time.BeginFrame(deltaTime);
            SceneManager.ProcessPendingLoads();
            s_Tick++;
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.m_OnEnableCalled || mb.m_Started) continue;
                mb.m_Started = true;
                SendToScript(mb, "Start");
            }
            for (s_FixedTime += Time.deltaTime; s_FixedTime >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f; s_FixedTime -= Time.fixedDeltaTime)
                SendToRunning("FixedUpdate");
            SendToRunning("Update");
            s_Tick++;
            ResumeCoroutines(false);
            SendToRunning("LateUpdate");
            s_EndOfFrameTick = ++s_Tick;
            ResumeCoroutines(true);
            RunPendingDestroys();
            Time.EndFrame();
        }

        // Destroys every object and clears the engine's own state (time, scene, PlayerPrefs cache); paths stay as set.
        public static void Reset()
        {
            foreach (GameObject root in s_Roots.ToArray()) DestroyGameObject(root);
            s_Roots.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_PendingDestroys.Clear();
            s_Frame = s_Tick = s_EndOfFrameTick = 0;
            s_FixedTime = 0f;
            Time.Reset();
            SceneManager.Reset();
            PlayerPrefs.Reset();
            Application.Reset();
            Screen.Reset();
        }

        // Sends OnApplicationPause(paused) and OnApplicationFocus(!paused) to every running script, as a device does on leaving or returning to the app.
        public static void Pause(bool paused)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.m_OnEnableCalled) continue;
                SendToScript(mb, "OnApplicationPause", paused);
                SendToScript(mb, "OnApplicationFocus", !paused);
            }
        }

        static void SendToRunning(string message)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (!mb.m_Destroyed && mb.m_OnEnableCalled && mb.m_Started) SendToScript(mb, message);
        }

        internal static void SendToScript(Object target, string message, object arg = null)
        {
            MethodInfo m = FindMessage(target.GetType(), message, arg);
            if (m == null || (arg == null && m.GetParameters().Length != 0)) return;
            object result = Call(target, m, m.GetParameters().Length == 0 ? null : new[] { arg });
            // Any message method that returns IEnumerator starts a coroutine here; Unity allows
            // that for Start and some event messages, not for Update.
            if (result is IEnumerator routine && target is MonoBehaviour mb && !mb.m_Destroyed) mb.StartCoroutine(routine);
        }

        // The message method as Unity finds it: public or private, on the class or a base class, the most derived first.
        internal static MethodInfo FindMessage(Type type, string name, object arg)
        {
            var key = (type, name, arg?.GetType());
            if (s_Messages.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0 || (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg))))
                    {
                        if (found == null || ps.Length > found.GetParameters().Length) found = m;
                    }
                }
                if (found != null) break;
            }
            s_Messages[key] = found;
            return found;
        }

        // Calls a script method; an exception is logged as Unity logs it and the frame goes on.
        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        internal static void AddBehaviour(MonoBehaviour mb) { s_Behaviours.Add(mb); }
        internal static void RemoveBehaviour(MonoBehaviour mb) { s_Behaviours.Remove(mb); }

        internal static void AddRoot(GameObject go) { s_Roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { s_Roots.Remove(go); }
        internal static int RootIndex(GameObject go) { return s_Roots.IndexOf(go); }

        internal static void SetRootIndex(GameObject go, int index)
        {
            s_Roots.Remove(go);
            s_Roots.Insert(Mathf.Clamp(index, 0, s_Roots.Count), go);
        }

        internal static GameObject[] Roots() { return s_Roots.ToArray(); }

        // Brings every script under the object in line with its active state (Awake, OnEnable, OnDisable).
        internal static void RefreshHierarchy(GameObject go)
        {
            var scripts = new List<MonoBehaviour>();
            go.GetComponentsInChildren(true, scripts);
            foreach (MonoBehaviour mb in scripts) mb.Refresh();
        }

        internal static void DestroyGameObject(GameObject go)
        {
            if (go.m_Destroyed) return;
            foreach (Component c in go.m_Components.ToArray())
                if (c is MonoBehaviour mb && !mb.m_Destroyed) { mb.Teardown(); mb.m_Destroyed = true; }
            foreach (Transform child in go.m_Transform.m_Children.ToArray()) DestroyGameObject(child.m_GameObject);
            foreach (Component c in go.m_Components) c.m_Destroyed = true;
            go.m_Destroyed = true;
            Transform t = go.m_Transform;
            if (t.m_Parent != null) t.m_Parent.m_Children.Remove(t);
            else s_Roots.Remove(go);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_PendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        static void RunPendingDestroys()
        {
            var due = new List<Object>();
            for (int i = 0; i < s_PendingDestroys.Count; i++)
            {
                if (s_PendingDestroys[i].Value > Time.time) continue;
                due.Add(s_PendingDestroys[i].Key);
                s_PendingDestroys.RemoveAt(i--);
            }
            foreach (Object obj in due)
                if (obj) obj.DestroyNow();
        }

        // Destroys the scene's objects as a single scene load does: all but those kept by DontDestroyOnLoad.
        internal static void UnloadSceneObjects()
        {
            foreach (GameObject root in s_Roots.ToArray())
                if (!root.m_DontDestroyOnLoad) DestroyGameObject(root);
        }

        // Runs a coroutine on to its next yield, starting a nested one when it yields an IEnumerator.
        internal static void Advance(Coroutine co)
        {
            if (!s_Coroutines.Contains(co)) s_Coroutines.Add(co);
            while (!co.m_Done)
            {
                if (co.m_Owner.m_Destroyed) { co.Stop(); return; }
                bool more;
                try
                {
                    more = co.m_Routine.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    more = false;
                }
                if (!more)
                {
                    co.Stop();
                    if (co.m_Waiter != null && !co.m_Waiter.m_Done && co.m_Waiter.m_Wait == co) Advance(co.m_Waiter);
                    return;
                }
                object wait = co.m_Routine.Current;
                co.m_YieldFrame = s_Frame;
                co.m_YieldTick = s_Tick;
                if (wait is IEnumerator nested)
                {
                    var child = new Coroutine(co.m_Owner, nested);
                    co.m_Owner.m_Coroutines.Add(child);
                    child.m_Waiter = co;
                    co.m_Wait = child;
                    Advance(child);
                    return;
                }
                if (wait is Coroutine other)
                {
                    if (other.m_Done) continue;
                    other.m_Waiter = co;
                }
                if (wait is WaitForSeconds seconds) co.m_ResumeTime = Time.time + seconds.m_Seconds;
                co.m_Wait = wait;
                return;
            }
        }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (!co.m_Done && IsReady(co, endOfFrame)) Advance(co);
            s_Coroutines.RemoveAll(co => co.m_Done);
        }

        static bool IsReady(Coroutine co, bool endOfFrame)
        {
            object wait = co.m_Wait;
            if (wait is WaitForEndOfFrame) return endOfFrame && co.m_YieldTick < s_EndOfFrameTick;
            if (endOfFrame) return false;
            if (wait is Coroutine other) return other.m_Done;
            if (co.m_YieldFrame >= s_Frame) return false;
            if (wait is WaitForSeconds) return Time.time >= co.m_ResumeTime;
            if (wait is AsyncOperation op) return op.isDone;
            return true;
        }
    }
}
