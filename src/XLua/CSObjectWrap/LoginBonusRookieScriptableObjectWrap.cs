/*
 * Exposes LoginBonusRookieScriptableObject to Lua through xLua. __Register puts the instance
 * methods Add and Clear, and a readable and writable list property, on the type's metatable. It
 * installs __CreateInstance as the constructor on the class table. Every callback takes the same
 * path: it finds the ObjectTranslator for the Lua state, takes the target object from stack slot
 * 1, converts any argument from slot 2, calls the C# member and returns how many values it pushed.
 * Each callback catches C# exceptions and raises them as Lua errors carrying the exception text.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LoginBonusRookieScriptableObjectWrap
    {
        public static void __Register(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(LoginBonusRookieScriptableObject);
            // The trailing counts are 0 metamethods, 2 methods, 1 getter and 1 setter, matching
            // the RegisterFunc calls below, so adding or removing a registration means changing
            // these numbers too.
            Utils.BeginObjectRegister(type, L, translator, 0, 2, 1, 1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Add", _m_Add);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);

            Utils.RegisterFunc(L, Utils.GETTER_IDX, "list", _g_get_list);

            Utils.RegisterFunc(L, Utils.SETTER_IDX, "list", _s_set_list);

            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // __CreateInstance becomes what runs when Lua calls the class table; the final 0, 0
            // mean no static getters or setters are registered for this type.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

                // Lua's call metamethod passes the class table itself as the first argument, so a
                // top of 1 means the script gave no arguments, as in
                // LoginBonusRookieScriptableObject(); any extra argument falls through to the
                // invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    LoginBonusRookieScriptableObject gen_ret = new LoginBonusRookieScriptableObject();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoginBonusRookieScriptableObject constructor!");
        }


		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Add(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // Slot 1 is the receiver from a colon call such as obj:Add(row); a value of
			    // another type makes this cast throw, which the catch turns into a Lua error.
			    LoginBonusRookieScriptableObject gen_to_be_invoked = (LoginBonusRookieScriptableObject)translator.FastGetCSObj(L, 1);
            
			    
                {
                    // The row to append is converted from slot 2 to LoginBonusRookieExcelCharactor
                    // before the call.
                    LoginBonusRookieExcelCharactor _data = (LoginBonusRookieExcelCharactor)translator.GetObject(L, 2, typeof(LoginBonusRookieExcelCharactor));
                    
                    gen_to_be_invoked.Add( _data );
                    
                    
                    
                    // Add is void, so nothing is pushed and Lua sees zero results.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clear(RealStatePtr L)
        {
			try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    LoginBonusRookieScriptableObject gen_to_be_invoked = (LoginBonusRookieScriptableObject)translator.FastGetCSObj(L, 1);
            
			    
                {
                    
                    // Clear takes no arguments; any values Lua passes after the receiver are
                    // ignored because the wrapper never reads them.
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_list(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieScriptableObject gen_to_be_invoked = (LoginBonusRookieScriptableObject)translator.FastGetCSObj(L, 1);
                // Returning 1 below tells Lua that exactly one value, the list, was pushed.
                translator.Push(L, gen_to_be_invoked.list);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_list(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LoginBonusRookieScriptableObject gen_to_be_invoked = (LoginBonusRookieScriptableObject)translator.FastGetCSObj(L, 1);
                // The new list is read from slot 2 and replaces the field as a whole; returning 0
                // means the assignment produces no Lua result.
                gen_to_be_invoked.list = (System.Collections.Generic.List<LoginBonusRookieExcelCharactor>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<LoginBonusRookieExcelCharactor>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
