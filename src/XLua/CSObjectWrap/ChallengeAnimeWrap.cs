/*
 * Binds ChallengeAnime to Lua through xLua with a no-argument constructor and four instance
 * methods: In, Out, On and Off. Each method callback takes the instance from stack slot 1, so Lua
 * calls them with colon syntax. Each accepts either no further argument or one value that fits
 * GameObjectDelegate, such as a Lua function, which is turned into the delegate. With no second
 * argument the C# method receives null. The callbacks return no Lua results, and C# exceptions or
 * unmatched argument lists become Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ChallengeAnimeWrap 	
	{ 
	    private static XLua.LuaDLL.lua_CSFunction cachedFunction1; 
        private static XLua.LuaDLL.lua_CSFunction cachedFunction2; 
        private static XLua.LuaDLL.lua_CSFunction cachedFunction3; 
        private static XLua.LuaDLL.lua_CSFunction cachedFunction4; 
        private static XLua.LuaDLL.lua_CSFunction cachedFunction5; 
        
		public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ChallengeAnime);
			// The method count of 4 matches the four RegisterFunc calls below, which sit between
			// this call and EndObjectRegister.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			// Names registered under METHOD_IDX become instance methods, which Lua reaches as
			// obj:In(...).
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "On", _m_On);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Off", _m_Off);
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null); 
		    // The class side carries only the constructor; no static functions are registered.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A single stack value means no constructor arguments were given. Any other count
                // reaches the argument error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    ChallengeAnime gen_ret = new ChallengeAnime();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ChallengeAnime constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the instance the method runs on. If it does not hold a ChallengeAnime,
                // the cast or the call throws, and the catch turns that into a Lua error.
                ChallengeAnime gen_to_be_invoked = (ChallengeAnime)translator.FastGetCSObj(L, 1);
            
            
                // The count includes the instance, so 2 means one real argument and 1 means none.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Example: obj:In(f) leaves the instance and f on the stack, giving a count of 2,
                // and f is passed on as the delegate.
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate ease = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.In( ease );
                    
                    
                    
                    // Returns 0 because the method gives Lua no results.
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    // With no argument, the C# method receives null in place of a delegate.
                    gen_to_be_invoked.In( null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for two or more real arguments, or for one argument that does not fit
            // GameObjectDelegate.
            return LuaAPI.luaL_error(L, "invalid arguments to ChallengeAnime.In!");
        }
        
        /// <summary>
        /// Out works the same way as In: an optional delegate in slot 2, null when it is absent,
        /// and no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Out(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ChallengeAnime gen_to_be_invoked = (ChallengeAnime)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate ease = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.Out( ease );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Out( null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // As with In, any argument list other than none or one delegate ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to ChallengeAnime.Out!");
        }
        
        /// <summary>
        /// On follows the same pattern. obj:On() passes null, and obj:On(f) passes f as the
        /// delegate.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_On(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ChallengeAnime gen_to_be_invoked = (ChallengeAnime)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate ease = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.On( ease );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.On( null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ChallengeAnime.On!");
        }
        
        /// <summary>
        /// Off follows the same pattern as the other three methods, with the same optional delegate
        /// and no results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Off(RealStatePtr L)
        {
            try {
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                ChallengeAnime gen_to_be_invoked = (ChallengeAnime)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate ease = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.Off( ease );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Off( null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ChallengeAnime.Off!");
        }
        
		
		
		
		
    }
}
