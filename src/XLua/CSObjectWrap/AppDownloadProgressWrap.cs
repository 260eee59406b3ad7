using System;
using System.IO;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class AppDownloadProgressWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppDownloadProgress);
			// The counts 0, 3, 1, 0 match the three instance methods and one getter registered
			// below.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 1, 0);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Create", _m_Create);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Delete", _m_Delete);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetSpeed", _m_ResetSpeed);
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SecTimeout", _g_get_SecTimeout);
            
            
                Utils.EndObjectRegister(type, L, translator, null, null, 
		            null, null, null);

		        // The field count of 9 is one more than the eight static functions below. The 2 is
		        // for the static getters IsLong and IsOn.
		        Utils.BeginClassRegister(type, L, __CreateInstance, 9, 2, 0);
		    
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DownloadAsset", _m_DownloadAsset_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DownloadAssetLong", _m_DownloadAssetLong_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "UnloadResource", _m_UnloadResource_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Init", _m_Init_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DownloadStart", _m_DownloadStart_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "OnShort", _m_OnShort_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetProgress", _m_SetProgress_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Off", _m_Off_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "IsLong", _g_get_IsLong);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "IsOn", _g_get_IsOn);
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
				// Only the no-argument constructor exists. Slot 1 is the class table, so the stack
				// holds exactly one value.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					AppDownloadProgress gen_ret = new AppDownloadProgress();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppDownloadProgress constructor!");
            
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DownloadAsset_xlua_st_(RealStatePtr L)
        {
            try
            {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                {
                    // This is a static call, so the path comes from slot 1. The returned Request
                    // is pushed as the single result.
                    string _path = LuaDLL.Lua.lua_tostring(L, 1);
                    
                        AppResourceManager.Request __cl_gen_ret = AppDownloadProgress.DownloadAsset( _path );
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DownloadAssetLong_xlua_st_(RealStatePtr L)
        {
            try
            {
                
                {
                    // Nothing is pushed back, so no translator lookup is needed and zero results
                    // are returned.
                    string _path = LuaDLL.Lua.lua_tostring(L, 1);
                    
                    AppDownloadProgress.DownloadAssetLong( _path );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Create(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the instance and slot 2 the URL. Neither is checked for count or type.
                AppDownloadProgress gen_to_be_invoked = (AppDownloadProgress)translator.FastGetCSObj(L, 1);
            
                
                {
                    string _url = LuaDLL.Lua.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.Create( _url );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Delete(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDownloadProgress gen_to_be_invoked = (AppDownloadProgress)translator.FastGetCSObj(L, 1);
            
            	
                {
					
                    gen_to_be_invoked.Delete(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource_xlua_st_(RealStatePtr L)
        {
            try
            {
                
                {
					
                    AppDownloadProgress.UnloadResource(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init_xlua_st_(RealStatePtr L)
        {
            try
            {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                
                {
                    string _assetSetName = LuaDLL.Lua.lua_tostring(L, 1);
                    // The Lua functions in slots 2 and 3 are wrapped as System.Action and may be
                    // kept by C# after this call. Disposing the LuaEnv while such delegates are
                    // still held fails.
                    System.Action _okCallback = translator.GetDelegate<System.Action>(L, 2);
                    System.Action _cancelCallback = translator.GetDelegate<System.Action>(L, 3);
                    
                    AppDownloadProgress.Init( _assetSetName, _okCallback, _cancelCallback );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_DownloadStart_xlua_st_(RealStatePtr L)
        {
            try
            {
                
                {
					
                    // The static calls DownloadStart, OnShort and Off take no arguments and ignore
                    // any values Lua passes.
                    AppDownloadProgress.DownloadStart(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnShort_xlua_st_(RealStatePtr L)
        {
            try
            {
                
                {
					
                    AppDownloadProgress.OnShort(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetProgress_xlua_st_(RealStatePtr L)
        {
            try
            {
    		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // A value in slot 1 of another type fails the cast and comes back to Lua as a Lua
			    // error.
			    AppAssetOrder.Info _info = (AppAssetOrder.Info)translator.GetObject(L, 1, typeof(AppAssetOrder.Info));
                
                {
                    
                    AppDownloadProgress.SetProgress( _info );
                    
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Off_xlua_st_(RealStatePtr L)
        {
            try
            {
                
                {
					
                    AppDownloadProgress.Off(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetSpeed(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDownloadProgress gen_to_be_invoked = (AppDownloadProgress)translator.FastGetCSObj(L, 1);
            
            	
                {
					
                    gen_to_be_invoked.ResetSpeed(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) 
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SecTimeout(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppDownloadProgress gen_to_be_invoked = (AppDownloadProgress)translator.FastGetCSObj(L, 1);
                // SecTimeout reaches Lua as a number, so Lua sees it as a floating-point value.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.SecTimeout);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// This is a class-level getter read from the class table, so there is no instance slot and
        /// no translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsLong(RealStatePtr L)
        {
            try {
			
                LuaDLL.Lua.lua_pushboolean(L, AppDownloadProgress.IsLong);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_IsOn(RealStatePtr L)
        {
            try {
			
                LuaDLL.Lua.lua_pushboolean(L, AppDownloadProgress.IsOn);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
