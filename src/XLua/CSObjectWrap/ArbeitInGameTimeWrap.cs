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
    public class ArbeitInGameTimeWrap 
    {
        public static void __Register(System.IntPtr L)
        {
        var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                System.Type type = typeof(ArbeitInGameTime);
                XLua.Utils.BeginObjectRegister(type, L, translator, 0, 2, 8, 1, -1);
                XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Init", _m_Init);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "Update", _m_Update);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "CurrentTime", _g_get_CurrentTime);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "RemainTime", _g_get_RemainTime);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsCountDownMoment", _g_get_IsCountDownMoment);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsCountDownStart", _g_get_IsCountDownStart);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsCountDown", _g_get_IsCountDown);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "IsEnd", _g_get_IsEnd);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "GameTime", _g_get_GameTime);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "CountDownStartEvent", _g_get_CountDownStartEvent);
            
                    XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "CountDownStartEvent", _s_set_CountDownStartEvent);
            
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
            XLua.Utils.RegisterObject(L, translator, XLua.Utils.CLS_IDX, "CountDown", 5);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<ArbeitInGameData>(L, 2))
                {
                    ArbeitInGameData _evdsta = (ArbeitInGameData)translator.GetObject(L, 2, typeof(ArbeitInGameData));
                    
                    var gen_ret = new ArbeitInGameTime(_evdsta);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitInGameTime constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
            
            
                    gen_to_be_invoked.Init(  );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Update(RealStatePtr L)
        {
            try {
            
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
            
            
                    float _delta = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    gen_to_be_invoked.Update( _delta );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentTime(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CurrentTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RemainTime(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.RemainTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsCountDownMoment(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCountDownMoment);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsCountDownStart(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCountDownStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsCountDown(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsCountDown);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsEnd(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsEnd);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_GameTime(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.GameTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CountDownStartEvent(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CountDownStartEvent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CountDownStartEvent(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitInGameTime gen_to_be_invoked = (ArbeitInGameTime)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CountDownStartEvent = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
