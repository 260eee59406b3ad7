/*
 * Exposes EnvelopContent to Lua through xLua. __Register fills the object metatable with one
 * method, Execute, and with a getter and a setter each for targetRoot and the four pad values,
 * then registers a class table whose creator is __CreateInstance. Every callback follows the same
 * path: look up the ObjectTranslator for the calling Lua state, take the C# instance from stack
 * slot 1, read or write one member, and return how many values it left on the Lua stack. Any C#
 * exception is caught and raised in Lua as an error carrying the exception text, so failures reach
 * the Lua caller instead of escaping the native callback.
 */
using System;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaDLL = XLua.LuaDLL.Lua;
    public class EnvelopContentWrap 
    {
        
		public static void __Register(IntPtr L)
		{
			// Each Lua state has its own translator, and looking it up by L ties every
			// registration below to this state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EnvelopContent);
			
            // The counts 0, 1, 5, 5 agree with the registrations that follow: no metamethods, one
            // method, five getters and five setters. Adding or removing a RegisterFunc call here
            // means changing the matching count as well.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 5, 5, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Execute", _m_Execute);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "targetRoot", _g_get_targetRoot);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "padLeft", _g_get_padLeft);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "padRight", _g_get_padRight);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "padBottom", _g_get_padBottom);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "padTop", _g_get_padTop);
			
			// Setters reuse the getter names. The getter table serves reads such as obj.padLeft,
			// and the setter table serves assignments such as obj.padLeft = 4.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "targetRoot", _s_set_targetRoot);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "padLeft", _s_set_padLeft);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "padRight", _s_set_padRight);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "padBottom", _s_set_padBottom);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "padTop", _s_set_padTop);
            
			
		    Utils.EndObjectRegister(type, L, translator, null, null,
		        null, null, null);

		    // __CreateInstance becomes the class table's creator, so calling the class from Lua
		    // builds a new EnvelopContent.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// When Lua calls the class, the class table itself sits in slot 1, so a top of
				// exactly 1 means the call had no arguments. For example, EnvelopContent() has top
				// 1 and succeeds, while EnvelopContent(5) has top 2 and falls through to the
				// invalid-arguments error.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					
					EnvelopContent gen_ret = new EnvelopContent();
					translator.Push(L, gen_ret);
                    
					// One result, the new object, is reported back to Lua.
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached only when the argument count did not fit the parameterless constructor.
			return LuaDLL.luaL_error(L, "invalid arguments to EnvelopContent constructor!");
            
        }
		
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Execute(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver, so a colon call such as obj:Execute() yields obj here.
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.Execute(  );
                    
                    
                    
                    // Execute produces nothing for Lua, so zero results are reported.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_targetRoot(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
			
			    // targetRoot is an object and goes through the translator's general Push, while
			    // the pad values below are pushed as plain Lua integers.
			    translator.Push(L, gen_to_be_invoked.targetRoot);
			
			
			
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only after the push has succeeded, so Lua receives exactly one value.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_padLeft(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
			
			    
			        // The pad value arrives in Lua as an integer rather than as a wrapped object.
			        LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.padLeft);
			    
			
			
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_padRight(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
			
			    
			        LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.padRight);
			    
			
			
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_padBottom(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
			
			    
			        LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.padBottom);
			    
			
			
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_padTop(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
			
			    
			        LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.padTop);
			    
			
			
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_targetRoot(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // The new Transform comes from slot 2, the right-hand side of the Lua assignment.
                // Slot 1 is still the object being modified.
                gen_to_be_invoked.targetRoot = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
			
			} catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters leave nothing on the stack, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_padLeft(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                // Slot 2 is read with the integer conversion, the counterpart of the integer push
                // in the getter.
                gen_to_be_invoked.padLeft = LuaDLL.xlua_tointeger(L, 2);
			
			} catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_padRight(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.padRight = LuaDLL.xlua_tointeger(L, 2);
			
			} catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_padBottom(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.padBottom = LuaDLL.xlua_tointeger(L, 2);
			
			} catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_padTop(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EnvelopContent gen_to_be_invoked = (EnvelopContent)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.padTop = LuaDLL.xlua_tointeger(L, 2);
			
			} catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
