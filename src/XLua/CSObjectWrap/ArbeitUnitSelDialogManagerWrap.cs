/*
 * Exposes ArbeitUnitSelDialogManager to Lua with a constructor taking one string argument and
 * read-only Member and TalkComp properties on instances. No Lua-callable methods or setters are
 * registered. Lua can therefore build the object and read those two values, but cannot reassign
 * them through this binding.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    public class ArbeitUnitSelDialogManagerWrap 
    {
        public ArbeitUnitSelDialogManagerWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ArbeitUnitSelDialogManager);
            // Zero metamethods, zero methods, two getters and no setters, matching the two
            // RegisterFunc calls at the getter index -2.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 0, -1);
            Utils.RegisterFunc(L, -2, "Member", (XLua.LuaDLL.lua_CSFunction) _g_get_Member);
            Utils.RegisterFunc(L, -2, "TalkComp", (XLua.LuaDLL.lua_CSFunction) _g_get_TalkComp);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // With the class table at index 1, a stack of two means one argument. It must be
                // nil or a string, and nil arrives as null. Any other shape raises the
                // invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 2) {
                    if ((XLua.LuaDLL.Lua.lua_isnil(L, 2) || (LuaTypes) XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) {
                        string arg = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                        ArbeitUnitSelDialogManager result = new ArbeitUnitSelDialogManager(arg);
                        translator.Push(L, result);
                        return 1;
                    }
                }
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitUnitSelDialogManager constructor!");
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Member(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDialogManager self = (ArbeitUnitSelDialogManager) translator.FastGetCSObj(L, 1);
                // Member is pushed through the translator, which picks its Lua form from its type.
                // The pushed value is counted by the return after the try.
                translator.Push(L, self.Member);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TalkComp(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDialogManager self = (ArbeitUnitSelDialogManager) translator.FastGetCSObj(L, 1);
                // TalkComp follows the same getter pattern: it is read from the receiver at index
                // 1 and pushed as one value.
                translator.Push(L, self.TalkComp);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
    }
}
