/*
 * Lets Lua create Flux.FLightIntensityEvent objects through xLua. __Register builds the type's
 * empty instance tables and then its class table, and __CreateInstance pushes a new event when the
 * class is called without arguments.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFLightIntensityEventWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FLightIntensityEvent);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			// Passing __CreateInstance here makes it the function that runs when Lua calls the
			// class to construct an instance.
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
					Flux.FLightIntensityEvent instance = new Flux.FLightIntensityEvent();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FLightIntensityEvent constructor!");
		}
	}
}
