#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ArbeitLifeTimeActiveScriptWrap 
    {
        public static void __Register(System.IntPtr L)
        {
        var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                System.Type type = typeof(ArbeitLifeTimeActiveScript);
                XLua.Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
                XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetLifeTime", _m_SetLifeTime);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Run", _m_Run);
                
                
                
            
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    var gen_ret = new ArbeitLifeTimeActiveScript();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitLifeTimeActiveScript constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLifeTime(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitLifeTimeActiveScript gen_to_be_invoked = (ArbeitLifeTimeActiveScript)translator.FastGetCSObj(L, 1);
            
            
                    float _lifeTime = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.SetLifeTime( _lifeTime );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Run(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitLifeTimeActiveScript gen_to_be_invoked = (ArbeitLifeTimeActiveScript)translator.FastGetCSObj(L, 1);
            
            
            
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<System.Action>(L, 2))
                {
                    System.Action _del = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.Run( _del );
                    
                    
                    return 0;
                }
                if (LuaAPI.lua_gettop(L) == 1 && true)
                {
                    
                    gen_to_be_invoked.Run( null );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitLifeTimeActiveScript.Run!");
        }
        
	}
}
