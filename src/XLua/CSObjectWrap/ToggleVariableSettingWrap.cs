/*
 * Exposes ToggleVariableSetting to Lua through xLua: __Register puts a Setup method and a getter
 * and setter for m_toggleInput on the instance metatable, and a no-argument constructor on the
 * class table. Each callback finds the ObjectTranslator for the Lua state, reads self from stack
 * slot 1 and any arguments after it, then calls into the C# object. Any C# exception is turned
 * into a Lua error carrying the exception text, so failures surface as errors in the calling Lua
 * script.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ToggleVariableSettingWrap
    {
		public ToggleVariableSettingWrap()
		{
		}

		public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(ToggleVariableSetting);
			// The counts given here agree with what is registered before EndObjectRegister: one
			// method, one getter, one setter. Keep them in step when adding or removing a
			// RegisterFunc call.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 1, 1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Setup", _m_Setup);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_toggleInput", _g_get_m_toggleInput);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_toggleInput", _s_set_m_toggleInput);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a call with exactly one value on the Lua stack builds an instance; the
				// constructor takes no arguments, so a call with extra arguments falls through to
				// the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					var gen_ret = new ToggleVariableSetting();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to ToggleVariableSetting constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Setup(System.IntPtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ToggleVariableSetting gen_to_be_invoked = (ToggleVariableSetting)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    // Arguments are read by position with no count check: self is in slot 1, then
                    // the name, listener list, callback and flag in slots 2 to 5. A missing slot 5
                    // reads as false, since lua_toboolean treats nil and absent values as false.
                    string _variableName = LuaAPI.lua_tostring(L, 2);
                    System.Collections.Generic.List<TextFx.PresetEffectSetting.VariableStateListener> _listeners = (System.Collections.Generic.List<TextFx.PresetEffectSetting.VariableStateListener>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<TextFx.PresetEffectSetting.VariableStateListener>));
                    System.Action _valueChanged = translator.GetDelegate<System.Action>(L, 4);
                    bool _value = LuaAPI.lua_toboolean(L, 5);
                    
                    gen_to_be_invoked.Setup( _variableName, _listeners, _valueChanged, _value );
                    
                    
                    
                    // Returning 0 tells Lua that Setup yields no values.
                    return 0;
                }
                
            }
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_toggleInput(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ToggleVariableSetting gen_to_be_invoked = (ToggleVariableSetting)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_toggleInput);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_toggleInput(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                ToggleVariableSetting gen_to_be_invoked = (ToggleVariableSetting)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted and cast to a Toggle; a value of another type
                // throws inside the try and is reported as a Lua error.
                gen_to_be_invoked.m_toggleInput = (UnityEngine.UI.Toggle)translator.GetObject(L, 2, typeof(UnityEngine.UI.Toggle));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
