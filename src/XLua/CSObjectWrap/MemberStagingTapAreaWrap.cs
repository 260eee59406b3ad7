/*
 * Lets Lua read and write two fields of MemberStagingTapArea: the instance field tapArea, holding
 * a UnityEngine.GameObject, and the static field instance. __Register puts the instance accessors
 * on the object metatable and the static ones on the class table, next to a no-argument
 * constructor. Instance accessors find the object at stack index 1; static ones have no object, so
 * the static setter's value sits at index 1 instead. Getters push one value and return 1, setters
 * return 0.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class MemberStagingTapAreaWrap
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction0; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction1; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction2; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction3; 
        static XLua.LuaDLL.lua_CSFunction cachedFunction4; 
        
		public MemberStagingTapAreaWrap()
		{
			
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MemberStagingTapArea);
			
			
			// Counts: no metamethods, no methods, one getter and one setter, matching the two
			// tapArea registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tapArea", _g_get_tapArea);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tapArea", _s_set_tapArea);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);
			
			// The last two counts are one static getter and one static setter, both for instance.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 1);
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "instance", _g_get_instance);
            
            
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "instance", _s_set_instance);
            
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The class table is the only stack slot in a valid call, so construction takes no
                // arguments.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    MemberStagingTapArea gen_ret = new MemberStagingTapArea();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MemberStagingTapArea constructor!");
        }
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_instance(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Reads the static field directly, so Lua sees whatever object C# last stored
			    // there, including one assigned through _s_set_instance.
			    translator.Push(L, MemberStagingTapArea.instance);
			    
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_tapArea(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MemberStagingTapArea gen_to_be_invoked = (MemberStagingTapArea)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.tapArea);
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_instance(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The value comes from index 1 because a static setter receives no object;
				// GetObject converts it to MemberStagingTapArea before the assignment.
				MemberStagingTapArea.instance = (MemberStagingTapArea)translator.GetObject(L, 1, typeof(MemberStagingTapArea));
            
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_tapArea(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MemberStagingTapArea gen_to_be_invoked = (MemberStagingTapArea)translator.FastGetCSObj(L, 1);
                // Self is at index 1 and the new GameObject at index 2; if either cast fails it
                // throws and the catch reports a Lua error.
                gen_to_be_invoked.tapArea = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
		
		
		
		
    }
}
