/*
 * Binds SysRequestShop to Lua, exposing its static Cardmax and Support requests. Unlike the other
 * request wrappers here, it also provides a constructor that builds a SysRequestShop with no
 * arguments. Instances created this way have no Lua-visible members. Both static functions forward
 * their positional arguments and report back only through the enStatusCode callback.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SysRequestShopWrap 
    {
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Lua calls the constructor with the class table in stack slot 1, so a top of 1
                // means the caller gave no arguments, as in SysRequestShop().
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    SysRequestShop gen_ret = new SysRequestShop();
                    // The new object is pushed and counted as the one value returned to Lua.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any other argument count reaches this error; for example, SysRequestShop(5) leaves a
            // top of 2.
            return LuaAPI.luaL_error(L, "invalid arguments to SysRequestShop constructor!");
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestShop);
			
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, 
			    null);
			
			// The count 3 is one above the two functions registered below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Cardmax", Cardmax_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Support", Support_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Cardmax_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Cardmax reads the buy count at position 1 and the callback at 2, and returns
                // nothing to Lua.
                int _buycount = LuaAPI.xlua_tointeger(L, 1);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestShop.Cardmax( _buycount, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Support_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Support takes only the callback at position 1; its result arrives through that
                // callback.
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestShop.Support( _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
    }
}
