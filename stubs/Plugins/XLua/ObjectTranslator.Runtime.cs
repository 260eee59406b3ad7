// Stands in for xLua's ObjectTranslator runtime: C# objects as Lua userdata with their types' metatables, and conversions both ways.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class ObjectTranslator
    {
        // Key under which every metatable of C# objects holds true, so other userdata (files) are never read as ours.
        static readonly IntPtr objectTag = Marshal.AllocHGlobal(1);

        internal readonly LuaEnv luaEnv;
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> reverseMap = new Dictionary<object, int>(new SharedObjectComparer());
        readonly HashSet<Type> wrapTried = new HashSet<Type>();
        internal readonly Dictionary<Type, int> typeMetaRefs = new Dictionary<Type, int>();
        internal readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, Action<IntPtr, object>> customPushers = new Dictionary<Type, Action<IntPtr, object>>();
        readonly Dictionary<Type, Action<IntPtr, int, object>> customUpdaters = new Dictionary<Type, Action<IntPtr, int, object>>();
        readonly Dictionary<IntPtr, WeakReference> delegateBridges = new Dictionary<IntPtr, WeakReference>();
        // Weak-valued table: object index -> its userdata, so one object keeps one userdata while Lua holds it.
        readonly int cacheRef;

        // Lua helpers made by LuaEnv's support chunk.
        internal int makeIndexRef, makeNewIndexRef, makeClsIndexRef, makeClsNewIndexRef, registerClassRef;

        class SharedObjectComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return x.GetType().IsEnum ? x.Equals(y) : ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return obj.GetType().IsEnum ? obj.GetHashCode() : RuntimeHelpers.GetHashCode(obj);
            }
        }

        public ObjectTranslator(LuaEnv luaenv, IntPtr L)
        {
            luaEnv = luaenv;
            LuaAPI.lua_newtable(L);
            LuaAPI.lua_newtable(L);
            LuaAPI.lua_pushstring(L, "__mode");
            LuaAPI.lua_pushstring(L, "v");
            LuaAPI.lua_rawset(L, -3);
            LuaAPI.lua_setmetatable(L, -2);
            cacheRef = LuaAPI.luaL_ref(L);
        }

        // Runs the type's generated wrapper, XLua.CSObjectWrap.<full name>Wrap, once.
        bool LoadWrap(IntPtr L, Type type)
        {
            if (!wrapTried.Add(type))
            {
                return false;
            }
            if (type.FullName == null)
            {
                return false;
            }
            Type wrap = typeof(ObjectTranslator).Assembly.GetType("XLua.CSObjectWrap." + type.FullName.Replace(".", "").Replace("+", "") + "Wrap");
            MethodInfo register = wrap == null ? null : wrap.GetMethod("__Register", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(IntPtr) }, null);
            if (register == null)
            {
                return false;
            }
            Action<IntPtr> loader = (Action<IntPtr>)Delegate.CreateDelegate(typeof(Action<IntPtr>), register);
            int top = LuaAPI.lua_gettop(L);
            loader(L);
            LuaAPI.lua_settop(L, top);
            return true;
        }

        /// <summary>Pushes the metatable of the type's objects; a type without a wrapper takes its nearest base type's.</summary>
        internal void GetTypeMetatable(IntPtr L, Type type)
        {
            int reference;
            if (typeMetaRefs.TryGetValue(type, out reference) || (LoadWrap(L, type) && typeMetaRefs.TryGetValue(type, out reference)))
            {
                LuaAPI.lua_getref(L, reference);
                return;
            }
            // For a type with no generated wrapper, xLua falls back to reflection and exposes its
            // public members. This stub instead reuses the nearest base type's metatable, or an
            // empty one at the root, so members without generated code cannot be reached from Lua.
            if (type.BaseType != null)
            {
                GetTypeMetatable(L, type.BaseType);
                typeMetaRefs[type] = typeMetaRefs[type.BaseType];
                return;
            }
            Utils.BeginObjectRegister(type, L, this, 0, 0, 0, 0);
            Utils.EndObjectRegister(type, L, this, null, null, null, null, null);
            LuaAPI.lua_getref(L, typeMetaRefs[type]);
        }

        /// <summary>
        /// Pushes the class table of a type (running its wrapper). A type without a wrapper gets one that
        /// still names the type (UnderlyingSystemType) for xlua.hotfix, and holds its values if it is an enum.
        /// </summary>
        internal void GetClassTable(IntPtr L, Type type)
        {
            GetTypeMetatable(L, type);
            LuaAPI.lua_pop(L, 1);
            int reference;
            if (!classRefs.TryGetValue(type, out reference))
            {
                // xLua would reflect the static members of a type that has no wrapper. Here such a
                // class table holds only the enum's values, if the type is an enum, and no other
                // statics.
                string[] names = type.IsEnum ? Enum.GetNames(type) : new string[0];
                Utils.BeginClassRegister(type, L, null, names.Length + 1, 0, 0);
                foreach (string name in names)
                {
                    Utils.RegisterObject(L, this, Utils.CLS_IDX, name, Enum.Parse(type, name));
                }
                Utils.EndClassRegister(type, L, this);
                reference = classRefs[type];
            }
            LuaAPI.lua_getref(L, reference);
        }

        internal static void MarkObjectMetatable(IntPtr L, int meta)
        {
            LuaAPI.lua_pushboolean(L, true);
            LuaAPI.lua_rawsetp(L, meta, objectTag);
        }

        int ObjectIndex(IntPtr L, int idx)
        {
            if (LuaAPI.lua_type(L, idx) != LuaTypes.LUA_TUSERDATA || LuaAPI.lua_getmetatable(L, idx) == 0)
            {
                return -1;
            }
            LuaAPI.lua_rawgetp(L, -1, objectTag);
            bool ours = LuaAPI.lua_toboolean(L, -1);
            LuaAPI.lua_pop(L, 2);
            return ours ? Marshal.ReadInt32(LuaAPI.lua_touserdata(L, idx)) : -1;
        }

        public object FastGetCSObj(IntPtr L, int idx)
        {
            int index = ObjectIndex(L, idx);
            return index < 0 ? null : objects[index];
        }

        internal void PushObject(IntPtr L, object o)
        {
            Type type = o.GetType();
            bool shared = !type.IsValueType || type.IsEnum;
            int index;
            if (shared && reverseMap.TryGetValue(o, out index))
            {
                LuaAPI.lua_getref(L, cacheRef);
                if (LuaAPI.lua_rawgeti(L, -1, index) == LuaTypes.LUA_TUSERDATA)
                {
                    LuaAPI.lua_remove(L, -2);
                    return;
                }
                LuaAPI.lua_pop(L, 2);
            }
            else
            {
                if (freeSlots.Count > 0)
                {
                    index = freeSlots.Pop();
                    objects[index] = o;
                }
                else
                {
                    index = objects.Count;
                    objects.Add(o);
                }
                if (shared)
                {
                    reverseMap[o] = index;
                }
            }
            Marshal.WriteInt32(LuaAPI.lua_newuserdatauv(L, (UIntPtr)4, 0), index);
            GetTypeMetatable(L, type);
            LuaAPI.lua_setmetatable(L, -2);
            if (shared)
            {
                LuaAPI.lua_getref(L, cacheRef);
                LuaAPI.lua_pushvalue(L, -2);
                LuaAPI.lua_rawseti(L, -2, index);
                LuaAPI.lua_pop(L, 1);
            }
        }

        // __gc of an object's userdata: the object is let go unless a newer userdata already stands for it.
        internal void CollectObject(IntPtr L, int udIdx)
        {
            int index = ObjectIndex(L, udIdx);
            if (index < 0)
            {
                return;
            }
            LuaAPI.lua_getref(L, cacheRef);
            bool replaced = LuaAPI.lua_rawgeti(L, -1, index) != LuaTypes.LUA_TNIL;
            LuaAPI.lua_pop(L, 2);
            if (replaced)
            {
                return;
            }
            object o = objects[index];
            int mapped;
            if (o != null && reverseMap.TryGetValue(o, out mapped) && mapped == index)
            {
                reverseMap.Remove(o);
            }
            objects[index] = null;
            freeSlots.Push(index);
        }

        public void Update(IntPtr L, int index, object obj)
        {
            Action<IntPtr, int, object> updater;
            if (obj != null && customUpdaters.TryGetValue(obj.GetType(), out updater))
            {
                updater(L, index, obj);
                return;
            }
            UpdateObject(L, index, obj);
        }

        // Writes a changed struct back into the userdata it came from.
        internal void UpdateObject(IntPtr L, int index, object obj)
        {
            int slot = ObjectIndex(L, index);
            if (slot < 0)
            {
                throw new ArgumentException("no C# object at stack index " + index);
            }
            objects[slot] = obj;
        }

        public void Push(IntPtr L, object o)
        {
            PushAny(L, o);
        }

        public void PushByType<T>(IntPtr L, T v)
        {
            PushAny(L, v);
        }

        public void PushAny(IntPtr L, object o)
        {
            if (o == null)
            {
                LuaAPI.lua_pushnil(L);
                return;
            }
            switch (o)
            {
                case string s: LuaAPI.lua_pushstring(L, s); return;
                case bool b: LuaAPI.lua_pushboolean(L, b); return;
                case int i: LuaAPI.xlua_pushinteger(L, i); return;
                case long l: LuaAPI.lua_pushint64(L, l); return;
                case uint u: LuaAPI.xlua_pushuint(L, u); return;
                case ulong ul: LuaAPI.lua_pushuint64(L, ul); return;
                case short sh: LuaAPI.xlua_pushinteger(L, sh); return;
                case ushort us: LuaAPI.xlua_pushinteger(L, us); return;
                case byte by: LuaAPI.xlua_pushinteger(L, by); return;
                case sbyte sb: LuaAPI.xlua_pushinteger(L, sb); return;
                case char c: LuaAPI.xlua_pushinteger(L, c); return;
                case float f: LuaAPI.lua_pushnumber(L, f); return;
                case double d: LuaAPI.lua_pushnumber(L, d); return;
                // xLua keeps a decimal as a userdata that carries its full value. This stub pushes
                // a double, so digits beyond double precision are lost, and the value comes back
                // from Lua as a number rather than a decimal object.
                case decimal m: LuaAPI.lua_pushnumber(L, (double)m); return;
                case byte[] bytes: LuaAPI.lua_pushstring(L, bytes); return;
                case IntPtr p: LuaAPI.lua_pushlightuserdata(L, p); return;
                case LuaBase lb: LuaAPI.lua_getref(L, lb.luaReference); return;
                case LuaDLL.lua_CSFunction fn: LuaAPI.lua_pushstdcallcfunction(L, fn); return;
            }
            Action<IntPtr, object> pusher;
            if (customPushers.TryGetValue(o.GetType(), out pusher))
            {
                pusher(L, o);
                return;
            }
            PushObject(L, o);
        }

        public void PushDecimal(IntPtr L, decimal val)
        {
            LuaAPI.lua_pushnumber(L, (double)val);
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public T[] GetParams<T>(IntPtr L, int index)
        {
            int count = Math.Max(0, LuaAPI.lua_gettop(L) - index + 1);
            T[] ret = new T[count];
            for (int i = 0; i < count; i++)
            {
                Get(L, index + i, out ret[i]);
            }
            return ret;
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            switch (LuaAPI.lua_type(L, index))
            {
                case LuaTypes.LUA_TFUNCTION:
                    return (T)(object)CreateDelegateBridge(L, typeof(T), index);
                case LuaTypes.LUA_TUSERDATA:
                    return FastGetCSObj(L, index) as T;
                default:
                    return null;
            }
        }

        // One bridge a Lua function, so the same function gives equal delegates (needed to remove a handler).
        Delegate CreateDelegateBridge(IntPtr L, Type delegateType, int index)
        {
            IntPtr key = LuaAPI.lua_topointer(L, index);
            WeakReference weak;
            DelegateBridgeBase bridge = delegateBridges.TryGetValue(key, out weak) ? weak.Target as DelegateBridgeBase : null;
            if (bridge == null)
            {
                Type bridgeType = typeof(ObjectTranslator).Assembly.GetType("XLua.DelegateBridge");
                if (bridgeType == null)
                {
                    throw new InvalidOperationException("XLua.DelegateBridge is not in the build");
                }
                LuaAPI.lua_pushvalue(L, index);
                bridge = (DelegateBridgeBase)Activator.CreateInstance(bridgeType, LuaAPI.luaL_ref(L), luaEnv);
                delegateBridges[key] = new WeakReference(bridge);
            }
            Delegate ret = bridge.GetDelegateByType(delegateType);
            if (ret == null)
            {
                throw new InvalidCastException("no DelegateBridge method for " + delegateType);
            }
            return ret;
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            return Assignable(L, index, typeof(T));
        }

        public bool Assignable(IntPtr L, int index, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            switch (LuaAPI.lua_type(L, index))
            {
                case LuaTypes.LUA_TNIL:
                case LuaTypes.LUA_TNONE:
                    return !type.IsValueType || underlying != type;
                case LuaTypes.LUA_TNUMBER:
                    return (underlying.IsPrimitive && underlying != typeof(bool) && underlying != typeof(IntPtr) && underlying != typeof(UIntPtr))
                        || underlying.IsEnum || underlying == typeof(decimal) || type == typeof(object);
                case LuaTypes.LUA_TSTRING:
                    return type == typeof(string) || type == typeof(byte[]) || type == typeof(object);
                case LuaTypes.LUA_TBOOLEAN:
                    return underlying == typeof(bool) || type == typeof(object);
                case LuaTypes.LUA_TLIGHTUSERDATA:
                    return underlying == typeof(IntPtr) || type == typeof(object);
                case LuaTypes.LUA_TUSERDATA:
                    return underlying.IsInstanceOfType(FastGetCSObj(L, index));
                case LuaTypes.LUA_TTABLE:
                    return type.IsAssignableFrom(typeof(LuaTable)) || type.IsArray;
                case LuaTypes.LUA_TFUNCTION:
                    return type.IsAssignableFrom(typeof(LuaFunction)) || typeof(Delegate).IsAssignableFrom(type);
                default:
                    return false;
            }
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            switch (LuaAPI.lua_type(L, index))
            {
                case LuaTypes.LUA_TNUMBER:
                    return GetNumber(L, index, underlying);
                case LuaTypes.LUA_TSTRING:
                    if (type == typeof(byte[]))
                    {
                        return LuaAPI.lua_tobytes(L, index);
                    }
                    if (underlying != typeof(string) && underlying.IsPrimitive)
                    {
                        return Convert.ChangeType(LuaAPI.lua_tostring(L, index), underlying);
                    }
                    return LuaAPI.lua_tostring(L, index);
                case LuaTypes.LUA_TBOOLEAN:
                    return LuaAPI.lua_toboolean(L, index);
                case LuaTypes.LUA_TLIGHTUSERDATA:
                    return LuaAPI.lua_touserdata(L, index);
                case LuaTypes.LUA_TUSERDATA:
                    return FastGetCSObj(L, index);
                case LuaTypes.LUA_TTABLE:
                    if (type.IsArray)
                    {
                        return GetArray(L, index, type.GetElementType());
                    }
                    // xLua can also fill a class, struct, List, Dictionary or interface from a
                    // table. Here every non-array target gets a LuaTable, so Get<T> for such a T
                    // fails its cast with InvalidCastException.
                    LuaAPI.lua_pushvalue(L, index);
                    return new LuaTable(LuaAPI.luaL_ref(L), luaEnv);
                case LuaTypes.LUA_TFUNCTION:
                    if (typeof(Delegate).IsAssignableFrom(type) && type != typeof(Delegate))
                    {
                        return CreateDelegateBridge(L, type, index);
                    }
                    LuaAPI.lua_pushvalue(L, index);
                    return new LuaFunction(LuaAPI.luaL_ref(L), luaEnv);
                default:
                    return null;
            }
        }

        static object GetNumber(IntPtr L, int index, Type type)
        {
            bool integer = LuaAPI.lua_isint64(L, index);
            if (type.IsEnum)
            {
                return Enum.ToObject(type, LuaAPI.lua_toint64(L, index));
            }
            if (type == typeof(string))
            {
                return LuaAPI.lua_tostring(L, index);
            }
            object number = integer ? (object)LuaAPI.lua_toint64(L, index) : LuaAPI.lua_tonumber(L, index);
            if (type.IsPrimitive || type == typeof(decimal))
            {
                return Convert.ChangeType(number, type);
            }
            return number;
        }

        Array GetArray(IntPtr L, int index, Type elementType)
        {
            index = LuaAPI.lua_absindex(L, index);
            int length = 0;
            while (LuaAPI.lua_rawgeti(L, index, length + 1) != LuaTypes.LUA_TNIL)
            {
                LuaAPI.lua_pop(L, 1);
                length++;
            }
            LuaAPI.lua_pop(L, 1);
            Array ret = Array.CreateInstance(elementType, length);
            for (int i = 0; i < length; i++)
            {
                LuaAPI.lua_rawgeti(L, index, i + 1);
                ret.SetValue(GetObject(L, -1, elementType), i);
                LuaAPI.lua_pop(L, 1);
            }
            return ret;
        }

        // Type lookup by the name a script writes after CS. ("Ns.Outer.Inner"), in this assembly and those it references.
        internal static Type FindType(string name)
        {
            // xLua looks a name up in every assembly loaded in the AppDomain. This stub searches
            // only its own assembly and the assemblies it directly references, so types elsewhere
            // give null. Each nested level is then tried by turning the last dots into "+", as in
            // Ns.Outer+Inner.
            Assembly main = typeof(ObjectTranslator).Assembly;
            List<Assembly> assemblies = new List<Assembly> { main };
            foreach (AssemblyName reference in main.GetReferencedAssemblies())
            {
                assemblies.Add(Assembly.Load(reference));
            }
            foreach (Assembly assembly in assemblies)
            {
                string candidate = name;
                while (true)
                {
                    Type type = assembly.GetType(candidate);
                    if (type != null)
                    {
                        return type;
                    }
                    int dot = candidate.LastIndexOf('.');
                    if (dot < 0)
                    {
                        break;
                    }
                    candidate = candidate.Substring(0, dot) + "+" + candidate.Substring(dot + 1);
                }
            }
            return null;
        }

        internal void RegisterCustomPush<T>(Action<IntPtr, T> push, Action<IntPtr, int, T> update)
        {
            customPushers[typeof(T)] = (L, o) => push(L, (T)o);
            customUpdaters[typeof(T)] = (L, index, o) => update(L, index, (T)o);
        }
    }
}
