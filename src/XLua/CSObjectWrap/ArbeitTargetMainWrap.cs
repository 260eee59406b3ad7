/*
 * Exposes ArbeitTargetMain to Lua: a no-argument constructor, the instance method SetSpriteName,
 * and read/write access to the uiBaseSprite field. SetSpriteName has an int and a string overload,
 * so its callback inspects the Lua type of the argument to pick one. The field accessors move a
 * UISprite between the Lua stack and the instance.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ArbeitTargetMainWrap 
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type_ = typeof(ArbeitTargetMain);
			// The counts 1, 1, 1 match the one method, one getter and one setter registered below.
			Utils.BeginObjectRegister(type_, L, __translator, 0, 1, 1, 1, -1);
			
			Utils.RegisterFunc(L, -3, "SetSpriteName", _m_SetSpriteName);
			
			
			
			Utils.RegisterFunc(L, -2, "uiBaseSprite", _g_get_uiBaseSprite);
            
			Utils.RegisterFunc(L, -1, "uiBaseSprite", _s_set_uiBaseSprite);
            
			Utils.EndObjectRegister(type_, L, __translator, null, null, null, null, null);

			Utils.BeginClassRegister(type_, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type_, L, __translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L_)
        {
			
			try {
				ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
				// Slot 1 is the class table when the type is called as a constructor, so a stack
				// top of 1 means Lua passed no arguments.
				if(LuaAPI.lua_gettop(L_) == 1)
				{
					
					ArbeitTargetMain gen_ret = new ArbeitTargetMain();
					__translator.Push(L_, gen_ret);
					return 1;
				}
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L_, "invalid arguments to ArbeitTargetMain constructor!");
            
        }
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSpriteName(System.IntPtr L_)
        {
		    try {
            
			    ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTargetMain __cl_gen_to_be_invoked = (ArbeitTargetMain)__translator.FastGetCSObj(L_, 1);
            
            
                // The stack top counts the receiver too, so a call with a single Lua argument
                // gives 2.
                int gen_param_count = LuaAPI.lua_gettop(L_);
            
                // A number is checked first and goes to the int overload through xlua_tointeger.
                // For example, sprite:SetSpriteName(3) calls SetSpriteName(int) with 3.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L_, 2) == LuaTypes.LUA_TNUMBER)) 
                {
                    int pId = LuaAPI.xlua_tointeger(L_, 2);
                    
                    __cl_gen_to_be_invoked.SetSpriteName( pId );
                    
                    
                    
                    return 0;
                }
                // A string or nil goes to the string overload. A numeric string such as "3" still
                // has Lua type string, so it takes this path and not the int one.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L_, 2) || LuaAPI.lua_type(L_, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string pName = LuaAPI.lua_tostring(L_, 2);
                    
                    __cl_gen_to_be_invoked.SetSpriteName( pName );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            
            // This is reached for any other argument type, such as a table or boolean, and for any
            // other argument count, for example a call with no argument.
            return LuaAPI.luaL_error(L_, "invalid arguments to ArbeitTargetMain.SetSpriteName!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_uiBaseSprite(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTargetMain __cl_gen_to_be_invoked = (ArbeitTargetMain)__translator.FastGetCSObj(L_, 1);
			
                    __translator.Push(L_, __cl_gen_to_be_invoked.uiBaseSprite);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_uiBaseSprite(System.IntPtr L_)
        {
		    try {
                ObjectTranslator __translator = ObjectTranslatorPool.Instance.Find(L_);
                ArbeitTargetMain __cl_gen_to_be_invoked = (ArbeitTargetMain)__translator.FastGetCSObj(L_, 1);
                // Slot 2 is read as a UISprite through the translator, and it replaces the current
                // field reference.
                __cl_gen_to_be_invoked.uiBaseSprite = (UISprite)__translator.GetObject(L_, 2, typeof(UISprite));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L_, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
