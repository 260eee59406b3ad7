/*
 * Exposes seven ExchangeDialogManager instance methods and a no-argument constructor to Lua.
 * __Register puts each static callback into the type's method table under its Lua-visible name,
 * then sets __CreateInstance as the class creator. Every callback follows one path: find the
 * ObjectTranslator for the Lua state L, take the target object from stack slot 1, convert the
 * remaining slots to C# arguments, call the method and return 0 because nothing is pushed back.
 * InItemInfo, InCloseLimited and InEndLimited choose an overload by argument count and type, while
 * the others read their slots by position without checks. Any C# exception becomes a Lua error
 * carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Keeps no state of its own; each call works only from the Lua stack and the translator it
    /// looks up for that state.
    /// </summary>
    public class ExchangeDialogManagerWrap
    {

		public ExchangeDialogManagerWrap()
		{
		}
		
		/// <summary>
		/// Must run for a Lua state before scripts there use ExchangeDialogManager. The method
		/// count of 7 given to BeginObjectRegister matches the seven RegisterFunc calls, so adding
		/// or removing a method means changing both. Index -3 addresses the method table that
		/// BeginObjectRegister leaves on the stack, so the RegisterFunc calls must stay between
		/// BeginObjectRegister and EndObjectRegister.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ExchangeDialogManager);
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "InItemInfo", (XLua.LuaDLL.lua_CSFunction)_m_InItemInfo);
			Utils.RegisterFunc(L, -3, "InCardDetail", (XLua.LuaDLL.lua_CSFunction)_m_InCardDetail);
			Utils.RegisterFunc(L, -3, "InConfirmExchange", (XLua.LuaDLL.lua_CSFunction)_m_InConfirmExchange);
			Utils.RegisterFunc(L, -3, "InResultExchange", (XLua.LuaDLL.lua_CSFunction)_m_InResultExchange);
			Utils.RegisterFunc(L, -3, "InCloseLimited", (XLua.LuaDLL.lua_CSFunction)_m_InCloseLimited);
			Utils.RegisterFunc(L, -3, "InEndLimited", (XLua.LuaDLL.lua_CSFunction)_m_InEndLimited);
			Utils.RegisterFunc(L, -3, "InSimpleMi", (XLua.LuaDLL.lua_CSFunction)_m_InSimpleMi);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			// Makes __CreateInstance the function Lua runs when the class itself is called, as in
			// ExchangeDialogManager().
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}
		
		/// <summary>
		/// The attribute lets native Lua code call this static method on AOT platforms such as
		/// IL2CPP.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Slot 1 holds the called class table, so a stack top of exactly 1 means no
				// constructor arguments were given. Any extra argument skips this branch and ends
				// in the invalid-arguments error below.
				if (LuaAPI.lua_gettop(L) == 1) {
					ExchangeDialogManager gen_ret = new ExchangeDialogManager();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Converts the exception, including its full ToString text, into a Lua error so it
				// does not escape the callback into native code.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ExchangeDialogManager constructor!");
		}
		
		
        
		
        
        /// <summary>
        /// Dispatches between two InItemInfo overloads by stack size, where slot 1 is always the
        /// target. For example, obj:InItemInfo(info) gives a top of 2 and takes the first branch,
        /// while obj:InItemInfo(12, 300) gives a top of 3 and takes the second. Any other shape
        /// falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InItemInfo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // FastGetCSObj returns the C# object bound to slot 1. The cast throws if that
                // object is of another type, and the catch below turns the throw into a Lua error.
                ExchangeDialogManager gen_to_be_invoked = (ExchangeDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject>(L, 2)) 
                {
                    Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject _eventInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject));
                    
                    gen_to_be_invoked.InItemInfo( _eventInfo );
                    
                    
                    
                    // Returning 0 tells Lua this call leaves no results on the stack.
                    return 0;
                }
                // Requires a real Lua number in slot 2, so a numeric string there does not select
                // this overload.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& translator.Assignable<System.Nullable<int>>(L, 3)) 
                {
                    int _cardID = LuaAPI.xlua_tointeger(L, 2);
                    System.Nullable<int> _cardRetUseMoney;translator.Get(L, 3, out _cardRetUseMoney);
                    
                    gen_to_be_invoked.InItemInfo( _cardID, _cardRetUseMoney );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when neither branch matched and nothing threw.
            return LuaAPI.luaL_error(L, "invalid arguments to ExchangeDialogManager.InItemInfo!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InCardDetail(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeDialogManager gen_to_be_invoked = (ExchangeDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                // Slot 2 is converted with no count or type check. GetObject performs the
                // conversion, and the cast then decides whether the value fits.
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject _eventInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject));
                
                gen_to_be_invoked.InCardDetail( _eventInfo );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Arguments are taken by position: card ID from slot 2, then _eventInfo, _hasItemInfo and
        /// _needItemInfo from slots 3 to 5. They are passed to the C# method in that same order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InConfirmExchange(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeDialogManager gen_to_be_invoked = (ExchangeDialogManager)translator.FastGetCSObj(L, 1);
            
            
                int _cardID = LuaAPI.xlua_tointeger(L, 2);
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject _eventInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)translator.GetObject(L, 3, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject));
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject _hasItemInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)translator.GetObject(L, 4, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject));
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject _needItemInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)translator.GetObject(L, 5, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject));
                
                gen_to_be_invoked.InConfirmExchange( _cardID, _eventInfo, _hasItemInfo, _needItemInfo );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Unlike InConfirmExchange, the event info comes before the card ID here. Slot 2 is the
        /// event info, slot 3 the ID, and slot 4 a Lua function turned into an Action.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InResultExchange(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeDialogManager gen_to_be_invoked = (ExchangeDialogManager)translator.FastGetCSObj(L, 1);
            
            
                Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject _eventInfo = (Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject)translator.GetObject(L, 2, typeof(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject));
                int _cardID = LuaAPI.xlua_tointeger(L, 3);
                // GetDelegate wraps the Lua value in slot 4 as a C# Action that the manager can
                // invoke later to call back into Lua.
                System.Action _onOK = translator.GetDelegate<System.Action>(L, 4);
                
                gen_to_be_invoked.InResultExchange( _eventInfo, _cardID, _onOK );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Accepts an optional callback. obj:InCloseLimited(fn) gives a top of 2 and passes fn as
        /// an Action. obj:InCloseLimited() gives a top of 1 and passes null. A second argument that
        /// is not assignable to Action falls through to the error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InCloseLimited(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeDialogManager gen_to_be_invoked = (ExchangeDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<System.Action>(L, 2)) 
                {
                    System.Action _onOK = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.InCloseLimited( _onOK );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.InCloseLimited( null );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to ExchangeDialogManager.InCloseLimited!");
        }
        
        /// <summary>
        /// Uses the same optional-callback dispatch as InCloseLimited, applied to InEndLimited.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InEndLimited(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeDialogManager gen_to_be_invoked = (ExchangeDialogManager)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<System.Action>(L, 2)) 
                {
                    System.Action _onOK = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.InEndLimited( _onOK );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.InEndLimited( null );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to ExchangeDialogManager.InEndLimited!");
        }
        
        /// <summary>
        /// Reads four positional arguments without a count check. Slot 2 is converted to
        /// UIDialog.Icon through the translator, slots 3 and 4 are read as strings, and slot 5
        /// becomes the OK Action.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InSimpleMi(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ExchangeDialogManager gen_to_be_invoked = (ExchangeDialogManager)translator.FastGetCSObj(L, 1);
            
            
                UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                // lua_tostring converts a Lua number to its string form, so a title passed as 5
                // arrives as "5".
                string _title = LuaAPI.lua_tostring(L, 3);
                string _content = LuaAPI.lua_tostring(L, 4);
                System.Action _onOK = translator.GetDelegate<System.Action>(L, 5);
                gen_to_be_invoked.InSimpleMi( _icon, _title, _content, _onOK );
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
