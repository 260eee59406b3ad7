// Stand-in for Unity's serialization as Instantiate uses it: a deep copy of an object's hierarchy and serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    static class ObjectCloner
    {
        const int MaxDepth = 10;

        // Copies the objects and components first, then the fields, so that references inside the hierarchy point at the copies.
        internal static GameObject CloneHierarchy(GameObject source, Dictionary<Object, Object> map)
        {
            var pairs = new List<KeyValuePair<Component, Component>>();
            GameObject clone = CloneShell(source, null, map, pairs);
            foreach (KeyValuePair<Component, Component> pair in pairs) CopyFields(pair.Key, pair.Value, map);
            return clone;
        }

        static GameObject CloneShell(GameObject source, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var clone = new GameObject(source.m_Name);
            clone.m_ActiveSelf = source.m_ActiveSelf;
            clone.layer = source.layer;
            clone.tag = source.tag;
            clone.hideFlags = source.hideFlags;
            map[source] = clone;
            map[source.m_Transform] = clone.m_Transform;
            if (parent != null) clone.m_Transform.SetParentSilently(parent, false);
            clone.m_Transform.localPosition = source.m_Transform.localPosition;
            clone.m_Transform.localRotation = source.m_Transform.localRotation;
            clone.m_Transform.localScale = source.m_Transform.localScale;
            foreach (Component c in source.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = clone.AddComponentSilently(c.GetType(), false);
                if (c is Behaviour b) ((Behaviour)copy).m_Enabled = b.m_Enabled;
                map[c] = copy;
                pairs.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in source.m_Transform.m_Children) CloneShell(child.m_GameObject, clone.m_Transform, map, pairs);
            return clone;
        }

        // A copy of an asset (material, scriptable object, ...): its serialized fields; the engine's own types are copied whole.
        internal static Object CloneAsset(Object original)
        {
            var copy = (Object)CreateInstance(original.GetType());
            copy.m_InstanceID = new Object().m_InstanceID;
            CopyFields(original, copy, new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance));
            if (copy is ScriptableObject)
            {
                EngineLoop.SendToScript(copy, "Awake");
                EngineLoop.SendToScript(copy, "OnEnable");
            }
            return copy;
        }

        // A new script's serialized fields as Unity's serializer leaves them: strings "", arrays and lists empty, serializable classes created.
        internal static void InitSerializedFields(object target, int depth = 0)
        {
            for (Type t = target.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!IsSerialized(f) || f.GetValue(target) != null) continue;
                    Type ft = f.FieldType;
                    if (ft == typeof(string)) f.SetValue(target, "");
                    else if (ft.IsArray) f.SetValue(target, Array.CreateInstance(ft.GetElementType(), 0));
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(target, Activator.CreateInstance(ft));
                    else if (!ft.IsValueType && !typeof(Object).IsAssignableFrom(ft) && depth < MaxDepth)
                    {
                        object value = CreateInstance(ft);
                        InitSerializedFields(value, depth + 1);
                        f.SetValue(target, value);
                    }
                }
            }
        }

        static void CopyFields(object source, object target, Dictionary<Object, Object> map)
        {
            for (Type t = source.GetType(); t != null && t != typeof(Object); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Object).Assembly;
                if (engineType && (t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(ScriptableObject))) continue;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (engineType) f.SetValue(target, CopyEngineValue(f.GetValue(source), map));
                    else if (IsSerialized(f)) f.SetValue(target, CopyValue(f.GetValue(source), map, 0));
                }
            }
        }

        // The engine's own fields are copied as they are, but a dictionary is not shared between the two objects.
        static object CopyEngineValue(object value, Dictionary<Object, Object> map)
        {
            if (!(value is IDictionary dictionary)) return Remap(value, map);
            var copy = (IDictionary)Activator.CreateInstance(value.GetType());
            foreach (DictionaryEntry e in dictionary) copy[e.Key] = Remap(e.Value, map);
            return copy;
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            return value is Object o && map.TryGetValue(o, out Object mapped) ? mapped : value;
        }

        // Unity serializes public fields and [SerializeField] ones, not static, const, readonly or [NonSerialized].
        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) return false;
            return IsSerializable(f.FieldType, 0);
        }

        static bool IsSerializable(Type t, int depth)
        {
            if (depth > MaxDepth) return false;
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsElement(t.GetElementType(), depth);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsElement(t.GetGenericArguments()[0], depth);
            if (t.IsAbstract || t.IsInterface || t.IsGenericTypeDefinition || typeof(Delegate).IsAssignableFrom(t)) return false;
            if (t.Namespace != null && t.Namespace.StartsWith("System")) return false;
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        static bool IsElement(Type t, int depth)
        {
            if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))) return false;
            return IsSerializable(t, depth + 1);
        }

        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            // A null stays null in this copy, while Unity's serializer writes a null string,
            // array, list or serializable class as an empty or newly created value, so the same
            // field in Unity's clone is not null.
            if (value == null || value is string) return value;
            if (value is Object) return Remap(value, map);
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || t.Assembly == typeof(Object).Assembly) return value;
            if (value is Array array)
            {
                var copy = Array.CreateInstance(t.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (value is IList list && t.IsGenericType)
            {
                var copy = (IList)Activator.CreateInstance(t);
                foreach (object item in list) copy.Add(CopyValue(item, map, depth + 1));
                return copy;
            }
            if (depth > MaxDepth) return t.IsValueType ? Activator.CreateInstance(t) : null;
            // The copy keeps the value's runtime type, whereas Unity's serializer, without
            // SerializeReference, rebuilds a field by its declared type and drops a subclass's own
            // fields.
            object result = t.IsValueType ? value : CreateInstance(t);
            for (Type bt = t; bt != null && bt != typeof(object) && bt != typeof(ValueType); bt = bt.BaseType)
            {
                foreach (FieldInfo f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (IsSerialized(f)) f.SetValue(result, CopyValue(f.GetValue(value), map, depth + 1));
                }
            }
            return result;
        }

        static object CreateInstance(Type t)
        {
            return t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true)
                : RuntimeHelpers.GetUninitializedObject(t);
        }
    }
}
