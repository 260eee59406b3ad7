/*
 * Exposes ArbeitUnitSelDialogMember to Lua with a one-string constructor, an In method taking a
 * 64-bit integer, and a ClickEvent property Lua can read and assign. Assigning a Lua function to
 * ClickEvent stores it as an Action<long> delegate. When C# code invokes ClickEvent, that Lua
 * function runs with the long argument.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    public class ArbeitUnitSelDialogMemberWrap 
    {
        public ArbeitUnitSelDialogMemberWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ArbeitUnitSelDialogMember);
            // Counts are no metametods, one method, one getter and one setter. The setter is
            // ClickEvent at index -1, registered alongside its getter at -2.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "In", (XLua.LuaDLL.lua_CSFunction) _m_In);
            Utils.RegisterFunc(L, -2, "ClickEvent", (XLua.LuaDLL.lua_CSFunction) _g_get_ClickEvent);
            Utils.RegisterFunc(L, -1, "ClickEvent", (XLua.LuaDLL.lua_CSFunction) _s_set_ClickEvent);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Same rule as the other string constructors: exactly one argument after the class
                // table, nil or a string, with nil becoming null.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 2) {
                    if ((XLua.LuaDLL.Lua.lua_isnil(L, 2) || (LuaTypes) XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) {
                        string arg = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                        ArbeitUnitSelDialogMember result = new ArbeitUnitSelDialogMember(arg);
                        translator.Push(L, result);
                        return 1;
                    }
                }
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitUnitSelDialogMember constructor!");
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDialogMember self = (ArbeitUnitSelDialogMember) translator.FastGetCSObj(L, 1);
                // lua_toint64 keeps the full 64-bit range, matching the long parameter of In and
                // of the ClickEvent delegate. Reading through xlua_tointeger, as the int bindings
                // do, would give only an int.
                long arg1 = XLua.LuaDLL.Lua.lua_toint64(L, 2);
                self.In(arg1);
                // In returns nothing, so no values are left for Lua.
                return 0;
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ClickEvent(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDialogMember self = (ArbeitUnitSelDialogMember) translator.FastGetCSObj(L, 1);
                // Pushes the delegate currently stored in ClickEvent, for Lua to call or compare.
                translator.Push(L, self.ClickEvent);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ClickEvent(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelDialogMember self = (ArbeitUnitSelDialogMember) translator.FastGetCSObj(L, 1);
                // The translator converts the value at index 2 into an Action<long>. The plain
                // assignment replaces any previous handler rather than adding to it.
                self.ClickEvent = translator.GetDelegate<System.Action<long>>(L, 2);
            }
            catch (System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
    }
}
