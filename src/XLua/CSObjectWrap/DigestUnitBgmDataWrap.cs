/*
 * Lets Lua create DigestUnitBgmData objects and read or write its three public fields through
 * xLua. __Register puts one getter per field in the getter table (-2) and one setter per field in
 * the setter table (-1), and makes __CreateInstance the class constructor. Each callback finds the
 * ObjectTranslator for the Lua state and takes the C# object from stack slot 1. A getter then
 * pushes the field, while a setter stores the value from slot 2. Any C# exception is reported to
 * the Lua caller as an error carrying the exception text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class DigestUnitBgmDataWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(DigestUnitBgmData);
			// The counts 0, 0, 3, 3 match the registrations below: no metamethods, no methods,
			// three getters and three setters. They are kept in step with those calls.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3, -1);

			Utils.RegisterFunc(L, -2, "mType", _g_get_mType);
			Utils.RegisterFunc(L, -2, "mCueSheet", _g_get_mCueSheet);
			Utils.RegisterFunc(L, -2, "mStreaming", _g_get_mStreaming);

			Utils.RegisterFunc(L, -1, "mType", _s_set_mType);
			Utils.RegisterFunc(L, -1, "mCueSheet", _s_set_mCueSheet);
			Utils.RegisterFunc(L, -1, "mStreaming", _s_set_mStreaming);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// The constructor takes no parameters, so only a call with exactly one stack value
				// builds an object. Any other count skips this block and reaches the
				// invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					DigestUnitBgmData created = new DigestUnitBgmData();
					translator.Push(L, created);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitBgmData constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _g_get_mType(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// If slot 1 does not hold a DigestUnitBgmData, the cast or the field access
				// throws, and the catch turns that into a Lua error.
				DigestUnitBgmData self = (DigestUnitBgmData)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, self.mType);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Returning 1 tells Lua that one result, the pushed field value, is on the stack. The
			// setters below push nothing and return 0.
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _g_get_mCueSheet(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitBgmData self = (DigestUnitBgmData)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, self.mCueSheet);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _g_get_mStreaming(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitBgmData self = (DigestUnitBgmData)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushboolean(L, self.mStreaming);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _s_set_mType(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitBgmData self = (DigestUnitBgmData)translator.FastGetCSObj(L, 1);
				// A Lua number is stored as its string form.
				self.mType = LuaAPI.lua_tostring(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _s_set_mCueSheet(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitBgmData self = (DigestUnitBgmData)translator.FastGetCSObj(L, 1);
				self.mCueSheet = LuaAPI.lua_tostring(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _s_set_mStreaming(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitBgmData self = (DigestUnitBgmData)translator.FastGetCSObj(L, 1);
				// Lua truth rules apply: only nil and false store false, so a Lua 0 stores true.
				self.mStreaming = LuaAPI.lua_toboolean(L, 2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}
