/*
 * Lets Lua code use the TextfxTextAnchor enum. __Register registers no instance members and fills
 * a class table with twelve anchor values plus __CastFrom, which Lua reaches through that table.
 * __CastFrom reads its first argument and pushes one TextfxTextAnchor. A number is cast directly,
 * a string is matched against the twelve names, and any other input raises a Lua error.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class TextfxTextAnchorWrap
    {
        private static LuaDLL.lua_CSFunction cachedCastFrom;

        public TextfxTextAnchorWrap() {}

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TextfxTextAnchor), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(TextfxTextAnchor), L, translator, null, null, null, null, null);
            // 13 class fields: the twelve anchor values registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(TextfxTextAnchor), L, null, 13, 0, 0);

            // Each value is stored under its own name in the class table at stack index -4. Lua
            // can therefore read an entry such as MiddleCenter directly, without calling
            // __CastFrom.
            Utils.RegisterObject(L, translator, -4, "UpperLeft", TextfxTextAnchor.UpperLeft);
            Utils.RegisterObject(L, translator, -4, "UpperCenter", TextfxTextAnchor.UpperCenter);
            Utils.RegisterObject(L, translator, -4, "UpperRight", TextfxTextAnchor.UpperRight);
            Utils.RegisterObject(L, translator, -4, "MiddleLeft", TextfxTextAnchor.MiddleLeft);
            Utils.RegisterObject(L, translator, -4, "MiddleCenter", TextfxTextAnchor.MiddleCenter);
            Utils.RegisterObject(L, translator, -4, "MiddleRight", TextfxTextAnchor.MiddleRight);
            Utils.RegisterObject(L, translator, -4, "LowerLeft", TextfxTextAnchor.LowerLeft);
            Utils.RegisterObject(L, translator, -4, "LowerCenter", TextfxTextAnchor.LowerCenter);
            Utils.RegisterObject(L, translator, -4, "LowerRight", TextfxTextAnchor.LowerRight);
            Utils.RegisterObject(L, translator, -4, "BaselineCenter", TextfxTextAnchor.BaselineCenter);
            Utils.RegisterObject(L, translator, -4, "BaselineLeft", TextfxTextAnchor.BaselineLeft);
            Utils.RegisterObject(L, translator, -4, "BaselineRight", TextfxTextAnchor.BaselineRight);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(TextfxTextAnchor), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is not checked against the twelve named values and is cast as is, so
				// a number outside that set still produces an enum value.
				translator.PushTextfxTextAnchor(L, (TextfxTextAnchor)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
		        // Names are tried in the order written: three Upper, three Middle and three Lower
		        // entries, then the Baseline entries with Center before Left and Right. For
		        // example, "BaselineRight" is the twelfth and last comparison.
		        if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UpperLeft"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.UpperLeft);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UpperCenter"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.UpperCenter);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "UpperRight"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.UpperRight);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MiddleLeft"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.MiddleLeft);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MiddleCenter"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.MiddleCenter);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MiddleRight"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.MiddleRight);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LowerLeft"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.LowerLeft);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LowerCenter"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.LowerCenter);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "LowerRight"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.LowerRight);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BaselineCenter"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.BaselineCenter);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BaselineLeft"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.BaselineLeft);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BaselineRight"))
				{
					translator.PushTextfxTextAnchor(L, TextfxTextAnchor.BaselineRight);
				}
				else
				{
					// A string that is none of the twelve names raises a Lua error. luaL_error
					// does not return normally.
					return LuaDLL.Lua.luaL_error(L, "invalid string for TextfxTextAnchor!");
				}
            }
            else 
            {
                // Input that is neither a number nor a string raises a Lua error naming the type
                // received.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for TextfxTextAnchor! Expect number or string, got + " + lua_type);
            }
            
            // The single pushed anchor value is the only result.
            return 1;
        }
    }
}
