/*
 * Makes DigestUnitSelDialogContWScrollGuestSel callable from Lua through xLua, registering three
 * instance methods and a parameterless constructor. Each method callback takes the receiver from
 * stack slot 1 and turns any Lua functions that follow into C# delegates before forwarding them.
 * None of these callbacks checks the argument count, so extra Lua arguments are ignored.
 */
using UnityEngine;
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class DigestUnitSelDialogContWScrollGuestSelWrap
    {
		private static XLua.LuaDLL.lua_CSFunction cachedFunction1;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction2;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction3;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction4;
        
		public DigestUnitSelDialogContWScrollGuestSelWrap()
		{
		}
		/// <summary>
		/// Registers OnAwake, ScrollViewCameraOnStart and ScrollViewCameraOnFilter at index -3,
		/// matching the method count of 3 given to BeginObjectRegister. No getters, setters or
		/// static members are exposed.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DigestUnitSelDialogContWScrollGuestSel);
			Utils.BeginObjectRegister(type, L, ot, 0, 3, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, -3, "ScrollViewCameraOnStart", _m_ScrollViewCameraOnStart);
			Utils.RegisterFunc(L, -3, "ScrollViewCameraOnFilter", _m_ScrollViewCameraOnFilter);
			Utils.EndObjectRegister(type, L, ot, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, ot);
		}
		/// <summary>
		/// Builds an instance only when the stack holds just the called class table. Any
		/// constructor argument leads to the invalid-arguments error.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
		{
			try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					DigestUnitSelDialogContWScrollGuestSel __cl_gen_ret = new DigestUnitSelDialogContWScrollGuestSel();
					ot.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
			
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestUnitSelDialogContWScrollGuestSel constructor!");
			
		}
		
		
		/// <summary>
		/// Converts the Lua function in slot 2 into an Action&lt;Action&lt;bool&gt;&gt;, the same
		/// delegate shape that OnAwake takes in the update-button wrapper.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnAwake(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDialogContWScrollGuestSel gen_to_be_invoked = (DigestUnitSelDialogContWScrollGuestSel)ot.FastGetCSObj(L, 1);
            
			    
                {
                    System.Action<System.Action<bool>> act = ot.GetDelegate<System.Action<System.Action<bool>>>(L, 2);
                    gen_to_be_invoked.OnAwake( act );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Slot 2 becomes callback and slot 3 becomes doubleclickCallback, both typed
		/// Action&lt;int, GameObject&gt;. Swapping the two functions in a Lua call swaps which
		/// parameter each one fills.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ScrollViewCameraOnStart(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDialogContWScrollGuestSel gen_to_be_invoked = (DigestUnitSelDialogContWScrollGuestSel)ot.FastGetCSObj(L, 1);
            
			    
                {
                    System.Action<int, UnityEngine.GameObject> callback = ot.GetDelegate<System.Action<int, UnityEngine.GameObject>>(L, 2);
                    System.Action<int, UnityEngine.GameObject> doubleclickCallback = ot.GetDelegate<System.Action<int, UnityEngine.GameObject>>(L, 3);
                    
                    gen_to_be_invoked.ScrollViewCameraOnStart( callback, doubleclickCallback );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes no Lua arguments besides the receiver and returns no values.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ScrollViewCameraOnFilter(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelDialogContWScrollGuestSel gen_to_be_invoked = (DigestUnitSelDialogContWScrollGuestSel)ot.FastGetCSObj(L, 1);
            
			    
                {
                    
                    gen_to_be_invoked.ScrollViewCameraOnFilter(  );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
