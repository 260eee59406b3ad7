/*
 * Exposes UIDialogBuyManager to Lua through xLua. __Register fills the type's instance and static
 * tables with static C# callbacks, and each callback later reads its arguments from the Lua stack,
 * calls the real member and pushes any result. Instance methods expect the manager object at stack
 * slot 1, with their arguments after it. The static TagName and UIDialogBuy accessors work on the
 * class itself and read or write a single value at slot 1. Every callback turns a thrown C#
 * exception into a Lua error that carries the exception text, so Lua code sees failures as
 * ordinary errors.
 */
using System;
using UnityEngine;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
		

namespace XLua.CSObjectWrap
{
    public class UIDialogBuyManagerWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // The translator is looked up from the Lua state pointer, so registration and every
            // callback below use the translator tied to that state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIDialogBuyManager);
            // The numeric arguments size the instance tables: no meta methods, four methods, no
            // getters and no setters. Keep these counts in step with the registrations below when
            // members are added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0);
			
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InSimpleMi", _m_InSimpleMi);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InConfirmMinor", _m_InConfirmMinor);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InBuyResult", _m_InBuyResult);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RefreshBuyDialog", _m_RefreshBuyDialog);
			
			
			
            // Ends the instance-side registration; the null arguments supply no custom indexers
            // and no array access.
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // Static side: __CreateInstance becomes the constructor Lua calls, and the last two
            // counts match the two static getters and two static setters registered next.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 2, 2);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "TagName", _g_get_TagName);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "UIDialogBuy", _g_get_UIDialogBuy);
			
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "TagName", _s_set_TagName);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "UIDialogBuy", _s_set_UIDialogBuy);

            
			Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// Called when Lua calls the class table, which occupies slot 1, so a stack size of exactly
        /// one means no constructor arguments. A call with one argument, such as
        /// UIDialogBuyManager(5), leaves two slots, skips the branch and raises the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UIDialogBuyManager gen_ret = new UIDialogBuyManager();
                    // Pushes the new object to Lua and returns 1, the number of Lua results.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error instead of returning normally; the int return only
                // satisfies the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UIDialogBuyManager constructor!");
            
        }
		
		
        
		/// <summary>
		/// Lua calls this as obj:InSimpleMi(title, body, callback). Slot 1 is the receiver, slots 2
		/// and 3 are the two strings, and slot 4 is converted to a System.Action. No argument count
		/// or type is checked here, unlike the overload dispatch in the other wrappers.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InSimpleMi(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // If slot 1 is not a UIDialogBuyManager, the cast or the call throws, and the
                // catch below turns that into a Lua error.
                UIDialogBuyManager gen_to_be_invoked = (UIDialogBuyManager)translator.FastGetCSObj(L, 1);
                            
                {
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    System.Action _confirmCall = translator.GetDelegate<System.Action>(L, 4);
                    
                    gen_to_be_invoked.InSimpleMi( _title, _body, _confirmCall );
                    
                    
                    
                    // Returns 0 because the method is void and nothing was pushed.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads one integer count from slot 2 and forwards it; no value goes back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InConfirmMinor(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogBuyManager gen_to_be_invoked = (UIDialogBuyManager)translator.FastGetCSObj(L, 1);
                            
                {
                    int count = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.InConfirmMinor( count );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same pattern as InConfirmMinor, with the button type integer in slot 2.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InBuyResult(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogBuyManager gen_to_be_invoked = (UIDialogBuyManager)translator.FastGetCSObj(L, 1);
                            
                {
                    int btnType = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.InBuyResult( btnType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes only the receiver in slot 1 and forwards the call with no arguments.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RefreshBuyDialog(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                UIDialogBuyManager gen_to_be_invoked = (UIDialogBuyManager)translator.FastGetCSObj(L, 1);
            
                
				
				gen_to_be_invoked.RefreshBuyDialog(  );
                    
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		/// <summary>
		/// Static getter: no receiver is read. It pushes the current static string and reports one
		/// result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TagName(RealStatePtr L)
        {
            try {
                LuaAPI.lua_pushstring(L, UIDialogBuyManager.TagName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the static UIDialogBuy reference through the translator, so Lua receives that
        /// object rather than a new one.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UIDialogBuy(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, UIDialogBuyManager.UIDialogBuy);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
        
		
        
        /// <summary>
        /// Static setter: the new value sits at slot 1 because no receiver precedes it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TagName(RealStatePtr L)
        {
            try {
                UIDialogBuyManager.TagName = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The value in slot 1 is converted with GetObject and cast to UIDialogBuy. If the
        /// conversion or cast throws, the error goes back to Lua before the static field is
        /// assigned.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UIDialogBuy(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                UIDialogBuyManager.UIDialogBuy = (UIDialogBuy)translator.GetObject(L, 1, typeof(UIDialogBuy));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
