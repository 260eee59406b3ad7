// Stand-in for UnityEngine.GameObject: components, activation, search by name, messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroyOnLoad;
        internal Transform m_Transform;
        string m_Tag = "Untagged";
        int m_Layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            m_Name = name;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            EngineLoop.AddRoot(this);
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components) AddComponent(t);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }

        public int layer
        {
            get { return m_Layer; }
            set
            {
                if (value < 0 || value > 31) Debug.LogError("A game object can only be in one layer. The layer needs to be in the range [0...31]");
                else m_Layer = value;
            }
        }

        public string tag
        {
            get { return m_Tag; }
            // Any string is stored here, unlike Unity, which throws a UnityException when the tag
            // is not defined in the project's tag list.
            set { m_Tag = value; }
        }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                    if (!t.m_GameObject.m_ActiveSelf) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value || m_Destroyed) return;
            m_ActiveSelf = value;
            EngineLoop.RefreshHierarchy(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            Component c = AddComponentSilently(componentType);
            if (c is MonoBehaviour mb) mb.Refresh();
            return c;
        }

        internal Component AddComponentSilently(Type componentType, bool applyRules = true)
        {
            if (componentType == typeof(Transform)) return m_Transform;
            if (componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType))
                throw new ArgumentException("AddComponent asking for invalid type " + componentType);
            if (applyRules && componentType.IsDefined(typeof(DisallowMultipleComponent), true) && GetComponent(componentType) != null)
            {
                Debug.LogError("Can't add component '" + componentType.Name + "' to " + m_Name + " because such a component is already added to the game object!");
                return null;
            }
            if (applyRules)
                foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                    if (GetComponent(required.m_Type0) == null) AddComponent(required.m_Type0);
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            if (c is MonoBehaviour) ObjectCloner.InitSerializedFields(c);
            m_Components.Add(c);
            if (c is MonoBehaviour mb) EngineLoop.AddBehaviour(mb);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            return null;
        }

        public T[] GetComponents<T>() { return ToArray<T>(Collect(typeof(T), false, false, false)); }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component GetComponentInChildren(Type type, bool includeInactive) { return First(Collect(type, true, false, includeInactive)); }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return ToArray<T>(Collect(typeof(T), true, false, includeInactive)); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { Fill(results, Collect(typeof(T), true, false, includeInactive)); }

        public T GetComponentInParent<T>() { return GetComponentInParent<T>(false); }
        public T GetComponentInParent<T>(bool includeInactive) { return (T)(object)GetComponentInParent(typeof(T), includeInactive); }
        public Component GetComponentInParent(Type type, bool includeInactive = false) { return First(Collect(type, false, true, includeInactive)); }

        static Component First(List<Component> list) { return list.Count > 0 ? list[0] : null; }

        static T[] ToArray<T>(List<Component> list)
        {
            var result = new T[list.Count];
            for (int i = 0; i < list.Count; i++) result[i] = (T)(object)list[i];
            return result;
        }

        static void Fill<T>(List<T> results, List<Component> list)
        {
            results.Clear();
            foreach (Component c in list) results.Add((T)(object)c);
        }

        // Own components, then the children depth first (or the parents upwards); inactive objects only when asked.
        List<Component> Collect(Type type, bool children, bool parents, bool includeInactive)
        {
            var result = new List<Component>();
            if (children) CollectDown(m_Transform, type, includeInactive, result);
            else if (parents)
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                    if (includeInactive || t.m_GameObject.activeInHierarchy) t.m_GameObject.CollectOwn(type, result);
            }
            else CollectOwn(type, result);
            return result;
        }

        void CollectOwn(Type type, List<Component> result)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) result.Add(c);
        }

        static void CollectDown(Transform t, Type type, bool includeInactive, List<Component> result)
        {
            if (!includeInactive && !t.m_GameObject.activeInHierarchy) return;
            t.m_GameObject.CollectOwn(type, result);
            foreach (Transform child in t.m_Children) CollectDown(child, type, includeInactive, result);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!SendOwn(methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            if (!Broadcast(m_Transform, methodName, parameter) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        static bool Broadcast(Transform t, string methodName, object parameter)
        {
            if (!t.m_GameObject.activeInHierarchy) return false;
            bool received = t.m_GameObject.SendOwn(methodName, parameter);
            foreach (Transform child in t.m_Children.ToArray()) received |= Broadcast(child, methodName, parameter);
            return received;
        }

        // Calls the method on every script of this object (disabled scripts too, as Unity does), not on inactive objects.
        bool SendOwn(string methodName, object value)
        {
            if (!activeInHierarchy) return false;
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.m_Destroyed) continue;
                MethodInfo m = EngineLoop.FindMessage(c.GetType(), methodName, value);
                if (m == null) continue;
                received = true;
                EngineLoop.Call(c, m, m.GetParameters().Length == 0 ? null : new[] { value });
            }
            return received;
        }

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (name[0] == '/' || name.IndexOf('/') >= 0)
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string rootName = slash < 0 ? path : path.Substring(0, slash);
                foreach (GameObject root in EngineLoop.Roots())
                {
                    if (root.m_Name != rootName || !root.activeInHierarchy) continue;
                    Transform found = slash < 0 ? root.m_Transform : root.m_Transform.Find(path.Substring(slash + 1));
                    if (found != null && found.gameObject.activeInHierarchy) return found.gameObject;
                }
                return null;
            }
            foreach (GameObject root in EngineLoop.Roots())
            {
                GameObject found = FindDown(root.m_Transform, name);
                if (found != null) return found;
            }
            return null;
        }

        static GameObject FindDown(Transform t, string name)
        {
            if (!t.m_GameObject.m_ActiveSelf) return null;
            if (t.m_GameObject.m_Name == name) return t.m_GameObject;
            foreach (Transform child in t.m_Children)
            {
                GameObject found = FindDown(child, name);
                if (found != null) return found;
            }
            return null;
        }

        internal override void DestroyNow() { EngineLoop.DestroyGameObject(this); }
    }
}
