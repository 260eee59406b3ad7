using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    /// <summary>
    /// Hooks of FluxCriVoiceManager: the script override gets the instance (as object) and the arguments; where the method
    /// returns a value, the script's first result is returned.
    /// </summary>
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public FluxCriBaseManager.FluxSoundData __Gen_Delegate_Imp1014(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);

                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                FluxCriBaseManager.FluxSoundData __gen_ret = (FluxCriBaseManager.FluxSoundData)translator.GetObject(L, errFunc + 1, typeof(FluxCriBaseManager.FluxSoundData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
