/*
 * Exposes DownloadProgressShort to Lua only through its class table. That table holds the static
 * DownloadAsset and Create, a fixed MainPath string and a no-argument constructor; no per-instance
 * methods or fields are registered. Both static wrappers take a single string from slot 1, and
 * Create hands the resulting instance back to Lua.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class DownloadProgressShortWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DownloadProgressShort);
			// All four object counts are zero, so instances pushed to Lua get no callable members
			// from this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
			Utils.RegisterFunc(L, -4, "DownloadAsset", _m_DownloadAsset_xlua_st_);
			Utils.RegisterFunc(L, -4, "Create", _m_Create_xlua_st_);
			// MainPath is placed in the class table as this literal string at registration time,
			// and the count of 4 above is one more than the three entries at -4.
			Utils.RegisterObject(L, translator, -4, "MainPath", "Prefab/UI/Dialog/Download_Middle.prefab");
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				if (LuaAPI.lua_gettop(L) == 1)
				{
					DownloadProgressShort result = new DownloadProgressShort();
					translator.Push(L, result);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DownloadProgressShort constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_DownloadAsset_xlua_st_(IntPtr L)
		{
			try
			{
				// No translator is looked up because the only argument is a Lua string read
				// directly from the stack.
				string text = LuaAPI.lua_tostring(L, 1);
				DownloadProgressShort.DownloadAsset(text);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_Create_xlua_st_(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				string text = LuaAPI.lua_tostring(L, 1);
				// The instance returned by Create is pushed as the single result.
				DownloadProgressShort result = DownloadProgressShort.Create(text);
				translator.Push(L, result);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
