/*
 * Exposes MenuJukeboxBalloon to Lua through xLua. __Register runs once per Lua state and fills the
 * instance method table and the class table. Each static callback then serves one Lua call: it
 * reads arguments from the Lua stack, invokes the matching C# member and returns how many results
 * it pushed. Every callback first resolves the ObjectTranslator for the state, which converts
 * between stack slots and C# objects. Any C# exception is turned into a Lua error carrying the
 * exception text. In and Out choose among their C# overloads by the number and type of Lua
 * arguments.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;


    public class MenuJukeboxBalloonWrap 
    {
        /// <summary>
        /// Builds the instance-side table, which holds the methods Lua finds on MenuJukeboxBalloon
        /// objects, and then the class-side table, which holds the constructor. Each Begin call is
        /// paired with its End call.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MenuJukeboxBalloon);
            // The counts after the translator are metamethods, methods, getters and setters: 0, 3,
            // 0 and 0, matching the three method registrations below.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Registers __CreateInstance as the function that runs when Lua calls the class
            // itself; no static fields, getters or setters are added before the table is closed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Builds an object only when exactly one value is on the stack, the one Lua passes for the
        /// call itself. Any extra Lua argument skips the branch and reaches the invalid-arguments
        /// error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuJukeboxBalloon gen_ret = new MenuJukeboxBalloon();
                    // Pushes the new object and returns 1, the number of results Lua receives.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception uses its ToString, so the Lua error text includes
                // the exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuJukeboxBalloon constructor!");
            
        }
        
		
        /// <summary>
        /// Stack slot 1 holds the object the method is called on, as with obj:OnAwake() in Lua.
        /// Extra arguments are never checked and are ignored. A slot 1 that is not a
        /// MenuJukeboxBalloon makes the call fail and surfaces as a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxBalloon gen_to_be_invoked = (MenuJukeboxBalloon)translator.FastGetCSObj(L, 1);
                
                
                    {
                        
                        gen_to_be_invoked.OnAwake(  );
                        
                        
                        
                        return 0;
                    }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
        /// <summary>
        /// Picks an In overload by argument count, checked from most to fewest with self in slot 1.
        /// obj:In(f, g) gives a count of 3 and calls In(f, g); obj:In(f) gives 2 and calls In(f);
        /// obj:In() gives 1 and calls In(null, null). Arguments that fail the GameObjectDelegate
        /// check, or any other count, skip every branch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxBalloon gen_to_be_invoked = (MenuJukeboxBalloon)translator.FastGetCSObj(L, 1);
                
            
                	int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                
                if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    // GetDelegate turns the Lua value in that slot into a GameObjectDelegate that
                    // the C# side can invoke.
                    GameObjectDelegate onComplete = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate onMusicChangedByBtn = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.In( onComplete, onMusicChangedByBtn );
                    
                    
                    
                    // Returns 0 because In pushes no result back to Lua.
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate onComplete = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.In( onComplete );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.In( null, null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuJukeboxBalloon.In!");
        }
        
		
        /// <summary>
        /// Resolves Out the same way as In. A count of 3 passes both delegates, 2 passes only
        /// onUserCloseClick, and 1 passes null for both. Anything else ends in the
        /// invalid-arguments error below.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Out(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxBalloon gen_to_be_invoked = (MenuJukeboxBalloon)translator.FastGetCSObj(L, 1);
                
            
                	int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                
                if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate onUserCloseClick = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate onHomeClick = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.Out( onUserCloseClick, onHomeClick );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate onUserCloseClick = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.Out( onUserCloseClick );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.Out( null, null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuJukeboxBalloon.Out!");
        }
    }
}
