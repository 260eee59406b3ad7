/*
 * Exposes LoadingRequest to Lua through a constructor taking an IEnumerator, Dispose, and an
 * Update that returns a boolean. The constructor needs its one argument in slot 2, after the class
 * table in slot 1. The instance callbacks take the object from slot 1, and Update passes the bool
 * from the C# method back to Lua.
 */
namespace XLua.CSObjectWrap
{
    using LuaAPI = XLua.LuaDLL.Lua;

    // LoadingRequest を Lua から使うためのラッパー
    public class LoadingRequestWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoadingRequest);
            // Two methods and no getters or setters; the class field count of 1 below registers no
            // static functions.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Dispose", _m_Dispose);
            Utils.RegisterFunc(L, -3, "Update", _m_Update);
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
                // Only LoadingRequest(enumerator) is accepted: LoadingRequest() gives a count of 1
                // and two arguments give 3, and both end in the error after the try block.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<System.Collections.IEnumerator>(L, 2))
                {
                    System.Collections.IEnumerator enumerator = (System.Collections.IEnumerator)translator.GetObject(L, 2, typeof(System.Collections.IEnumerator));
                    LoadingRequest instance = new LoadingRequest(enumerator);
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LoadingRequest constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Dispose(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequest self = (LoadingRequest)translator.FastGetCSObj(L, 1);
                // Returns 0; Dispose gives nothing back to Lua.
                self.Dispose();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequest self = (LoadingRequest)translator.FastGetCSObj(L, 1);
                bool running = self.Update();
                // The bool from Update is pushed as a Lua boolean, so the call yields true or
                // false, and 1 is returned as the value count.
                LuaAPI.lua_pushboolean(L, running);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
    }
}
