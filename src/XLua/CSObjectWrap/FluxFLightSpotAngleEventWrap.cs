/*
 * Exposes Flux.FLightSpotAngleEvent to Lua through xLua with construction only and no fields,
 * properties or methods visible. __CreateInstance, registered as the class creator, builds the
 * event when Lua calls the class without arguments.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFLightSpotAngleEventWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FLightSpotAngleEvent);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if (LuaAPI.lua_gettop(L) == 1)
				{
					Flux.FLightSpotAngleEvent instance = new Flux.FLightSpotAngleEvent();
					// The translator wraps the new C# object as a Lua value; returning 1 tells Lua
					// that one result, this instance, is on the stack.
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FLightSpotAngleEvent constructor!");
		}
	}
}
