/*
 * Exposes DigestUnitSelCtrlChr to Lua. __Register lists four instance methods (SetActive, OnAwake,
 * In and Out) and a no-argument constructor. It registers no getters or setters, so the serialized
 * panel and button fields cannot be reached from Lua. Each method callback takes the receiver from
 * stack slot 1, forwards the remaining arguments, and returns 0 because it pushes nothing. In and
 * Out use the stack size to decide how many optional GameObjectDelegate callbacks to pass. A C#
 * exception becomes a Lua error with its text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class DigestUnitSelCtrlChrWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(DigestUnitSelCtrlChr);
			// The 4 is the number of method registrations below; there are no metamethods, getters
			// or setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 4, 0, 0, -1);

			Utils.RegisterFunc(L, -3, "SetActive", _m_SetActive);
			Utils.RegisterFunc(L, -3, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, -3, "In", _m_In);
			Utils.RegisterFunc(L, -3, "Out", _m_Out);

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
				if (LuaAPI.lua_gettop(L) == 1)
				{
					DigestUnitSelCtrlChr created = new DigestUnitSelCtrlChr();
					translator.Push(L, created);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelCtrlChr constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_SetActive(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlChr self = (DigestUnitSelCtrlChr)translator.FastGetCSObj(L, 1);
				// Only nil and false deactivate the character panel; any other value, 0 included,
				// activates it.
				bool isActive = LuaAPI.lua_toboolean(L, 2);
				self.SetActive(isActive);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_OnAwake(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlChr self = (DigestUnitSelCtrlChr)translator.FastGetCSObj(L, 1);
				// Each call adds one more click listener to the capture button. Every listener
				// plays the button's sound and sets FesViewController's Subject and Main, so
				// repeated calls repeat that work on each click.
				self.OnAwake();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_In(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlChr self = (DigestUnitSelCtrlChr)translator.FastGetCSObj(L, 1);
				int argCount = LuaAPI.lua_gettop(L);

				// Three values pass both endIn and endLoop, two pass only endIn, and one passes
				// neither. In destroys its checker inside whichever callback runs with a non-null
				// delegate. Other counts, or a non-delegate value, reach the invalid-arguments
				// error.
				if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3))
				{
					GameObjectDelegate endIn = translator.GetDelegate<GameObjectDelegate>(L, 2);
					GameObjectDelegate endLoop = translator.GetDelegate<GameObjectDelegate>(L, 3);
					self.In(endIn, endLoop);
					return 0;
				}
				if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2))
				{
					GameObjectDelegate endIn = translator.GetDelegate<GameObjectDelegate>(L, 2);
					self.In(endIn, null);
					return 0;
				}
				if (argCount == 1)
				{
					self.In(null, null);
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelCtrlChr.In!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _m_Out(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DigestUnitSelCtrlChr self = (DigestUnitSelCtrlChr)translator.FastGetCSObj(L, 1);
				int argCount = LuaAPI.lua_gettop(L);

				// Matching works the same way as in In. Out destroys its checker only in the
				// Close04_004 state callback, and only when endClose is non-null; endOut runs
				// without destroying it.
				if (argCount == 3 && translator.Assignable<GameObjectDelegate>(L, 2) && translator.Assignable<GameObjectDelegate>(L, 3))
				{
					GameObjectDelegate endOut = translator.GetDelegate<GameObjectDelegate>(L, 2);
					GameObjectDelegate endClose = translator.GetDelegate<GameObjectDelegate>(L, 3);
					self.Out(endOut, endClose);
					return 0;
				}
				if (argCount == 2 && translator.Assignable<GameObjectDelegate>(L, 2))
				{
					GameObjectDelegate endOut = translator.GetDelegate<GameObjectDelegate>(L, 2);
					self.Out(endOut, null);
					return 0;
				}
				if (argCount == 1)
				{
					self.Out(null, null);
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DigestUnitSelCtrlChr.Out!");
		}
	}
}
