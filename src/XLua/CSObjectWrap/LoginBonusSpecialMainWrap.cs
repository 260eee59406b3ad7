/*
 * Exposes LoginBonusSpecialMain to Lua through xLua with four instance methods, read access to
 * TodayItem, TomorrowItem and CurrentState, and read-write access to the Finish callback.
 * __Register fills the instance metatable, then the class table, whose constructor accepts only a
 * bare call. Init and SeOff each take a Lua function converted to System.Action. In chooses
 * between two C# overloads by counting arguments and checking whether the second can become a
 * GameObjectDelegate. Every callback finds the translator for the Lua state, takes the target from
 * stack slot 1 and turns any C# exception into a Lua error.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LoginBonusSpecialMainWrap
    {
        public static void __Register(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoginBonusSpecialMain);
            // The counts are 0 metamethods, 4 methods, 4 getters and 1 setter; only Finish gets a
            // setter, so TodayItem, TomorrowItem and CurrentState have no setter registered here.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 4, 1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SeOff", _m_SeOff);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Tap", _m_Tap);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TodayItem", _g_get_TodayItem);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TomorrowItem", _g_get_TomorrowItem);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentState", _g_get_CurrentState);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Finish", _g_get_Finish);

            // Finish is the only member Lua can assign through this wrapper; its value is an
            // Action built from a Lua function.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Finish", _s_set_Finish);

            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Lua's call metamethod passes the class table as argument 1, so
                // LoginBonusSpecialMain() gives a top of 1 and constructs; any extra argument
                // leads to the error after the try block.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusSpecialMain gen_ret = new LoginBonusSpecialMain();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusSpecialMain constructor!");
        }


		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
            
			    
                {
                    // Slot 2 holds the function given in obj:Init(f); GetDelegate wraps it as a
                    // System.Action before Init receives it.
                    System.Action _calback = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.Init( _calback );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SeOff(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
            
			    
                {
                    // SeOff receives its callback the same way Init does: from slot 2, converted
                    // to System.Action.
                    System.Action _calback = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.SeOff( _calback );
                    
                    
                    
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
                LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
            
			    
			    // The count includes the receiver, so obj:In() gives 1 and obj:In(f) gives 2; this
			    // count decides which overload runs.
			    int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The two-argument branch runs only when slot 2 can be assigned to
                // GameObjectDelegate; checking Assignable before GetDelegate lets an unsuitable
                // second argument fall through to the error below instead of being converted.
                if(gen_param_count == 2 && translator.Assignable<GameObjectDelegate>(L, 2)) 
                {
                    GameObjectDelegate _On = translator.GetDelegate<GameObjectDelegate>(L, 2);
                    
                    gen_to_be_invoked.In( _On );
                    
                    
                    
                    return 0;
                }
                // With only the receiver on the stack, the parameterless In overload is called.
                if(gen_param_count == 1) 
                {
                    
                    gen_to_be_invoked.In(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for any other argument count or an unassignable second argument, for example
            // obj:In(f, g), whose count is 3.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusSpecialMain.In!");
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Tap(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    // Tap takes no arguments; extra Lua values after the receiver are ignored.
                    gen_to_be_invoked.Tap(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TodayItem(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
                // Getters only read the member and push it; returning 1 reports the single pushed
                // value.
                translator.Push(L, gen_to_be_invoked.TodayItem);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TomorrowItem(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TomorrowItem);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentState(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CurrentState);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Finish(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
                // Reading Finish hands Lua the Action currently stored in it, which may be one a
                // script assigned through the setter below.
                translator.Push(L, gen_to_be_invoked.Finish);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Finish(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusSpecialMain gen_to_be_invoked = (LoginBonusSpecialMain)translator.FastGetCSObj(L, 1);
                // Assigning replaces whatever Action Finish held with the one converted from the
                // Lua value in slot 2.
                gen_to_be_invoked.Finish = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
