/*
 * Exposes Flux.FGlobalVolumeAudioEvent to Lua through xLua with no instance members and only a
 * parameterless constructor. __Register records the type's object and class tables, and
 * __CreateInstance builds a new event when Lua calls the class with no arguments.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFGlobalVolumeAudioEventWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FGlobalVolumeAudioEvent);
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
				// One stack value means no constructor arguments were given; any other count ends
				// in the invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					Flux.FGlobalVolumeAudioEvent instance = new Flux.FGlobalVolumeAudioEvent();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FGlobalVolumeAudioEvent constructor!");
		}
	}
}
