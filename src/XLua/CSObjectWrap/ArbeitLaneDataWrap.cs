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
    public class ArbeitLaneDataWrap 
    {
        public static void __Register(System.IntPtr L)
        {
        var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                System.Type type = typeof(ArbeitLaneData);
                XLua.Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
                
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "laneId", _g_get_laneId);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "pos", _g_get_pos);
                
                    XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "laneId", _s_set_laneId);
                    XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "pos", _s_set_pos);
                
            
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
                    
                    var gen_ret = new ArbeitLaneData();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ArbeitLaneData constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_laneId(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitLaneData gen_to_be_invoked = (ArbeitLaneData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.laneId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_pos(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitLaneData gen_to_be_invoked = (ArbeitLaneData)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.pos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_laneId(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitLaneData gen_to_be_invoked = (ArbeitLaneData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.laneId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_pos(RealStatePtr L)
        {
            try {
                var translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                ArbeitLaneData gen_to_be_invoked = (ArbeitLaneData)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.pos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
