/*
 * Lets Lua scripts under xLua create and drive PresentItemManager objects. __Register fills the
 * object metatable with fourteen methods and four read-only getters, and gives the class table a
 * constructor, __CreateInstance. Every callback looks up the ObjectTranslator for the Lua state,
 * takes the target object from stack slot 1, converts the remaining slots in order, calls the C#
 * member, pushes any result and returns how many values it pushed. C# exceptions are caught and
 * reported through luaL_error with the exception text. Argument shapes that match no overload end
 * in an "invalid arguments" error.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own, so each call gets everything it
    /// needs from the Lua stack and the same functions serve every PresentItemManager instance.
    /// </summary>
    public class PresentItemManagerWrap 
    {
		/// <summary>
		/// Runs once per Lua state before Lua code can use these members; the object block is
		/// opened and closed before the class block is opened, and each Begin call is paired with
		/// its End call.
		/// </summary>
		public static void __Register(System.IntPtr L)
        {
			// The translator is looked up per state rather than stored, so this registration works
			// for any Lua state the pool knows.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(PresentItemManager);
			// The four numbers are the counts of metamethods, methods, getters and setters (0, 14,
			// 4 and 0), and they match the RegisterFunc calls below; adding or removing a
			// registration should keep these counts in step.
			Utils.BeginObjectRegister(type, L, translator, 0, 14, 4, 0);
			
			
			// Each name is the key Lua uses on an instance; for example,
			// obj:CreatePresentItemList(...) ends up in _m_CreatePresentItemList with obj in slot
			// 1 and the arguments from slot 2 on.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreatePresentItemList", _m_CreatePresentItemList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateHistoryItemList", _m_CreateHistoryItemList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FilterExec", _m_FilterExec);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SortChangeExec", _m_SortChangeExec);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRemoveTargetIdList", _m_GetRemoveTargetIdList);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveGetItem", _m_RemoveGetItem);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsPresentExist", _m_IsPresentExist);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsListTypePresent", _m_IsListTypePresent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsSortAscending", _m_IsSortAscending);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetListTypePresent", _m_SetListTypePresent);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetListTypeHistory", _m_SetListTypeHistory);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMaxListCount", _m_GetMaxListCount);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetListCount", _m_GetListCount);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DownloadIcon", _m_DownloadIcon);
			
			// Only getters are registered, so through this wrapper these four members can be read
			// from Lua but not assigned.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentListType", _g_get_CurrentListType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Filter", _g_get_Filter);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BoxList", _g_get_BoxList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BoxHistory", _g_get_BoxHistory);
			
			
			// No indexer functions and no base type are passed, so member lookup relies on the
			// tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			
			// __CreateInstance becomes the constructor reached by calling the class table; no
			// static getters or setters are registered.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute marks the method as a native callback so it can be handed to Lua on
        /// ahead-of-time compiled platforms; every callback here carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Calling the class table passes the table itself as the first argument, so a call
				// with no user arguments leaves exactly one value on the stack; any extra argument
				// skips this branch.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					PresentItemManager gen_ret = new PresentItemManager();
					translator.Push(L, gen_ret);
                    
					// One value, the new wrapped instance, goes back to Lua.
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// The exception's full text is appended, so the Lua caller sees the C# message and
				// stack trace in the error string.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached when the argument count is not one; for example, PresentItemManager(5)
			// leaves two values on the stack and ends here.
			return LuaAPI.luaL_error(L, "invalid arguments to PresentItemManager constructor!");
            
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreatePresentItemList(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                // Slot 1 is the receiver from a colon call; a wrong receiver makes the cast or the
                // call below throw, and the catch turns that into a Lua error.
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                // Slots 2 to 6 are read by position with no count or type check first, so the Lua
                // call must supply them in exactly this order.
                UnityEngine.GameObject _contentListBase = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                UnityEngine.GameObject _topCameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                UIScrollViewCamera _uiScrollViewCamera = (UIScrollViewCamera)translator.GetObject(L, 4, typeof(UIScrollViewCamera));
                // The Lua function in slot 5 is wrapped as an Action<long>, letting the C# side
                // call back into Lua with a long value.
                System.Action<long> _setDrawItemIconListFinish = translator.GetDelegate<System.Action<long>>(L, 5);
                string _panelType = LuaAPI.lua_tostring(L, 6);
                    
                    
                    // The returned IEnumerator is handed to Lua without being advanced; nothing in
                    // this wrapper steps through it.
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.CreatePresentItemList( _contentListBase, _topCameraTarget, _uiScrollViewCamera, _setDrawItemIconListFinish, _panelType );
                    // PushAny picks the Lua representation from the runtime type of the value,
                    // since the declared type is only IEnumerator.
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateHistoryItemList(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                UnityEngine.GameObject _contentListBase = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                UnityEngine.GameObject _topCameraTarget = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                UIScrollViewCamera _uiScrollViewCamera = (UIScrollViewCamera)translator.GetObject(L, 4, typeof(UIScrollViewCamera));
                System.Action<long> _setDrawItemIconListFinish = translator.GetDelegate<System.Action<long>>(L, 5);
                string _panelType = LuaAPI.lua_tostring(L, 6);
                // Slots 7 and 8 add two parameterless callbacks that the present-list wrapper does
                // not take; slots 1 to 6 match _m_CreatePresentItemList slot for slot.
                System.Action _openPresentCompAction = translator.GetDelegate<System.Action>(L, 7);
                System.Action _sendErrAction = translator.GetDelegate<System.Action>(L, 8);
                    
                    
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.CreateHistoryItemList( _contentListBase, _topCameraTarget, _uiScrollViewCamera, _setDrawItemIconListFinish, _panelType, _openPresentCompAction, _sendErrAction );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FilterExec(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                // Both filter arguments are values of nested enum types, converted from slots 2
                // and 3 by the translator without a prior type check.
                PresentItemManager.FilterType.TypeTerm.Type _filterType;translator.Get(L, 2, out _filterType);
                PresentItemManager.FilterType.TypeKind.Type _filterTypeKind;translator.Get(L, 3, out _filterTypeKind);
                
                gen_to_be_invoked.FilterExec( _filterType, _filterTypeKind );
                
                
                
                // Returns 0 because FilterExec is void and nothing was pushed.
                return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SortChangeExec(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                
                // Takes nothing beyond the receiver, and since the stack size is never checked,
                // extra Lua arguments are silently ignored.
                gen_to_be_invoked.SortChangeExec(  );
                
                
                
                return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRemoveTargetIdList(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        // Overloads are tried in order. obj:GetRemoveTargetIdList(10) leaves 2
                        // values with a number in slot 2, so this branch runs with _maxCount 10.
                        // obj:GetRemoveTargetIdList() leaves only the receiver and takes the
                        // second branch. obj:GetRemoveTargetIdList("10") matches neither, because
                        // a string fails the number-type check, and ends in the error at the
                        // bottom.
                        int gen_ret = LuaAPI.lua_gettop(L);
                        if(gen_ret == 2&&LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2))
                        {
                            // The Lua number is read as an int before being passed on.
                            int _maxCount = LuaAPI.xlua_tointeger(L, 2);
                            
                            long[] gen_ret0 = gen_to_be_invoked.GetRemoveTargetIdList( _maxCount );
                            // The whole long array is pushed as a single return value.
                            translator.Push(L, gen_ret0);
                            return 1;
                        }
                
                }
                
                {
                    
                        int gen_ret = LuaAPI.lua_gettop(L);
                        // Exactly one value means only the receiver was passed, which selects the
                        // parameterless overload.
                        if(gen_ret == 1)
                        {
                            
                            long[] gen_ret1 = gen_to_be_invoked.GetRemoveTargetIdList(  );
                            translator.Push(L, gen_ret1);
                            return 1;
                        }
                
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither argument shape matched; exceptions leave through the catch
            // above instead.
            return LuaAPI.luaL_error(L, "invalid arguments to PresentItemManager.GetRemoveTargetIdList!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemoveGetItem(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = LuaAPI.lua_gettop(L);
                        // Unlike the single-signature wrappers, slot 2 is checked as assignable to
                        // long[] before it is read, so a bad value here falls through to the next
                        // form rather than throwing.
                        if(gen_ret == 2&&translator.Assignable<long[]>(L, 2))
                        {
                            long[] _idList = (long[])translator.GetObject(L, 2, typeof(long[]));
                            
                            gen_to_be_invoked.RemoveGetItem( _idList );
                            return 0;
                        }
                
                }
                
                {
                    
                        int gen_ret = LuaAPI.lua_gettop(L);
                        // The five-argument form checks each slot: an id array, two GameObjects,
                        // and a panel type that may be nil or a string. Passing 3 in slot 5 fails,
                        // since a number is neither nil nor a string, and the call ends in the
                        // error below; so does any argument count other than 2 or 5.
                        if(gen_ret == 5&&translator.Assignable<long[]>(L, 2)&&translator.Assignable<UnityEngine.GameObject>(L, 3)&&translator.Assignable<UnityEngine.GameObject>(L, 4)&&(LuaAPI.lua_isnil(L, 5) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 5)))
                        {
                            long[] _idList = (long[])translator.GetObject(L, 2, typeof(long[]));
                            UnityEngine.GameObject _contentBase = (UnityEngine.GameObject)translator.GetObject(L, 3, typeof(UnityEngine.GameObject));
                            UnityEngine.GameObject _itemBase = (UnityEngine.GameObject)translator.GetObject(L, 4, typeof(UnityEngine.GameObject));
                            string _panelType = LuaAPI.lua_tostring(L, 5);
                            
                            gen_to_be_invoked.RemoveGetItem( _idList, _contentBase, _itemBase, _panelType );
                            return 0;
                        }
                
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no overload shape matched, for example obj:RemoveGetItem() with only
            // the receiver.
            return LuaAPI.luaL_error(L, "invalid arguments to PresentItemManager.RemoveGetItem!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsPresentExist(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                
                    
                    bool gen_ret = gen_to_be_invoked.IsPresentExist(  );
                    // The bool becomes a Lua boolean and counts as one result.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsListTypePresent(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                
                    
                    // Same shape as IsPresentExist: no arguments beyond the receiver, one boolean
                    // result.
                    bool gen_ret = gen_to_be_invoked.IsListTypePresent(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsSortAscending(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                
                    
                    bool gen_ret = gen_to_be_invoked.IsSortAscending(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetListTypePresent(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                
                // SetListTypePresent and SetListTypeHistory below take only the receiver and push
                // nothing, so Lua sees no return value.
                gen_to_be_invoked.SetListTypePresent(  );
                
                
                
                return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetListTypeHistory(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                
                gen_to_be_invoked.SetListTypeHistory(  );
                
                
                
                return 0;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMaxListCount(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                
                    
                    int gen_ret = gen_to_be_invoked.GetMaxListCount(  );
                    // The int result is pushed as a Lua integer.
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetListCount(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                
                    
                    // Same shape as GetMaxListCount: no arguments beyond the receiver, one integer
                    // result.
                    int gen_ret = gen_to_be_invoked.GetListCount(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadIcon(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                // The list-type enum comes from slot 2, and the two completion callbacks come from
                // slots 3 and 4, converted to Action.
                PresentItemManager.ListType _listType;translator.Get(L, 2, out _listType);
                System.Action _onCompDownload = translator.GetDelegate<System.Action>(L, 3);
                System.Action _onCompICon = translator.GetDelegate<System.Action>(L, 4);
                    
                    
                    // Like the two list builders, returns the IEnumerator to Lua without advancing
                    // it.
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadIcon( _listType, _onCompDownload, _onCompICon );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentListType(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                // Getters read the member on every access and push its current value. The return 1
                // after the try is reached only when no exception occurred.
                translator.Push(L, gen_to_be_invoked.CurrentListType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Filter(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                // Filter is read fresh on each access, the same way, so Lua sees whatever value
                // the instance holds at that moment.
                translator.Push(L, gen_to_be_invoked.Filter);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BoxList(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                // BoxList follows the same getter pattern; nothing is cached between reads.
                translator.Push(L, gen_to_be_invoked.BoxList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BoxHistory(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			
                PresentItemManager gen_to_be_invoked = (PresentItemManager)translator.FastGetCSObj(L, 1);
                // BoxHistory follows the same getter pattern, with the instance taken from slot 1
                // and one value pushed.
                translator.Push(L, gen_to_be_invoked.BoxHistory);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
