/*
 * Makes FluxSoundScriptableObject usable from Lua. __Register adds the instance methods Add and
 * Clear, a getter and a setter for dataList, and a constructor that takes no arguments. Add takes
 * a FluxSoundScriptableData, the type bound by FluxSoundScriptableDataWrap, so Lua can build
 * entries with that binding and hand them to this object. Every callback looks up the translator
 * for the calling state, takes the target from slot 1 and turns C# exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FluxSoundScriptableObjectWrap 
    {
        
        
        public FluxSoundScriptableObjectWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(FluxSoundScriptableObject);
			// The counts 0, 2, 1, 1 agree with the calls below: two methods, one getter and one
			// setter.
			XLua.Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1, -1);
			
			
			// Methods use the table at -3, under the getter table at -2 and the setter table at -1
			// pushed by BeginObjectRegister, so these calls stay before EndObjectRegister.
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
				// Only a call with no constructor arguments leaves one stack value; anything else
				// reaches the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					FluxSoundScriptableObject gen_ret = new FluxSoundScriptableObject();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to FluxSoundScriptableObject constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Add(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                FluxSoundScriptableObject gen_to_be_invoked = (FluxSoundScriptableObject)translator.FastGetCSObj(L, 1);
                // The explicit cast throws for an object of another type, and the catch reports it
                // to Lua before Add is called.
                FluxSoundScriptableData data = (FluxSoundScriptableData)translator.GetObject(L, 2, typeof(FluxSoundScriptableData));
                
                    gen_to_be_invoked.Add( data );
                
                
                
                // Add and Clear are void, so neither pushes a Lua result.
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
            
                FluxSoundScriptableObject gen_to_be_invoked = (FluxSoundScriptableObject)translator.FastGetCSObj(L, 1);
                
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
			    FluxSoundScriptableObject gen_to_be_invoked = (FluxSoundScriptableObject)translator.FastGetCSObj(L, 1);
                // The array reaches Lua as a single value pushed by the translator, matching the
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
			    FluxSoundScriptableObject gen_to_be_invoked = (FluxSoundScriptableObject)translator.FastGetCSObj(L, 1);
                // The whole array is replaced; a value that is not a FluxSoundScriptableData array
                // fails the cast and becomes a Lua error.
                gen_to_be_invoked.dataList = (FluxSoundScriptableData[])translator.GetObject(L, 2, typeof(FluxSoundScriptableData[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
