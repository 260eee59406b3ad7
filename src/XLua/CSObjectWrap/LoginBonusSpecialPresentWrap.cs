/*
 * Exposes LoginBonusSpecialPresent to Lua through xLua with parameterless Init and Tap methods, an
 * overloaded In, and a read-only CurrentState property. __Register installs these on the instance
 * metatable. It then sets up the class table with a constructor that accepts only a call without
 * arguments. Each callback looks up the translator for the Lua state, takes the target from stack
 * slot 1 and forwards the call to C#, converting any exception into a Lua error.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LoginBonusSpecialPresentWrap
    {
        public static void __Register(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoginBonusSpecialPresent);
            // The counts are 0 metamethods, 3 methods, 1 getter and 0 setters, matching the
            // registrations below; with no setter, CurrentState cannot be assigned from Lua
            // through this wrapper.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 1, 0);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Tap", _m_Tap);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentState", _g_get_CurrentState);

            
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			
			
			
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // A top of 1 is just the class table from the call metamethod, so only
                // LoginBonusSpecialPresent() with no arguments constructs an instance.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusSpecialPresent gen_ret = new LoginBonusSpecialPresent();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusSpecialPresent constructor!");
        }


		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LoginBonusSpecialPresent gen_to_be_invoked = (LoginBonusSpecialPresent)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    // Init is void and reads nothing beyond the receiver, so it returns 0.
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_In(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialPresent gen_to_be_invoked = (LoginBonusSpecialPresent)translator.FastGetCSObj(L, 1);
            
			    
			    // The count includes the receiver: obj:In() yields 1 and calls In(), while
			    // obj:In(f) yields 2 and calls In(f) if f is assignable to GameObjectDelegate.
			    int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // Assignable is checked before GetDelegate, so a second argument of the wrong kind
                // falls through to the error below instead of being converted.
                if(gen_param_count == 2 && translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate _On = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.In( _On );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.In(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Any other shape, such as obj:In(f, g) with a count of 3, reaches this error.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusSpecialPresent.In!");
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Tap(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LoginBonusSpecialPresent gen_to_be_invoked = (LoginBonusSpecialPresent)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    // Tap is void and takes no arguments, so the wrapper pushes nothing and
                    // returns 0.
                    gen_to_be_invoked.Tap(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentState(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialPresent gen_to_be_invoked = (LoginBonusSpecialPresent)translator.FastGetCSObj(L, 1);
                // Returns 1 because exactly one value, CurrentState, is pushed for Lua to read.
                translator.Push(L, gen_to_be_invoked.CurrentState);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
    }
}
