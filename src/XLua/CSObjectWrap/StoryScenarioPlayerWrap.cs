/*
 * Exposes StoryScenarioPlayer to Lua through xLua. __Register fills the object's method, getter
 * and setter tables with static callbacks, and installs __CreateInstance as the constructor of the
 * class table. Each callback looks up the ObjectTranslator for the Lua state, takes the target
 * object from stack slot 1, and reads any further arguments from the following slots. It then
 * calls or reads the C# member and returns how many values it pushed. Any C# exception is caught
 * and raised as a Lua error carrying the exception text, so the failure shows up in the calling
 * Lua script.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Holds only static callbacks. Lua reaches StoryScenarioPlayer members through the tables that
    /// __Register fills, not through instances of this class.
    /// </summary>
    public class StoryScenarioPlayerWrap 
    {
        public StoryScenarioPlayerWrap() { }
        
        
        /// <summary>
        /// Lua field and method access on StoryScenarioPlayer objects reaches the callbacks below
        /// only through the tables built here. The translator for L is found first because both the
        /// object and the class registration steps take it.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StoryScenarioPlayer);
            // The counts 0, 5, 9, 5 match what follows: no metamethods, five methods, nine getters
            // and five setters. Adding a member to the Lua side means raising the matching count
            // as well as adding its RegisterFunc line.
            Utils.BeginObjectRegister(type, L, translator, 0, 5, 9, 5, -1);
            // BeginObjectRegister leaves the method, getter and setter tables on the stack, so -3
            // addresses the method table, -2 the getter table and -1 the setter table. The string
            // is the name Lua code uses, as in player:startScenario().
            Utils.RegisterFunc(L, -3, "startScenario", (XLua.LuaDLL.lua_CSFunction)_m_startScenario);
            Utils.RegisterFunc(L, -3, "setJumpLabel", (XLua.LuaDLL.lua_CSFunction)_m_setJumpLabel);
            Utils.RegisterFunc(L, -3, "objectReset", (XLua.LuaDLL.lua_CSFunction)_m_objectReset);
            Utils.RegisterFunc(L, -3, "endScenario", (XLua.LuaDLL.lua_CSFunction)_m_endScenario);
            Utils.RegisterFunc(L, -3, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            
            
            // Nine fields are readable from Lua. scenarioLabel, scenarioLine, isWaitLoading and
            // isEndScenario get no setter below, so this registration gives Lua no way to assign
            // them.
            Utils.RegisterFunc(L, -2, "scenarioLabel", (XLua.LuaDLL.lua_CSFunction)_g_get_scenarioLabel);
            Utils.RegisterFunc(L, -2, "scenarioLine", (XLua.LuaDLL.lua_CSFunction)_g_get_scenarioLine);
            Utils.RegisterFunc(L, -2, "isWaitLoading", (XLua.LuaDLL.lua_CSFunction)_g_get_isWaitLoading);
            Utils.RegisterFunc(L, -2, "isEndScenario", (XLua.LuaDLL.lua_CSFunction)_g_get_isEndScenario);
            Utils.RegisterFunc(L, -2, "isPlayingScenario", (XLua.LuaDLL.lua_CSFunction)_g_get_isPlayingScenario);
            Utils.RegisterFunc(L, -2, "isAuto", (XLua.LuaDLL.lua_CSFunction)_g_get_isAuto);
            Utils.RegisterFunc(L, -2, "isResult", (XLua.LuaDLL.lua_CSFunction)_g_get_isResult);
            Utils.RegisterFunc(L, -2, "waitSkipFlag", (XLua.LuaDLL.lua_CSFunction)_g_get_waitSkipFlag);
            Utils.RegisterFunc(L, -2, "isDialog", (XLua.LuaDLL.lua_CSFunction)_g_get_isDialog);
            
			
            // Setters reuse the getter names but sit in the setter table at -1. An assignment such
            // as player.isAuto = true reaches _s_set_isAuto, while reading player.isAuto reaches
            // _g_get_isAuto.
            Utils.RegisterFunc(L, -1, "isPlayingScenario", (XLua.LuaDLL.lua_CSFunction)_s_set_isPlayingScenario);
            Utils.RegisterFunc(L, -1, "isAuto", (XLua.LuaDLL.lua_CSFunction)_s_set_isAuto);
            Utils.RegisterFunc(L, -1, "isResult", (XLua.LuaDLL.lua_CSFunction)_s_set_isResult);
            Utils.RegisterFunc(L, -1, "waitSkipFlag", (XLua.LuaDLL.lua_CSFunction)_s_set_waitSkipFlag);
            Utils.RegisterFunc(L, -1, "isDialog", (XLua.LuaDLL.lua_CSFunction)_s_set_isDialog);
            
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor, so calling
            // StoryScenarioPlayer() from Lua lands there.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Only the no-argument form is accepted. When Lua calls the class table, the table itself
        /// arrives in slot 1, so a stack top of 1 means no user arguments. StoryScenarioPlayer(x)
        /// gives a top of 2, skips the branch and ends in the invalid-arguments error, while an
        /// exception from the C# constructor is reported through the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    StoryScenarioPlayer gen_ret = new StoryScenarioPlayer();
                    // Push hands the new object to Lua, and returning 1 tells Lua that one result
                    // sits on the stack.
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text carries
                // the exception type, message and stack trace after the prefix.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryScenarioPlayer constructor!");
            
        }
        
        
        
        
        
        /// <summary>
        /// Method callbacks expect the object in slot 1, as a colon call player:startScenario()
        /// provides. If slot 1 holds something other than a StoryScenarioPlayer the cast throws,
        /// and if it yields null the call throws; both end in the catch. The stack size is not
        /// checked, so extra Lua arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_startScenario(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.startScenario(  );
                    
                    
                    
                    
                    // startScenario returns nothing, so no values are left for Lua.
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setJumpLabel(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);

                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
                // The label must be nil or an actual Lua string. Because lua_type is an exact
                // test, a number such as 10 is not accepted as label text, and the call is
                // rejected.
                if (gen_param_count == 2 && (LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _label = LuaDLL.Lua.lua_tostring(L, 2);

                    gen_to_be_invoked.setJumpLabel(_label);



                    return 0;
                }
                // Same label rule as the two-slot branch, plus slot 3 must be a Lua number, which
                // xlua_tointeger then converts to the int line argument.
                if (gen_param_count == 3 && ((LuaDLL.Lua.lua_isnil(L, 2) || LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    string _label = LuaDLL.Lua.lua_tostring(L, 2);
                    int _line = LuaDLL.Lua.xlua_tointeger(L, 3);

                    gen_to_be_invoked.setJumpLabel(_label, _line);



                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached only when neither branch matched; an exception inside a branch has already
            // returned through the catch.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StoryScenarioPlayer.setJumpLabel!");

        }


        
        /// <summary>
        /// Calls objectReset on the object in slot 1 with no arguments and pushes no results. Like
        /// the other parameterless methods, it does not check the stack size.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_objectReset(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.objectReset(  );
                    
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as objectReset: no argument checks, no results, and any exception from
        /// endScenario becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_endScenario(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.endScenario(  );
                    
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Runs Init on the object in slot 1. This callback imposes no order relative to
        /// startScenario or endScenario, so any required sequence rests with the Lua caller and
        /// with StoryScenarioPlayer itself.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.Init(  );
                    
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
		
        /// <summary>
        /// Getters read the field from the object in slot 1 and push exactly one value. The return
        /// 1 after the try is reached only on the push path, because an exception has already
        /// returned through luaL_error. lua_pushstring sends the label as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_scenarioLabel(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.scenarioLabel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// scenarioLine is pushed as a Lua integer through xlua_pushinteger, so Lua receives a
        /// number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_scenarioLine(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.scenarioLine);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Boolean fields go through lua_pushboolean, so Lua sees true or false rather than 1 or 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isWaitLoading(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isWaitLoading);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Read-only from Lua like isWaitLoading: there is a getter here but no matching setter in
        /// the registration.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isEndScenario(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isEndScenario);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Readable here and writable through _s_set_isPlayingScenario, so Lua code can change the
        /// flag that the C# side keeps.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isPlayingScenario(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isPlayingScenario);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isAuto(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isAuto);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isResult(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isResult);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_waitSkipFlag(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.waitSkipFlag);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_isDialog(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isDialog);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        
        /// <summary>
        /// Setters take the new value from slot 2, after the object in slot 1, as
        /// player.isPlayingScenario = v supplies. lua_toboolean follows Lua truth rules: only nil
        /// and false give false, so assigning 0 or an empty string sets the field to true.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isPlayingScenario(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isPlayingScenario = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // An assignment returns no values to Lua.
            return 0;
        }
        
        /// <summary>
        /// Same conversion as the other setters: player.isAuto = nil clears the flag and
        /// player.isAuto = 1 sets it.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isAuto(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isAuto = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Any non-nil, non-false value in slot 2 stores true in isResult.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isResult(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isResult = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// waitSkipFlag follows the same truth rule, so a missing slot 2, which reads as nil,
        /// stores false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_waitSkipFlag(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.waitSkipFlag = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes isDialog with the same truthiness conversion. Exceptions from the cast or
        /// assignment go to luaL_error as in every callback here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_isDialog(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StoryScenarioPlayer gen_to_be_invoked = (StoryScenarioPlayer)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.isDialog = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
