/*
 * Exposes Flux.FMessageEvent to Lua through xLua with a parameterless constructor and a read-write
 * Text member. __Register maps reads of obj.Text to _g_get_Text and assignments to _s_set_Text;
 * both take the event from stack slot 1 and turn any C# exception into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFMessageEventWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FMessageEvent);
			// The 1, 1 counts match the single Text getter and setter registered below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 1, 1, -1);

			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Text", _g_get_Text);

			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Text", _s_set_Text);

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
					Flux.FMessageEvent instance = new Flux.FMessageEvent();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FMessageEvent constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_Text(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageEvent self = (Flux.FMessageEvent)translator.FastGetCSObj(L, 1);
				// Text is pushed as an immutable Lua string, so the event changes only through the
				// setter.
				LuaAPI.lua_pushstring(L, self.Text);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_Text(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageEvent self = (Flux.FMessageEvent)translator.FastGetCSObj(L, 1);
				// The value at slot 2 is read with lua_tostring and assigned to Text as it comes.
				self.Text = LuaAPI.lua_tostring(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}
