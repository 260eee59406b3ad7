/*
 * Exposes EtudeChanceCutin to Lua through xLua. __Register fills the instance metatable with the
 * three methods In, On and Out, and installs __CreateInstance as the constructor on the class
 * table. Each method callback takes the C# object from stack slot 1 and counts the Lua arguments
 * with lua_gettop. It then picks the matching C# overload, so one Lua name covers the no-delegate,
 * one-delegate and two-delegate forms. A C# exception thrown inside a callback becomes a Lua
 * error. Each callback's return value tells Lua how many results it left on the stack.
 */
using System;
using RealStatePtr = System.IntPtr;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks; __Register is its one public member and the entry point that
    /// wires the rest into a Lua state.
    /// </summary>
    public class EtudeChanceCutinWrap 
    {
        
	
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EtudeChanceCutin);
            // The numeric arguments are table-size hints and must agree with the registrations
            // that follow: no metamethods, three methods, no getters and no setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			
			
            // The string is the key Lua code uses, so renaming the C# method leaves the Lua name
            // unchanged, while renaming this string breaks existing Lua callers.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "On", _m_On);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
			
			
			// Closes the instance metatable opened by BeginObjectRegister, so every object-side
			// RegisterFunc call must come before it.
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

		    // Opens the class table with __CreateInstance as the constructor; the two zeros say no
		    // static getters or setters follow.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
            
			
            
			
			// No static methods or fields are registered between the begin and end calls, so the
			// class side offers nothing beyond the constructor and what xLua adds itself.
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A Lua call such as EtudeChanceCutin() puts the class table in slot 1, so a stack
                // height of exactly 1 means no constructor arguments were given.
                if(LuaAPI.lua_gettop(L) == 1)
                {
					EtudeChanceCutin gen_ret = new EtudeChanceCutin();
					translator.Push(L, gen_ret);
                    
                    // One result, the wrapped new object, is returned to Lua.
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises a Lua error whose message carries the exception's full text,
                // including its stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached whenever the height is not 1; for example, EtudeChanceCutin(x) gives height
            // 2 and lands here.
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeChanceCutin constructor!");
            
        }
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceCutin gen_to_be_invoked = (EtudeChanceCutin)translator.FastGetCSObj(L, 1);
            
            
                // The count includes the receiver, so 3 means two delegate arguments, 2 means one
                // and 1 means none.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Both delegate slots must pass Assignable; if either fails, this branch is
                // skipped, no later branch matches height 3, and the call ends in the
                // invalid-arguments error.
                if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3))
                {
                    // Slot 2 is passed as onLoad and slot 3 as onInit, so the Lua argument order
                    // must match the C# parameter order.
                    GameObjectDelegate _onLoad = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _onInit = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.In( _onLoad, _onInit );
                    
					
					
                    
                    return 0;
                }
                // Example: cutin:In(onLoad) leaves height 2, fails the first test and matches
                // here, calling the one-delegate overload.
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2))
                {
                    GameObjectDelegate _onLoad = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.In( _onLoad );
                    
					
					
                    
                    return 0;
                }
                // With only the receiver on the stack there is nothing to type-check.
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.In(  );
                    
					
					
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
            // Reached when the height is 4 or more, or when a delegate slot fails its Assignable
            // check.
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeChanceCutin.In!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_On(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceCutin gen_to_be_invoked = (EtudeChanceCutin)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // A height of 3 means the receiver plus onLoad and onInit, read in that order.
                if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate _onLoad = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _onInit = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.On( _onLoad, _onInit );
                    
					
					
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2))
                {
                    GameObjectDelegate _onLoad = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.On( _onLoad );
                    
					
					
                    
                    return 0;
                }
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.On(  );
                    
					
					
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
            // Unmatched counts or argument types end here with an error naming On.
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeChanceCutin.On!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Out(RealStatePtr L)
        {
		    try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                EtudeChanceCutin gen_to_be_invoked = (EtudeChanceCutin)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3))
                {
                    GameObjectDelegate _onLoad = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate _onInit = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.Out( _onLoad, _onInit );
                    
					
					
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2))
                {
                    GameObjectDelegate _onLoad = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.Out( _onLoad );
                    
					
					
                    
                    return 0;
                }
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.Out(  );
                    
					
					
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            
            
            // Unmatched counts or argument types end here with an error naming Out.
            return LuaAPI.luaL_error(L, "invalid arguments to EtudeChanceCutin.Out!");
            
        }
        
		
        
		
        
        
        
        
        
        
		
		
		
		
    }
}
