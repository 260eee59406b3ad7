/*
 * Binds SoundPlayerSe to xLua. __Register installs PlaySe and StopSe on the instance metatable and
 * registers __CreateInstance as the class table's creator. At call time, each method callback
 * looks up the ObjectTranslator for L, takes the receiver from slot 1 and the cue name from slot
 * 2, and invokes the C# method. Exceptions raised anywhere in that sequence are reported to Lua
 * through luaL_error.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SoundPlayerSeWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( SoundPlayerSe );

			// The sizes are 0 metamethods, 2 methods, 0 getters and 0 setters, which matches the
			// PlaySe and StopSe registrations.
			Utils.BeginObjectRegister( type, L, translator, 0, 2, 0, 0, -1 );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "PlaySe", _m_PlaySe );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "StopSe", _m_StopSe );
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
				// Only a bare call, where slot 1 holds the class table, builds an instance. On
				// success, the one pushed value is reported with a return of 1.
				if( LuaAPI.lua_gettop( L ) == 1 )
				{
					var instance = new SoundPlayerSe();
					translator.Push( L, instance );
					return 1;
				}
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return LuaAPI.luaL_error( L, "invalid arguments to SoundPlayerSe constructor!" );
		}

		#endregion

		#region method

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_PlaySe( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				// A mismatched receiver type causes an InvalidCastException, which the catch below
				// converts into a Lua error.
				var self = (SoundPlayerSe)translator.FastGetCSObj( L, 1 );
				string cueName = LuaAPI.lua_tostring( L, 2 );
				self.PlaySe( cueName );
				// No values are returned to Lua.
				return 0;
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_StopSe( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SoundPlayerSe)translator.FastGetCSObj( L, 1 );
				string cueName = LuaAPI.lua_tostring( L, 2 );
				self.StopSe( cueName );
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
