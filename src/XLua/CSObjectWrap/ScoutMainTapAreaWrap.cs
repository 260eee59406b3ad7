/*
 * Exposes ScoutMainTapArea to Lua. __Register installs one getter and one setter for its Collider
 * member plus a constructor that takes no arguments. Each callback finds the state's translator,
 * reads or writes the object at stack slot 1, and turns C# exceptions into Lua errors.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    #region ScoutMainTapAreaWrap
    public class ScoutMainTapAreaWrap
    {
        public ScoutMainTapAreaWrap()
        {
        }
		
		public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ScoutMainTapArea);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);
			
			Utils.RegisterFunc(L, -2, "Collider", _g_get_Collider);
            // Indexes -2 and -1 refer to the two tables left on top of the Lua stack by
            // BeginObjectRegister, and the _g_get_ and _s_set_ names pair them with getter and
            // setter.
            Utils.RegisterFunc(L, -1, "Collider", _s_set_Collider);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);
			// The object part is finished before the class part starts, and __CreateInstance is
			// handed over as the constructor.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(IntPtr L)
		{
		    try {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the constructor with no arguments, only the class table is on the
                // stack, so a top of exactly 1 selects the parameterless constructor. Any other
                // count falls through to the invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    ScoutMainTapArea gen_ret = new ScoutMainTapArea();
                    translator.Push(L, gen_ret);
                    return 1;
                }
        	} catch (Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to ScoutMainTapArea constructor!");
        }
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
		static int _g_get_Collider(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainTapArea gen_to_be_invoked = (ScoutMainTapArea)translator.FastGetCSObj(L, 1);
                // This pushes the current Collider, which may be null.
                translator.Push(L, gen_to_be_invoked.Collider);
            } catch (Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that one value, the pushed Collider, is the result.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Collider(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    ScoutMainTapArea gen_to_be_invoked = (ScoutMainTapArea)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to a UnityEngine.BoxCollider. If GetObject returns an object
                // of any other type, the cast throws and the catch raises a Lua error.
                gen_to_be_invoked.Collider = (UnityEngine.BoxCollider)translator.GetObject(L, 2, typeof(UnityEngine.BoxCollider));
            } catch (Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
    }
    #endregion
    
}
