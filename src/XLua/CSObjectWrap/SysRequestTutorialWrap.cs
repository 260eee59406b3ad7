/*
 * Exposes five static SysRequestTutorial functions to Lua and rejects construction from Lua.
 * GetMainTutorialID and IsSub return their result straight to Lua: an integer and a boolean, each
 * counted as one result. SetMainTutorialID, TitleRequest and SetSub push nothing and report only
 * through an enStatusCode callback. IsSub and SetSub both read a TutorialSubDef.ScreenType at
 * position 1 through the translator. Every function converts C# exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class SysRequestTutorialWrap 
    {
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                
				return LuaAPI.luaL_error(L, "SysRequestTutorial does not have a constructor!");
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(SysRequestTutorial);
			
			
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, 
			    null);
			
			// The count 6 is one above the five functions registered below.
			Utils.BeginClassRegister(type, L, __CreateInstance, 6, 0, 0);
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetMainTutorialID", GetMainTutorialID_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetMainTutorialID", SetMainTutorialID_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "TitleRequest", TitleRequest_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "IsSub", IsSub_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetSub", SetSub_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int GetMainTutorialID_xlua_st_(RealStatePtr L)
        {
            try {
                
			    
                    // No translator lookup is needed here: nothing is read from the stack, and the
                    // int result is pushed directly.
                    int gen_ret = SysRequestTutorial.GetMainTutorialID(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                // Returning 1 hands the pushed integer back as the Lua call's single result.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int SetMainTutorialID_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // Reads the new id at position 1 and the callback at 2; the result arrives only
                // through the callback.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestTutorial.SetMainTutorialID( _id, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int TitleRequest_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // TitleRequest takes only the callback, at position 1.
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 1);
                
                SysRequestTutorial.TitleRequest( _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int IsSub_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // The enum argument is read with the translator's Get overload for ScreenType
                // rather than with xlua_tointeger.
                TutorialSubDef.ScreenType _type;translator.Get(L, 1, out _type);
                
                    bool gen_ret = SysRequestTutorial.IsSub( _type );
                    // The boolean result is pushed, and the return of 1 below makes it the call's
                    // single value in Lua.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int SetSub_xlua_st_(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			    
                // SetSub reads the same ScreenType at position 1 as IsSub, then the callback at 2,
                // and pushes nothing.
                TutorialSubDef.ScreenType _type;translator.Get(L, 1, out _type);
                System.Action<Comm.Api.enStatusCode> _onFinished = translator.GetDelegate<System.Action<Comm.Api.enStatusCode>>(L, 2);
                
                SysRequestTutorial.SetSub( _type, _onFinished );
                
                
                
                return 0;
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
		
    }
}
