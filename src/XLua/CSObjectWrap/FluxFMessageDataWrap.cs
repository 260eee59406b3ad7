/*
 * Gives Lua read and write access to seven members of Flux.FMessageData through xLua, plus a
 * parameterless constructor. __Register adds a getter and a setter for each member name, so
 * indexing obj.m_type in Lua calls _g_get_m_type and assigning it calls _s_set_m_type. Every
 * accessor takes the instance from stack slot 1, and setters read the new value from slot 2. Each
 * member uses the conversion that fits its type: integer pushes for m_messageId and m_fontSize, a
 * number for m_rotateZ, and type-specific translator calls for the owner, type, action and Vector2
 * members.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxFMessageDataWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.FMessageData);
			// The two 7s equal the seven getter and seven setter registrations that follow; adding
			// or removing a member means updating both the counts and the lists.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 7, 7, -1);

			// These strings are the exact keys Lua code indexes, so renaming one here breaks Lua
			// scripts that use the old name.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_target", _g_get_m_target);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_messageId", _g_get_m_messageId);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_fontSize", _g_get_m_fontSize);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_type", _g_get_m_type);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_localPos", _g_get_m_localPos);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_rotateZ", _g_get_m_rotateZ);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_action", _g_get_m_action);

			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_target", _s_set_m_target);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_messageId", _s_set_m_messageId);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_fontSize", _s_set_m_fontSize);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_type", _s_set_m_type);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_localPos", _s_set_m_localPos);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_rotateZ", _s_set_m_rotateZ);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_action", _s_set_m_action);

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
				// Only a call with no constructor arguments, which leaves just the class value on
				// the stack, creates an instance.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					Flux.FMessageData instance = new Flux.FMessageData();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.FMessageData constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_m_target(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The cast throws if slot 1 holds another type, and the catch below turns that
				// into a Lua error.
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				// m_target is pushed with the translator's FMessageOwner-specific method rather
				// than the generic Push.
				translator.PushFluxFMessageOwner(L, self.m_target);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_m_messageId(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				// m_messageId is pushed as a Lua integer, and the matching setter reads it back
				// with xlua_tointeger.
				LuaAPI.xlua_pushinteger(L, self.m_messageId);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_m_fontSize(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				LuaAPI.xlua_pushinteger(L, self.m_fontSize);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_m_type(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				// m_type goes through its own typed push; the setter reads it back with
				// translator.Get into a Flux.FMessageType.
				translator.PushFluxFMessageType(L, self.m_type);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_m_localPos(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				// Vector2 is a struct, so Lua gets its value rather than a live view of the field;
				// changing x or y in Lua does not touch m_localPos until the vector is assigned
				// back through the setter.
				translator.PushUnityEngineVector2(L, self.m_localPos);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_m_rotateZ(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				// m_rotateZ is a float widened to a Lua number; for example, 0.1f arrives as
				// roughly 0.100000001490116.
				LuaAPI.lua_pushnumber(L, self.m_rotateZ);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_m_action(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				// m_action also uses a typed push, matched by translator.Get with
				// Flux.FMessageAction in _s_set_m_action.
				translator.PushFluxFMessageAction(L, self.m_action);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_m_target(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				Flux.FMessageOwner value;
				// translator.Get fills value from stack slot 2, converting the Lua value to
				// Flux.FMessageOwner before it is stored.
				translator.Get(L, 2, out value);
				self.m_target = value;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_m_messageId(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				self.m_messageId = LuaAPI.xlua_tointeger(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_m_fontSize(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				// As with m_messageId, slot 2 is read with xlua_tointeger and stored as it comes.
				self.m_fontSize = LuaAPI.xlua_tointeger(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_m_type(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				Flux.FMessageType value;
				translator.Get(L, 2, out value);
				self.m_type = value;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_m_localPos(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				UnityEngine.Vector2 value;
				translator.Get(L, 2, out value);
				// The whole Vector2 is replaced at once, so updating one component from Lua means
				// reading the vector, changing it and assigning it back.
				self.m_localPos = value;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_m_rotateZ(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				// lua_tonumber gives a double that is narrowed to float: 0.1 becomes about 0.1f,
				// and values beyond float range become infinity.
				self.m_rotateZ = (float)LuaAPI.lua_tonumber(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _s_set_m_action(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.FMessageData self = (Flux.FMessageData)translator.FastGetCSObj(L, 1);
				Flux.FMessageAction value;
				translator.Get(L, 2, out value);
				self.m_action = value;
			}
			catch (Exception e)
			{
				// Every setter returns 0 because it pushes no results, while getters return 1 for
				// the one value they push.
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}
