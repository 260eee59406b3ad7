/*
 * Exposes StoryTextManager to Lua through xLua. __Register fills the instance method, getter and
 * setter tables and makes the class callable through __CreateInstance. Each other member is a
 * lua_CSFunction callback. It finds the ObjectTranslator for the calling state, takes the instance
 * from stack slot 1, reads any further arguments from slot 2 onward, forwards to the matching
 * StoryTextManager member and returns how many values it pushed. A .NET exception inside any
 * callback is caught and re-raised as a Lua error rather than escaping into native Lua code.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class StoryTextManagerWrap
    {
        public StoryTextManagerWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryTextManager);
            // The counts 0, 5, 2, 1 size the metamethod, method, getter and setter tables, and
            // they must match the RegisterFunc calls below: five methods, two getters, one setter.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 2, 1, -1);
            // After BeginObjectRegister the method table is at stack index -3, the getter table at
            // -2 and the setter table at -1, so the index chooses which table a name goes into.
            Utils.RegisterFunc(L, -3, "setWaitInput", (XLua.LuaDLL.lua_CSFunction)_m_setWaitInput);
            Utils.RegisterFunc(L, -3, "StoryInputTouch", (XLua.LuaDLL.lua_CSFunction)_m_StoryInputTouch);
            Utils.RegisterFunc(L, -3, "sendText", (XLua.LuaDLL.lua_CSFunction)_m_sendText);
            Utils.RegisterFunc(L, -3, "sendTextMonologue", (XLua.LuaDLL.lua_CSFunction)_m_sendTextMonologue);
            Utils.RegisterFunc(L, -3, "setPageStatusNone", (XLua.LuaDLL.lua_CSFunction)_m_setPageStatusNone);
            // IsWaitTextCommand gets only a getter, so Lua can read it but not assign it;
            // textSkipFlag is registered in both the getter and setter tables.
            Utils.RegisterFunc(L, -2, "IsWaitTextCommand", (XLua.LuaDLL.lua_CSFunction)_g_get_IsWaitTextCommand);
            Utils.RegisterFunc(L, -2, "textSkipFlag", (XLua.LuaDLL.lua_CSFunction)_g_get_textSkipFlag);
            Utils.RegisterFunc(L, -1, "textSkipFlag", (XLua.LuaDLL.lua_CSFunction)_s_set_textSkipFlag);
            // Passes no custom indexers or base type, then installs the three tables for the type.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Makes the class table callable with __CreateInstance as constructor; 1, 0, 0 are the
            // class-field, static-getter and static-setter counts.
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// Lua's __call passes the class table as argument 1, so a stack of exactly one value means
        /// StoryTextManager() with no arguments. A call such as StoryTextManager(5) leaves top at
        /// 2, skips the branch and reaches the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    StoryTextManager instance = new StoryTextManager();
                    translator.Push(L, (object)instance);
                    // One result: the new instance, pushed as a wrapped C# object.
                    return 1;
                }
            }
            catch (System.Exception ex)
            {
                // String concatenation calls the exception's ToString, so the Lua error carries
                // its type, message and stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryTextManager constructor!");
        }
        /// <summary>
        /// Called as obj:setWaitInput(), where the colon syntax puts obj in slot 1. If slot 1 holds
        /// something else, the cast or the call throws and the catch turns that into a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_setWaitInput(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextManager self = (StoryTextManager)translator.FastGetCSObj(L, 1);
                self.setWaitInput();
                // Returning 0 tells Lua the method yields no values.
                return 0;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StoryInputTouch(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextManager self = (StoryTextManager)translator.FastGetCSObj(L, 1);
                self.StoryInputTouch();
                return 0;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
        }
        /// <summary>
        /// Slot 2 is converted to StoryScenarioData by the translator; any arguments after slot 2
        /// are never read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_sendText(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextManager self = (StoryTextManager)translator.FastGetCSObj(L, 1);
                StoryScenarioData data = (StoryScenarioData)translator.GetObject(L, 2, typeof(StoryScenarioData));
                self.sendText(data);
                return 0;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
        }
        /// <summary>
        /// Arguments are read by position, so Lua must pass the scenario data before the UILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_sendTextMonologue(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextManager self = (StoryTextManager)translator.FastGetCSObj(L, 1);
                StoryScenarioData data = (StoryScenarioData)translator.GetObject(L, 2, typeof(StoryScenarioData));
                UILabel label = (UILabel)translator.GetObject(L, 3, typeof(UILabel));
                self.sendTextMonologue(data, label);
                return 0;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_setPageStatusNone(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextManager self = (StoryTextManager)translator.FastGetCSObj(L, 1);
                self.setPageStatusNone();
                return 0;
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
        }
        /// <summary>
        /// Serves reads of obj.IsWaitTextCommand. The value goes to Lua as an integer, and the
        /// return of 1 after the try reports that one value was pushed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsWaitTextCommand(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextManager self = (StoryTextManager)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, self.IsWaitTextCommand);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_textSkipFlag(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextManager self = (StoryTextManager)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, self.textSkipFlag);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            return 1;
        }
        /// <summary>
        /// An assignment obj.textSkipFlag = v arrives with obj in slot 1 and v in slot 2.
        /// lua_toboolean applies Lua truthiness, so nil and false clear the flag while 0 sets it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_textSkipFlag(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryTextManager self = (StoryTextManager)translator.FastGetCSObj(L, 1);
                self.textSkipFlag = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (System.Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + (object)ex);
            }
            // A setter pushes nothing, so it reports zero results.
            return 0;
        }
    }
}
