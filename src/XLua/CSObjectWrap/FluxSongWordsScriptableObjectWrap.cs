/*
 * Makes FluxSongWordsScriptableObject usable from Lua. __Register adds the instance methods Add
 * and Clear, a getter and a setter for dataList, and a constructor that takes no arguments, each
 * keyed by name in the tables xLua builds for the type. Add takes a FluxSongWordsScriptableData,
 * the type bound by FluxSongWordsScriptableDataWrap, so Lua can create entries with that binding
 * and pass them in. Every callback finds the translator for the calling state, takes its target
 * from slot 1 and reports C# exceptions as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FluxSongWordsScriptableObjectWrap 
    {
        
        
        public FluxSongWordsScriptableObjectWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxSongWordsScriptableObject);
			// The counts 0, 2, 1, 1 agree with the registrations below: two methods, one getter
			// and one setter.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
			
			
			// Methods go into the table at -3, which sits below the getter table at -2 and the
			// setter table at -1 that BeginObjectRegister pushed.
			XLua.Utils.RegisterFunc(L, -3, "Add", _m_Add);
            XLua.Utils.RegisterFunc(L, -3, "Clear", _m_Clear);
            XLua.Utils.RegisterFunc(L, -2, "dataList", _g_get_dataList);
            XLua.Utils.RegisterFunc(L, -1, "dataList", _s_set_dataList);
            
			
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
				// A single stack value means the constructor got no arguments; any argument falls
				// through to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					FluxSongWordsScriptableObject gen_ret = new FluxSongWordsScriptableObject();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to FluxSongWordsScriptableObject constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Add(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FluxSongWordsScriptableObject gen_to_be_invoked = (FluxSongWordsScriptableObject)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is cast explicitly, so an object of another type throws
                // InvalidCastException, which the catch turns into a Lua error before Add runs.
                FluxSongWordsScriptableData data = (FluxSongWordsScriptableData)translator.GetObject(L, 2, typeof(FluxSongWordsScriptableData));
                
                    gen_to_be_invoked.Add( data );
                
                
                
                // Add and Clear return nothing in C#, so both report zero Lua results.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clear(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FluxSongWordsScriptableObject gen_to_be_invoked = (FluxSongWordsScriptableObject)translator.FastGetCSObj(L, 1);
                
                    gen_to_be_invoked.Clear(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dataList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSongWordsScriptableObject gen_to_be_invoked = (FluxSongWordsScriptableObject)translator.FastGetCSObj(L, 1);
                // The array goes to Lua as one value through the translator, which matches the
                // return count of 1.
                translator.Push(L, gen_to_be_invoked.dataList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dataList(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    FluxSongWordsScriptableObject gen_to_be_invoked = (FluxSongWordsScriptableObject)translator.FastGetCSObj(L, 1);
                // Assigning replaces the whole array; the explicit cast throws for any object that
                // is not a FluxSongWordsScriptableData array, and the catch reports it.
                gen_to_be_invoked.dataList = (FluxSongWordsScriptableData[])translator.GetObject(L, 2, typeof(FluxSongWordsScriptableData[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
