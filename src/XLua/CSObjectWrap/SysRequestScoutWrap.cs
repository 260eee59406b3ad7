/*
 * Exposes the static request methods of SysRequestScout to Lua through xLua. __Register builds a
 * Lua class table with five static functions, gives instances no members, and makes construction
 * from Lua fail. Each function reads its arguments from the Lua stack by fixed position and
 * forwards them to the matching SysRequestScout method. None of them pushes a result: the outcome
 * reaches Lua only through the enStatusCode callback passed as the last argument. A C# exception
 * is turned into a Lua error carrying the exception text, so it does not unwind through the native
 * Lua call.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SysRequestScoutWrap 
    {
		
		
        /// <summary>
        /// The attribute lets the native Lua runtime call this static method in IL2CPP/AOT builds,
        /// and every entry point below carries it for the same reason. Any attempt to construct
        /// SysRequestScout from Lua ends in an error, so Lua can use the type only through its
        /// static functions.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                
				// luaL_error raises the Lua error and does not return normally; the return
				// statement only satisfies the int signature.
				return LuaAPI.luaL_error(L, "SysRequestScout does not have a constructor!");
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestScout);
			
			
			// Zero counts here and nulls in EndObjectRegister leave SysRequestScout instances with
			// no methods, getters or setters visible from Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, 
			    null);
			
			// __CreateInstance becomes the constructor Lua calls. The count 6 is one above the
			// five functions registered below, and the same one-above relation holds in the
			// sibling wrappers, so keep it in step when a registration is added or removed.
			Utils.BeginClassRegister(type, L, __CreateInstance, 6, 0, 0);
			
			// Each string is the key Lua uses on the class table. Calls take plain positional
			// arguments with no self value, as in SysRequestScout.Play(101, 2, fn).
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Play", Play_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Change", Change_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ChangeList", ChangeList_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "History", History_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Kamepon", Kamepon_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Play_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // In the call SysRequestScout.Play(101, 2, fn), 101 lands in _titleId, 2 lands in
                // _difficulty and fn becomes _onFinished.
                int _titleId = LuaAPI.xlua_tointeger(L, 1);
                int _difficulty = LuaAPI.xlua_tointeger(L, 2);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestScout.Play( _titleId, _difficulty, _onFinished );
                
                
                
                // No values are pushed, so the Lua call returns nothing; Lua learns the status
                // code only when _onFinished is invoked.
                return 0;
            } catch(System.Exception e) {
                // An exception thrown while reading the arguments or inside Play itself reaches
                // Lua as an error whose message starts with "c# exception:".
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Change_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Change uses the same three positions as Play: title id, then difficulty, then
                // callback.
                int _titleId = LuaAPI.xlua_tointeger(L, 1);
                int _difficulty = LuaAPI.xlua_tointeger(L, 2);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 3);
                
                SysRequestScout.Change( _titleId, _difficulty, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int ChangeList_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // ChangeList takes no difficulty, so its callback moves up to stack position 2.
                int _titleId = LuaAPI.xlua_tointeger(L, 1);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestScout.ChangeList( _titleId, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int History_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // History takes only the callback, which sits at position 1.
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestScout.History( _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int Kamepon_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Kamepon is the only function here with four arguments: three ints, with the
                // callback last at position 4.
                int _titleId = LuaAPI.xlua_tointeger(L, 1);
                int _difficulty = LuaAPI.xlua_tointeger(L, 2);
                int _vectory = LuaAPI.xlua_tointeger(L, 3);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 4);
                
                SysRequestScout.Kamepon( _titleId, _difficulty, _vectory, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
    }
}
