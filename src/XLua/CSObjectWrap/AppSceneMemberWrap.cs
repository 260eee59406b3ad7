/*
 * Exposes AppSceneMember to Lua scripts running under xLua. __Register fills the tables that Lua
 * consults when it indexes the type or an instance. Each private static callback turns Lua stack
 * values into C# arguments, calls the matching AppSceneMember member and pushes any result back.
 * Instance callbacks expect the AppSceneMember object at stack index 1 and their arguments from
 * index 2, while the static Jump callbacks read their arguments from index 1. Every callback
 * converts a C# exception into a Lua error whose message is "c# exception:" followed by the
 * exception text. __Register has to run before Lua touches the type, because the callbacks can
 * only be reached through the tables it builds.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    /// <summary>
    /// Holds registration plus static callbacks only. The wrapper keeps no state of its own; all
    /// AppSceneMember state lives in the wrapped object that Lua passes on the stack.
    /// </summary>
    public class AppSceneMemberWrap
    {
        /// <summary>
        /// Empty constructor; nothing in the wrapper depends on having an instance.
        /// </summary>
        public AppSceneMemberWrap()
        {
        }
        
        /// <summary>
        /// Object registration (methods, getters, setters) is opened and closed before class
        /// registration begins. The negative stack offsets used below refer to the tables pushed by
        /// whichever Begin call is currently open, so the two blocks must not be interleaved.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator bound to this Lua state is needed both to register values and to map
            // the C# type.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(AppSceneMember);
            // Opens three tables on the Lua stack: methods at -3, getters at -2 and setters at -1.
            // The 0, 8, 8, 7 are the metamethod, method, getter and setter counts, and they agree
            // with the registrations below: eight methods, eight getters and seven setters.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 8, 8, 7, -1);
            XLua.Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
            XLua.Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
            XLua.Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
            XLua.Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
            XLua.Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
            XLua.Utils.RegisterFunc(L, -3, "Init", _m_Init);
            XLua.Utils.RegisterFunc(L, -3, "JumpScene", _m_JumpScene);
            XLua.Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);
            // CurrentJumpType gets a getter but no setter, so Lua can read it but not assign it.
            // That is why there are eight getters and only seven setters.
            XLua.Utils.RegisterFunc(L, -2, "CurrentJumpType", _g_get_CurrentJumpType);
            XLua.Utils.RegisterFunc(L, -2, "GetBaseCardNum", _g_get_GetBaseCardNum);
            XLua.Utils.RegisterFunc(L, -2, "JumpUnitCategory", _g_get_JumpUnitCategory);
            XLua.Utils.RegisterFunc(L, -2, "listType", _g_get_listType);
            XLua.Utils.RegisterFunc(L, -2, "m_tutorialSubMemberTop", _g_get_m_tutorialSubMemberTop);
            XLua.Utils.RegisterFunc(L, -2, "m_tutorialSubPractice", _g_get_m_tutorialSubPractice);
            XLua.Utils.RegisterFunc(L, -2, "m_tutorialSubTraining", _g_get_m_tutorialSubTraining);
            XLua.Utils.RegisterFunc(L, -2, "m_tutorialSubEvolution", _g_get_m_tutorialSubEvolution);
            XLua.Utils.RegisterFunc(L, -1, "GetBaseCardNum", _s_set_GetBaseCardNum);
            XLua.Utils.RegisterFunc(L, -1, "JumpUnitCategory", _s_set_JumpUnitCategory);
            XLua.Utils.RegisterFunc(L, -1, "listType", _s_set_listType);
            XLua.Utils.RegisterFunc(L, -1, "m_tutorialSubMemberTop", _s_set_m_tutorialSubMemberTop);
            XLua.Utils.RegisterFunc(L, -1, "m_tutorialSubPractice", _s_set_m_tutorialSubPractice);
            XLua.Utils.RegisterFunc(L, -1, "m_tutorialSubTraining", _s_set_m_tutorialSubTraining);
            XLua.Utils.RegisterFunc(L, -1, "m_tutorialSubEvolution", _s_set_m_tutorialSubEvolution);
            // Closes object registration. The null arguments supply no extra indexing callbacks,
            // so Lua member lookups on an instance use only the tables filled above.
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Opens the class table, addressed as -4 below and reached from Lua as the type
            // itself. Calling that table runs __CreateInstance. The 0, 0 mean no static getters or
            // setters are registered.
            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 14, 0, 0);
            // Static callbacks take their first argument from stack index 1 because no object is
            // passed. Lua has to call them with a dot, not a colon; a colon would put the class
            // table at index 1 and shift every argument by one.
            XLua.Utils.RegisterFunc(L, -4, "JumpTop", _m_JumpTop_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpUnitLessonScreen", _m_JumpUnitLessonScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpUnitPerformanceScreen", _m_JumpUnitPerformanceScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpUnitFavoriteScreen", _m_JumpUnitFavoriteScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpLevelUpBaseScreen", _m_JumpLevelUpBaseScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpLevelUpPartnerScreen", _m_JumpLevelUpPartnerScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpParamUpScreen", _m_JumpParamUpScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpEvolutionBaseScreen", _m_JumpEvolutionBaseScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpEvolutionPartnerScreen", _m_JumpEvolutionPartnerScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpListScreen", _m_JumpListScreen_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "JumpSaleScreen", _m_JumpSaleScreen_xlua_st_);
            // TagNameMember is stored as the literal "Member", not read from a C# member.
            XLua.Utils.RegisterObject(L, translator, -4, "TagNameMember", "Member");
            // PathIsuke is copied into the class table once, at registration. Later reassignments
            // of the C# static field are not seen from Lua.
            XLua.Utils.RegisterObject(L, translator, -4, "PathIsuke", AppSceneMember.PathIsuke);
            // Closes class registration; from here on the type is fully reachable from Lua.
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Runs when Lua calls the class table. The class table itself arrives as argument 1, so a
        /// stack of exactly one value means a call with no arguments. Any other count falls through
        /// to the invalid-arguments error.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    AppSceneMember gen_ret = new AppSceneMember();
                    // Pushes the new object to Lua and returns 1, the number of values Lua
                    // receives.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // luaL_error raises a Lua error and does not return normally; the return statement
                // only satisfies the signature. The message carries the full exception text.
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Reached only when the argument count check fails without an exception being thrown.
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneMember constructor!");
        }
        
        /// <summary>
        /// Lua form is obj:FromNext(screenType, packet). Index 1 is the object, index 2 a
        /// ScreenType enum value and index 3 a Dictionary&lt;string, object&gt;. Nothing is pushed
        /// back, so the result count is 0.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FromNext(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the object at index 1 directly. The cast throws if that value
                // is a different C# type, and the catch below turns that into a Lua error.
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                AppScreen.ScreenType _screenType;
                // translator.Get converts the Lua value at index 2 into the ScreenType enum before
                // the call.
                translator.Get(L, 2, out _screenType);
                System.Collections.Generic.Dictionary<string, object> _packet = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, object>));
                gen_to_be_invoked.FromNext(_screenType, _packet);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Same shape as FromNext but without the packet: obj:FromJump(screenType).
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FromJump(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                AppScreen.ScreenType _screenType;
                translator.Get(L, 2, out _screenType);
                gen_to_be_invoked.FromJump(_screenType);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Lua form is obj:FromBack(n). Index 2 is read with xlua_tointeger, and no type check on
        /// index 2 comes before that read.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FromBack(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                int _backGameSceoe = LuaAPI.xlua_tointeger(L, 2);
                gen_to_be_invoked.FromBack(_backGameSceoe);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Returns one value to Lua: the IEnumerator produced by DownloadResource. PushAny hands it
        /// over as a C# object that Lua can hold or pass back into C#.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownloadResource(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadResource();
                translator.PushAny(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// obj:UnloadResource() takes nothing beyond the object and returns nothing.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UnloadResource(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UnloadResource();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Works like DownloadResource: the enumerator returned by Init reaches Lua as a single
        /// object value.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Init();
                translator.PushAny(L, gen_ret);
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Chooses between two JumpScene overloads by inspecting argument 2; the object at index 1
        /// makes the expected count 2.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpScene(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                // The number test comes first, so any Lua number goes to the int overload;
                // obj:JumpScene(3) calls JumpScene with the int 3. Swapping the two tests could
                // change which overload plain numbers reach.
                if ((gen_param_count == 2) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    int _backGameScene = LuaAPI.xlua_tointeger(L, 2);
                    gen_to_be_invoked.JumpScene(_backGameScene);
                    return 0;
                }
                // Only a value that is not a Lua number and that the translator accepts as
                // AppSceneMember.Jump gets here, for example an enum value taken from the type's
                // Lua-side table.
                if ((gen_param_count == 2) && (translator.Assignable<AppSceneMember.Jump>(L, 2)))
                {
                    AppSceneMember.Jump _enumJump;
                    translator.Get(L, 2, out _enumJump);
                    gen_to_be_invoked.JumpScene(_enumJump);
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // A call with a different argument count, or one whose argument matches neither
            // overload (a string, for instance), ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneMember.JumpScene!");
        }
        
        /// <summary>
        /// obj:UpdateStart() takes no arguments and pushes no results.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UpdateStart(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UpdateStart();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Static and argument-free; the stack is never read, so any extra arguments from Lua are
        /// ignored.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpTop_xlua_st_(System.IntPtr L)
        {
            try
            {
                AppSceneMember.JumpTop();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Static and argument-free like JumpTop; extra Lua arguments are ignored.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpUnitLessonScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                AppSceneMember.JumpUnitLessonScreen();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Static and argument-free; nothing on the Lua stack is examined.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpUnitPerformanceScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                AppSceneMember.JumpUnitPerformanceScreen();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Static and argument-free; nothing on the Lua stack is examined.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpUnitFavoriteScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                AppSceneMember.JumpUnitFavoriteScreen();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Static and argument-free; nothing on the Lua stack is examined.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpLevelUpBaseScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                AppSceneMember.JumpLevelUpBaseScreen();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Reads the partner storage ID from index 1 as a 64-bit integer. Unlike JumpParamUpScreen,
        /// there is no count or type check before the read.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpLevelUpPartnerScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                long _partnerStorageID = LuaAPI.lua_toint64(L, 1);
                AppSceneMember.JumpLevelUpPartnerScreen(_partnerStorageID);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Dispatches on argument count. JumpParamUpScreen() calls the overload with no parameters.
        /// JumpParamUpScreen(12345) calls the long overload with 12345.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpParamUpScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                int gen_param_count = LuaAPI.lua_gettop(L);
                if ((gen_param_count == 0))
                {
                    AppSceneMember.JumpParamUpScreen();
                    return 0;
                }
                // The second test also admits values that xLua holds as 64-bit integers rather
                // than as plain Lua numbers.
                if ((gen_param_count == 1) && (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER || LuaAPI.lua_isint64(L, 1)))
                {
                    long _partnerStorageID = LuaAPI.lua_toint64(L, 1);
                    AppSceneMember.JumpParamUpScreen(_partnerStorageID);
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            // Two or more arguments, or a single one that is neither a number nor an int64 (a
            // string, for instance), end here.
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneMember.JumpParamUpScreen!");
        }
        
        /// <summary>
        /// Static and argument-free; the stack is never read.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpEvolutionBaseScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                AppSceneMember.JumpEvolutionBaseScreen();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Like JumpLevelUpPartnerScreen: index 1 is read as a 64-bit ID with no prior count or
        /// type check.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpEvolutionPartnerScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                long _partnerStorageID = LuaAPI.lua_toint64(L, 1);
                AppSceneMember.JumpEvolutionPartnerScreen(_partnerStorageID);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Static and argument-free; the stack is never read.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpListScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                AppSceneMember.JumpListScreen();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Static and argument-free; the stack is never read.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_JumpSaleScreen_xlua_st_(System.IntPtr L)
        {
            try
            {
                AppSceneMember.JumpSaleScreen();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
        }
        
        /// <summary>
        /// Getters receive the object at index 1 and push one value. The return 1 sits after the
        /// try block, so it runs only when no exception was raised. The catch path returns through
        /// luaL_error instead.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CurrentJumpType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // CurrentJumpType is pushed through the translator, which chooses the Lua
                // representation for its type.
                translator.Push(L, gen_to_be_invoked.CurrentJumpType);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Reads the GetBaseCardNum field; despite its name it is a stored value, with a matching
        /// setter below.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_GetBaseCardNum(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Pushed with lua_pushint64, so the full 64-bit value reaches Lua rather than
                // passing through the translator's general Push.
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.GetBaseCardNum);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_JumpUnitCategory(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Pushes the UnitTabCategory value; the matching setter below reads the same enum
                // type back.
                translator.Push(L, gen_to_be_invoked.JumpUnitCategory);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_listType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Pushes the ListType value; Lua can write it back through the listType setter.
                translator.Push(L, gen_to_be_invoked.listType);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// The four tutorial getters each push one TutorialSubManager field through translator.Push
        /// and differ only in which field they read.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_tutorialSubMemberTop(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Reads the member-top tutorial field of the object at index 1.
                translator.Push(L, gen_to_be_invoked.m_tutorialSubMemberTop);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_tutorialSubPractice(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Reads the practice tutorial field of the object at index 1.
                translator.Push(L, gen_to_be_invoked.m_tutorialSubPractice);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_tutorialSubTraining(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Reads the training tutorial field of the object at index 1.
                translator.Push(L, gen_to_be_invoked.m_tutorialSubTraining);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_m_tutorialSubEvolution(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Reads the evolution tutorial field of the object at index 1.
                translator.Push(L, gen_to_be_invoked.m_tutorialSubEvolution);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 1;
        }
        
        /// <summary>
        /// Setters receive the object at index 1 and the new value at index 2, and return no Lua
        /// values. The return 0 after the try runs only when no exception was raised.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_GetBaseCardNum(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // lua_toint64 converts the Lua value to a 64-bit integer before it is stored.
                gen_to_be_invoked.GetBaseCardNum = LuaAPI.lua_toint64(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_JumpUnitCategory(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // The value is converted into a local first and only then assigned. If the
                // conversion throws, the field keeps its old value.
                AppSceneMember.UnitTabCategory gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.JumpUnitCategory = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_listType(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Same two-step pattern as JumpUnitCategory: convert into a local, then assign. A
                // throwing conversion leaves listType unchanged.
                AppSceneMember.ListType gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.listType = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_tutorialSubMemberTop(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // The cast to TutorialSubManager is evaluated before the assignment. If it throws,
                // the field is left unchanged and Lua gets an error.
                gen_to_be_invoked.m_tutorialSubMemberTop = (TutorialSubManager)translator.GetObject(L, 2, typeof(TutorialSubManager));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_tutorialSubPractice(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Same as the member-top setter, but it targets the practice tutorial field.
                gen_to_be_invoked.m_tutorialSubPractice = (TutorialSubManager)translator.GetObject(L, 2, typeof(TutorialSubManager));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_tutorialSubTraining(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Same as the member-top setter, but it targets the training tutorial field.
                gen_to_be_invoked.m_tutorialSubTraining = (TutorialSubManager)translator.GetObject(L, 2, typeof(TutorialSubManager));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
        
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_m_tutorialSubEvolution(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneMember gen_to_be_invoked = (AppSceneMember)translator.FastGetCSObj(L, 1);
                // Same as the member-top setter, but it targets the evolution tutorial field.
                gen_to_be_invoked.m_tutorialSubEvolution = (TutorialSubManager)translator.GetObject(L, 2, typeof(TutorialSubManager));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, ("c# exception:" + gen_e));
            }
            return 0;
        }
    }
}
