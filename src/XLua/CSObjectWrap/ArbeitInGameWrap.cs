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
    public class ArbeitInGameWrap 
    {
        public static void __Register(System.IntPtr L)
        {
        var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                System.Type type = typeof(ArbeitInGame);
                XLua.Utils.BeginObjectRegister(type, L, translator, 0, 6, 2, 0, -1);
                XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Ready", _m_Ready);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "End", _m_End);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "EndTapItems", _m_EndTapItems);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Reset", _m_Reset);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Destroy", _m_Destroy);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "TimeUpdate", _m_TimeUpdate);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Get", _g_get_Get);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Time", _g_get_Time);
                
                
                
            
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 6 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && translator.Assignable<UnityEngine.GameObject>(L, 3) && translator.Assignable<UnityEngine.GameObject>(L, 4) && translator.Assignable<UnityEngine.GameObject>(L, 5) && (LuaAPI.lua_isnil(L, 6) || LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TSTRING))
                {
                    int _laneNumber = LuaAPI.xlua_tointeger(L, 2);
                    UnityEngine.GameObject _tapItemPrefab = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                    UnityEngine.GameObject _longTapItemPrefab = (UnityEngine.GameObject)translator.GetObject(L, 4, typeof(UnityEngine.GameObject));
                    UnityEngine.GameObject _laneItemPrefab = (UnityEngine.GameObject)translator.GetObject(L, 5, typeof(UnityEngine.GameObject));
                    string _musicResourePath = LuaAPI.lua_tostring(L, 6);
                    
                    var gen_ret = new ArbeitInGame(_laneNumber, _tapItemPrefab, _longTapItemPrefab, _laneItemPrefab, _musicResourePath);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitInGame constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Ready(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGame gen_to_be_invoked = (ArbeitInGame)translator.FastGetCSObj(L, 1);
            
            
                {
                    int _level = LuaAPI.xlua_tointeger(L, 2);
                    System.Action _preCallback = translator.GetDelegate<System.Action>(L, 3);
                    
                        var gen_ret = gen_to_be_invoked.Ready( _level, _preCallback );
                        translator.PushAny(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_End(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGame gen_to_be_invoked = (ArbeitInGame)translator.FastGetCSObj(L, 1);
            
            
                    gen_to_be_invoked.End(  );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_EndTapItems(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGame gen_to_be_invoked = (ArbeitInGame)translator.FastGetCSObj(L, 1);
            
            
                    gen_to_be_invoked.EndTapItems(  );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Reset(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGame gen_to_be_invoked = (ArbeitInGame)translator.FastGetCSObj(L, 1);
            
            
                    gen_to_be_invoked.Reset(  );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Destroy(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGame gen_to_be_invoked = (ArbeitInGame)translator.FastGetCSObj(L, 1);
            
            
                    gen_to_be_invoked.Destroy(  );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TimeUpdate(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGame gen_to_be_invoked = (ArbeitInGame)translator.FastGetCSObj(L, 1);
            
            
                    float _deltaTime = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.TimeUpdate( _deltaTime );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Get(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGame gen_to_be_invoked = (ArbeitInGame)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Get);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Time(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGame gen_to_be_invoked = (ArbeitInGame)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Time);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
	}
}
