/*
 * Exposes the TouchScriptTapType enum to Lua. __Register registers no instance members and builds
 * a class table holding Tap, FlickUp, FlickDown, FlickLeft, FlickRight and __CastFrom. __CastFrom
 * converts a Lua number or one of those names into the enum and pushes it, raising a Lua error for
 * other input.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class TouchScriptTapTypeWrap
    {
        private static LuaDLL.lua_CSFunction cachedCastFrom;

        public TouchScriptTapTypeWrap() {}

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TouchScriptTapType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TouchScriptTapType), L, translator, null, null, null, null, null);
            // 6 class fields: the five tap values plus __CastFrom.
            Utils.BeginClassRegister(typeof(TouchScriptTapType), L, null, 6, 0, 0);

            Utils.RegisterObject(L, translator, -4, "Tap", TouchScriptTapType.Tap);
            Utils.RegisterObject(L, translator, -4, "FlickUp", TouchScriptTapType.FlickUp);
            Utils.RegisterObject(L, translator, -4, "FlickDown", TouchScriptTapType.FlickDown);
            Utils.RegisterObject(L, translator, -4, "FlickLeft", TouchScriptTapType.FlickLeft);
            Utils.RegisterObject(L, translator, -4, "FlickRight", TouchScriptTapType.FlickRight);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(TouchScriptTapType), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast without validation, so a number outside the five named
				// values still yields an enum value.
				translator.PushTouchScriptTapType(L, (TouchScriptTapType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
		        // Only exact names match, tried from Tap first to FlickRight last, and the first
		        // match is the one pushed.
		        if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Tap"))
				{
					translator.PushTouchScriptTapType(L, TouchScriptTapType.Tap);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FlickUp"))
				{
					translator.PushTouchScriptTapType(L, TouchScriptTapType.FlickUp);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FlickDown"))
				{
					translator.PushTouchScriptTapType(L, TouchScriptTapType.FlickDown);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FlickLeft"))
				{
					translator.PushTouchScriptTapType(L, TouchScriptTapType.FlickLeft);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "FlickRight"))
				{
					translator.PushTouchScriptTapType(L, TouchScriptTapType.FlickRight);
				}
				else
				{
					// An unknown name raises a Lua error instead of producing a default value.
					return LuaDLL.Lua.luaL_error(L, "invalid string for TouchScriptTapType!");
				}
            }
            else 
            {
                // A nil, boolean, table or other argument that is neither a number nor a string is
                // rejected with a Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for TouchScriptTapType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
