/*
 * Exposes LessonUnitSelTapArea to Lua through xLua, with a per-object tapArea property, a static
 * instance property and a no-argument constructor. __Register wires each callback into the object
 * and class tables of a Lua state. Each callback finds that state's translator, reads its
 * arguments from the Lua stack and pushes any result back. C# exceptions are turned into Lua
 * errors.
 */
using System;
using UnityEngine;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class LessonUnitSelTapAreaWrap 
    {
        
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LessonUnitSelTapArea);
			// The trailing counts size the object tables for the one getter and one setter
			// registered below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tapArea", _g_get_tapArea);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "tapArea", _s_set_tapArea);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Supplies __CreateInstance as the constructor and sizes the class tables for the
		    // static instance getter and setter.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 1);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "instance", _g_get_instance);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "instance", _s_set_instance);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Only an exact stack size of one builds an object; any other count skips
			    // construction and reaches the invalid-arguments error below.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
			    {
			        LessonUnitSelTapArea gen_ret = new LessonUnitSelTapArea();
					translator.Push(L, gen_ret);
			        // Returning 1 tells Lua that one value, the new object, was pushed.
			        return 1;
			    }
				
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LessonUnitSelTapArea constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_instance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				
                translator.Push(L, LessonUnitSelTapArea.instance);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tapArea(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Stack slot 1 holds the Lua-side object whose field is read.
				LessonUnitSelTapArea gen_to_be_invoked = (LessonUnitSelTapArea)translator.FastGetCSObj(L, 1);
				
                translator.Push(L, gen_to_be_invoked.tapArea);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_instance(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A static setter has no receiver, so the new value sits in slot 1 rather than
				// slot 2.
				LessonUnitSelTapArea.instance = (LessonUnitSelTapArea)translator.GetObject(L, 1, typeof(LessonUnitSelTapArea));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results, since a setter pushes nothing.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tapArea(IntPtr L)
        {
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				LessonUnitSelTapArea gen_to_be_invoked = (LessonUnitSelTapArea)translator.FastGetCSObj(L, 1);
				// The receiver is in slot 1 and the assigned GameObject in slot 2.
				gen_to_be_invoked.tapArea = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
