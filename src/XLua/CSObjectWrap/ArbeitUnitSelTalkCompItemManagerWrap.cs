/*
 * Exposes ArbeitUnitSelTalkCompItemManager to Lua through xLua. __Register builds the instance
 * metatable with three methods and two read-only getters, then the class table whose call creates
 * instances. Each callback finds the ObjectTranslator for the calling state and takes the C#
 * object from stack index 1. It then reads any further arguments by position and returns how many
 * values it pushed. A C# exception inside a callback becomes a Lua error carrying the exception
 * text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class ArbeitUnitSelTalkCompItemManagerWrap
    {
        private static LuaDLL.lua_CSFunction rdf;
        private static LuaDLL.lua_CSFunction rdg;
        private static LuaDLL.lua_CSFunction rdh;
        private static LuaDLL.lua_CSFunction rdi;
        private static LuaDLL.lua_CSFunction rdj;
        private static LuaDLL.lua_CSFunction rdk;

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(ArbeitUnitSelTalkCompItemManager);
            // The counts size the tables: no metamethods, three methods, two getters and no
            // setters, matching the registrations that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 2, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Create", _m_Create);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Change", _m_Change);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CharaFullName", _m_CharaFullName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CompAllNum", _g_get_CompAllNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CompCharaNum", _g_get_CompCharaNum);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor, so calling the type from
            // Lua lands in that callback.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When the type is called from Lua, index 1 holds the class table itself, so a top
                // of 1 means no arguments were given; any other count falls through to the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    ArbeitUnitSelTalkCompItemManager obj = new ArbeitUnitSelTalkCompItemManager();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // luaL_error raises a Lua error and does not return normally; the return only
                // satisfies the callback signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitUnitSelTalkCompItemManager constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Create(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 is the receiver passed by Lua's colon call syntax; if it is some other
                // object, the cast throws and the catch turns that into a Lua error.
                ArbeitUnitSelTalkCompItemManager manager = (ArbeitUnitSelTalkCompItemManager) translator.FastGetCSObj(L, 1);
                int iD;
                UIScrollViewCamera UIScrollViewCamera;
                string charaFullName;
                // Positions 2, 3 and 4 map to the id, the scroll view camera and the name, in that
                // order.
                iD = (int) LuaDLL.Lua.xlua_tointeger(L, 2);
                UIScrollViewCamera = (UIScrollViewCamera) translator.GetObject(L, 3, typeof(UIScrollViewCamera));
                charaFullName = LuaDLL.Lua.lua_tostring(L, 4);
                manager.Create(iD, UIScrollViewCamera, charaFullName);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Change(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelTalkCompItemManager manager = (ArbeitUnitSelTalkCompItemManager) translator.FastGetCSObj(L, 1);
                int iD;
                int index;
                bool isBefore;
                // xlua_tointeger yields a 64-bit value; the unchecked cast to int keeps only the
                // low 32 bits, so a value above int.MaxValue wraps.
                iD = (int) LuaDLL.Lua.xlua_tointeger(L, 2);
                index = (int) LuaDLL.Lua.xlua_tointeger(L, 3);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so a
                // missing fourth argument passes false.
                isBefore = LuaDLL.Lua.lua_toboolean(L, 4);
                manager.Change(iD, index, isBefore);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CharaFullName(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelTalkCompItemManager manager = (ArbeitUnitSelTalkCompItemManager) translator.FastGetCSObj(L, 1);
                int num = LuaDLL.Lua.lua_gettop(L);
                // Two call shapes are told apart by stack size: self plus a boolean uses that
                // flag, and self alone falls back to true; any other shape, such as a non-boolean
                // second argument, reaches the error below.
                if ((num == 2) && (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    bool flag;
                    string str;
                    flag = LuaDLL.Lua.lua_toboolean(L, 2);
                    str = manager.CharaFullName(flag);
                    LuaDLL.Lua.lua_pushstring(L, str);
                    return 1;
                }
                if (num == 1)
                {
                    string str2;
                    str2 = manager.CharaFullName(true);
                    LuaDLL.Lua.lua_pushstring(L, str2);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached only when neither branch matched, not after an exception, which has already
            // raised its own error.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ArbeitUnitSelTalkCompItemManager.CharaFullName!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CompAllNum(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelTalkCompItemManager manager = (ArbeitUnitSelTalkCompItemManager) translator.FastGetCSObj(L, 1);
                // The property value is pushed as a Lua string; the return of 1 after the try
                // reports that one value is on the stack.
                LuaDLL.Lua.lua_pushstring(L, manager.CompAllNum);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_CompCharaNum(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ArbeitUnitSelTalkCompItemManager manager = (ArbeitUnitSelTalkCompItemManager) translator.FastGetCSObj(L, 1);
                // Same pattern as CompAllNum: one string value pushed for the getter.
                LuaDLL.Lua.lua_pushstring(L, manager.CompCharaNum);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }
    }
}
