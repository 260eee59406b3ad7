/*
 * Lets Lua scripts create LoadLevelOnClick objects and read or write their levelName string.
 * __Register must run for a Lua state before these members can be used from it. It wires the three
 * static callbacks into the object and class tables, and each callback looks up the translator for
 * that state, reads its inputs from the Lua stack and pushes its result back.
 */
namespace XLua.CSObjectWrap
{
    using LuaAPI = XLua.LuaDLL.Lua;

    // LoadLevelOnClick を Lua から使うためのラッパー
    public class LoadLevelOnClickWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoadLevelOnClick);
            // The trailing counts size the method, getter and setter tables (0, 1, 1 here), so
            // keep them in step with the RegisterFunc calls that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
            // Index -2 is the getter table and -1 the setter table left by BeginObjectRegister, so
            // the same name levelName is registered once for reading and once for writing.
            Utils.RegisterFunc(L, -2, "levelName", _g_get_levelName);
            Utils.RegisterFunc(L, -1, "levelName", _s_set_levelName);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the class table the call was made on, so a count of 1 means no
                // constructor arguments, and any extra argument falls through to the error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    LoadLevelOnClick instance = new LoadLevelOnClick();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // Turns a C# exception into a Lua error carrying the exception text, so the
                // failure reaches the Lua caller.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LoadLevelOnClick constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_levelName(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadLevelOnClick self = (LoadLevelOnClick)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.levelName);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_levelName(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadLevelOnClick self = (LoadLevelOnClick)translator.FastGetCSObj(L, 1);
                // Slot 1 is the object and slot 2 the value assigned from Lua; 0 is returned
                // because a setter pushes nothing.
                self.levelName = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
