/*
 * Exposes StorySelectMain to Lua through xLua. __Register places nine instance methods in the
 * object's method table, exposes no fields, and installs __CreateInstance as the constructor of
 * the class table. Each method callback finds the ObjectTranslator for the Lua state, takes the
 * target from slot 1, converts the remaining slots to the C# parameter types, and calls the
 * method. Only NextScene checks argument count and types to choose an overload; the others read
 * their slots directly. Any C# exception thrown there is caught and raised in Lua as an error with
 * the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using System.Collections.Generic;

    /// <summary>
    /// Contains only static callbacks that Lua reaches through the tables registered by __Register.
    /// </summary>
    public class StorySelectMainWrap 
    {
        public StorySelectMainWrap() { }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(StorySelectMain);
            // The counts 0, 9, 0, 0 mean no metamethods, nine methods, and no getters or setters,
            // so Lua cannot read or write StorySelectMain fields through this registration. A new
            // method needs both a count change and a RegisterFunc line.
            Utils.BeginObjectRegister(type, L, translator, 0, 9, 0, 0, -1);
            // -3 is the method table that BeginObjectRegister left on the stack; the getter and
            // setter tables at -2 and -1 stay empty here.
            Utils.RegisterFunc(L, -3, "OnAwake", (XLua.LuaDLL.lua_CSFunction)_m_OnAwake);
            Utils.RegisterFunc(L, -3, "OnStart", (XLua.LuaDLL.lua_CSFunction)_m_OnStart);
            Utils.RegisterFunc(L, -3, "OnOutSetBeginDelegate", (XLua.LuaDLL.lua_CSFunction)_m_OnOutSetBeginDelegate);
            Utils.RegisterFunc(L, -3, "OnOutSetPageTop", (XLua.LuaDLL.lua_CSFunction)_m_OnOutSetPageTop);
            Utils.RegisterFunc(L, -3, "TitleBarReturn", (XLua.LuaDLL.lua_CSFunction)_m_TitleBarReturn);
            Utils.RegisterFunc(L, -3, "UpdateListEvent02", (XLua.LuaDLL.lua_CSFunction)_m_UpdateListEvent02);
            Utils.RegisterFunc(L, -3, "NextScene", (XLua.LuaDLL.lua_CSFunction)_m_NextScene);
            Utils.RegisterFunc(L, -3, "inMainStoryStart", (XLua.LuaDLL.lua_CSFunction)_m_inMainStoryStart);
            Utils.RegisterFunc(L, -3, "inDialogReward", (XLua.LuaDLL.lua_CSFunction)_m_inDialogReward);
            
			
			
			
			
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Gives the class table its constructor, so StorySelectMain() in Lua reaches
            // __CreateInstance.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Only StorySelectMain() with no arguments succeeds. The class table occupies slot 1, so
        /// any argument raises the top above 1 and falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    StorySelectMain gen_ret = new StorySelectMain();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StorySelectMain constructor!");
            
        }
        
        
        
        
        
        /// <summary>
        /// OnAwake returns an IEnumerator, which PushAny passes to Lua as one value. This is why
        /// the callback returns 1 where the other void-returning methods return 0.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.OnAwake(  );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    // Calls OnStart with no arguments. As in the other parameterless callbacks,
                    // extra Lua arguments are not checked and are ignored.
                    gen_to_be_invoked.OnStart(  );
                    
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnOutSetBeginDelegate(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.OnOutSetBeginDelegate(  );
                    
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnOutSetPageTop(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.OnOutSetPageTop(  );
                    
                    
                    
                    
                    return 0;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the page type from slot 2 with translator.Get, which converts the Lua value to the
        /// AppSceneStory.StoryPageType enum. There is no count or type check first, so a missing or
        /// wrong argument is left to that conversion, and any exception it throws goes to the
        /// catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TitleBarReturn(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
                
                    AppSceneStory.StoryPageType _pageType;translator.Get(L, 2, out _pageType);
                    
                    gen_to_be_invoked.TitleBarReturn( _pageType );
                    
                    
                    
                    return 0;
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Slots 2 and 3 become storyId and pageId through xlua_tointeger with no type check, so
        /// the caller must pass both in that order. For example, obj:UpdateListEvent02(3, 1) calls
        /// UpdateListEvent02(3, 1).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateListEvent02(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
                
                    int _storyId = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int _pageId = LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.UpdateListEvent02( _storyId, _pageId );
                    
                    
                    
                    return 0;
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses the NextScene overload from the stack size, slot 1 being the object.
        /// obj:NextScene(3, 1) has a top of 3 and takes the two-argument form. obj:NextScene(3, 1,
        /// 7) has a top of 4 and passes 7 as the nullable sceneId.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_NextScene(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
            
            
                
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The four-slot form is tried first and also requires slot 4 to be assignable to
                // int?. If it is not, the count of 4 rules out the three-slot branch too, and the
                // call ends in the invalid-arguments error.
                if(gen_param_count == 4&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& translator.Assignable<int?>(L, 4)) 
                {
                    int _storyId = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int _pageId = LuaDLL.Lua.xlua_tointeger(L, 3);
                    int? _sceneId;translator.Get(L, 4, out _sceneId);
                    
                    gen_to_be_invoked.NextScene( _storyId, _pageId, _sceneId );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    int _storyId = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int _pageId = LuaDLL.Lua.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.NextScene( _storyId, _pageId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to StorySelectMain.NextScene!");
        }
        
        
        
        
        /// <summary>
        /// GetDelegate turns slots 2 and 3 into System.Action delegates, the first passed as
        /// _showStoryLiveOpenBannerAction and the second as _hideStoryLiveOpenBannerAction.
        /// Swapping the Lua arguments swaps the two actions.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_inMainStoryStart(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
                
                    System.Action _showStoryLiveOpenBannerAction = translator.GetDelegate<System.Action>(L, 2);
                    System.Action _hideStoryLiveOpenBannerAction = translator.GetDelegate<System.Action>(L, 3);
                    
                    gen_to_be_invoked.inMainStoryStart( _showStoryLiveOpenBannerAction, _hideStoryLiveOpenBannerAction );
                    
                    
                    
                    return 0;
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Arguments are read by position with no count check: storyId from slot 2, a nullable
        /// sceneId from slot 3 through translator.Get, and itemTypeId from slot 4. For example,
        /// obj:inDialogReward(3, 12, 5) passes 3, 12 and 5 in that order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_inDialogReward(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    StorySelectMain gen_to_be_invoked = (StorySelectMain)translator.FastGetCSObj(L, 1);
                
                    int _storyId = LuaDLL.Lua.xlua_tointeger(L, 2);
                    int? _sceneId;translator.Get(L, 3, out _sceneId);
                    int _itemTypeId = LuaDLL.Lua.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.inDialogReward( _storyId, _sceneId, _itemTypeId );
                    
                    
                    
                    return 0;
                
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
        
        
        
	}
}
