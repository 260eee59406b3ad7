/*
 * Exposes DigestUnitSelCtrlUpdateBtn to Lua through xLua. __Register builds the method table and
 * the constructor entry on the Lua state, and each static callback then runs when Lua calls one of
 * those entries. Every callback finds the ObjectTranslator for the state, takes the receiver from
 * stack slot 1, converts the other Lua arguments, calls the C# member and returns how many values
 * it pushed. In and Out choose one of three call shapes by argument count, while SetActive and
 * OnAwake read fixed slots without checking the count.
 */
using UnityEngine;
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class DigestUnitSelCtrlUpdateBtnWrap
    {
		private static XLua.LuaDLL.lua_CSFunction cachedFunction1;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction2;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction3;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction4;
		private static XLua.LuaDLL.lua_CSFunction cachedFunction5;
        
		public DigestUnitSelCtrlUpdateBtnWrap()
		{
		}
		/// <summary>
		/// Has to run before Lua uses the type. It registers four instance methods into the table
		/// at index -3 and the constructor into the class table. The counts passed to
		/// BeginObjectRegister match the calls that follow: no metamethods, four methods, no
		/// getters and no setters.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DigestUnitSelCtrlUpdateBtn);
			Utils.BeginObjectRegister(type, L, ot, 0, 4, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "SetActive", _m_SetActive);
			Utils.RegisterFunc(L, -3, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, -3, "In", _m_In);
			Utils.RegisterFunc(L, -3, "Out", _m_Out);
			Utils.EndObjectRegister(type, L, ot, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, ot);
		}
		/// <summary>
		/// Runs when Lua calls the class table as a constructor. A stack that holds exactly one
		/// value has no arguments besides the called table, which is the only shape the
		/// parameterless constructor accepts. The new object is pushed and 1 is returned as the
		/// result count. Any other stack size falls through to the invalid-arguments error.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
		{
			try {
				ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					DigestUnitSelCtrlUpdateBtn __cl_gen_ret = new DigestUnitSelCtrlUpdateBtn();
					ot.Push(L, __cl_gen_ret);
					
					return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				// luaL_error raises a Lua error carrying the exception text, so the failure
				// reaches the Lua caller and does not unwind a C# exception through the native
				// callback. Its return value is never used, because luaL_error does not return
				// normally.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
			
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestUnitSelCtrlUpdateBtn constructor!");
			
		}
		
		
		/// <summary>
		/// Called as obj:SetActive(flag), so slot 1 is the receiver and slot 2 is the flag.
		/// lua_toboolean turns nil, false or a missing argument into false and any other value into
		/// true; for example, obj:SetActive(0) passes true, because 0 is truthy in Lua. Returns 0
		/// because nothing is pushed.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetActive(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelCtrlUpdateBtn gen_to_be_invoked = (DigestUnitSelCtrlUpdateBtn)ot.FastGetCSObj(L, 1);
            
			    
                {
                    bool _isOpen = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SetActive( _isOpen );
                    
                    
                    
                    return 0;
                }
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Wraps the Lua function in slot 2 as an Action&lt;Action&lt;bool&gt;&gt;, so the C# side
		/// can call it later and hand it an Action&lt;bool&gt;. The argument count is not checked.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnAwake(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelCtrlUpdateBtn gen_to_be_invoked = (DigestUnitSelCtrlUpdateBtn)ot.FastGetCSObj(L, 1);
            
			    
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
		/// Dispatches on the exact argument count, with slot 1 as the receiver. A count of 3 passes
		/// both callbacks, 2 passes onBegin with a null onComplete, and 1 passes null for both. For
		/// example, obj:In(f) has a count of 2 and becomes In(f, null).
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_In(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelCtrlUpdateBtn gen_to_be_invoked = (DigestUnitSelCtrlUpdateBtn)ot.FastGetCSObj(L, 1);
            
            
                int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
                // If a slot fails Assignable here, the later branches cannot match either, because
                // they need a different count. So obj:In(f, 5) ends at the invalid-arguments
                // error.
                if(gen_param_count == 3&& ot.Assignable<GameObjectDelegate>(L, 2)&& ot.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate onBegin = ot.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate onComplete = ot.GetDelegate<GameObjectDelegate>(L, 3);
                    gen_to_be_invoked.In( onBegin, onComplete );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& ot.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate onBegin = ot.GetDelegate<GameObjectDelegate>(L, 2);
                    gen_to_be_invoked.In( onBegin, null );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    gen_to_be_invoked.In( null, null );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when no branch matched. An exception thrown inside a branch is reported
            // by the catch above instead.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestUnitSelCtrlUpdateBtn.In!");
        }
        
		/// <summary>
		/// Mirrors _m_In branch for branch, with the same null defaults for omitted callbacks, but
		/// calls Out.
		/// </summary>
		[XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Out(IntPtr L)
        {
            try {
            
			    ObjectTranslator ot = ObjectTranslatorPool.Instance.Find(L);
			    DigestUnitSelCtrlUpdateBtn gen_to_be_invoked = (DigestUnitSelCtrlUpdateBtn)ot.FastGetCSObj(L, 1);
            
            
                int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 3&& ot.Assignable<GameObjectDelegate>(L, 2)&& ot.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate onBegin = ot.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate onComplete = ot.GetDelegate<GameObjectDelegate>(L, 3);
                    gen_to_be_invoked.Out( onBegin, onComplete );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& ot.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate onBegin = ot.GetDelegate<GameObjectDelegate>(L, 2);
                    gen_to_be_invoked.Out( onBegin, null );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    gen_to_be_invoked.Out( null, null );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to DigestUnitSelCtrlUpdateBtn.Out!");
        }
        
		
		
		
		
    }
}
