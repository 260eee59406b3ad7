/*
 * Exposes StoryEmoMain to Lua with a constructor that takes no arguments and read-write access to
 * two fields: animator, a UnityEngine.Animator, and crlPos, a UnityEngine.GameObject. __Register
 * fills the getter and setter tables and then binds the constructor. Each callback finds the Lua
 * state's ObjectTranslator and reads the object from stack slot 1 and, when setting, the new value
 * from slot 2. Any C# exception reaches Lua as an error carrying the exception text.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class StoryEmoMainWrap 
    {
		public StoryEmoMainWrap()
		{
		}

		public static void __Register(System.IntPtr L) 
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(StoryEmoMain);
			// No methods are registered, and the two 2s equal the two getters and two setters
			// below; these counts must change along with the registrations.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
			
			
			
			// Getters go in the table at -2 and setters in the table at -1, both under the same
			// field names.
			Utils.RegisterFunc(L, -2, "animator", _g_get_animator);
			Utils.RegisterFunc(L, -2, "crlPos", _g_get_crlPos);
			
			Utils.RegisterFunc(L, -1, "animator", _s_set_animator);
			Utils.RegisterFunc(L, -1, "crlPos", _s_set_crlPos);
            
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // Binds __CreateInstance as the constructor; no static members are added before
		    // EndClassRegister.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            Utils.EndClassRegister(type, L, translator);
		}

        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a stack of exactly one value, as left by a call with no arguments, builds
                // an object; any argument leads to the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    StoryEmoMain __cl_gen_ret = new StoryEmoMain();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryEmoMain constructor!");
            
        }
        
		
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_animator(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryEmoMain __cl_gen_to_be_invoked = (StoryEmoMain)translator.FastGetCSObj(L, 1);
                // Pushes the Animator currently stored in the field as the single result, matching
                // the return of 1.
                translator.Push(L, __cl_gen_to_be_invoked.animator);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_crlPos(RealStatePtr L)
        {
            
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryEmoMain __cl_gen_to_be_invoked = (StoryEmoMain)translator.FastGetCSObj(L, 1);
                // Pushes the GameObject held in crlPos; an exception from a wrong receiver type in
                // slot 1 is reported to Lua below.
                translator.Push(L, __cl_gen_to_be_invoked.crlPos);
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_animator(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryEmoMain __cl_gen_to_be_invoked = (StoryEmoMain)translator.FastGetCSObj(L, 1);
				// A value that does not convert to an Animator fails the cast, so the field stays
				// unchanged and Lua gets the error.
				__cl_gen_to_be_invoked.animator = (UnityEngine.Animator)translator.GetObject(L, 2, typeof(UnityEngine.Animator));
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_crlPos(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryEmoMain __cl_gen_to_be_invoked = (StoryEmoMain)translator.FastGetCSObj(L, 1);
				// Same conversion-then-assign order for crlPos, so a value that is not a
				// GameObject never replaces the current one.
				__cl_gen_to_be_invoked.crlPos = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
		
    }
}
