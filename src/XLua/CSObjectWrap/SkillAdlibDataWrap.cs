/*
 * Exposes SkillAdlibData to Lua as a plain record with six fields and no methods. __Register
 * installs a getter and setter per field on the instance metatable and makes __CreateInstance the
 * no-argument constructor. The integer fields mSkillAdlibID, mEffectId and mRateId cross the
 * boundary through xlua_pushinteger and xlua_tointeger. The flags mComedy, mAction and mSerious
 * use lua_pushboolean and lua_toboolean. Each accessor reads the target object from slot 1, and a
 * setter reads the new value from slot 2. Exceptions are caught and re-raised as Lua errors.
 */
using UnityEngine;


namespace XLua.CSObjectWrap
{
    public class SkillAdlibDataWrap
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SkillAdlibData);
			// Zero metamethods, zero methods, six getters and six setters; these counts track the
			// RegisterFunc calls below and must change with them.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 6, 6);
			
			
			
			// Each getter is keyed by the field's own name, so Lua reads data.mRateId or
			// data.mComedy directly, with no method call.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mSkillAdlibID", _g_get_mSkillAdlibID);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mComedy", _g_get_mComedy);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mAction", _g_get_mAction);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mSerious", _g_get_mSerious);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mEffectId", _g_get_mEffectId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mRateId", _g_get_mRateId);
			
			// Assignments such as data.mEffectId = 7 are routed here by name to the matching
			// setter.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mSkillAdlibID", _s_set_mSkillAdlibID);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mComedy", _s_set_mComedy);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mAction", _s_set_mAction);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mSerious", _s_set_mSerious);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mEffectId", _s_set_mEffectId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mRateId", _s_set_mRateId);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// With no static members registered, the class table only serves as the constructor,
			// e.g. CS.SkillAdlibData().
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }

        
		/// <summary>
		/// Marked as a native callback so it can be passed to the Lua runtime in AOT builds.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The class table itself occupies slot 1 when called, so a top of 1 means the
				// caller passed nothing else.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					SkillAdlibData gen_ret = new SkillAdlibData();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			// Reached when any argument is given: CS.SkillAdlibData(5) leaves 2 values on the
			// stack, skips the branch above and fails here.
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SkillAdlibData constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mSkillAdlibID(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                // Slot 1 is the record being read; an object of another type makes the cast throw,
                // and the catch reports it to Lua.
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger hands Lua an integer value; the return of 1 after the try
                // reports that one value.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.mSkillAdlibID);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mComedy(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                // Pushed as a real Lua boolean, so Lua code can test the flag directly in an if
                // without comparing to a number.
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.mComedy);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mAction(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.mAction);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mSerious(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.mSerious);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mEffectId(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.mEffectId);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mRateId(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.mRateId);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mSkillAdlibID(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                // Slot 2 is the right-hand side of the Lua assignment, read as an integer.
                gen_to_be_invoked.mSkillAdlibID = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mComedy(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false. So
                // data.mComedy = 0 or data.mComedy = "" stores true, while data.mComedy = nil
                // stores false.
                gen_to_be_invoked.mComedy = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mAction(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                // Same truthiness rule as mComedy: 0 stores true, nil stores false.
                gen_to_be_invoked.mAction = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mSerious(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                // Same truthiness rule as mComedy.
                gen_to_be_invoked.mSerious = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mEffectId(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                // Read as an integer from slot 2, as with mSkillAdlibID.
                gen_to_be_invoked.mEffectId = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mRateId(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibData gen_to_be_invoked = (SkillAdlibData)translator.FastGetCSObj(L, 1);
                // Read as an integer from slot 2, as with the other ID fields.
                gen_to_be_invoked.mRateId = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because they push nothing.
            return 0;
        }
        
		
		
		
		
    }
}
