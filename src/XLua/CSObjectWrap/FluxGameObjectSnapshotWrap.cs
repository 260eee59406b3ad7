/*
 * Exposes Flux.GameObjectSnapshot to Lua: a constructor that takes a GameObject, a Restore method,
 * and read-only SnapshotList and Root properties. Each wrapper fetches the object from slot 1 with
 * FastGetCSObj and uses it directly, with no write-back step. Exceptions become Lua errors that
 * carry their text.
 */
using System;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class FluxGameObjectSnapshotWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(Flux.GameObjectSnapshot);
			// The counts 0, 1, 2 and 0 mean no metamethods, one method, two getters and no
			// setters. Lua can therefore read SnapshotList and Root but cannot assign them.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 2, 0, -1);
			Utils.RegisterFunc(L, -3, "Restore", _m_Restore);
			Utils.RegisterFunc(L, -2, "SnapshotList", _g_get_SnapshotList);
			Utils.RegisterFunc(L, -2, "Root", _g_get_Root);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int __CreateInstance(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Exactly one argument is accepted, in slot 2 after the class table, and it must
				// be assignable to GameObject. Any other shape reaches the error below.
				if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<GameObject>(L, 2))
				{
					GameObject gameObject = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
					Flux.GameObjectSnapshot result = new Flux.GameObjectSnapshot(gameObject);
					translator.Push(L, result);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to Flux.GameObjectSnapshot constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Restore(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.GameObjectSnapshot self = (Flux.GameObjectSnapshot)translator.FastGetCSObj(L, 1);
				// Only slot 1 is read, so any extra Lua arguments to Restore are ignored.
				self.Restore();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_SnapshotList(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.GameObjectSnapshot self = (Flux.GameObjectSnapshot)translator.FastGetCSObj(L, 1);
				// Lua receives whatever the property returns, in the representation the
				// translator's generic Push chooses for it.
				translator.Push(L, self.SnapshotList);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_Root(RealStatePtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				Flux.GameObjectSnapshot self = (Flux.GameObjectSnapshot)translator.FastGetCSObj(L, 1);
				translator.Push(L, self.Root);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}
	}
}
