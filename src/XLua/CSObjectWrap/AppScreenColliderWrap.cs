/*
 * Binds AppScreenCollider to Lua: instances get Create and Delete, and the class gets static On
 * and Off functions and a read-only IsOn field. Lua constructs an instance by calling the class
 * with no arguments, calls Create on it with an ID string, and later calls Delete; On, Off and
 * IsOn act on AppScreenCollider as a whole without an instance. Each callback converts its Lua
 * arguments, forwards them to AppScreenCollider and turns any C# exception into a Lua error.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	/// <summary>
	/// 画面コライダーの Lua 登録.
	/// </summary>
	public class AppScreenColliderWrap
	{
		/// <summary>
		/// 登録.
		/// </summary>
		/// <param name="L">Lua ステート.</param>
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(AppScreenCollider);

			// Two instance methods and no getters or setters are declared here; the -3 index below
			// refers to the instance method table that this call leaves on the stack.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
			Utils.RegisterFunc(L, -3, "Create", _m_Create);
			Utils.RegisterFunc(L, -3, "Delete", _m_Delete);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, __CreateInstance, 3, 1, 0);
			Utils.RegisterFunc(L, -4, "On", _m_On_xlua_st_);
			Utils.RegisterFunc(L, -4, "Off", _m_Off_xlua_st_);
			// Index -2 is the static getter table, so Lua reads IsOn as a field
			// (AppScreenCollider.IsOn) instead of calling it.
			Utils.RegisterFunc(L, -2, "IsOn", _g_get_IsOn);
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// When Lua calls the class as a constructor, the class table sits at index 1, so a
				// stack of exactly one means no user arguments were given; any other count falls
				// through to the invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					AppScreenCollider collider = new AppScreenCollider();
					translator.Push(L, collider);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to AppScreenCollider constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Create(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Index 1 is the receiver, so Lua must use colon syntax (collider:Create(id)) for
				// the ID to land at index 2.
				AppScreenCollider self = (AppScreenCollider)translator.FastGetCSObj(L, 1);
				string colliderId = LuaAPI.lua_tostring(L, 2);

				self.Create(colliderId);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Delete(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AppScreenCollider self = (AppScreenCollider)translator.FastGetCSObj(L, 1);

				self.Delete();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_On_xlua_st_(IntPtr L)
		{
			try
			{
				AppScreenCollider.On();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _m_Off_xlua_st_(IntPtr L)
		{
			try
			{
				int argCount = LuaAPI.lua_gettop(L);

				// Only a plain Lua number is accepted as the ID. With no arguments, Off(1) runs
				// instead, and any other count or type reaches the error at the end.
				if (argCount == 1 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
				{
					int id = LuaAPI.xlua_tointeger(L, 1);
					AppScreenCollider.Off(id);
					return 0;
				}

				if (argCount == 0)
				{
					AppScreenCollider.Off(1);
					return 0;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to AppScreenCollider.Off!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _g_get_IsOn(IntPtr L)
		{
			try
			{
				// The return comes after the catch, so 1 is reported only once the boolean has
				// actually been pushed.
				LuaAPI.lua_pushboolean(L, AppScreenCollider.IsOn);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}
	}
}
