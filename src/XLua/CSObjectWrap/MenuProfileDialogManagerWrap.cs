/*
 * Lets Lua scripts create MenuProfileDialogManager objects, call its ten dialog-opening methods
 * and read or assign five of its fields. The code does this through xLua. __Register puts one
 * static binding per member into the type's instance metatable and installs a constructor on the
 * class table. Every binding first finds the ObjectTranslator for the calling Lua state and then
 * takes the instance from stack slot 1. It converts the remaining slots to C# values, calls the
 * member and returns how many values it left on the Lua stack. Methods with several C# overloads
 * pick one by exact argument count and per-slot type checks, while single-overload methods convert
 * their arguments without checking them. A C# exception becomes a Lua error with the prefix "c#
 * exception:", and a call that matches no overload raises an "invalid arguments" error.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class MenuProfileDialogManagerWrap 
    {
        
        /// <summary>
        /// Builds both Lua-side tables for the type. The Begin/End pair for the object fills the
        /// metatable used by instances, and the Begin/End pair for the class fills the table that
        /// Lua code calls as a constructor. Each name given to RegisterFunc is the exact key Lua
        /// code uses, so renaming a string here changes the Lua-facing API while leaving the C#
        /// member unchanged.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
        	// The translator is looked up per Lua state. Every binding below does the same lookup
        	// instead of keeping a reference, so each call converts values with the translator
        	// that belongs to the calling state.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MenuProfileDialogManager);
			// The last three counts, 10, 5 and 5, equal the numbers of method, getter and setter
			// registrations below. They should stay in step when an entry is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 10, 5, 5);
			
			
			
			
			
			
			
			// Lua code calls these with colon syntax, as in mgr:ProfileDialogOpen(id), so the
			// instance always arrives in stack slot 1 and the real arguments start at slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InputErrorDialogOpen", _m_InputErrorDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ProfileDialogOpen", _m_ProfileDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SimpleMiDialogOpen", _m_SimpleMiDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UserNameChangeDialogOpen", _m_UserNameChangeDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UserNameInputDialogOpen", _m_UserNameInputDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HeroineNameChangeDialogOpen", _m_HeroineNameChangeDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HeroineNameInputDialogOpen", _m_HeroineNameInputDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CommentChangeDialogOpen", _m_CommentChangeDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CommentInputDialogOpen", _m_CommentInputDialogOpen);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "BirthdayActiveDialogOpen", _m_BirthdayActiveDialogOpen);
			
			
			
			// A field read such as mgr.m_commentChangeDialog in Lua is routed to the matching
			// _g_get_ function.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_profileUpdateDel", _g_get_m_profileUpdateDel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_userNameChangeDialog", _g_get_m_userNameChangeDialog);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_heroineNameChangeDialog", _g_get_m_heroineNameChangeDialog);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_commentChangeDialog", _g_get_m_commentChangeDialog);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_birthdayActiveDialog", _g_get_m_birthdayActiveDialog);
            
			// An assignment such as mgr.m_profileUpdateDel = f in Lua is routed to the matching
			// _s_set_ function. The new value arrives in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_profileUpdateDel", _s_set_m_profileUpdateDel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_userNameChangeDialog", _s_set_m_userNameChangeDialog);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_heroineNameChangeDialog", _s_set_m_heroineNameChangeDialog);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_commentChangeDialog", _s_set_m_commentChangeDialog);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_birthdayActiveDialog", _s_set_m_birthdayActiveDialog);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor. Nothing is registered between this call
		    // and EndClassRegister, so the class table exposes no static methods or static fields.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute lets native Lua code call this static method back on ahead-of-time
        /// compiled Unity builds. Every binding in the class carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			try {			    
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table, the table itself is the first stack value, so a
                // top of 1 means the constructor was called with no arguments. Any extra argument
                // skips this branch and ends in the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    MenuProfileDialogManager gen_ret = new MenuProfileDialogManager();
					// The new object is pushed as the single return value, which is why the branch
					// returns 1.
					translator.Push(L, gen_ret);
                    
                    return 1;
                }                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally. The return statement
                // only satisfies the lua_CSFunction signature. The message includes the
                // exception's full text, stack trace included.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This line is reached only when the argument count did not match, because a matched
            // call has already returned.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileDialogManager constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InputErrorDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
			        // This binding has a single overload, so it checks neither the argument count
			        // nor the types. Slot 2 is converted whatever it holds.
			        MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
            			// GetDelegate wraps the Lua function in slot 2 as a System.Action, so the
            			// dialog can call back into Lua when it is confirmed.
            			System.Action _onClickOk = translator.GetDelegate<System.Action>(L, 2);
            		
            		gen_to_be_invoked.InputErrorDialogOpen( _onClickOk );
            
            
            
            // The C# method returns void, so no values are pushed and the Lua call yields nothing.
            return 0;
        } catch (System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ProfileDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
			        MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
            			// lua_toint64 reads slot 2 as a 64-bit integer. For example,
            			// mgr:ProfileDialogOpen(1001) passes 1001L, and no count or type check is
            			// made first.
            			long userId = LuaAPI.lua_toint64(L, 2);
            		
            		gen_to_be_invoked.ProfileDialogOpen( userId );
            
            
            
            return 0;
        } catch (System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SimpleMiDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The count includes the instance in slot 1. A Lua call with four real arguments
                // therefore gives 5.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // This branch matches the four-argument overload. Slots 2 and 3 must be nil or a
                // Lua string, and a number fails because lua_type must equal LUA_TSTRING. Slot 4
                // must be assignable to UIDialog.Icon and slot 5 to System.Action.
                if(gen_param_count == 5&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3))&& translator.Assignable<UIDialog.Icon>(L, 4)&& translator.Assignable<System.Action>(L, 5)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UIDialog.Icon _icon;translator.Get(L, 4, out _icon);
                    System.Action _onSubmit = translator.GetDelegate<System.Action>(L, 5);
                    
                    gen_to_be_invoked.SimpleMiDialogOpen( _title, _body, _icon, _onSubmit );
                    
                    
                    
                    return 0;
                }
                // Each branch tests an exact count, so the order of the branches does not matter.
                // For example, mgr:SimpleMiDialogOpen("t", "b", icon) gives a top of 4, fails the
                // first test and runs this overload without a submit callback.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& (LuaAPI.lua_isnil(L, 3) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 3))&& translator.Assignable<UIDialog.Icon>(L, 4)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _title = LuaAPI.lua_tostring(L, 2);
                    string _body = LuaAPI.lua_tostring(L, 3);
                    UIDialog.Icon _icon;translator.Get(L, 4, out _icon);
                    
                    gen_to_be_invoked.SimpleMiDialogOpen( _title, _body, _icon );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This error is raised when the count is neither 4 nor 5, or when a slot fails its
            // type test. An example is a number passed as the title.
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileDialogManager.SimpleMiDialogOpen!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UserNameChangeDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // There are three overloads, chosen by the count including self: 4 passes both
                // callbacks, 3 passes only the change callback and 2 passes only the name.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Slot 3 must be assignable to Action<string>, which receives the entered text,
                // and slot 4 to a plain Action used on cancel.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<System.Action<string>>(L, 3)&& translator.Assignable<System.Action>(L, 4)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _userName = LuaAPI.lua_tostring(L, 2);
                    System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                    System.Action _cancelCallback = translator.GetDelegate<System.Action>(L, 4);
                    
                    gen_to_be_invoked.UserNameChangeDialogOpen( _userName, _changeCallback, _cancelCallback );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<System.Action<string>>(L, 3)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _userName = LuaAPI.lua_tostring(L, 2);
                    System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                    
                    gen_to_be_invoked.UserNameChangeDialogOpen( _userName, _changeCallback );
                    
                    
                    
                    return 0;
                }
                // For example, mgr:UserNameChangeDialogOpen("abc") gives a top of 2 and reaches
                // this overload. A non-string first argument matches nothing and falls through to
                // the error.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _userName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.UserNameChangeDialogOpen( _userName );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileDialogManager.UserNameChangeDialogOpen!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UserNameInputDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
			        // Unlike the Change variants, this Input binding has one overload and skips
			        // all checks. It reads slot 2 as a string and slot 3 as an Action<string>
			        // directly.
			        MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
            			string _userName = LuaAPI.lua_tostring(L, 2);
            			System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
            		
            		gen_to_be_invoked.UserNameInputDialogOpen( _userName, _changeCallback );
            
            
            
            return 0;
        } catch (System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HeroineNameChangeDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The dispatch follows the same 4, 3 and 2 pattern as UserNameChangeDialogOpen,
                // with the heroine name as the string in slot 2.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<System.Action<string>>(L, 3)&& translator.Assignable<System.Action>(L, 4)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _heroineName = LuaAPI.lua_tostring(L, 2);
                    System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                    System.Action _cancelCallback = translator.GetDelegate<System.Action>(L, 4);
                    
                    gen_to_be_invoked.HeroineNameChangeDialogOpen( _heroineName, _changeCallback, _cancelCallback );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<System.Action<string>>(L, 3)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _heroineName = LuaAPI.lua_tostring(L, 2);
                    System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                    
                    gen_to_be_invoked.HeroineNameChangeDialogOpen( _heroineName, _changeCallback );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _heroineName = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.HeroineNameChangeDialogOpen( _heroineName );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileDialogManager.HeroineNameChangeDialogOpen!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_HeroineNameInputDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
			        // This binding has one overload and no checks. Slot 2 is converted with
			        // lua_tostring and slot 3 with GetDelegate, whatever Lua passed.
			        MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
            			string _heroineName = LuaAPI.lua_tostring(L, 2);
            			System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
            		
            		gen_to_be_invoked.HeroineNameInputDialogOpen( _heroineName, _changeCallback );
            
            
            
            return 0;
        } catch (System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CommentChangeDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The dispatch follows the same 4, 3 and 2 pattern as the other Change dialogs,
                // with the comment text in slot 2.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<System.Action<string>>(L, 3)&& translator.Assignable<System.Action>(L, 4)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _comment = LuaAPI.lua_tostring(L, 2);
                    System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                    System.Action _cancelCallback = translator.GetDelegate<System.Action>(L, 4);
                    
                    gen_to_be_invoked.CommentChangeDialogOpen( _comment, _changeCallback, _cancelCallback );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))&& translator.Assignable<System.Action<string>>(L, 3)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _comment = LuaAPI.lua_tostring(L, 2);
                    System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
                    
                    gen_to_be_invoked.CommentChangeDialogOpen( _comment, _changeCallback );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaTypes.LUA_TSTRING == LuaAPI.lua_type(L, 2))) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    string _comment = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.CommentChangeDialogOpen( _comment );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileDialogManager.CommentChangeDialogOpen!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CommentInputDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    
			        // This binding has a single overload and no argument validation, like the
			        // other Input dialogs.
			        MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
            			string _comment = LuaAPI.lua_tostring(L, 2);
            			System.Action<string> _changeCallback = translator.GetDelegate<System.Action<string>>(L, 3);
            		
            		gen_to_be_invoked.CommentInputDialogOpen( _comment, _changeCallback );
            
            
            
            return 0;
        } catch (System.Exception gen_e) {
            return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
        }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_BirthdayActiveDialogOpen(RealStatePtr L)
        {
		    try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // This method has two overloads. A top of 2 needs an Action in slot 2, and a top
                // of 1 means only the instance was passed.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<System.Action>(L, 2)) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    System.Action _onClickOk = translator.GetDelegate<System.Action>(L, 2);
                    
                    gen_to_be_invoked.BirthdayActiveDialogOpen( _onClickOk );
                    
                    
                    
                    return 0;
                }
                // For example, mgr:BirthdayActiveDialogOpen() gives a top of 1 and calls the
                // parameterless overload. A non-callable second argument fails the first test and,
                // with a top of 2, falls through to the error.
                if(gen_param_count == 1) 
                {
                    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                    
                    gen_to_be_invoked.BirthdayActiveDialogOpen(  );
                    
                    
                    
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to MenuProfileDialogManager.BirthdayActiveDialogOpen!");
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_profileUpdateDel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                // The field holds a delegate of type Action<long>, as its setter shows. Push hands
                // that delegate to Lua as a value Lua can call.
                translator.Push(L, gen_to_be_invoked.m_profileUpdateDel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return of 1 sits after the try block. It is reached only when the push
            // succeeded, because luaL_error in the catch block does not return.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_userNameChangeDialog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                // This pushes the UIDialog object stored in the field, so Lua gets the same object
                // the manager uses rather than a new one.
                translator.Push(L, gen_to_be_invoked.m_userNameChangeDialog);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_heroineNameChangeDialog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_heroineNameChangeDialog);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_commentChangeDialog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_commentChangeDialog);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_birthdayActiveDialog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_birthdayActiveDialog);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_profileUpdateDel(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
			    // Slot 2 holds the value on the right of the Lua assignment. GetDelegate turns a
			    // Lua function into an Action<long> before storing it.
			    gen_to_be_invoked.m_profileUpdateDel = translator.GetDelegate<System.Action<long>>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing and return 0, so the Lua assignment completes with no result.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_userNameChangeDialog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
			    // GetObject converts slot 2 to a UIDialog and the cast stores it. The other dialog
			    // setters use the same pattern.
			    gen_to_be_invoked.m_userNameChangeDialog = (UIDialog)translator.GetObject(L, 2, typeof(UIDialog));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_heroineNameChangeDialog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
			    gen_to_be_invoked.m_heroineNameChangeDialog = (UIDialog)translator.GetObject(L, 2, typeof(UIDialog));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_commentChangeDialog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
			    gen_to_be_invoked.m_commentChangeDialog = (UIDialog)translator.GetObject(L, 2, typeof(UIDialog));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_birthdayActiveDialog(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    MenuProfileDialogManager gen_to_be_invoked = (MenuProfileDialogManager)translator.FastGetCSObj(L, 1);
			    // This field is typed UIDialogSimple rather than UIDialog, so slot 2 is converted
			    // and cast to UIDialogSimple.
			    gen_to_be_invoked.m_birthdayActiveDialog = (UIDialogSimple)translator.GetObject(L, 2, typeof(UIDialogSimple));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
		
		
	}
}
