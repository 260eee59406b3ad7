/*
 * Makes MemberConnectCardMain usable from Lua through xLua. __Register installs one instance
 * method (OnStart), five read accessors and three write accessors into the type's object tables,
 * then gives the class table a constructor. Each callback finds the ObjectTranslator for the
 * calling Lua state and takes the target object from stack slot 1. Setters also convert stack slot
 * 2 to the field's type. Every callback catches C# exceptions and raises them as Lua errors
 * instead.
 */
using System;
using UnityEngine;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
	public class MemberConnectCardMainWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(MemberConnectCardMain);
			// The counts passed here (0 metamethods, 1 method, 5 getters, 3 setters) match the
			// RegisterFunc calls that follow, so adding or removing an exposed member means
			// changing both.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 5, 3, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnStart", new lua_CSFunction(MemberConnectCardMainWrap._m_OnStart));
			// UserData and MasterData get getters but no setters, so Lua can read them but cannot
			// assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "UserData", new lua_CSFunction(MemberConnectCardMainWrap._g_get_UserData));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "MasterData", new lua_CSFunction(MemberConnectCardMainWrap._g_get_MasterData));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "linkItem", new lua_CSFunction(MemberConnectCardMainWrap._g_get_linkItem));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "uIDraggableCamera", new lua_CSFunction(MemberConnectCardMainWrap._g_get_uIDraggableCamera));
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "col", new lua_CSFunction(MemberConnectCardMainWrap._g_get_col));
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "linkItem", new lua_CSFunction(MemberConnectCardMainWrap._s_set_linkItem));
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "uIDraggableCamera", new lua_CSFunction(MemberConnectCardMainWrap._s_set_uIDraggableCamera));
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "col", new lua_CSFunction(MemberConnectCardMainWrap._s_set_col));
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			// The class side exposes __CreateInstance as the constructor and registers no static
			// getters or setters, as the two trailing zeros show.
			Utils.BeginClassRegister(type, L, new lua_CSFunction(MemberConnectCardMainWrap.__CreateInstance), 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		/// <summary>
		/// MonoPInvokeCallback marks this static method as one that native Lua code calls back
		/// into, which ahead-of-time platforms such as IL2CPP need for delegates handed to native
		/// code.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A stack of exactly one value means the call carried no arguments beyond the
				// class table, so only the parameterless constructor is reachable; calling it with
				// any argument takes the error branch.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					MemberConnectCardMain obj = new MemberConnectCardMain();
					translator.Push(L, obj);
					// One result, the new object, is left on the stack for Lua.
					result = 1;
				}
				else
				{
					result = LuaDLL.Lua.luaL_error(L, "invalid arguments to MemberConnectCardMain constructor!");
				}
			}
			catch (Exception ex)
			{
				// Any exception becomes a Lua error carrying the exception text, so it is reported
				// inside Lua.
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
				// Slot 1 holds the receiver of a colon call such as obj:OnStart(). If that value
				// is not a MemberConnectCardMain, the cast throws and the catch reports it.
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				memberConnectCardMain.OnStart();
				// Zero results because OnStart pushes nothing back to Lua.
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _g_get_UserData(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				translator.Push(L, memberConnectCardMain.UserData);
				// Getters push the member's current value and report one result.
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _g_get_MasterData(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				translator.Push(L, memberConnectCardMain.MasterData);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _g_get_linkItem(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				translator.Push(L, memberConnectCardMain.linkItem);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _g_get_uIDraggableCamera(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				translator.Push(L, memberConnectCardMain.uIDraggableCamera);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _g_get_col(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				translator.Push(L, memberConnectCardMain.col);
				result = 1;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _s_set_linkItem(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				// The new value sits in slot 2, after the object in slot 1. GetObject converts it
				// to GameObject, and zero results are returned because nothing is pushed.
				memberConnectCardMain.linkItem = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _s_set_uIDraggableCamera(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				// Same pattern as the linkItem setter, converting slot 2 to UIDraggableCamera.
				memberConnectCardMain.uIDraggableCamera = (UIDraggableCamera)translator.GetObject(L, 2, typeof(UIDraggableCamera));
				result = 0;
			}
			catch (Exception ex)
			{
				result = LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return result;
		}

		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int _s_set_col(IntPtr L)
		{
			int result;
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				MemberConnectCardMain memberConnectCardMain = (MemberConnectCardMain)translator.FastGetCSObj(L, 1);
				// Same pattern, converting slot 2 to BoxCollider before assigning col.
				memberConnectCardMain.col = (BoxCollider)translator.GetObject(L, 2, typeof(BoxCollider));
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
