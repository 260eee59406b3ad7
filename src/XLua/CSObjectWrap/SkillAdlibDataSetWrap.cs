/*
 * Exposes SkillAdlibDataSet to Lua through xLua. __Register puts the Clear method, plus a getter
 * and setter for each of the three list fields, on the instance metatable, and makes
 * __CreateInstance the constructor Lua reaches through the class table. Each callback finds the
 * ObjectTranslator bound to the Lua state, reads the target object from stack slot 1, and either
 * pushes a result or reads the assigned value from slot 2. Any C# exception becomes a Lua error,
 * and each callback returns the number of values it left for Lua.
 */
using UnityEngine;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class SkillAdlibDataSetWrap
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SkillAdlibDataSet);
			// The counts are 0 metamethods, 1 method, 3 getters and 3 setters, which match the
			// RegisterFunc calls below, so adding or removing a member means changing these
			// numbers too.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 3, 3);
			
			
			// As a METHOD_IDX entry it is called with colon syntax, set:Clear(), which puts the
			// object in slot 1 where _m_Clear reads it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
			// The getter and setter tables use the same field names, so reading
			// set.skillAdlibDataList goes through this getter, while assigning to it goes through
			// the matching setter registered below.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "skillAdlibDataList", _g_get_skillAdlibDataList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "skillAdlibLevelProbabilityDataList", _g_get_skillAdlibLevelProbabilityDataList);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "skillAdlibLevelEffectDataList", _g_get_skillAdlibLevelEffectDataList);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "skillAdlibDataList", _s_set_skillAdlibDataList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "skillAdlibLevelProbabilityDataList", _s_set_skillAdlibLevelProbabilityDataList);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "skillAdlibLevelEffectDataList", _s_set_skillAdlibLevelEffectDataList);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// No static getters or setters are registered; calling the class table from Lua, as in
			// CS.SkillAdlibDataSet(), runs __CreateInstance.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }

        
		/// <summary>
		/// The attribute lets this static method be handed to the native Lua runtime as a callback,
		/// which AOT builds such as IL2CPP need.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Calling the class table puts the class in slot 1, so a stack top of exactly 1
				// means no constructor arguments; CS.SkillAdlibDataSet(x) gives a top of 2, skips
				// this branch and ends at the invalid-arguments error.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					SkillAdlibDataSet gen_ret = new SkillAdlibDataSet();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// luaL_error raises a Lua error carrying the exception text, so the failure
				// reaches the Lua caller rather than propagating as a C# exception into native
				// code.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SkillAdlibDataSet constructor!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clear(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // Slot 1 is the object Clear was called on; if it is not a SkillAdlibDataSet the
                // cast throws and the catch turns that into a Lua error.
                SkillAdlibDataSet gen_to_be_invoked = (SkillAdlibDataSet)translator.FastGetCSObj(L, 1);
            
            
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    // Clear gives nothing back to Lua, so zero results are reported.
                    return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_skillAdlibDataList(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibDataSet gen_to_be_invoked = (SkillAdlibDataSet)translator.FastGetCSObj(L, 1);
                // The list object is pushed through the translator, which decides its Lua
                // representation; the return of 1 after the try reports that single value.
                translator.Push(L, gen_to_be_invoked.skillAdlibDataList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_skillAdlibLevelProbabilityDataList(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibDataSet gen_to_be_invoked = (SkillAdlibDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.skillAdlibLevelProbabilityDataList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_skillAdlibLevelEffectDataList(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibDataSet gen_to_be_invoked = (SkillAdlibDataSet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.skillAdlibLevelEffectDataList);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_skillAdlibDataList(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibDataSet gen_to_be_invoked = (SkillAdlibDataSet)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the right-hand side of the Lua assignment. GetObject converts it to
                // the requested List type, and a result of another type makes the cast throw,
                // which the catch reports as a Lua error.
                gen_to_be_invoked.skillAdlibDataList = (System.Collections.Generic.List<SkillAdlibData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<SkillAdlibData>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing on the stack for Lua.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_skillAdlibLevelProbabilityDataList(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibDataSet gen_to_be_invoked = (SkillAdlibDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.skillAdlibLevelProbabilityDataList = (System.Collections.Generic.List<SkillAdlibLevelProbabilityData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<SkillAdlibLevelProbabilityData>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_skillAdlibLevelEffectDataList(System.IntPtr L)
        {
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    			
                SkillAdlibDataSet gen_to_be_invoked = (SkillAdlibDataSet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.skillAdlibLevelEffectDataList = (System.Collections.Generic.List<SkillAdlibLevelEffectData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<SkillAdlibLevelEffectData>));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
