/*
 * Binds FluxSoundScriptableData for Lua. __Register adds a getter and a setter for each of its
 * five fields (id, playType, cueSheet, cueName and streaming) and a constructor that takes no
 * arguments. Getters read the object in stack slot 1 and push one converted value. Setters read
 * the new value from slot 2 and push nothing. The int field crosses as a Lua integer, the three
 * strings as Lua strings and streaming as a Lua boolean. Any C# exception inside a callback
 * becomes a Lua error carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FluxSoundScriptableDataWrap 
    {
        
        
        public FluxSoundScriptableDataWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxSoundScriptableData);
			// Zero metamethods, zero methods, five getters and five setters, in agreement with the
			// ten RegisterFunc calls below; a new field needs a getter and a setter registered and
			// both counts raised.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 0, 5, 5, -1);
			
			
			// Getter callbacks go into the table at stack index -2 and setters into the one at -1,
			// both created by BeginObjectRegister, so one Lua name such as "id" maps to a read
			// callback and a write callback.
			XLua.Utils.RegisterFunc(L, -2, "id", _g_get_id);
            XLua.Utils.RegisterFunc(L, -2, "playType", _g_get_playType);
            XLua.Utils.RegisterFunc(L, -2, "cueSheet", _g_get_cueSheet);
            XLua.Utils.RegisterFunc(L, -2, "cueName", _g_get_cueName);
            XLua.Utils.RegisterFunc(L, -2, "streaming", _g_get_streaming);
            XLua.Utils.RegisterFunc(L, -1, "id", _s_set_id);
            XLua.Utils.RegisterFunc(L, -1, "playType", _s_set_playType);
            XLua.Utils.RegisterFunc(L, -1, "cueSheet", _s_set_cueSheet);
            XLua.Utils.RegisterFunc(L, -1, "cueName", _s_set_cueName);
            XLua.Utils.RegisterFunc(L, -1, "streaming", _s_set_streaming);
            
			
			XLua.Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Attaches __CreateInstance as the constructor reached through the class, with zero
		    // static getters and setters.
		    XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			   
			XLua.Utils.EndClassRegister(type, L, translator);
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// One stack value means Lua passed no constructor arguments; a call such as
				// FluxSoundScriptableData(1) leaves two values and reaches the invalid-arguments
				// error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					FluxSoundScriptableData gen_ret = new FluxSoundScriptableData();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// The exception is concatenated into the message, so the Lua error shows its type,
				// text and C# stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to FluxSoundScriptableData constructor!");
            
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_id(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // FastGetCSObj returns the C# object behind slot 1, the receiver in obj.id; if
			    // that is not a FluxSoundScriptableData the cast throws and the catch reports it.
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                // The int field is pushed as a Lua integer, so Lua always sees a whole number.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.id);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_playType(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                // The three string getters share this pattern and differ only in the field they
                // read.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.playType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cueSheet(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.cueSheet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_cueName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.cueName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_streaming(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.streaming);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Each getter returns 1 because it pushed exactly one value.
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_id(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as an integer for the int field id.
                gen_to_be_invoked.id = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_playType(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                // lua_tostring also accepts a Lua number and yields its text, so playType = 3 from
                // Lua stores "3"; cueSheet and cueName behave the same way.
                gen_to_be_invoked.playType = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cueSheet(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.cueSheet = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_cueName(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.cueName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_streaming(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSoundScriptableData gen_to_be_invoked = (FluxSoundScriptableData)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false, so
                // streaming = 0 from Lua stores true.
                gen_to_be_invoked.streaming = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing and so report zero results.
            return 0;
        }
        
		
		
		
		
    }
}
