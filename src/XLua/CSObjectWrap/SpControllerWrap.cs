/*
 * Lets Lua drive SpController through xLua. A single instance method, OnUpdate, is registered, and
 * the class table can create a new instance when called with no arguments. The OnUpdate callback
 * resolves the receiver from slot 1 and calls it. Any C# exception is reported back as a Lua
 * error.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SpControllerWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( SpController );

			// Sizes the metatable for one method and no metamethods, getters or setters.
			Utils.BeginObjectRegister( type, L, translator, 0, 1, 0, 0, -1 );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "OnUpdate", _m_OnUpdate );
			Utils.EndObjectRegister( type, L, translator, null, null, null, null, null );

			Utils.BeginClassRegister( type, L, __CreateInstance, 1, 0, 0 );
			Utils.EndClassRegister( type, L, translator );
		}

		#endregion

		#region constructor

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int __CreateInstance( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				// The class table fills slot 1 on a constructor call, so a count of 1 means no
				// arguments were given. Any other count produces the invalid-arguments error.
				if( LuaAPI.lua_gettop( L ) == 1 )
				{
					var instance = new SpController();
					translator.Push( L, instance );
					return 1;
				}
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return LuaAPI.luaL_error( L, "invalid arguments to SpController constructor!" );
		}

		#endregion

		#region method

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_OnUpdate( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SpController)translator.FastGetCSObj( L, 1 );
				// OnUpdate takes no arguments, and values past slot 1 are ignored.
				self.OnUpdate();
				return 0;
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
		}

		#endregion
	}
}
