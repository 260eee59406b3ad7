/*
 * Exposes AppSceneManager to Lua through xLua. __Register builds the instance method table, then
 * the class table with its static methods and static getters. Each registered callback reads its
 * arguments from the Lua stack of L, calls the matching C# member, and returns the number of
 * values it pushed. Every callback looks up the ObjectTranslator for L in the pool and uses it to
 * convert between Lua values and C# objects. Each wraps its work in a try block, so a C# exception
 * becomes a Lua error instead of crossing into native code. The overloaded statics Next and Jump
 * pick a C# overload by testing the argument count and types in order, and the first branch that
 * matches wins.
 */
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Holds only static members; all state lives in AppSceneManager and in the translator found
    /// for each Lua state.
    /// </summary>
    public class AppSceneManagerWrap 
    {
        /// <summary>
        /// The translator for L must already be in the pool, because the first step looks it up.
        /// The object phase (BeginObjectRegister to EndObjectRegister) finishes before the class
        /// phase starts. Each phase pushes its own tables onto the Lua stack, and the negative
        /// indices given to RegisterFunc count from that top.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppSceneManager);
			// The counts after translator size the tables: no metamethods, four instance methods,
			// no getters and no setters. They match the four RegisterFunc calls below, so adding
			// an instance method here also means raising the second count.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);
			
			// Index -3 is the method table pushed by BeginObjectRegister. These entries are called
			// on an instance with colon syntax, so the instance arrives as argument 1.
			Utils.RegisterFunc(L, -3, "loadStaticString", _m_loadStaticString);
			Utils.RegisterFunc(L, -3, "CreateSingletonAsset", _m_CreateSingletonAsset);
			Utils.RegisterFunc(L, -3, "DeleteSingletonAsset", _m_DeleteSingletonAsset);
			Utils.RegisterFunc(L, -3, "ScreenStart", _m_ScreenStart);
			
			
			
			
			// The null arguments supply no custom index or newindex handlers for this type.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // __CreateInstance becomes the function run when Lua calls the class table. The static
            // getter count of 6 matches the six getters registered at index -2 below. The static
            // setter count is 0, so no static property can be assigned from Lua.
            Utils.BeginClassRegister(type, L, __CreateInstance, 6, 6, 0);
			// Index -4 is the class table, so these are called on the class itself, with no
			// instance argument.
			Utils.RegisterFunc(L, -4, "CreateStaticString", _m_CreateStaticString_xlua_st_);
			Utils.RegisterFunc(L, -4, "Next", _m_Next_xlua_st_);
			Utils.RegisterFunc(L, -4, "Jump", _m_Jump_xlua_st_);
			Utils.RegisterFunc(L, -4, "JumpTop", _m_JumpTop_xlua_st_);
			Utils.RegisterFunc(L, -4, "Back", _m_Back_xlua_st_);
            
			
            
			
            
			// Index -2 is the static getter table: reading AppSceneManager.CurrentScreen from Lua
			// runs the getter callback on each read.
			Utils.RegisterFunc(L, -2, "CurrentScreen", _g_get_CurrentScreen);
            Utils.RegisterFunc(L, -2, "CurrentGameObject", _g_get_CurrentGameObject);
            Utils.RegisterFunc(L, -2, "NextScreen", _g_get_NextScreen);
            Utils.RegisterFunc(L, -2, "MovieScene", _g_get_MovieScene);
            Utils.RegisterFunc(L, -2, "ScreenList", _g_get_ScreenList);
            Utils.RegisterFunc(L, -2, "IsStaticString", _g_get_IsStaticString);
            
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// The attribute lets native code call this static method, which AOT builds such as IL2CPP
        /// need for any function handed to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // When Lua calls the class table, the table itself arrives as argument 1, so a
                // stack height of exactly 1 means no constructor arguments. Calling the class with
                // no arguments builds an instance. Calling it with one argument gives a height of
                // 2, skips this block and reaches the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    AppSceneManager gen_ret = new AppSceneManager();
					// Pushes the new object for Lua, and the return of 1 reports that one result
					// is on the stack.
					translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error carrying the exception text; its return value is
                // passed back only to satisfy the int signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached only when the height check above failed and no exception was thrown.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSceneManager constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_loadStaticString(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Argument 1 is the receiver from a colon call such as mgr:loadStaticString(). If
                // it holds another C# type, the cast throws and the catch reports it as a Lua
                // error.
                AppSceneManager gen_to_be_invoked = (AppSceneManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.loadStaticString(  );
                    
                    
                    
                    // Returns 0 because the void method leaves no results on the stack.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateStaticString_xlua_st_(System.IntPtr L)
        {
            
            
            
            try {
                
                {
                    
                    // Static and without parameters, so no translator is needed, and any arguments
                    // Lua passes are ignored.
                    AppSceneManager.CreateStaticString(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CreateSingletonAsset(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneManager gen_to_be_invoked = (AppSceneManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    // Any further Lua arguments after the receiver are ignored; only argument 1 is
                    // read.
                    gen_to_be_invoked.CreateSingletonAsset(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DeleteSingletonAsset(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneManager gen_to_be_invoked = (AppSceneManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.DeleteSingletonAsset(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ScreenStart(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneManager gen_to_be_invoked = (AppSceneManager)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    gen_to_be_invoked.ScreenStart(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Next_xlua_st_(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // The argument count drives the overload choice below.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // Exactly one argument that converts to ScreenType selects Next(type), with no
                // extra values.
                if(gen_param_count == 1&& translator.Assignable<AppScreen.ScreenType>(L, 1)) 
                {
                    AppScreen.ScreenType _type;translator.Get(L, 1, out _type);
                    
                    AppSceneManager.Next( _type );
                    
                    
                    
                    return 0;
                }
                // Because a lone valid argument is caught above, this branch effectively handles
                // two or more arguments. Argument 2 must be absent or a KeyValuePair<string,
                // object>, and only argument 2 is type-checked here.
                if(gen_param_count >= 1&& translator.Assignable<AppScreen.ScreenType>(L, 1)&& (LuaTypes.LUA_TNONE == LuaDLL.Lua.lua_type(L, 2) || translator.Assignable<KeyValuePair<string, object>>(L, 2))) 
                {
                    AppScreen.ScreenType _type;translator.Get(L, 1, out _type);
                    // GetParams gathers every argument from index 2 up to the top into the params
                    // array. For example, Next(t, a, b) has 3 arguments and yields an array
                    // holding the two pairs a and b.
                    KeyValuePair<string, object>[] _values = translator.GetParams<KeyValuePair<string, object>>(L, 2);
                    
                    AppSceneManager.Next( _type, _values );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when there are no arguments, the first argument is not a ScreenType, or
            // argument 2 has the wrong type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSceneManager.Next!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Jump_xlua_st_(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The numeric overload is tested first, so any Lua number or 64-bit integer goes
                // to Jump(ulong). The ScreenType overload is reached only with a single argument
                // that is neither of these.
                if(gen_param_count == 1&& ( LuaTypes.LUA_TNUMBER == LuaDLL.Lua.lua_type(L, 1) || LuaDLL.Lua.lua_isuint64(L, 1) )) 
                {
                    // Reads the index as an unsigned 64-bit value for the ulong overload.
                    ulong _index = LuaDLL.Lua.lua_touint64(L, 1);
                    
                    AppSceneManager.Jump( _index );
                    
                    
                    
                    return 0;
                }
                // Second choice, for a single argument that converts to ScreenType.
                if(gen_param_count == 1&& translator.Assignable<AppScreen.ScreenType>(L, 1)) 
                {
                    AppScreen.ScreenType _type;translator.Get(L, 1, out _type);
                    
                    AppSceneManager.Jump( _type );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for zero arguments, more than one argument, or a single argument of neither
            // type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to AppSceneManager.Jump!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_JumpTop_xlua_st_(System.IntPtr L)
        {
            
            
            
            try {
                
                {
                    
                    // Static without parameters; the stack is not read, so extra Lua arguments are
                    // ignored.
                    AppSceneManager.JumpTop(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Back_xlua_st_(System.IntPtr L)
        {
            
            
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Back has one overload, so the arguments are converted without a count or type
                // test: argument 1 as ScreenType and argument 2 as an integer index. Any exception
                // during conversion is reported through the catch.
                AppScreen.ScreenType _type;translator.Get(L, 1, out _type);
                int _index = LuaDLL.Lua.xlua_tointeger(L, 2);
                
                {
                    
                    AppSceneManager.Back( _type, _index );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentScreen(System.IntPtr L)
        {
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // A static getter has no receiver on the stack; it pushes the property value, and
                // the return after the try makes that value the single result.
                translator.Push(L, AppSceneManager.CurrentScreen);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentGameObject(System.IntPtr L)
        {
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Uses the same pattern as CurrentScreen: the translator pushes whatever object
                // the property returns.
                translator.Push(L, AppSceneManager.CurrentGameObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextScreen(System.IntPtr L)
        {
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, AppSceneManager.NextScreen);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MovieScene(System.IntPtr L)
        {
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, AppSceneManager.MovieScene);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ScreenList(System.IntPtr L)
        {
            
            try {
    			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                translator.Push(L, AppSceneManager.ScreenList);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsStaticString(System.IntPtr L)
        {
            
            try {
                // The bool is pushed straight as a Lua boolean, so this getter does not look up
                // the translator.
                LuaDLL.Lua.lua_pushboolean(L, AppSceneManager.IsStaticString);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
		
    }
}
