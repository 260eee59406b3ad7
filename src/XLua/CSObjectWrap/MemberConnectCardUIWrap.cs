/*
 * Makes MemberConnectCardUI usable from Lua through xLua. It registers one instance method
 * (OnStart), getters and setters for ctrlUi and btnBack, and a constructor on the class table.
 * Each callback takes the object from stack slot 1, or the new value from slot 2 for setters. C#
 * exceptions are turned into Lua errors.
 */
using System;
using UnityEngine;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
	public class MemberConnectCardUIWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(MemberConnectCardUI);
			// The counts here (0 metamethods, 1 method, 2 getters, 2 setters) must match the
			// RegisterFunc calls below.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 2, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", new lua_CSFunction(MemberConnectCardUIWrap._m_OnStart));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ctrlUi", new lua_CSFunction(MemberConnectCardUIWrap._g_get_ctrlUi));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "btnBack", new lua_CSFunction(MemberConnectCardUIWrap._g_get_btnBack));
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ctrlUi", new lua_CSFunction(MemberConnectCardUIWrap._s_set_ctrlUi));
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "btnBack", new lua_CSFunction(MemberConnectCardUIWrap._s_set_btnBack));
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, new lua_CSFunction(MemberConnectCardUIWrap.__CreateInstance), 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		/// <summary>
		/// MonoPInvokeCallback lets native Lua code call this static method on ahead-of-time
		/// platforms.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Only a stack holding just the class table is accepted, so the parameterless
				// constructor is the only one exposed and extra arguments reach the error branch.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					MemberConnectCardUI obj = new MemberConnectCardUI();
					translator.Push(L, obj);
					result = 1;
				}
				else
				{
					result = LuaDLL.Lua.luaL_error(L, "invalid arguments to MemberConnectCardUI constructor!");
				}
			}
			catch (Exception ex)
			{
				// Exceptions are reported as Lua errors with their text.
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _m_OnStart(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Slot 1 is the receiver of obj:OnStart(); a value of another type makes the cast
				// throw, which the catch turns into a Lua error.
				MemberConnectCardUI memberConnectCardUI = (MemberConnectCardUI)translator.FastGetCSObj(L, 1);
				memberConnectCardUI.OnStart();
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _g_get_ctrlUi(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardUI memberConnectCardUI = (MemberConnectCardUI)translator.FastGetCSObj(L, 1);
				// Pushes the field value and reports one result.
				translator.Push(L, memberConnectCardUI.ctrlUi);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _g_get_btnBack(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardUI memberConnectCardUI = (MemberConnectCardUI)translator.FastGetCSObj(L, 1);
				translator.Push(L, memberConnectCardUI.btnBack);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _s_set_ctrlUi(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardUI memberConnectCardUI = (MemberConnectCardUI)translator.FastGetCSObj(L, 1);
				// The value comes from slot 2 and is converted to GameObject. Zero results are
				// returned.
				memberConnectCardUI.ctrlUi = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _s_set_btnBack(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardUI memberConnectCardUI = (MemberConnectCardUI)translator.FastGetCSObj(L, 1);
				// Same as the ctrlUi setter, assigning btnBack from slot 2 as a GameObject.
				memberConnectCardUI.btnBack = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}
	}
}
