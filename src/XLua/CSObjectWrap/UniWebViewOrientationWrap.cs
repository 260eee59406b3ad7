/*
 * Exposes the UniWebViewOrientation enum to Lua. __Register puts Portrait, LandScape and
 * __CastFrom in a class table with no instance members, and __CastFrom turns a Lua number or one
 * of those two names into the enum, raising a Lua error for other input.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class UniWebViewOrientationWrap
    {
        private static LuaDLL.lua_CSFunction cachedCastFrom;

        public UniWebViewOrientationWrap() {}

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(UniWebViewOrientation), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(UniWebViewOrientation), L, translator, null, null, null, null, null);
            // 3 class fields: Portrait, LandScape and __CastFrom.
            Utils.BeginClassRegister(typeof(UniWebViewOrientation), L, null, 3, 0, 0);

            Utils.RegisterObject(L, translator, -4, "Portrait", UniWebViewOrientation.Portrait);
            Utils.RegisterObject(L, translator, -4, "LandScape", UniWebViewOrientation.LandScape);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(UniWebViewOrientation), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Numbers are cast unchecked, so any integer becomes an enum value.
				translator.PushUniWebViewOrientation(L, (UniWebViewOrientation)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
		        if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Portrait"))
				{
					translator.PushUniWebViewOrientation(L, UniWebViewOrientation.Portrait);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LandScape"))
				{
					// The name must be spelled "LandScape" exactly as registered. Any other
					// spelling falls through to the error below.
					translator.PushUniWebViewOrientation(L, UniWebViewOrientation.LandScape);
				}
				else
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for UniWebViewOrientation!");
				}
            }
            else 
            {
                // Only a number or a string is accepted; any other Lua type raises an error that
                // reports the type received.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for UniWebViewOrientation! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
