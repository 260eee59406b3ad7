/*
 * Exposes LoadingRequestObject to Lua with a parameterless constructor and two instance methods,
 * Update and LoadRequest. LoadRequest is overloaded in C#, so its callback checks the type of the
 * single argument and picks the LoadingRequest or the IEnumerator overload. When neither fits, it
 * raises a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using LuaAPI = XLua.LuaDLL.Lua;

    // LoadingRequestObject を Lua から使うためのラッパー
    public class LoadingRequestObjectWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoadingRequestObject);
            // Two methods and no getters or setters, matching the two registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "Update", _m_Update);
            Utils.RegisterFunc(L, -3, "LoadRequest", _m_LoadRequest);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // A class field count of 1 with no static functions, the same plus-one pattern as the
            // other wrappers.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    LoadingRequestObject instance = new LoadingRequestObject();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to LoadingRequestObject constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoadingRequestObject self = (LoadingRequestObject)translator.FastGetCSObj(L, 1);
                // Returns 0 because Update gives nothing back to Lua.
                self.Update();
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        // リクエストかコルーチンかで呼び分けます
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadRequest(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the object the method was called on.
                LoadingRequestObject self = (LoadingRequestObject)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);

                // The count includes self, so 2 means exactly one argument; obj:LoadRequest() or a
                // call with a second argument goes to the error.
                if (argCount == 2 && translator.Assignable<LoadingRequest>(L, 2))
                {
                    LoadingRequest request = (LoadingRequest)translator.GetObject(L, 2, typeof(LoadingRequest));
                    self.LoadRequest(request);
                    return 0;
                }
                // This is tested after LoadingRequest, so a value that passes both checks goes to
                // the LoadingRequest overload.
                if (argCount == 2 && translator.Assignable<System.Collections.IEnumerator>(L, 2))
                {
                    System.Collections.IEnumerator enumerator = (System.Collections.IEnumerator)translator.GetObject(L, 2, typeof(System.Collections.IEnumerator));
                    self.LoadRequest(enumerator);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the count or the argument type matched neither branch.
            return LuaAPI.luaL_error(L, "invalid arguments to LoadingRequestObject.LoadRequest!");
        }
    }
}
