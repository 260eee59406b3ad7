/*
 * Exposes the static members of CriManaPlugin to Lua through xLua. __Register leaves the instance
 * table empty and fills the class table with seven static functions, four static getters and two
 * static setters. Each callback reads its arguments from index 1 upward and forwards them to the
 * matching static member. It pushes back at most one result and turns any C# exception into a Lua
 * error. An instance can be built from Lua, but only when no arguments follow the class, and it
 * has no members of its own there. The wrapper adds no checks of its own, such as on argument
 * types or on whether the library has been initialized.
 */
using System;
using UnityEngine;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class CriManaPluginWrap
    {
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(CriManaPlugin);
            // All zero counts: no metamethods, methods, getters or setters are registered for
            // instances, so a CriManaPlugin object has nothing of its own reachable from Lua.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The count of 8 class fields is one more than the seven static functions below,
            // followed by 4 static getters and 2 static setters; these numbers must follow the
            // registrations when any are added or removed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 8, 4, 2);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetConfigParameters", _m_SetConfigParameters_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetConfigAdditonalParameters_VITA", _m_SetConfigAdditonalParameters_VITA_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "InitializeLibrary", _m_InitializeLibrary_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "FinalizeLibrary", _m_FinalizeLibrary_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetCuePointFormatDelimiter", _m_SetCuePointFormatDelimiter_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SetDecodeThreadPriorityAndroidExperimental", _m_SetDecodeThreadPriorityAndroidExperimental_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "criManaUnity_GetAllocatedHeapSize", _m_criManaUnity_GetAllocatedHeapSize_xlua_st_);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "isInitialized", _g_get_isInitialized);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "isMultithreadedRenderingEnabled", _g_get_isMultithreadedRenderingEnabled);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "cuePointFormatDelimiter", _g_get_cuePointFormatDelimiter);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "renderingEventOffset", _g_get_renderingEventOffset);
			
			// Only cuePointFormatDelimiter and renderingEventOffset get setters; isInitialized and
			// isMultithreadedRenderingEnabled are registered for reading only.
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "cuePointFormatDelimiter", _s_set_cuePointFormatDelimiter);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "renderingEventOffset", _s_set_renderingEventOffset);
            
			Utils.EndClassRegister(type, L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack height of exactly 1 is the only accepted case: CriManaPlugin() builds
                // and pushes an instance, while CriManaPlugin(5) gives a height of 2 and falls
                // through to the argument error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    CriManaPlugin gen_ret = new CriManaPlugin();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached only when the stack height is not 1, because the success path
            // returns from inside the try.
            return LuaAPI.luaL_error(L, "invalid arguments to CriManaPlugin constructor!");
            
        }
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetConfigParameters_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                {
                    // Arguments map by position, index 1 to minimum, 2 to max_path and 3 to
                    // max_path_strings; any value other than nil or false makes minimum true.
                    System.Boolean _minimum = LuaAPI.lua_toboolean(L, 1);
                    System.Int32 _max_path = LuaAPI.xlua_tointeger(L, 2);
                    System.Int32 _max_path_strings = LuaAPI.xlua_tointeger(L, 3);
                    
                    CriManaPlugin.SetConfigParameters( _minimum, _max_path, _max_path_strings );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetConfigAdditonalParameters_VITA_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                {
                    // The same positional mapping as SetConfigParameters applies here, for
                    // rif_ext, hio_buffer_size and max_streams.
                    System.Boolean _rif_ext = LuaAPI.lua_toboolean(L, 1);
                    System.Int32 _hio_buffer_size = LuaAPI.xlua_tointeger(L, 2);
                    System.Int32 _max_streams = LuaAPI.xlua_tointeger(L, 3);
                    
                    CriManaPlugin.SetConfigAdditonalParameters_VITA( _rif_ext, _hio_buffer_size, _max_streams );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitializeLibrary_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                {
                    // InitializeLibrary and FinalizeLibrary are forwarded without consulting
                    // isInitialized, so repeated or out-of-order calls from Lua reach
                    // CriManaPlugin unchanged.
                    CriManaPlugin.InitializeLibrary(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FinalizeLibrary_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                {
                    CriManaPlugin.FinalizeLibrary(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetCuePointFormatDelimiter_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                {
                    // The delimiter is read from index 1. Assigning cuePointFormatDelimiter from
                    // Lua instead writes the static member directly rather than going through
                    // SetCuePointFormatDelimiter.
                    System.String _delimiter = LuaAPI.lua_tostring(L, 1);
                    
                    CriManaPlugin.SetCuePointFormatDelimiter( _delimiter );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetDecodeThreadPriorityAndroidExperimental_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                {
                    // The priority is passed straight through as an integer; this wrapper imposes
                    // no range on it.
                    System.Int32 _priority = LuaAPI.xlua_tointeger(L, 1);
                    
                    CriManaPlugin.SetDecodeThreadPriorityAndroidExperimental( _priority );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_criManaUnity_GetAllocatedHeapSize_xlua_st_(System.IntPtr L)
        {
            try {
            
            
                {
                    
                    uint gen_ret = CriManaPlugin.criManaUnity_GetAllocatedHeapSize(  );
                    // The heap size is pushed as unsigned, so a value such as 3,000,000,000 keeps
                    // its value in Lua rather than going through a signed 32-bit int.
                    LuaAPI.xlua_pushuint(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
		
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isInitialized(System.IntPtr L)
        {
            try {
			    // Static getters take no instance: each reads the static member and pushes one
			    // value, and the try covers only that read and push.
			    LuaAPI.lua_pushboolean(L, CriManaPlugin.isInitialized);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isMultithreadedRenderingEnabled(System.IntPtr L)
        {
            try {
			    LuaAPI.lua_pushboolean(L, CriManaPlugin.isMultithreadedRenderingEnabled);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cuePointFormatDelimiter(System.IntPtr L)
        {
            try {
			    // The delimiter getter reads the same static member that both the setter and
			    // SetCuePointFormatDelimiter can change, so Lua sees whichever write happened
			    // last.
			    LuaAPI.lua_pushstring(L, CriManaPlugin.cuePointFormatDelimiter);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_renderingEventOffset(System.IntPtr L)
        {
            try {
			    // renderingEventOffset is pushed as an integer here and read back as one by its
			    // setter, so Lua handles it as a whole number in both directions.
			    LuaAPI.xlua_pushinteger(L, CriManaPlugin.renderingEventOffset);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cuePointFormatDelimiter(System.IntPtr L)
        {
            try {
			    // For a static setter the new value sits at index 1 because no instance precedes
			    // it; returning 0 pushes nothing back.
			    CriManaPlugin.cuePointFormatDelimiter = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_renderingEventOffset(System.IntPtr L)
        {
            try {
			    // The value is converted with xlua_tointeger without any type check, so the
			    // wrapper does not reject a Lua value of the wrong type before assigning it.
			    CriManaPlugin.renderingEventOffset = LuaAPI.xlua_tointeger(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
