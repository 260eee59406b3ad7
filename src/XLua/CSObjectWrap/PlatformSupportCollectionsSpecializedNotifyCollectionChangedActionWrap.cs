/*
 * Makes PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction usable from Lua, in
 * the same shape as the other enum wrappers here. __Register registers no instance members and
 * places the five named values and __CastFrom in a class table. __CastFrom converts a Lua number
 * or member name into the enum and pushes it as a single result; any other argument raises a Lua
 * error.
 */
using XLua;
using System;

namespace XLua.CSObjectWrap
{
    public class PlatformSupportCollectionsSpecializedNotifyCollectionChangedActionWrap
    {
        private static LuaDLL.lua_CSFunction cachedCastFrom;

        public PlatformSupportCollectionsSpecializedNotifyCollectionChangedActionWrap() {}

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction), L, translator, null, null, null, null, null);
            // 6 class fields: the five values Add, Remove, Replace, Move and Reset, plus
            // __CastFrom.
            Utils.BeginClassRegister(typeof(PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction), L, null, 6, 0, 0);

            Utils.RegisterObject(L, translator, -4, "Add", PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Add);
            Utils.RegisterObject(L, translator, -4, "Remove", PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Remove);
            Utils.RegisterObject(L, translator, -4, "Replace", PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Replace);
            Utils.RegisterObject(L, translator, -4, "Move", PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Move);
            Utils.RegisterObject(L, translator, -4, "Reset", PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Reset);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Numbers are cast without a range check, so any integer, named or not, becomes an
				// enum value.
				translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, (PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
		        // Names are tried in the order Add, Remove, Replace, Move, Reset. "Reset" matches
		        // only after four failed comparisons, and a name spelled any other way falls to
		        // the error branch.
		        if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Add"))
				{
					translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Add);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Remove"))
				{
					translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Remove);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Replace"))
				{
					translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Replace);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Move"))
				{
					translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Move);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Reset"))
				{
					translator.PushPlatformSupportCollectionsSpecializedNotifyCollectionChangedAction(L, PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction.Reset);
				}
				else
				{
					// An unknown name raises a Lua error. luaL_error does not return normally, so
					// the returned value only satisfies the method signature.
					return LuaDLL.Lua.luaL_error(L, "invalid string for PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction!");
				}
            }
            else 
            {
                // nil, boolean, table and any other argument that is neither a number nor a string
                // ends here with a Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for PlatformSupport.Collections.Specialized.NotifyCollectionChangedAction! Expect number or string, got + " + lua_type);
            }
            
            // One value, the converted enum, is left on the stack as the result.
            return 1;
        }
    }
}
