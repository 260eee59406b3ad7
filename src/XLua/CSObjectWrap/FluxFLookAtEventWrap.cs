/*
 * Exposes Flux.FLookAtEvent to Lua through xLua with a parameterless constructor and read-write
 * access to Target. __Register fills the object tables with one getter and one setter under the
 * name Target, so reading obj.Target in Lua runs _g_get_Target and assigning it runs
 * _s_set_Target. Each accessor finds the event at stack slot 1 and reports C# exceptions as Lua
 * errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFLookAtEventWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FLookAtEvent);
			// The 1, 1 counts equal the one getter and one setter registered below; change them
			// together.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);

			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Target", _g_get_Target);

			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Target", _s_set_Target);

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
					Flux.FLookAtEvent instance = new Flux.FLookAtEvent();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FLookAtEvent constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_Target(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FLookAtEvent self = (Flux.FLookAtEvent)translator.FastGetCSObj(L, 1);
				translator.Push(L, self.Target);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_Target(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FLookAtEvent self = (Flux.FLookAtEvent)translator.FastGetCSObj(L, 1);
				// The new value comes from stack slot 2 and is converted to a
				// UnityEngine.Transform before assignment.
				self.Target = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// A setter pushes nothing, so it returns zero results.
			return 0;
		}
	}
}
