/*
 * Exposes FriendDialog's static dialog builders to Lua scripts running under xLua. __Register adds
 * no instance members to the object metatable. It then puts a constructor and the static functions
 * CreateDialog and CreateDialogSimple on the class table. Each Lua call lands in a static callback
 * that reads arguments from the Lua stack, picks an overload by argument count and type, calls
 * FriendDialog and pushes the returned LoadingRequestDialog.Request back as one result. A C#
 * exception thrown along the way becomes a Lua error carrying the exception text, and a call that
 * matches no overload raises an "invalid arguments" error.
 */
using System;
using XLua;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class FriendDialogWrap 
    {
        public FriendDialogWrap() {}
        public static void __Register(System.IntPtr L)
        {
    		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(FriendDialog);
    		// Object registration gets all-zero counts and null tables because no instance
    		// methods, getters or setters of FriendDialog are bound here; every entry this wrapper
    		// adds goes on the class table.
    		Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
    		Utils.EndObjectRegister(type, L, translator, null, null,
    		    null, null, null);

    		// The field count 3 is one more than the two functions registered below.
    		// FriendFriendWrap passes 2 for one function and FriendItemWrap passes 1 for none.
    		Utils.BeginClassRegister(type, L, __CreateInstance, 3, 0, 0);
    		Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateDialog", _m_CreateDialog_xlua_st_);
    		Utils.RegisterFunc(L, Utils.CLS_IDX, "CreateDialogSimple", _m_CreateDialogSimple_xlua_st_);
    		
    		
            Utils.EndClassRegister(type, L, translator);
        }
		    
		/// <summary>
		/// Runs when Lua calls the FriendDialog class table. A stack height of exactly 1 means
		/// nothing was passed beyond the called table itself, so only the parameterless constructor
		/// is offered; any extra argument falls through to the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
                    FriendDialog gen_ret = new FriendDialog();
					translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to FriendDialog constructor!");
            
        }
		
		
		
		
		
		/// <summary>
		/// Dispatches to one of two CreateDialog overloads by argument count: six arguments end
		/// with an App.UI, five stop after the two strings.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateDialog_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // Slots 4 and 5 must hold real Lua strings or nil. A Lua number there fails the
                // test even though lua_tostring could convert it, so CreateDialog(w, i, b, 42,
                // "OK") ends in the invalid-arguments error. A nil passes and reaches C# as a null
                // string.
                if(gen_param_count == 6
                    && translator.Assignable<UIDialog.Window>(L, 1)
                    && translator.Assignable<UIDialog.Icon>(L, 2)
                    && translator.Assignable<UIDialog.Button>(L, 3)
                    && (LuaDLL.Lua.lua_isnil(L, 4) || LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaDLL.Lua.lua_isnil(L, 5) || LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<App.UI>(L, 6)) 
                {
                    UIDialog.Window _window;translator.Get(L, 1, out _window);
                    UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                    UIDialog.Button _enable;translator.Get(L, 3, out _enable);
                    string _body = LuaDLL.Lua.lua_tostring(L, 4);
                    string _ok = LuaDLL.Lua.lua_tostring(L, 5);
                    App.UI _ui;translator.Get(L, 6, out _ui);
                    
                        LoadingRequestDialog.Request gen_ret = FriendDialog.CreateDialog( _window, _icon, _enable, _body, _ok, _ui );
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // Reached only after the six-argument test fails. A six-argument call whose last
                // value is not an App.UI is tested here too, fails the count check and ends at the
                // error below rather than having its last argument dropped.
                if(gen_param_count == 5
                    && translator.Assignable<UIDialog.Window>(L, 1)
                    && translator.Assignable<UIDialog.Icon>(L, 2)
                    && translator.Assignable<UIDialog.Button>(L, 3)
                    && (LuaDLL.Lua.lua_isnil(L, 4) || LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && (LuaDLL.Lua.lua_isnil(L, 5) || LuaDLL.Lua.lua_type(L, 5) == LuaTypes.LUA_TSTRING)) 
                {
                    UIDialog.Window _window;translator.Get(L, 1, out _window);
                    UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                    UIDialog.Button _enable;translator.Get(L, 3, out _enable);
                    string _body = LuaDLL.Lua.lua_tostring(L, 4);
                    string _ok = LuaDLL.Lua.lua_tostring(L, 5);
                    
                        // The shorter overload is called without a UI argument; whatever
                        // FriendDialog does in that case is decided on the C# side.
                        LoadingRequestDialog.Request gen_ret = FriendDialog.CreateDialog( _window, _icon, _enable, _body, _ok );
                        translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised only when no branch returned, for example a call with seven arguments or with
            // a non-Window value in slot 1.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to FriendDialog.CreateDialog!");
        }
        
        /// <summary>
        /// Same dispatch scheme as CreateDialog with one string fewer: five arguments end with an
        /// App.UI, four stop after the body text, which may be nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CreateDialogSimple_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 5
                    && translator.Assignable<UIDialog.Window>(L, 1)
                    && translator.Assignable<UIDialog.Icon>(L, 2)
                    && translator.Assignable<UIDialog.Button>(L, 3)
                    && (LuaDLL.Lua.lua_isnil(L, 4) || LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING)
                    && translator.Assignable<App.UI>(L, 5)) 
                {
                    UIDialog.Window _window;translator.Get(L, 1, out _window);
                    UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                    UIDialog.Button _enable;translator.Get(L, 3, out _enable);
                    string _body = LuaDLL.Lua.lua_tostring(L, 4);
                    App.UI _ui;translator.Get(L, 5, out _ui);
                    
                        LoadingRequestDialog.Request gen_ret = FriendDialog.CreateDialogSimple( _window, _icon, _enable, _body, _ui );
                        translator.Push(L, gen_ret);
                    return 1;
                }
                // Tried only after the five-argument test fails, so a five-argument call with a
                // wrong last value does not fall back to this overload.
                if(gen_param_count == 4
                    && translator.Assignable<UIDialog.Window>(L, 1)
                    && translator.Assignable<UIDialog.Icon>(L, 2)
                    && translator.Assignable<UIDialog.Button>(L, 3)
                    && (LuaDLL.Lua.lua_isnil(L, 4) || LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TSTRING)) 
                {
                    UIDialog.Window _window;translator.Get(L, 1, out _window);
                    UIDialog.Icon _icon;translator.Get(L, 2, out _icon);
                    UIDialog.Button _enable;translator.Get(L, 3, out _enable);
                    string _body = LuaDLL.Lua.lua_tostring(L, 4);
                    
                        LoadingRequestDialog.Request gen_ret = FriendDialog.CreateDialogSimple( _window, _icon, _enable, _body );
                        translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to FriendDialog.CreateDialogSimple!");
        }
        
		
		
		
		
    }
}
