/*
 * Exposes ArbeitUnitSelTutorialSub to Lua through xLua: a constructor taking a group name, the
 * methods DownloadResource and In, and a read-only SceneType getter. Callbacks fetch the receiver
 * from stack index 1 through the state's ObjectTranslator, convert any argument, call the C#
 * member and turn exceptions into Lua errors. In is the one member that hands a Lua function into
 * C#, wrapped as an Action.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class ArbeitUnitSelTutorialSubWrap
    {
        private static LuaDLL.lua_CSFunction rdo;
        private static LuaDLL.lua_CSFunction rdp;
        private static LuaDLL.lua_CSFunction rdq;
        private static LuaDLL.lua_CSFunction rdr;

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(ArbeitUnitSelTutorialSub);
            // Counts: no metamethods, two methods, one getter and no setters, matching the
            // registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadResource", _m_DownloadResource);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SceneType", _g_get_SceneType);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Needs exactly one argument after the class table, either nil or a string; a
                // number fails this check even though lua_tostring could convert it.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && (LuaDLL.Lua.lua_isnil(L, 2) || (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)))
                {
                    // A nil argument arrives here as a null string and is passed on as such.
                    string mGroupName = LuaDLL.Lua.lua_tostring(L, 2);
                    ArbeitUnitSelTutorialSub obj = new ArbeitUnitSelTutorialSub(mGroupName);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitUnitSelTutorialSub constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_DownloadResource(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelTutorialSub sub = (ArbeitUnitSelTutorialSub) translator.FastGetCSObj(L, 1);
                sub.DownloadResource();
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_In(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelTutorialSub sub = (ArbeitUnitSelTutorialSub) translator.FastGetCSObj(L, 1);
                // GetDelegate wraps the Lua value at index 2 as an Action, so the Lua function
                // runs whenever C# invokes that delegate.
                Action action = translator.GetDelegate<Action>(L, 2);
                sub.In(action);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_SceneType(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelTutorialSub sub = (ArbeitUnitSelTutorialSub) translator.FastGetCSObj(L, 1);
                // Uses the translator's general Push rather than a string push, so the Lua
                // representation follows the translator's handling of the SceneType value's type.
                translator.Push(L, sub.SceneType);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // One value, the property, is left on the stack.
            return 1;
        }
    }
}
