/*
 * Exposes LoginBonusRookie to Lua through xLua. It registers three parameterless instance methods,
 * Init, In and Tap, and two System.Action callback properties, OnCallBack and NextSceneCallBack,
 * which Lua can both read and assign. __Register fills the type's metatable first and the class
 * table second, giving Lua a constructor that only accepts a call with no arguments. Each callback
 * resolves the ObjectTranslator for the current Lua state, pulls the target instance from stack
 * slot 1 and forwards to the C# member. Setters turn a Lua value into an Action, so a script can
 * store its own function in these properties.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LoginBonusRookieWrap
    {
        public static void __Register(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoginBonusRookie);
            // The counts are 0 metamethods, 3 methods, 2 getters and 2 setters; these totals track
            // the RegisterFunc calls below and must change with them.
            Utils.BeginObjectRegister(type, L, translator, 0, 3, 2, 2);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "In", _m_In);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Tap", _m_Tap);

            // Getter and setter entries share the property names, so reading obj.OnCallBack goes
            // through the getter and writing obj.OnCallBack = f goes through the setter.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnCallBack", _g_get_OnCallBack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NextSceneCallBack", _g_get_NextSceneCallBack);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnCallBack", _s_set_OnCallBack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NextSceneCallBack", _s_set_NextSceneCallBack);

            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks these static methods as callable from native Lua code, which
        /// ahead-of-time platforms such as IL2CPP need for delegates handed to native code.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // A top of 1 is only the class table that the call metamethod passes in, so
                // LoginBonusRookie() succeeds while LoginBonusRookie(x) reaches the
                // invalid-arguments error.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusRookie gen_ret = new LoginBonusRookie();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is anything but 1, reporting the failure to Lua as
            // an error instead of pushing an object.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusRookie constructor!");
        }


		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The receiver must be a LoginBonusRookie in slot 1, as in obj:Init(); calling
			    // with a dot and no receiver leaves slot 1 wrong, and the cast or the call throws
			    // into the catch.
			    LoginBonusRookie gen_to_be_invoked = (LoginBonusRookie)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    // Init takes no arguments, so any values Lua passes after the receiver are
                    // ignored.
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    // Returns 0 because Init is void and nothing was pushed.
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
			    LoginBonusRookie gen_to_be_invoked = (LoginBonusRookie)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    // In and Tap below follow the same pattern as Init: no arguments read beyond
                    // the receiver, no results returned.
                    gen_to_be_invoked.In(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Tap(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LoginBonusRookie gen_to_be_invoked = (LoginBonusRookie)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    gen_to_be_invoked.Tap(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnCallBack(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookie gen_to_be_invoked = (LoginBonusRookie)translator.FastGetCSObj(L, 1);
                // Pushes the Action currently held in OnCallBack; the return of 1 tells Lua one
                // value is on the stack.
                translator.Push(L, gen_to_be_invoked.OnCallBack);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_NextSceneCallBack(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookie gen_to_be_invoked = (LoginBonusRookie)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NextSceneCallBack);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnCallBack(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookie gen_to_be_invoked = (LoginBonusRookie)translator.FastGetCSObj(L, 1);
                // GetDelegate converts the Lua value in slot 2 into a System.Action, so a script
                // can write obj.OnCallBack = function() end; the assignment replaces the previous
                // delegate rather than combining with it.
                gen_to_be_invoked.OnCallBack = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_NextSceneCallBack(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookie gen_to_be_invoked = (LoginBonusRookie)translator.FastGetCSObj(L, 1);
                // Same conversion as the OnCallBack setter, applied to NextSceneCallBack.
                gen_to_be_invoked.NextSceneCallBack = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
