/*
 * Exposes PresentItemMain to Lua: Lua can construct it, call Set, SetBtnEvent and Remove, read
 * Data, and both read and write the four members itemTexture, labelInfo, btnInfo and newInfo.
 * __Register builds the instance method, getter and setter tables, then the class table with
 * __CreateInstance as constructor. Methods and getters take the instance from slot 1. Setters also
 * take the new value from slot 2 and convert it with GetObject to the member's declared type.
 * Exceptions in any callback become Lua errors.
 */
using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class PresentItemMainWrap
    {
        public PresentItemMainWrap()
        {
		}
		
		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(PresentItemMain);
			// The counts 3, 5 and 4 match the three methods, five getters and four setters
			// registered next.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 5, 4, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Set", (XLua.LuaDLL.lua_CSFunction)_m_Set);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBtnEvent", (XLua.LuaDLL.lua_CSFunction)_m_SetBtnEvent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Remove", (XLua.LuaDLL.lua_CSFunction)_m_Remove);
			
			// Data has a getter but no setter here, so Lua can read it but cannot assign it
			// through this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Data", (XLua.LuaDLL.lua_CSFunction)_g_get_Data);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "itemTexture", (XLua.LuaDLL.lua_CSFunction)_g_get_itemTexture);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelInfo", (XLua.LuaDLL.lua_CSFunction)_g_get_labelInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnInfo", (XLua.LuaDLL.lua_CSFunction)_g_get_btnInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "newInfo", (XLua.LuaDLL.lua_CSFunction)_g_get_newInfo);
            
			// The setters cover the four members that also have getters, all except Data.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "itemTexture", (XLua.LuaDLL.lua_CSFunction)_s_set_itemTexture);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelInfo", (XLua.LuaDLL.lua_CSFunction)_s_set_labelInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnInfo", (XLua.LuaDLL.lua_CSFunction)_s_set_btnInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "newInfo", (XLua.LuaDLL.lua_CSFunction)_s_set_newInfo);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
		    
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Builds an object only when the stack holds exactly one value. For example, two
                // values skip this branch and end in the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    PresentItemMain gen_ret = new PresentItemMain();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PresentItemMain constructor!");
            
        }
		
		
        
		
        
        
        
		/// <summary>
		/// Slot 2 is converted to PresentItemMain.PresentData with GetObject, and the result is
		/// cast. If the converted object is not a PresentData, the cast throws and the error is
		/// reported to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Set(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
            
            
                
                PresentItemMain.PresentData gen_param0 = (PresentItemMain.PresentData)translator.GetObject(L, 2, typeof(PresentItemMain.PresentData));
                
                gen_to_be_invoked.Set( gen_param0 );

                
                
                
                
                // Returns 0 because Set has no result to push.
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Turns the Lua function in slot 2 into an Action&lt;long&gt;, so the handler Lua passes
		/// should accept one number argument.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetBtnEvent(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
            
            
                
                System.Action<long> gen_param0 = translator.GetDelegate<System.Action<long>>(L, 2);
                
                gen_to_be_invoked.SetBtnEvent( gen_param0 );

                
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes only the instance in slot 1 and passes no arguments to Remove.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Remove(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
            
            
                
                gen_to_be_invoked.Remove(  );

                
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Pushes the Data member of the instance as the getter's single result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Data(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Data);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        /// <summary>
        /// This getter and the three after it share a pattern: push the member, then return 1 once
        /// the try has finished without an exception.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_itemTexture(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.itemTexture);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_labelInfo(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_btnInfo(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.btnInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_newInfo(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.newInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter pattern: slot 1 is the instance and slot 2 the value, converted with GetObject to
        /// UITexture. It returns 0 because assignment leaves nothing for Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_itemTexture(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.itemTexture = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        /// <summary>
        /// Slot 2 must convert to PresentItemMain.LabelInfo, or the cast throws and Lua gets an
        /// error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_labelInfo(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelInfo = (PresentItemMain.LabelInfo)translator.GetObject(L, 2, typeof(PresentItemMain.LabelInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        /// <summary>
        /// Same as the other setters but for BtnInfo. The value is converted and cast before it is
        /// stored in btnInfo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_btnInfo(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.btnInfo = (PresentItemMain.BtnInfo)translator.GetObject(L, 2, typeof(PresentItemMain.BtnInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        /// <summary>
        /// The last setter. Its type must match the one registered under "newInfo" so that a Lua
        /// assignment to that name reaches it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_newInfo(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentItemMain gen_to_be_invoked = (PresentItemMain)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.newInfo = (PresentItemMain.NewInfo)translator.GetObject(L, 2, typeof(PresentItemMain.NewInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
