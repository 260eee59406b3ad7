/*
 * Makes Flux.FInstantiateEvent constructible from Lua via xLua. __Register installs empty object
 * tables and a class table whose creator is __CreateInstance, which returns one new instance for
 * an argument-free call and raises a Lua error otherwise.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFInstantiateEventWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FInstantiateEvent);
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
					Flux.FInstantiateEvent instance = new Flux.FInstantiateEvent();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (Exception e)
			{
				// A C# exception becomes a Lua error carrying the exception text instead of
				// leaving this native callback.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FInstantiateEvent constructor!");
		}
	}
}
