/*
 * Six script hooks, each passing an id or screen type to one Lua function and returning the result
 * as an AppScreen or AppSceneType type. Each locks the environment, pushes the error handler, the
 * function held by luaReference and the argument, and runs a protected call for one result. It
 * then converts that result and restores the stack; a script error becomes an exception instead.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Hooks of AppScreen's static lookups: the screen id or screen goes to the script, whose first result is
    /// the lookup's.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public AppScreen.ScreenType __Gen_Delegate_Imp420(ulong p0)
        {
            // All hooks share one Lua state, so the lock keeps another caller from pushing onto
            // the stack between these steps.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                // The handler goes on top and its index is returned, and every later index is
                // measured from it. If the stack held 3 values, errFunc is 4, the function sits at
                // 5 and p0 at 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushuint64(L, p0);

                // One argument goes in and one result comes out. The call replaces the function
                // and argument with the result, so in the example above the result lands at 5.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                // A nonzero status means the script raised an error, so no result is read and the
                // stack height from before the handler is passed on.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // errFunc + 1 is the first slot above the handler, where pcall left the single
                // result.
                AppScreen.ScreenType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                // Setting the top to errFunc - 1 removes both the handler and the result; without
                // it, each call would leave two values behind.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        public AppScreen.AreaType __Gen_Delegate_Imp421(ulong p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushuint64(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppScreen.AreaType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        public AppScreen.AreaType __Gen_Delegate_Imp422(AppScreen.ScreenType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                // Here the argument is an AppScreen.ScreenType, so it goes through the translator
                // rather than the uint64 push used for ids.
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppScreen.AreaType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        public AppScreen.HeaderType __Gen_Delegate_Imp423(ulong p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushuint64(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppScreen.HeaderType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        public AppScreen.HeaderType __Gen_Delegate_Imp424(AppScreen.ScreenType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppScreen.HeaderType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// The flow is the same as above, but the result is converted to AppSceneType.SceneType.
        /// </summary>
        public AppSceneType.SceneType __Gen_Delegate_Imp425(AppScreen.ScreenType p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                AppSceneType.SceneType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
