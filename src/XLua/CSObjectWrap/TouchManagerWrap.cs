/*
 * Exposes TouchManager to Lua so scripts can create one, call Reset, and read or install its six
 * touch-event delegates for press, drag and flick. __Register binds those callbacks onto the
 * instance metatable and a no-argument constructor onto the class table. Every callback finds the
 * ObjectTranslator for the Lua state, takes self from stack slot 1, and turns a C# exception into
 * a Lua error. Setters convert the Lua value in slot 2 into the delegate type each field expects.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class TouchManagerWrap
    {
		public TouchManagerWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(TouchManager);
			// The counts match what follows: one method, six getters and six setters. Change them
			// together with the RegisterFunc lines.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 6, 6);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Reset", _m_Reset);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnPress", _g_get_OnPress);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnDragStart", _g_get_OnDragStart);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnDrag", _g_get_OnDrag);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnDragOver", _g_get_OnDragOver);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnDragEnd", _g_get_OnDragEnd);
            
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnFlick", _g_get_OnFlick);
            
			// Setters reuse the getters' names but go into a separate table index, so reading and
			// assigning the same key reach different callbacks.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnPress", _s_set_OnPress);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnDragStart", _s_set_OnDragStart);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnDrag", _s_set_OnDrag);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnDragOver", _s_set_OnDragOver);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnDragEnd", _s_set_OnDragEnd);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnFlick", _s_set_OnFlick);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The class table gets only the constructor; no static members are registered between
		    // BeginClassRegister and EndClassRegister.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call leaving exactly one value on the stack constructs a TouchManager;
				// extra arguments reach the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new TouchManager();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count check fails; luaL_error raises the Lua error
            // and does not return normally.
            return LuaAPI.luaL_error(L, "invalid arguments to TouchManager constructor!");
            
        }
        
		
        
		/// <summary>
		/// Reset is registered as an instance method, so Lua must call it with self as the first
		/// argument, for example with colon syntax, to put the object in slot 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Reset(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Reset takes no arguments, so only self in slot 1 is read; anything passed after
                // it is ignored.
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.Reset(  );
                    
                    
                    
                    // Returns 0: nothing is pushed, so the Lua call yields no values.
                    return 0;
                }
                
            }
			catch(Exception gen_e) {
				// A C# exception from Reset becomes a Lua error whose message starts with "c#
				// exception:" followed by the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnPress(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                // The getters hand Lua the delegate currently stored in the field, so a script can
                // call or keep it; each returns 1 for the single pushed value.
                translator.Push(L, gen_to_be_invoked.OnPress);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnDragStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnDragStart);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnDrag(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnDrag);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnDragOver(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnDragOver);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnDragEnd(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnDragEnd);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnFlick(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnFlick);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnPress(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                // Assignment replaces the whole delegate, dropping any handlers already combined
                // into OnPress from C#. OnPress converts to BoolDelegate, unlike the drag and
                // flick fields.
                gen_to_be_invoked.OnPress = translator.GetDelegate<TouchManager.BoolDelegate>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnDragStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                // OnDragStart takes a VoidDelegate; a Lua function assigned here is wrapped by the
                // translator as that type.
                gen_to_be_invoked.OnDragStart = translator.GetDelegate<TouchManager.VoidDelegate>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnDrag(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                // OnDrag converts to VectorDelegate, so the Lua function installed here must match
                // that delegate's parameters.
                gen_to_be_invoked.OnDrag = translator.GetDelegate<TouchManager.VectorDelegate>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnDragOver(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                // OnDragOver alone uses ObjectDelegate, so its Lua handler follows that delegate's
                // parameters rather than those of the other drag handlers.
                gen_to_be_invoked.OnDragOver = translator.GetDelegate<TouchManager.ObjectDelegate>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnDragEnd(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                // If the conversion throws, the assignment never happens and the old handler stays
                // in place; the error is reported to Lua.
                gen_to_be_invoked.OnDragEnd = translator.GetDelegate<TouchManager.VoidDelegate>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnFlick(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                TouchManager gen_to_be_invoked = (TouchManager)translator.FastGetCSObj(L, 1);
                // OnFlick is the third VoidDelegate field; because it shares that type with
                // OnDragStart and OnDragEnd, one Lua function could be installed on all three.
                gen_to_be_invoked.OnFlick = translator.GetDelegate<TouchManager.VoidDelegate>(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 0 after storing OnFlick, since a setter leaves nothing on the Lua stack for
            // the caller.
            return 0;
        }
        
		
		
		
		
    }
}
