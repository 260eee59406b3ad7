/*
 * Exposes FriendItem instances to Lua but gives Lua no way to create one: the class-table
 * constructor always raises an error, so scripts must obtain FriendItem objects some other way.
 * Instances get twelve methods and a Parent property that Lua can read and assign. Every instance
 * callback takes the receiver from stack slot 1, forwards to the same-named FriendItem member and
 * returns how many results it pushed. That is one for the three query methods and the getter, and
 * none for the other methods and the setter. Exceptions raised inside any member reach Lua as
 * errors carrying the exception text.
 */
using System;
using XLua;
using System.Collections.Generic;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FriendItemWrap 
    {
        public FriendItemWrap() {}
        public static void __Register(System.IntPtr L)
        {
    		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(FriendItem);
    		// The counts 0, 12, 1, 1 are metamethods, methods, getters and setters. They match the
    		// twelve METHOD_IDX registrations and the single Parent getter and setter below, so
    		// keep them in step when members change.
    		Utils.BeginObjectRegister(type, L, translator, 0, 12, 1, 1, -1);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetType", _m_GetType);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPath", _m_GetPath);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFriendData", _m_GetFriendData);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "ResetScrollView", _m_ResetScrollView);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "Refresh", _m_Refresh);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "FlowerOKRefresh", _m_FlowerOKRefresh);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshInit", _m_RefreshInit);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "Show", _m_Show);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "Hide", _m_Hide);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "On", _m_On);
    		Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
    		
			// With these two entries, reading obj.Parent in Lua goes through _g_get_Parent and
			// assigning obj.Parent = x goes through _s_set_Parent.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Parent", _g_get_Parent);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Parent", _s_set_Parent);
            
            
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class table gets no functions, and its count of 1 follows the pattern of the
		    // other wrappers: one more than the number of registered functions.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		    
		/// <summary>
		/// Every call fails with the no-constructor error, whatever arguments Lua passes.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
        
			try {
			
				return LuaDLL.Lua.luaL_error(L, "FriendItem does not have a constructor!");
            
        } catch(System.Exception gen_e) {
            return LuaDLL.Lua.luaL_error(L, "c# exception: " + gen_e);
        }
        }
		
		
		
		
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetType(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // Slot 1 must hold the FriendItem receiver. A colon call such as item:GetType()
                // supplies it, while a dot call without the item leaves the wrong value there, the
                // cast throws, and Lua sees the error.
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        // This GetType is FriendItem's own method returning
                        // AppSceneFriend.ItemType, the same type FriendFriend.GetType returns, not
                        // System.Object.GetType.
                        AppSceneFriend.ItemType gen_ret = gen_to_be_invoked.GetType(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetPath(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        string gen_ret = gen_to_be_invoked.GetPath(  );
                        // As in FriendFriendWrap, the path goes back as a raw Lua string rather
                        // than through the translator.
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFriendData(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        System.Collections.Generic.List<FriendData> gen_ret = gen_to_be_invoked.GetFriendData(  );
                        // The list goes through translator.Push, the route this file uses for
                        // every non-string result.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// None of the void methods from here on reads past slot 1, so extra Lua arguments are
        /// ignored rather than rejected, and each returns 0, giving the Lua caller no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ResetScrollView(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        gen_to_be_invoked.ResetScrollView(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Refresh, FlowerOKRefresh and RefreshInit are separate entry points with identical
        /// calling shape; the wrapper passes nothing but the receiver to each.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Refresh(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        gen_to_be_invoked.Refresh(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_FlowerOKRefresh(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        gen_to_be_invoked.FlowerOKRefresh(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RefreshInit(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        gen_to_be_invoked.RefreshInit(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Show(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    // lua_toboolean follows Lua truth rules: only nil and false give false. So
                    // item:Show() with no argument passes false, and item:Show(0) passes true
                    // because 0 is truthy in Lua.
                    bool _enable = LuaDLL.Lua.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.Show( _enable );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Hide(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        // Hide takes no flag, unlike Show; only the receiver is read.
                        gen_to_be_invoked.Hide(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// In, On and Out follow the same no-argument, no-result pattern as Hide.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        gen_to_be_invoked.In(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_On(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        gen_to_be_invoked.On(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Out(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                        gen_to_be_invoked.Out(  );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// The getter pushes Parent through the translator and returns 1 after the try block. If
        /// the receiver cast or the property read throws, the catch raises a Lua error instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parent(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Parent);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Parent(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                FriendItem gen_to_be_invoked = (FriendItem)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is fetched with FriendMain as the expected type and then
                // cast. Any exception from the fetch, the cast or the Parent setter itself
                // surfaces as a Lua error.
                gen_to_be_invoked.Parent = (FriendMain)translator.GetObject(L, 2, typeof(FriendMain));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The setter returns 0 because an assignment produces no values on the Lua side.
            return 0;
        }
        
		
		
		
		
    }
}
