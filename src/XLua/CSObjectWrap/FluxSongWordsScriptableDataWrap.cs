/*
 * Exposes FluxSongWordsScriptableData to Lua through xLua. __Register installs, for one Lua state,
 * a getter and a setter for each of its two fields, wordsId and words, plus a constructor that
 * takes no arguments. Each callback looks up the ObjectTranslator for the calling state and takes
 * the target object from stack slot 1. It then converts between Lua and C# values and turns any C#
 * exception into a Lua error that carries the exception text. Lua can reach the callbacks only
 * after __Register has filled the type's tables.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FluxSongWordsScriptableDataWrap 
    {
        
        
        public FluxSongWordsScriptableDataWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxSongWordsScriptableData);
			// The counts 0, 0, 2, 2 agree with what follows: no metamethods, no methods, two
			// getters and two setters.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
			
			
			// Index -2 is the getter table and -1 the setter table that BeginObjectRegister leaves
			// on the stack, so every RegisterFunc call has to stay between the Begin and End
			// calls.
			XLua.Utils.RegisterFunc(L, -2, "wordsId", _g_get_wordsId);
            XLua.Utils.RegisterFunc(L, -2, "words", _g_get_words);
            XLua.Utils.RegisterFunc(L, -1, "wordsId", _s_set_wordsId);
            XLua.Utils.RegisterFunc(L, -1, "words", _s_set_words);
            
			
			XLua.Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			   
			XLua.Utils.EndClassRegister(type, L, translator);
        }
        
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call with no constructor arguments leaves exactly one value on the stack;
				// any extra argument skips this branch and reaches the invalid-arguments error
				// below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					FluxSongWordsScriptableData gen_ret = new FluxSongWordsScriptableData();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to FluxSongWordsScriptableData constructor!");
            
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_wordsId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 holds the receiver, as in obj.wordsId; if it is not a
			    // FluxSongWordsScriptableData the cast throws and the catch reports it to Lua.
			    FluxSongWordsScriptableData gen_to_be_invoked = (FluxSongWordsScriptableData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.wordsId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Getters return 1, the number of values they pushed.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_words(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSongWordsScriptableData gen_to_be_invoked = (FluxSongWordsScriptableData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.words);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_wordsId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSongWordsScriptableData gen_to_be_invoked = (FluxSongWordsScriptableData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.wordsId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_words(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSongWordsScriptableData gen_to_be_invoked = (FluxSongWordsScriptableData)translator.FastGetCSObj(L, 1);
                // lua_tostring also accepts a Lua number and yields its text, so words = 5 from
                // Lua stores "5".
                gen_to_be_invoked.words = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
