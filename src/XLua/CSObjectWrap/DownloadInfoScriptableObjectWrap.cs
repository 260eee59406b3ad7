/*
 * Binds DownloadInfoScriptableObject for Lua. Instances get read and write access to the datas and
 * texts members, and the class table gets a no-argument constructor plus a fixed AssetPath string.
 * Each getter pushes the member's current value and reports one result. Each setter converts the
 * value in slot 2 and assigns it to the object in slot 1.
 */
using System;
using System.Collections.Generic;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class DownloadInfoScriptableObjectWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DownloadInfoScriptableObject);
			// The counts 0, 0, 2, 2 mean no methods, two getters at -2 and two setters at -1,
			// matching the four registrations below.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 2, 2, -1);
			Utils.RegisterFunc(L, -2, "datas", _g_get_datas);
			Utils.RegisterFunc(L, -2, "texts", _g_get_texts);
			Utils.RegisterFunc(L, -1, "datas", _s_set_datas);
			Utils.RegisterFunc(L, -1, "texts", _s_set_texts);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// AssetPath is stored in the class table as this literal string when registration
			// runs, so Lua reads it as a plain value rather than through a getter.
			Utils.RegisterObject(L, translator, -4, "AssetPath", "ScriptableObject/Download/DownloadInfo.asset");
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
					DownloadInfoScriptableObject result = new DownloadInfoScriptableObject();
					translator.Push(L, result);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DownloadInfoScriptableObject constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _g_get_datas(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadInfoScriptableObject self = (DownloadInfoScriptableObject)translator.FastGetCSObj(L, 1);
				translator.Push(L, self.datas);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// The return of 1 sits after the try block, so the error return is the only path that
			// skips it.
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _g_get_texts(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadInfoScriptableObject self = (DownloadInfoScriptableObject)translator.FastGetCSObj(L, 1);
				translator.Push(L, self.texts);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _s_set_datas(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadInfoScriptableObject self = (DownloadInfoScriptableObject)translator.FastGetCSObj(L, 1);
				// The value in slot 2 is converted to List<DownloadInfoScriptableObject.Data>, and
				// the assignment replaces the previous list reference as a whole.
				self.datas = (List<DownloadInfoScriptableObject.Data>)translator.GetObject(L, 2, typeof(List<DownloadInfoScriptableObject.Data>));
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _s_set_texts(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadInfoScriptableObject self = (DownloadInfoScriptableObject)translator.FastGetCSObj(L, 1);
				// Like datas, texts is replaced as a whole by the converted List<string> from slot
				// 2.
				self.texts = (List<string>)translator.GetObject(L, 2, typeof(List<string>));
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}
