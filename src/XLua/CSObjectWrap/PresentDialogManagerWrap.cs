/*
 * Exposes PresentDialogManager to Lua: Lua can construct it, call its four filter and dialog
 * methods, and read eight of its members. __Register builds the method and getter tables for
 * instances, then the class table whose constructor is __CreateInstance. Each callback follows the
 * same path: it finds the ObjectTranslator bound to the Lua state, reads the instance from stack
 * slot 1 and any arguments from the slots after it, calls into C#, and pushes any result back. Any
 * C# exception is turned into a Lua error, so Lua sees a script error rather than a crash.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds only static callbacks. The instance constructor does nothing, and all state lives in
    /// the Lua registry tables that __Register fills.
    /// </summary>
    public class PresentDialogManagerWrap
    {
        public PresentDialogManagerWrap()
        {
		}
		
		
		/// <summary>
		/// Must run before Lua code touches PresentDialogManager. Object registration has to be
		/// opened, filled and closed before class registration starts, because each Begin/End pair
		/// works on its own tables on the Lua stack.
		/// </summary>
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(PresentDialogManager);
			// The counts 4 and 8 match the four METHOD_IDX and eight GETTER_IDX registrations
			// below. The zero matches the absence of setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 8, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FilterPresentIn", (XLua.LuaDLL.lua_CSFunction)_m_FilterPresentIn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateFilterPresentDialog", (XLua.LuaDLL.lua_CSFunction)_m_CreateFilterPresentDialog);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "FilterHistoryIn", (XLua.LuaDLL.lua_CSFunction)_m_FilterHistoryIn);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreateFilterHistoryDialog", (XLua.LuaDLL.lua_CSFunction)_m_CreateFilterHistoryDialog);
			
			// Only getters are registered for these eight names, so Lua can read them through this
			// wrapper but has no registered setter to assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LimitAll", (XLua.LuaDLL.lua_CSFunction)_g_get_LimitAll);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LimitDiamond", (XLua.LuaDLL.lua_CSFunction)_g_get_LimitDiamond);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LimitFriendPoint", (XLua.LuaDLL.lua_CSFunction)_g_get_LimitFriendPoint);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LimitCard", (XLua.LuaDLL.lua_CSFunction)_g_get_LimitCard);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LimitCardStock", (XLua.LuaDLL.lua_CSFunction)_g_get_LimitCardStock);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Expired", (XLua.LuaDLL.lua_CSFunction)_g_get_Expired);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RewardGet", (XLua.LuaDLL.lua_CSFunction)_g_get_RewardGet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RewardAll", (XLua.LuaDLL.lua_CSFunction)_g_get_RewardAll);
            
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

            // Gives the class table __CreateInstance as its constructor, so calling the type from
            // Lua reaches the method below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Builds a new PresentDialogManager for Lua and pushes it as the single return value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
		    
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Accepts exactly one value on the Lua stack. With any other count, for example
                // the type plus one extra argument, the branch is skipped and the call falls
                // through to the "invalid arguments" error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    PresentDialogManager gen_ret = new PresentDialogManager();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count did not match. luaL_error raises a Lua error
            // with this message.
            return LuaAPI.luaL_error(L, "invalid arguments to PresentDialogManager constructor!");
            
        }
		
		
        
		
        
        
        
		/// <summary>
		/// Lua calls this with a colon: slot 1 is the manager, slot 2 a function, and slots 3 and 4
		/// the term and kind filter values. It returns 0 because FilterPresentIn pushes nothing
		/// back to Lua.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FilterPresentIn(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    // If slot 1 holds an object of another type, this cast throws. The catch below
			    // reports it as a Lua error.
			    PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                // Converts the Lua function in slot 2 into a System.Action that C# can invoke
                // later.
                System.Action gen_param0 = translator.GetDelegate<System.Action>(L, 2);
                // The two enum arguments are read with translator.Get into out variables. They use
                // separate types, TypeTerm.Type and TypeKind.Type, so their slot order matters.
                PresentItemManager.FilterType.TypeTerm.Type gen_param1;translator.Get(L, 3, out gen_param1);
                PresentItemManager.FilterType.TypeKind.Type gen_param2;translator.Get(L, 4, out gen_param2);
                
                gen_to_be_invoked.FilterPresentIn( gen_param0, gen_param1, gen_param2 );

                
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes two callbacks. Slot 2 is a plain Action, and slot 3 is a function receiving a
		/// TypeTerm.Type and a TypeKind.Type, the same pair that FilterPresentIn accepts in slots 3
		/// and 4.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateFilterPresentDialog(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                System.Action gen_param0 = translator.GetDelegate<System.Action>(L, 2);
                System.Action<PresentItemManager.FilterType.TypeTerm.Type, PresentItemManager.FilterType.TypeKind.Type> gen_param1 = translator.GetDelegate<System.Action<PresentItemManager.FilterType.TypeTerm.Type, PresentItemManager.FilterType.TypeKind.Type>>(L, 3);
                
                gen_to_be_invoked.CreateFilterPresentDialog( gen_param0, gen_param1 );

                
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// The history variant takes only a TypeKind.Type in slot 3, with no TypeTerm.Type value.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FilterHistoryIn(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                System.Action gen_param0 = translator.GetDelegate<System.Action>(L, 2);
                PresentItemManager.FilterType.TypeKind.Type gen_param1;translator.Get(L, 3, out gen_param1);
                
                gen_to_be_invoked.FilterHistoryIn( gen_param0, gen_param1 );

                
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same stack layout and delegate shapes as _m_CreateFilterPresentDialog, but it calls
		/// CreateFilterHistoryDialog on the instance.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateFilterHistoryDialog(System.IntPtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			    PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
            
            
                
                System.Action gen_param0 = translator.GetDelegate<System.Action>(L, 2);
                System.Action<PresentItemManager.FilterType.TypeTerm.Type, PresentItemManager.FilterType.TypeKind.Type> gen_param1 = translator.GetDelegate<System.Action<PresentItemManager.FilterType.TypeTerm.Type, PresentItemManager.FilterType.TypeKind.Type>>(L, 3);
                
                gen_to_be_invoked.CreateFilterHistoryDialog( gen_param0, gen_param1 );

                
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getter pattern used by all eight reads: read the instance from slot 1 and push the
        /// member. The return of 1 sits after the try, so it is reached only when the push did not
        /// throw.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LimitAll(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LimitAll);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        /// <summary>
        /// Lua reaches this getter under the string "LimitDiamond" given in __Register. The C#
        /// method name itself is not visible to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LimitDiamond(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LimitDiamond);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LimitFriendPoint(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LimitFriendPoint);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LimitCard(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LimitCard);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LimitCardStock(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LimitCardStock);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        /// <summary>
        /// Pushes Expired through translator.Push, so its Lua form depends on the member's C# type,
        /// which is not declared here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Expired(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Expired);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RewardGet(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RewardGet);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        /// <summary>
        /// The last of the eight getters. Adding a getter means writing another callback like this
        /// one, registering it, and raising the getter count in BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RewardAll(System.IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                PresentDialogManager gen_to_be_invoked = (PresentDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RewardAll);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
