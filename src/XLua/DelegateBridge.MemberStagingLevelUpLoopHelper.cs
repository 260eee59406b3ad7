/*
 * Lets a Lua function stand in for three C# methods. Each bridge locks the environment, pushes an
 * error handler, the referenced Lua function and the arguments, then runs them with a protected
 * call. A failure becomes an exception; otherwise the first result is converted where one is
 * expected, and the stack is restored.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Hooks of MemberStagingLevelUpLoopHelper: the script override gets the instance (as object) and the arguments; where the method
    /// returns a value, the script's first result is returned.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public MemberStagingLevelUpLoopHelper __Gen_Delegate_Imp1212(object p0, object p1)
        {
            // The lock keeps callers on different threads from interleaving pushes and pops on the
            // one shared Lua stack.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                // The handler sits at errFunc, the function lands at errFunc + 1, and the
                // arguments follow it.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);

                // The protected call replaces the function and its 2 arguments with exactly 1
                // result, placed at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                MemberStagingLevelUpLoopHelper __gen_ret = (MemberStagingLevelUpLoopHelper)translator.GetObject(L, errFunc + 1, typeof(MemberStagingLevelUpLoopHelper));
                // Setting the top to errFunc - 1 pops both the result and the handler, leaving the
                // stack as it was before the call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        public UnityEngine.Animator __Gen_Delegate_Imp167(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                UnityEngine.Animator __gen_ret = (UnityEngine.Animator)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Animator));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        public void __Gen_Delegate_Imp235(object p0, string p1, float p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                // The string and the float are pushed as plain Lua values, not through the
                // translator.
                LuaAPI.lua_pushstring(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);

                // The 0 results match the void return, so nothing is read back.
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
    }
}
