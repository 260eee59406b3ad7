/*
 * Makes AppSceneType callable from Lua as a class table with a single static function,
 * AddCompomentScene, and no usable constructor. The callback reads a GameObject and a SceneType
 * from the Lua stack, passes them to AppSceneType.AddCompomentScene and returns the resulting
 * IAppScene to Lua.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// シーン種別の Lua 登録.
	/// </summary>
	public class AppSceneTypeWrap
	{
		/// <summary>
		/// 登録.
		/// </summary>
		/// <param name="L">Lua ステート.</param>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(AppSceneType);

			// All counts are zero, so the instance-side tables stay empty, but the Begin/End pair
			// still runs so that the type is registered on the object side too.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			// Index -4 is the class table that BeginClassRegister left on the stack, so this call
			// has to stay between BeginClassRegister and EndClassRegister.
			Utils.RegisterFunc(L, -4, "AddCompomentScene", _m_AddCompomentScene_xlua_st_);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			return LuaAPI.luaL_error(L, "AppSceneType does not have a constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_AddCompomentScene_xlua_st_(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				UnityEngine.GameObject target = translator.GetObject(L, 1, typeof(UnityEngine.GameObject)) as UnityEngine.GameObject;
				AppSceneType.SceneType sceneType;
				translator.Get(L, 2, out sceneType);

				IAppScene scene = AppSceneType.AddCompomentScene(target, sceneType);
				// PushAny picks the Lua representation from the runtime type of the returned scene
				// rather than from the IAppScene interface.
				translator.PushAny(L, scene);
				return 1;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
