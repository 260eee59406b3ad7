/*
 * Gives Lua access to PerformanceResultMain through a no-argument constructor and eight instance
 * methods, with no fields or properties exposed. The Set methods return a PerformanceResultMain
 * that is pushed back, so Lua can call further methods on the result, while DoForceEnd, ResultOut
 * and Run return nothing and IsEnd returns a boolean. Optional string and callback parameters are
 * resolved by argument count: when Lua omits them, the wrapper passes string.Empty or null. Every
 * callback looks up the translator for L, takes the receiver from slot 1 and converts C#
 * exceptions into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class PerformanceResultMainWrap
    {
        
        public PerformanceResultMainWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator lua_ObjectTranslator;
            lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type lua_TypeID;
            lua_TypeID = typeof(PerformanceResultMain);
            // Declares zero metamethods, eight methods and no getters or setters; all eight are
            // registered at -3 in the method table.
            Utils.BeginObjectRegister(lua_TypeID, L, lua_ObjectTranslator, 0, 8, 0, 0, -1);
            Utils.RegisterFunc(L, -3, "IsEnd", (XLua.LuaDLL.lua_CSFunction)_m_IsEnd);
            Utils.RegisterFunc(L, -3, "SetPt", (XLua.LuaDLL.lua_CSFunction)_m_SetPt);
            Utils.RegisterFunc(L, -3, "SetTitle", (XLua.LuaDLL.lua_CSFunction)_m_SetTitle);
            Utils.RegisterFunc(L, -3, "SetIcon", (XLua.LuaDLL.lua_CSFunction)_m_SetIcon);
            Utils.RegisterFunc(L, -3, "SetTextBonus", (XLua.LuaDLL.lua_CSFunction)_m_SetTextBonus);
            Utils.RegisterFunc(L, -3, "DoForceEnd", (XLua.LuaDLL.lua_CSFunction)_m_DoForceEnd);
            Utils.RegisterFunc(L, -3, "ResultOut", (XLua.LuaDLL.lua_CSFunction)_m_ResultOut);
            Utils.RegisterFunc(L, -3, "Run", (XLua.LuaDLL.lua_CSFunction)_m_Run);
            Utils.EndObjectRegister(lua_TypeID, L, lua_ObjectTranslator, null, null, null, null, null);

            Utils.BeginClassRegister(lua_TypeID, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(lua_TypeID, L, lua_ObjectTranslator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			try {
				ObjectTranslator lua_ObjectTranslator;
				lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
				int lua_count;
				lua_count = LuaAPI.lua_gettop(L);
				// As with the other constructors, only the call with no arguments, a stack size of
				// 1, succeeds.
				if (lua_count == 1)
				{
					
					PerformanceResultMain gen_ret = new PerformanceResultMain();
					lua_ObjectTranslator.Push(L, gen_ret);
					
					return 1;
				}
				
			} catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceResultMain constructor!");
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsEnd(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj takes the receiver from slot 1, so each method here is called with
                // colon syntax.
                PerformanceResultMain gen_to_be_invoked = (PerformanceResultMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
                {
                    
                        // IsEnd's result is pushed directly as a Lua boolean without going through
                        // the translator.
                        bool gen_ret = gen_to_be_invoked.IsEnd(  );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetPt(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceResultMain gen_to_be_invoked = (PerformanceResultMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
                {
                    
                        // The three values are read from slots 2 to 4 as 64-bit integers, for
                        // example obj:SetPt(1200, 3, 0) gives time 1200, sub 3 and index 0.
                        long time = LuaAPI.lua_toint64(L, 2);
                        long sub = LuaAPI.lua_toint64(L, 3);
                        long index = LuaAPI.lua_toint64(L, 4);
                        PerformanceResultMain gen_ret = gen_to_be_invoked.SetPt( time, sub, index );
                        // The returned PerformanceResultMain is pushed so Lua can keep calling
                        // methods on it, as in obj:SetPt(1200, 3, 0):SetTitle("x").
                        lua_ObjectTranslator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetTitle(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceResultMain gen_to_be_invoked = (PerformanceResultMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
            
                // The count includes self, so 2 means one argument was passed and 1 means none.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The argument must be a string or nil; a number fails the lua_type test, is not
                // converted to text, and the call ends in the error at the bottom.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    // A nil argument arrives in SetTitle as null, not as string.Empty.
                    string text = LuaAPI.lua_tostring(L, 2);
                        PerformanceResultMain gen_ret = gen_to_be_invoked.SetTitle( text );
                        lua_ObjectTranslator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // For obj:SetTitle() with no argument, string.Empty is passed as the omitted text.
                if(gen_param_count == 1) 
                {
                    
                        PerformanceResultMain gen_ret = gen_to_be_invoked.SetTitle( string.Empty );
                        lua_ObjectTranslator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for two or more arguments or a non-string argument, for example
            // obj:SetTitle("a", "b") with a count of 3.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceResultMain.SetTitle!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetIcon(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceResultMain gen_to_be_invoked = (PerformanceResultMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // SetIcon follows the same rules: obj:SetIcon("path") passes the string,
                // obj:SetIcon(nil) passes null and obj:SetIcon() passes string.Empty.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string location = LuaAPI.lua_tostring(L, 2);
                        PerformanceResultMain gen_ret = gen_to_be_invoked.SetIcon( location );
                        lua_ObjectTranslator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1) 
                {
                    
                        PerformanceResultMain gen_ret = gen_to_be_invoked.SetIcon( string.Empty );
                        lua_ObjectTranslator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised for any other argument shape, such as a table or a number as the location.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceResultMain.SetIcon!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetTextBonus(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceResultMain gen_to_be_invoked = (PerformanceResultMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // SetTextBonus resolves its single optional text argument exactly as SetTitle
                // does.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string text = LuaAPI.lua_tostring(L, 2);
                        PerformanceResultMain gen_ret = gen_to_be_invoked.SetTextBonus( text );
                        lua_ObjectTranslator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1) 
                {
                    
                        PerformanceResultMain gen_ret = gen_to_be_invoked.SetTextBonus( string.Empty );
                        lua_ObjectTranslator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised when the argument count or type matches neither branch above.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceResultMain.SetTextBonus!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DoForceEnd(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceResultMain gen_to_be_invoked = (PerformanceResultMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
                    // The stack size is never checked here, so any extra arguments after self are
                    // ignored.
                    gen_to_be_invoked.DoForceEnd(  );
                    
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ResultOut(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceResultMain gen_to_be_invoked = (PerformanceResultMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Assignable<Action> decides whether slot 2 can become an Action; GetDelegate then
                // wraps it so that C# code can invoke it later.
                if(gen_param_count == 2&& lua_ObjectTranslator.Assignable<System.Action>(L, 2))
                {
                    System.Action callback = lua_ObjectTranslator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.ResultOut( callback );
                    
                    
                    return 0;
                }
                // For obj:ResultOut() with no argument, ResultOut receives null as its callback.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.ResultOut( null );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A slot-2 value that cannot become an Action, such as a number, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceResultMain.ResultOut!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Run(System.IntPtr L)
        {
            try {
                ObjectTranslator lua_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
                PerformanceResultMain gen_to_be_invoked = (PerformanceResultMain)lua_ObjectTranslator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Run takes an optional end callback under the same rules as ResultOut.
                if(gen_param_count == 2&& lua_ObjectTranslator.Assignable<System.Action>(L, 2))
                {
                    System.Action EndCallback = lua_ObjectTranslator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.Run( EndCallback );
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    // obj:Run() with no argument passes null as EndCallback.
                    gen_to_be_invoked.Run( null );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised for more than one argument or a second value that cannot be turned into an
            // Action.
            return LuaAPI.luaL_error(L, "invalid arguments to PerformanceResultMain.Run!");
        }
    }
}
