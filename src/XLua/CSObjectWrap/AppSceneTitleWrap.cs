/*
 * Exposes AppSceneTitle to Lua through XLua. __Register builds the tables Lua looks in when it
 * touches an AppSceneTitle object or the AppSceneTitle class. Each static callback below turns Lua
 * stack slots into C# values, calls the matching member and pushes any result back. Instance
 * callbacks take the receiver from stack slot 1 and their arguments from slot 2 on; static
 * callbacks read their arguments from slot 1. On success every callback returns the number of
 * values it pushed, and it turns any C# exception into a Lua error carrying the exception text.
 * __Register must run for a Lua state before Lua code can reach these members; the callbacks keep
 * no state of their own and look up the translator for that state on each call.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;
    using System.Collections.Generic;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;


    /// <summary>
    /// Holds only static callbacks. The public constructor adds nothing; Lua creates AppSceneTitle
    /// objects through __CreateInstance instead.
    /// </summary>
    public class AppSceneTitleWrap 
	{
        public AppSceneTitleWrap()
		{
		}
        /// <summary>
        /// Fills two groups of tables for the Lua state L: one for instances (methods, getters,
        /// setters) and one for the class itself (static methods, constants, static getters and
        /// setters). Each Begin/End pair must enclose its registrations, because the negative stack
        /// offsets used below point at the tables those Begin calls push.
        /// </summary>
        public static void __Register(System.IntPtr L)
		{
			// The translator belongs to this Lua state; it maps C# objects to Lua values and back.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AppSceneTitle);
			// The counts 0, 9, 6 and 4 size the metamethod, method, getter and setter tables. They
			// match the nine methods, six getters and four setters registered next, so adding or
			// removing a member here means updating these numbers too.
			Utils.BeginObjectRegister(type, L, translator, 0, 9, 6, 4, -1);
			
			// Offset -3 is the instance method table, so Lua reaches these names as obj:setApril()
			// and so on.
			Utils.RegisterFunc(L, -3, "setApril", _m_setApril);
			Utils.RegisterFunc(L, -3, "download_April", _m_download_April);
			Utils.RegisterFunc(L, -3, "FromNext", _m_FromNext);
			Utils.RegisterFunc(L, -3, "FromJump", _m_FromJump);
			Utils.RegisterFunc(L, -3, "FromBack", _m_FromBack);
			Utils.RegisterFunc(L, -3, "DownloadResource", _m_DownloadResource);
			Utils.RegisterFunc(L, -3, "UnloadResource", _m_UnloadResource);
			Utils.RegisterFunc(L, -3, "Init", _m_Init);
			Utils.RegisterFunc(L, -3, "UpdateStart", _m_UpdateStart);
			
			// Offset -2 is the instance getter table. TitleInfo and LoadingRequestObj appear only
			// here and have no entry in the setter table, so Lua can read them but has no setter
			// to assign them through.
			Utils.RegisterFunc(L, -2, "TitleInfo", _g_get_TitleInfo);
            Utils.RegisterFunc(L, -2, "LoadingRequestObj", _g_get_LoadingRequestObj);
            Utils.RegisterFunc(L, -2, "NextScene", _g_get_NextScene);
            Utils.RegisterFunc(L, -2, "Public_id", _g_get_Public_id);
            Utils.RegisterFunc(L, -2, "Transfer_code", _g_get_Transfer_code);
            Utils.RegisterFunc(L, -2, "IsAprilFool", _g_get_IsAprilFool);
			
			// Offset -1 is the instance setter table. A name listed both here and among the
			// getters, such as NextScene, can be both read and assigned from Lua.
			Utils.RegisterFunc(L, -1, "NextScene", _s_set_NextScene);
            Utils.RegisterFunc(L, -1, "Public_id", _s_set_Public_id);
            Utils.RegisterFunc(L, -1, "Transfer_code", _s_set_Transfer_code);
            Utils.RegisterFunc(L, -1, "IsAprilFool", _s_set_IsAprilFool);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor Lua calls on the class. The numbers 26, 3
		    // and 1 size the class field, static getter and static setter tables.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 26, 3, 1);
			// Offset -4 is the class table, so these static methods are called as
			// AppSceneTitle.PlayVoice() with no receiver.
			Utils.RegisterFunc(L, -4, "LoadingRequest", _m_LoadingRequest_xlua_st_);
            Utils.RegisterFunc(L, -4, "PlayVoice", _m_PlayVoice_xlua_st_);
            Utils.RegisterFunc(L, -4, "OpenDialogError", _m_OpenDialogError_xlua_st_);
            Utils.RegisterFunc(L, -4, "OpenDialogCommom", _m_OpenDialogCommom_xlua_st_);
            Utils.RegisterFunc(L, -4, "Log", _m_Log_xlua_st_);
            
			
			
			
			// These constants are literal copies pushed once, here; they are not read from
			// AppSceneTitle at runtime. Any change to the matching value in AppSceneTitle must be
			// repeated in this list, or Lua will keep seeing the old value.
			Utils.RegisterObject(L, translator, -4, "TagName", "Title");
            Utils.RegisterObject(L, translator, -4, "ColoredAlphaTransitionPath", "Shader/TransparentColoredAlphaTransition.shader");
            Utils.RegisterObject(L, translator, -4, "MainPath", "Prefab/UI/Title/Title.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogHandoverPath", "Prefab/UI/Title/DialogContL_Handover.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogTermsPath", "Prefab/UI/Title/Dialog_Terms_Warning.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogHandoverConfirmPath", "Prefab/UI/Title/DialogContL_Handover_Confirm.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogHandoverInputPath", "Prefab/UI/Title/DialogContL_Handover_Input.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogInputNamePath", "Prefab/UI/Title/DialogContL_InputName.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogConfirmNamePath", "Prefab/UI/Title/DialogContM_ConfirmName.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogTosAgreePath", "Prefab/UI/Title/DialogContM_TosAgree.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogMenuPath", "Prefab/UI/Title/DialogContS_TitleMenu.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogMenuContactPath", "Prefab/UI/Menu/DialogContL_Contact.prefab");
            Utils.RegisterObject(L, translator, -4, "DialogMenuSupportPath", "Prefab/UI/Menu/DialogContW_Support.prefab");
            Utils.RegisterObject(L, translator, -4, "InputAssetPath", "ScriptableObject/Character/Character.asset");
            Utils.RegisterObject(L, translator, -4, "BgPath", "Img/TitleImg/");
            Utils.RegisterObject(L, translator, -4, "AprilFoolMainPath", "Prefab/UI/Title02/Title02.prefab");
            Utils.RegisterObject(L, translator, -4, "AprilColoredAlphaTransitionPath", "Shader/spriteAlphaTransition.shader");
            Utils.RegisterObject(L, translator, -4, "AprilFoolYear", 2017);
            Utils.RegisterObject(L, translator, -4, "AprilFoolMonth", 4);
            Utils.RegisterObject(L, translator, -4, "AprilFoolDay", 1);
            
			// Unlike the constants above, static properties are not copied. Each read calls a
			// getter that fetches the current value from AppSceneTitle.
			Utils.RegisterFunc(L, -2, "TitleBgId", _g_get_TitleBgId);
            Utils.RegisterFunc(L, -2, "BgData", _g_get_BgData);
            Utils.RegisterFunc(L, -2, "Path", _g_get_Path);
            
			// Path is the only static property Lua can assign; TitleBgId and BgData have getters
			// only.
			Utils.RegisterFunc(L, -1, "Path", _s_set_Path);
            
			Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		
		
		/// <summary>
		/// Constructor callback. The attribute lets it be handed to Lua's native side as a function
		/// pointer. It accepts exactly one stack slot, then builds a new AppSceneTitle and pushes
		/// it as the single result. With any other slot count, for example two slots when an extra
		/// argument is passed, it skips the branch and raises the invalid-arguments error below.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					AppSceneTitle gen_ret = new AppSceneTitle();
					// Push wraps the new object so that later callbacks can recover it from slot 1
					// with FastGetCSObj.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Exceptions thrown while constructing reach Lua as errors prefixed with "c#
				// exception:" instead of passing into native code.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneTitle constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Calls setApril on the receiver in slot 1 and returns 0, because nothing is pushed back
        /// to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setApril(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // FastGetCSObj turns the Lua value in slot 1 into the C# object. The cast throws
                // if that object is some other C# type, and the catch below turns that into a Lua
                // error.
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.setApril(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern as setApril: no arguments beyond the receiver and no return value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_download_April(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.download_April(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads a ScreenType from slot 2 through translator.Get and a string-keyed dictionary from
        /// slot 3 through GetObject, then passes both to FromNext in that order.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromNext(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    AppScreen.ScreenType __type;translator.Get(L, 2, out __type);
                    System.Collections.Generic.Dictionary<string, object> _dic = (System.Collections.Generic.Dictionary<string, object>)translator.GetObject(L, 3, typeof(System.Collections.Generic.Dictionary<string, object>));
                    
                    gen_to_be_invoked.FromNext( __type, _dic );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Like FromNext, but with only the ScreenType argument from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromJump(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    AppScreen.ScreenType __type;translator.Get(L, 2, out __type);
                    
                    gen_to_be_invoked.FromJump( __type );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads slot 2 as a Lua integer and passes it to FromBack as its width argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_FromBack(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    int _width = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.FromBack( _width );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the IEnumerator returned by DownloadResource as the single result and returns 1.
        /// This callback does not step through the enumerator, so driving it is left to whoever
        /// receives it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DownloadResource(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.DownloadResource(  );
                    // PushAny is used because the declared type is an interface, not a concrete
                    // wrapped class.
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls UnloadResource on the receiver; no arguments and no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UnloadResource(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.UnloadResource(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as DownloadResource: pushes the IEnumerator returned by Init as the one
        /// result without stepping it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    System.Collections.IEnumerator gen_ret = gen_to_be_invoked.Init(  );
                    translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls UpdateStart on the receiver in slot 1 and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateStart(RealStatePtr L)
        {
        
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    gen_to_be_invoked.UpdateStart(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
		
		
		/// <summary>
		/// Static: takes an IEnumerator from slot 1, such as one returned by DownloadResource or
		/// Init above, and passes it to AppSceneTitle.LoadingRequest.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadingRequest_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            {
                    System.Collections.IEnumerator _routine = (System.Collections.IEnumerator)translator.GetObject(L, 1, typeof(System.Collections.IEnumerator));
                    
                    AppSceneTitle.LoadingRequest( _routine );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Static with no arguments. It needs no translator because it reads nothing from the stack
        /// and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlayVoice_xlua_st_(RealStatePtr L)
        {
            try {
                
            
            {
                    
                    AppSceneTitle.PlayVoice(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses between two call shapes by slot count and types. With three slots, where the
        /// first two are each a string or nil and the third can convert to System.Action, it calls
        /// OpenDialogError with that callback. With two string-or-nil slots it passes a null
        /// callback. Example: OpenDialogError("T", "B") has two slots and takes the second branch.
        /// OpenDialogError("T", "B", 5) has three slots but fails the Action check, matches neither
        /// branch and falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenDialogError_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            // nil is accepted in the text slots, in which case lua_tostring gives a null string
            // for the title or body.
            if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 1) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 1))&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<System.Action>(L, 3)) 
            {
                string title = LuaAPI.lua_tostring(L, 1);
                string body = LuaAPI.lua_tostring(L, 2);
                // GetDelegate turns the Lua function in slot 3 into a System.Action that calls
                // back into Lua when it is invoked.
                System.Action okCallback = translator.GetDelegate<System.Action>(L, 3);
                
                AppSceneTitle.OpenDialogError( title, body, okCallback );
                
                
                
                return 0;
            }
            if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 1) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 1))&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))) 
            {
                string title = LuaAPI.lua_tostring(L, 1);
                string body = LuaAPI.lua_tostring(L, 2);
                
                AppSceneTitle.OpenDialogError( title, body, null );
                
                
                
                return 0;
            }
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither branch matched and nothing threw.
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneTitle.OpenDialogError!");
        }
        
        /// <summary>
        /// Same dispatch as OpenDialogError: three matching slots pass the Action callback, two
        /// string-or-nil slots pass null, and anything else raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenDialogCommom_xlua_st_(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 1) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 1))&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<System.Action>(L, 3)) 
            {
                string title = LuaAPI.lua_tostring(L, 1);
                string body = LuaAPI.lua_tostring(L, 2);
                System.Action okCallback = translator.GetDelegate<System.Action>(L, 3);
                
                AppSceneTitle.OpenDialogCommom( title, body, okCallback );
                
                
                
                return 0;
            }
            if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 1) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 1))&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))) 
            {
                string title = LuaAPI.lua_tostring(L, 1);
                string body = LuaAPI.lua_tostring(L, 2);
                
                AppSceneTitle.OpenDialogCommom( title, body, null );
                
                
                
                return 0;
            }
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to AppSceneTitle.OpenDialogCommom!");
        }
        
        /// <summary>
        /// Static: reads slot 1 as a string and returns 0, pushing nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Log_xlua_st_(RealStatePtr L)
        {
            try {
            
            {
                    string log = LuaAPI.lua_tostring(L, 1);
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Instance getter: reads the receiver from slot 1 and pushes TitleInfo through the
        /// translator. The getters return 1 after the try block, because the catch path has already
        /// returned with the error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TitleInfo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TitleInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LoadingRequestObj(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.LoadingRequestObj);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextScene(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.NextScene);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Public_id is pushed directly as a Lua string, not through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Public_id(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Public_id);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Transfer_code(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Transfer_code);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes IsAprilFool as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsAprilFool(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsAprilFool);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
		/// <summary>
		/// Static getters have no receiver, so they read nothing from the stack. TitleBgId is
		/// pushed as a Lua integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TitleBgId(RealStatePtr L)
        {
            try {
                LuaAPI.xlua_pushinteger(L, AppSceneTitle.TitleBgId);
        } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// BgData and Path below go through the translator's general Push, which chooses the Lua
        /// form from the value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_BgData(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, AppSceneTitle.BgData);
        } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Path(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, AppSceneTitle.Path);
        } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
		
		
		
		
		/// <summary>
		/// Instance setters read the receiver from slot 1 and the new value from slot 2, and push
		/// nothing. NextScene takes a Lua function turned into a System.Action, and the assignment
		/// replaces any previous delegate rather than adding to it.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NextScene(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.NextScene = translator.GetDelegate<System.Action>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Public_id(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                // lua_tostring converts slot 2, so assigning nil from Lua stores null in
                // Public_id.
                gen_to_be_invoked.Public_id = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Transfer_code(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Transfer_code = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// lua_toboolean follows Lua truthiness: only nil and false give false, so assigning 0 from
        /// Lua sets IsAprilFool to true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsAprilFool(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppSceneTitle gen_to_be_invoked = (AppSceneTitle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.IsAprilFool = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		/// <summary>
		/// The static setter has no receiver, so the new value comes from slot 1. GetObject
		/// converts it to a string array before it replaces AppSceneTitle.Path.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Path(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppSceneTitle.Path = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
	}
}
