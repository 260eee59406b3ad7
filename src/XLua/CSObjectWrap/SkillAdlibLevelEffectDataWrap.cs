/*
 * Exposes SkillAdlibLevelEffectData to Lua as a four-field record with a no-argument constructor
 * and no methods. mEffectId and mSkillLevel travel as integers, mStringId as a string and
 * mEffectValue as a Lua number. Every accessor takes the target object from slot 1, and setters
 * take the assigned value from slot 2. C# exceptions are converted into Lua errors.
 */
using UnityEngine;


namespace XLua.CSObjectWrap
{
    public class SkillAdlibLevelEffectDataWrap
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SkillAdlibLevelEffectData);
			// Zero metamethods and methods, four getters and four setters, matching the
			// registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 4, 4);
			
			
			
			// Getter names equal the field names, so Lua writes effect.mSkillLevel to read a
			// field.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mEffectId", _g_get_mEffectId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mSkillLevel", _g_get_mSkillLevel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mStringId", _g_get_mStringId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mEffectValue", _g_get_mEffectValue);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mEffectId", _s_set_mEffectId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mSkillLevel", _s_set_mSkillLevel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mStringId", _s_set_mStringId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mEffectValue", _s_set_mEffectValue);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Only the constructor is installed on the class table; no static members are
			// registered.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }

        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A top of 1 means only the class table is on the stack, i.e. the caller passed no
				// arguments.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					SkillAdlibLevelEffectData gen_ret = new SkillAdlibLevelEffectData();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			// Any extra argument lands here, e.g. CS.SkillAdlibLevelEffectData(1) has a top of 2.
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SkillAdlibLevelEffectData constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mEffectId(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibLevelEffectData gen_to_be_invoked = (SkillAdlibLevelEffectData)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua integer; the return of 1 below reports the single value.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.mEffectId);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mSkillLevel(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibLevelEffectData gen_to_be_invoked = (SkillAdlibLevelEffectData)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.mSkillLevel);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mStringId(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibLevelEffectData gen_to_be_invoked = (SkillAdlibLevelEffectData)translator.FastGetCSObj(L, 1);
                // Strings use the lua_pushstring and lua_tostring pair, unlike the integer fields,
                // which use the xlua_ integer calls.
                XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.mStringId);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mEffectValue(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibLevelEffectData gen_to_be_invoked = (SkillAdlibLevelEffectData)translator.FastGetCSObj(L, 1);
                // lua_pushnumber pushes a floating-point Lua number, so a value like 1.5 reaches
                // Lua without truncation, unlike the fields pushed with xlua_pushinteger.
                XLua.LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.mEffectValue);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mEffectId(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibLevelEffectData gen_to_be_invoked = (SkillAdlibLevelEffectData)translator.FastGetCSObj(L, 1);
                // Slot 2 is the value being assigned, read as an integer.
                gen_to_be_invoked.mEffectId = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mSkillLevel(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibLevelEffectData gen_to_be_invoked = (SkillAdlibLevelEffectData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mSkillLevel = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mStringId(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibLevelEffectData gen_to_be_invoked = (SkillAdlibLevelEffectData)translator.FastGetCSObj(L, 1);
                // The assigned value in slot 2 is read back into a C# string.
                gen_to_be_invoked.mStringId = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mEffectValue(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibLevelEffectData gen_to_be_invoked = (SkillAdlibLevelEffectData)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double, so an integer written from Lua, such as
                // effect.mEffectValue = 3, arrives as 3.0.
                gen_to_be_invoked.mEffectValue = XLua.LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Nothing is pushed, so zero results are reported.
            return 0;
        }
        
		
		
		
		
    }
}
