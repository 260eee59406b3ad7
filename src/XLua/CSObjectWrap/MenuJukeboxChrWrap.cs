/*
 * Exposes MenuJukeboxChr to Lua with the same xLua pattern as the balloon wrapper. __Register
 * installs three instance methods and a constructor on the Lua state's tables. Each callback
 * fetches the state's ObjectTranslator, reads the target object from stack slot 1 and forwards the
 * remaining Lua arguments to the C# method. In and Out accept zero, one or two GameObjectDelegate
 * arguments, and a C# exception thrown anywhere inside becomes a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;


    public class MenuJukeboxChrWrap 
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(MenuJukeboxChr);
            // Zero metamethods, three methods, and zero getters and setters; the method count
            // agrees with the RegisterFunc calls that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0, -1);
			
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Out", _m_Out);
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Only the constructor goes on the class table; nothing static is exposed.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// A lone stack value means the Lua call carried no constructor arguments, so
        /// MenuJukeboxChr() creates a new object and returns it as the single result. Any argument
        /// leads to the invalid-arguments error instead.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MenuJukeboxChr gen_ret = new MenuJukeboxChr();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuJukeboxChr constructor!");
            
        }
        
		
        /// <summary>
        /// Calls OnAwake on the object in slot 1 and returns 0; no further stack values are read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxChr gen_to_be_invoked = (MenuJukeboxChr)translator.FastGetCSObj(L, 1);
                
                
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
        /// Tests the two-delegate case before the one-delegate case, so obj:In(f, g) reaches
        /// In(onComplete, onLoadModel) and obj:In(f) reaches In(onComplete). With only self on the
        /// stack, both parameters are passed as null. Non-delegate arguments or more than two
        /// arguments fall through to the error at the end.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxChr gen_to_be_invoked = (MenuJukeboxChr)translator.FastGetCSObj(L, 1);
                
            
                	int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                
                if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    // The third stack slot becomes onLoadModel; the second is always onComplete.
                    GameObjectDelegate onComplete = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate onLoadModel = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.In( onComplete, onLoadModel );
                    
                    
                    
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
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuJukeboxChr.In!");
        }
        
		
        /// <summary>
        /// Same dispatch as In, with onCloseSlideSelfIntro taken from slot 2 and
        /// onWonAndOutCheckFinish from slot 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Out(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                MenuJukeboxChr gen_to_be_invoked = (MenuJukeboxChr)translator.FastGetCSObj(L, 1);
                
            
                	int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                
                if(gen_param_count == 3&& translator.Assignable<GameObjectDelegate>(L, 2)&& translator.Assignable<GameObjectDelegate>(L, 3)) 
                {
                    GameObjectDelegate onCloseSlideSelfIntro = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    GameObjectDelegate onWonAndOutCheckFinish = translator.GetDelegate<GameObjectDelegate>(L, 3);
                    
                    gen_to_be_invoked.Out( onCloseSlideSelfIntro, onWonAndOutCheckFinish );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate onCloseSlideSelfIntro = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.Out( onCloseSlideSelfIntro );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    // Calling obj:Out() with no arguments passes null for both callbacks.
                    gen_to_be_invoked.Out( null, null );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                // The catch covers translator lookup, delegate conversion and the Out call itself,
                // so a failure in any of them reaches Lua as an error.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MenuJukeboxChr.Out!");
        }
    }
}
