/*
 * Exposes StoryTweeManager to Lua with three instance methods, a no-argument constructor and no
 * fields or properties. Each callback takes the manager from stack slot 1, converts the remaining
 * slots by position to the parameter types, calls the manager and pushes any result back. Get
 * hands Lua a StoryTweenPlayer, the same type that play takes as its third argument.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class StoryTweeManagerWrap
    {
        public StoryTweeManagerWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryTweeManager);
            // Counts 0, 3, 0, 0 mean three methods and no getters or setters, so this registration
            // exposes no data members of the manager to Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "IsWaitTweenCommand", (XLua.LuaDLL.lua_CSFunction)_m_IsWaitTweenCommand);
            Utils.RegisterFunc(L, -3, "play", (XLua.LuaDLL.lua_CSFunction)_m_play);
            Utils.RegisterFunc(L, -3, "Get", (XLua.LuaDLL.lua_CSFunction)_m_Get);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A top of 1 means only the class table was passed, that is, the constructor was
                // called with no arguments.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    StoryTweeManager instance = new StoryTweeManager();
                    translator.Push(L, (object)instance);
                    return 1;
                }
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryTweeManager constructor!");
        }
        /// <summary>
        /// Slot 2 is read as the command text. The sbyte result is widened and returned to Lua as
        /// an integer, so -1 arrives as -1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsWaitTweenCommand(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweeManager self = (StoryTweeManager)translator.FastGetCSObj(L, 1);
                string command = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                sbyte result = self.IsWaitTweenCommand(command);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, result);
                return 1;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_play(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweeManager self = (StoryTweeManager)translator.FastGetCSObj(L, 1);
                StoryScenarioData data = (StoryScenarioData)translator.GetObject(L, 2, typeof(StoryScenarioData));
                // Arguments are positional: the instance, then StoryScenarioData, then
                // StoryTweenPlayer.
                StoryTweenPlayer player = (StoryTweenPlayer)translator.GetObject(L, 3, typeof(StoryTweenPlayer));
                self.play(data, player);
                return 0;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
        }
        /// <summary>
        /// Slot 2 must hold a GameObject. The player that Get returns is pushed as a wrapped
        /// object, so Lua can later pass it into play.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Get(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTweeManager self = (StoryTweeManager)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject target = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                StoryTweenPlayer player = self.Get(target);
                translator.Push(L, (object)player);
                return 1;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
        }
    }
}
