/*
 * Exposes the TabType enum to Lua. __Register puts Member, Warehouse and __CastFrom into a class
 * table, and __CastFrom turns a Lua number or one of those two names into a TabType result,
 * raising a Lua error for anything else.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class TabTypeWrap
    {
        private static LuaDLL.lua_CSFunction cachedCastFrom;

        public TabTypeWrap() {}

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TabType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TabType), L, translator, null, null, null, null, null);
            // 3 class fields: Member, Warehouse and __CastFrom.
            Utils.BeginClassRegister(typeof(TabType), L, null, 3, 0, 0);

            Utils.RegisterObject(L, translator, -4, "Member", TabType.Member);
            Utils.RegisterObject(L, translator, -4, "Warehouse", TabType.Warehouse);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(TabType), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Any integer is cast unchecked, including one that matches neither Member nor
				// Warehouse.
				translator.PushTabType(L, (TabType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
		        if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Member"))
				{
					translator.PushTabType(L, TabType.Member);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Warehouse"))
				{
					translator.PushTabType(L, TabType.Warehouse);
				}
				else
				{
					// Strings other than "Member" or "Warehouse" raise a Lua error rather than
					// returning a default.
					return LuaDLL.Lua.luaL_error(L, "invalid string for TabType!");
				}
            }
            else 
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for TabType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
    }
}
