/*
 * Lets Lua drive DownloadProgressLong. Instances expose Resource, Init and DownloadStart plus a
 * FinishDel callback that can be read and written. The class table adds the static
 * DownloadAssetLong and Create along with a fixed MainPath string. Static wrappers read their
 * arguments from slot 1 onward because there is no receiver, while instance wrappers take the
 * object from slot 1. Create returns an instance to Lua, and the instance methods can then be
 * called on it.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class DownloadProgressLongWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DownloadProgressLong);
			// The counts 3, 1, 1 match the three methods at -3 and the single FinishDel entry in
			// both the getter table (-2) and the setter table (-1). One name can appear in both
			// tables because reads and writes are looked up separately.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 1, 1, -1);
			Utils.RegisterFunc(L, -3, "Resource", _m_Resource);
			Utils.RegisterFunc(L, -3, "Init", _m_Init);
			Utils.RegisterFunc(L, -3, "DownloadStart", _m_DownloadStart);
			Utils.RegisterFunc(L, -2, "FinishDel", _g_get_FinishDel);
			Utils.RegisterFunc(L, -1, "FinishDel", _s_set_FinishDel);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			// The 4 is one above the three class entries registered at -4: two static functions
			// and MainPath.
			Utils.BeginClassRegister(type, L, __CreateInstance, 4, 0, 0);
			Utils.RegisterFunc(L, -4, "DownloadAssetLong", _m_DownloadAssetLong_xlua_st_);
			Utils.RegisterFunc(L, -4, "Create", _m_Create_xlua_st_);
			Utils.RegisterObject(L, translator, -4, "MainPath", "Prefab/UI/Download/Download.prefab");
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
					DownloadProgressLong result = new DownloadProgressLong();
					translator.Push(L, result);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to DownloadProgressLong constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_DownloadAssetLong_xlua_st_(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Static wrappers are called with dot syntax, so slot 1 holds the
				// DownloadInfoScriptableObject and slot 2 the text.
				DownloadInfoScriptableObject info = (DownloadInfoScriptableObject)translator.GetObject(L, 1, typeof(DownloadInfoScriptableObject));
				string text = LuaAPI.lua_tostring(L, 2);
				DownloadProgressLong.DownloadAssetLong(info, text);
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
				DownloadInfoScriptableObject info = (DownloadInfoScriptableObject)translator.GetObject(L, 1, typeof(DownloadInfoScriptableObject));
				string text = LuaAPI.lua_tostring(L, 2);
				// Create's result is pushed and reported as one value, which gives Lua an instance
				// from the static factory rather than the bare constructor.
				DownloadProgressLong result = DownloadProgressLong.Create(info, text);
				translator.Push(L, result);
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_Resource(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadProgressLong self = (DownloadProgressLong)translator.FastGetCSObj(L, 1);
				self.Resource();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_Init(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadProgressLong self = (DownloadProgressLong)translator.FastGetCSObj(L, 1);
				DownloadInfoScriptableObject info = (DownloadInfoScriptableObject)translator.GetObject(L, 2, typeof(DownloadInfoScriptableObject));
				string text = LuaAPI.lua_tostring(L, 3);
				// The Lua functions in slots 4 and 5 are wrapped as System.Action delegates and
				// passed to Init in that order, after the info object and the text.
				System.Action first = translator.GetDelegate<System.Action>(L, 4);
				System.Action second = translator.GetDelegate<System.Action>(L, 5);
				self.Init(info, text, first, second);
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _m_DownloadStart(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadProgressLong self = (DownloadProgressLong)translator.FastGetCSObj(L, 1);
				self.DownloadStart();
				return 0;
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _g_get_FinishDel(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadProgressLong self = (DownloadProgressLong)translator.FastGetCSObj(L, 1);
				// The delegate currently stored in FinishDel is pushed, so Lua can read back
				// whatever callback was last assigned.
				translator.Push(L, self.FinishDel);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
		private static int _s_set_FinishDel(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				DownloadProgressLong self = (DownloadProgressLong)translator.FastGetCSObj(L, 1);
				// The assignment replaces any previous FinishDel with a delegate wrapping the Lua
				// function in slot 2.
				self.FinishDel = translator.GetDelegate<System.Action>(L, 2);
			}
			catch (System.Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}
