/*
 * Exposes ArbeitUnitSelDataManager to Lua through xLua. __Register builds the object method and
 * getter tables and the class table for one Lua state. Each private static callback then reads its
 * arguments from the Lua stack, calls the C# member and pushes the result. Instance callbacks take
 * the receiver from stack index 1, so Lua must call them with colon syntax. Every callback turns a
 * thrown C# exception into a Lua error whose message carries the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    public class ArbeitUnitSelDataManagerWrap 
    {
        public ArbeitUnitSelDataManagerWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ArbeitUnitSelDataManager);
            // The counts declare 0 metamethods, 2 methods, 2 getters and 0 setters, matching the
            // RegisterFunc calls that follow one for one. Adding or removing a binding here means
            // updating the matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 2, 0, -1);
            // Index -3 targets the method table opened by BeginObjectRegister, and -2 targets its
            // getter table.
            Utils.RegisterFunc(L, -3, "DownloadList", (XLua.LuaDLL.lua_CSFunction) _m_DownloadList);
            Utils.RegisterFunc(L, -3, "Create", (XLua.LuaDLL.lua_CSFunction) _m_Create);
            Utils.RegisterFunc(L, -2, "Data", (XLua.LuaDLL.lua_CSFunction) _g_get_Data);
            Utils.RegisterFunc(L, -2, "IconPrefab", (XLua.LuaDLL.lua_CSFunction) _g_get_IconPrefab);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor and has no static getters
            // or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class, the class table itself arrives at index 1. A stack of
                // exactly one therefore means no constructor arguments. Any extra argument falls
                // through to the invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1) {
                    ArbeitUnitSelDataManager result = new ArbeitUnitSelDataManager();
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitUnitSelDataManager constructor!");
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadList(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDataManager self = (ArbeitUnitSelDataManager) translator.FastGetCSObj(L, 1);
                string[] result = self.DownloadList();
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Create(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDataManager self = (ArbeitUnitSelDataManager) translator.FastGetCSObj(L, 1);
                System.Collections.IEnumerator result = self.Create();
                // PushAny picks the Lua representation from the runtime type of the returned
                // enumerator, not from the declared IEnumerator type.
                translator.PushAny(L, result);
                return 1;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Data(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDataManager self = (ArbeitUnitSelDataManager) translator.FastGetCSObj(L, 1);
                // The property is read from the receiver cast at index 1. The one pushed value is
                // reported by the return after the try, because the catch has already returned
                // through luaL_error.
                translator.Push(L, self.Data);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IconPrefab(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDataManager self = (ArbeitUnitSelDataManager) translator.FastGetCSObj(L, 1);
                translator.Push(L, self.IconPrefab);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
    }
}
