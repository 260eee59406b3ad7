/*
 * Exposes PerformanceDataManager to Lua as a type with three readable properties, Data, Download
 * and Load, plus a constructor that chooses among three C# constructors. The choice depends on the
 * count and types of the Lua arguments. __Register binds the getter names and the constructor
 * callback once per Lua state, with counts of 3 getters and 0 setters, so Lua gets read access
 * only. Each getter takes the object from stack index 1 and pushes the property value through the
 * translator's generic Push, returning that single result.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using UnityEngine;
    using UnityEngine.SceneManagement;
    using UnityEngine.Events;
    using UnityEngine.UI;

    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class PerformanceDataManagerWrap
    {
        /// <summary>
        /// 注册PerformanceDataManager需要的函数和类
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // 创建一个类，类名和使用时候的调用名
            System.Type type = typeof(PerformanceDataManager);
            // 开始注册实例成员
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 0, -1);

            // 绑定非静态成员变量
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", _g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Download", _g_get_Download);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Load", _g_get_Load);

            // 结束实例成员注册
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // 给当前类创建构造函数（根据参数在代码中自动适配）
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Arguments start at index 2 because index 1 is the class table, so a gettop of 4
                // means three Lua arguments: a number, an Int64 array, and a string or nil.
                // Because nil is accepted, text can reach the constructor as null.
                if (LuaAPI.lua_gettop(L) == 4
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.Int64[]>(L, 3)
                    && (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
                {
                    // The type check above only ensures that index 2 is a number, not that it is a
                    // whole one, before it is read as the integer type code.
                    int _type = LuaAPI.xlua_tointeger(L, 2);
                    System.Int64[] days = (System.Int64[])translator.GetObject(L, 3, typeof(System.Int64[]));
                    string text = LuaAPI.lua_tostring(L, 4);
                    PerformanceDataManager obj = new PerformanceDataManager(_type, days, text);
                    translator.Push(L, obj);
                    return 1;
                }

				// Both five-value overloads require a GameObject at index 4 and differ only at
				// index 3. They are tested in order, so a value that passed both array checks
				// would go to the Int64[] overload.
				if (LuaAPI.lua_gettop(L) == 5
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<System.Int64[]>(L, 3)
                    && translator.Assignable<GameObject>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING))
                {
                    int _type = LuaAPI.xlua_tointeger(L, 2);
                    System.Int64[] days = (System.Int64[])translator.GetObject(L, 3, typeof(System.Int64[]));
                    GameObject model = (GameObject)translator.GetObject(L, 4, typeof(GameObject));
                    string text = LuaAPI.lua_tostring(L, 5);
                    
                    PerformanceDataManager obj = new PerformanceDataManager(_type, days, model, text);
                    translator.Push(L, obj);
                    return 1;
                }

				// This overload is chosen only when index 3 converts to a
				// PerformanceTestMain.Charactor array instead of an Int64 array.
				if (LuaAPI.lua_gettop(L) == 5
                    && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER
                    && translator.Assignable<PerformanceTestMain.Charactor[]>(L, 3)
                    && translator.Assignable<GameObject>(L, 4)
                    && (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TSTRING))
                {
                    int _type = LuaAPI.xlua_tointeger(L, 2);
                    PerformanceTestMain.Charactor[] pointData = (PerformanceTestMain.Charactor[])translator.GetObject(L, 3, typeof(PerformanceTestMain.Charactor[]));
                    GameObject model = (GameObject)translator.GetObject(L, 4, typeof(GameObject));
                    string text = LuaAPI.lua_tostring(L, 5);
                    
                    PerformanceDataManager obj = new PerformanceDataManager(_type, pointData, model, text);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // Any exception from argument conversion or from the PerformanceDataManager
                // constructor becomes a Lua error that carries the full exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            // Reached when no overload matched. For example, a call with two arguments gives a
            // gettop of 3, and a table at the last index fails the string-or-nil check.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceDataManager constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Data(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 is the object the property is read from. A value of another type makes
                // the cast throw into the catch below.
                PerformanceDataManager gen_to_be_invoked = (PerformanceDataManager)translator.FastGetCSObj(L, 1);
                // The generic Push picks the Lua form from the runtime type of Data, and the one
                // value it pushes is why the method returns 1.
                translator.Push(L, gen_to_be_invoked.Data);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Download(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceDataManager gen_to_be_invoked = (PerformanceDataManager)translator.FastGetCSObj(L, 1);
                // Download follows the same path as Data: one value pushed and one result
                // returned.
                translator.Push(L, gen_to_be_invoked.Download);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Load(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceDataManager gen_to_be_invoked = (PerformanceDataManager)translator.FastGetCSObj(L, 1);
                // Load is read the same way; a failure here also surfaces as a Lua error instead
                // of escaping into native code.
                translator.Push(L, gen_to_be_invoked.Load);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

    }
}
