/*
 * Exposes ActingTab to Lua scripts. __Register installs a constructor and five instance methods
 * into a Lua state. Each callback reads its arguments off the Lua stack, converts them with that
 * state's ObjectTranslator, calls the matching ActingTab method, and returns how many values it
 * pushed back. In every method callback the ActingTab instance sits at stack index 1. In and Out
 * choose an overload by argument count and type, while OnAwake, SelectButton and GreyedOut read
 * fixed positions without checking. A C# exception is turned into a Lua error carrying the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ActingTabWrap 
    {
        public ActingTabWrap() {
        }

        /// <summary>
        /// Registration runs in two phases on the same translator: object members first, closed by
        /// EndObjectRegister, then the class table with its constructor, closed by
        /// EndClassRegister.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ActingTab);
			// The 5 equals the count of method registrations that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 5, 0, 0, -1);
			
			
			
			// Each string is the key Lua code calls, as in tab:SelectButton(t). Lua's colon syntax
			// puts the instance at stack index 1, which every callback below reads as the
			// ActingTab.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SelectButton", _m_SelectButton);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GreyedOut", _m_GreyedOut);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
			
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only __CreateInstance is supplied here; no static functions or fields are added
            // before EndClassRegister.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
			
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L) {
            
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // Exactly one value on the stack is accepted and builds ActingTab with its
                // parameterless constructor. Any other count falls through the try block to the
                // invalid-arguments error below.
                int __gen_param_count = LuaAPI.lua_gettop(L);
            
                if(__gen_param_count == 1)
                {
                    
                    ActingTab __cl_gen_ret = new ActingTab();
                    // Push hands the new object to Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Any exception thrown while constructing becomes a Lua error whose message is "c#
                // exception:" followed by the exception's text.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ActingTab constructor!");
        }
        
		
        
		
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                // If index 1 holds a C# object of another type, the cast throws
                // InvalidCastException, which the catch below turns into a Lua error.
                ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    // No count or type check is made; indexes 2 and 3 are converted straight into
                    // delegates and passed as the callback and start function.
                    System.Action<Sys.ProgramType> _cb = translator.GetDelegate<System.Action<Sys.ProgramType>>(L, 2);
                    System.Action _startFunc = translator.GetDelegate<System.Action>(L, 3);
                    
                    __cl_gen_to_be_invoked.OnAwake( _cb, _startFunc );
                    
                    
                    
                    // Returning 0 tells Lua the call produced no results, matching a void method.
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SelectButton(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    // Index 2 is converted to Sys.ProgramType through the translator's
                    // out-parameter Get, again without checking count or type first.
                    Sys.ProgramType _type;translator.Get(L, 2, out _type);
                    
                    __cl_gen_to_be_invoked.SelectButton( _type );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GreyedOut(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    Sys.ProgramType _type;translator.Get(L, 2, out _type);
                    // lua_toboolean follows Lua truth rules: only nil and false give false, so
                    // passing 0 from Lua still passes true.
                    bool _isGreyed = LuaAPI.lua_toboolean(L, 3);
                    
                    __cl_gen_to_be_invoked.GreyedOut( _type, _isGreyed );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    // Overloads are tried from most arguments to fewest, and the instance counts
                    // in the total. For example, tab:In(t, f) leaves 3 values and matches the
                    // second branch, while tab:In(t) leaves 2 and matches the third.
                    int __gen_param_count = LuaAPI.lua_gettop(L);
            
                    // A branch runs only when the count is exact and every argument past index 1
                    // is assignable to its parameter type; only then is the instance read.
                    if(__gen_param_count == 4&& translator.Assignable<Sys.ProgramType>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)&& translator.Assignable<GameObjectDelegate>(L, 4)) 
                    {
                        ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
                        Sys.ProgramType _nextType;translator.Get(L, 2, out _nextType);
                        GameObjectDelegate _cb = translator.GetDelegate<GameObjectDelegate>(L, 3);
                        GameObjectDelegate _startFunc = translator.GetDelegate<GameObjectDelegate>(L, 4);
                        
                        __cl_gen_to_be_invoked.In( _nextType, _cb, _startFunc );
                        
                        
                        
                        return 0;
                    }
                    if(__gen_param_count == 3&& translator.Assignable<Sys.ProgramType>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                    {
                        ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
                        Sys.ProgramType _nextType;translator.Get(L, 2, out _nextType);
                        GameObjectDelegate _cb = translator.GetDelegate<GameObjectDelegate>(L, 3);
                        
                        __cl_gen_to_be_invoked.In( _nextType, _cb );
                        
                        
                        
                        return 0;
                    }
                    if(__gen_param_count == 2&& translator.Assignable<Sys.ProgramType>(L, 2)) 
                    {
                        ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
                        Sys.ProgramType _nextType;translator.Get(L, 2, out _nextType);
                        
                        __cl_gen_to_be_invoked.In( _nextType );
                        
                        
                        
                        return 0;
                    }
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when no branch matched, for example a count of 5 or a value at index 2 not
            // assignable to Sys.ProgramType.
            return LuaAPI.luaL_error(L, "invalid arguments to ActingTab.In!");
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Out(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
                {
                    int __gen_param_count = LuaAPI.lua_gettop(L);
            
                    // The same descending order applies here. With 3 values Out gets both
                    // delegates, with 2 it gets one, and with 1 only the instance was passed.
                    if(__gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                    {
                        ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
                        GameObjectDelegate _cb = translator.GetDelegate<GameObjectDelegate>(L, 2);
                        GameObjectDelegate _startFunc = translator.GetDelegate<GameObjectDelegate>(L, 3);
                        
                        __cl_gen_to_be_invoked.Out( _cb, _startFunc );
                        
                        
                        
                        return 0;
                    }
                    if(__gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                    {
                        ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
                        GameObjectDelegate _cb = translator.GetDelegate<GameObjectDelegate>(L, 2);
                        
                        __cl_gen_to_be_invoked.Out( _cb );
                        
                        
                        
                        return 0;
                    }
                    // No Assignable check is needed because the only value is the instance itself.
                    if(__gen_param_count == 1) 
                    {
                        ActingTab __cl_gen_to_be_invoked = (ActingTab)translator.FastGetCSObj(L, 1);
                        
                        __cl_gen_to_be_invoked.Out(  );
                        
                        
                        
                        return 0;
                    }
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ActingTab.Out!");
        }
        
		
		
		
    }
}
