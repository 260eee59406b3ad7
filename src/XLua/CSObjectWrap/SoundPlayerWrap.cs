/*
 * Gives Lua write access to SoundPlayer.CueSheetName through a single setter and registers a class
 * table whose creator always fails. Only a setter is registered for this property; no getter is
 * registered here.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SoundPlayerWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( SoundPlayer );

			// The sizes are 0 methods, 0 getters and 1 setter, matching the one SETTER_IDX
			// registration.
			Utils.BeginObjectRegister( type, L, translator, 0, 0, 0, 1, -1 );
			Utils.RegisterFunc( L, Utils.SETTER_IDX, "CueSheetName", _s_set_CueSheetName );
			Utils.EndObjectRegister( type, L, translator, null, null, null, null, null );

			Utils.BeginClassRegister( type, L, __CreateInstance, 1, 0, 0 );
			Utils.EndClassRegister( type, L, translator );
		}

		#endregion

		#region constructor

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int __CreateInstance( IntPtr L )
		{
			// Any attempt to construct this type from Lua raises an error, so working instances
			// must be pushed in from C#.
			return LuaAPI.luaL_error( L, "SoundPlayer does not have a constructor!" );
		}

		#endregion

		#region setter

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _s_set_CueSheetName( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SoundPlayer)translator.FastGetCSObj( L, 1 );
				// Slot 1 is the object being assigned to, and slot 2 is the new value. The value
				// is converted with lua_tostring without a type check.
				self.CueSheetName = LuaAPI.lua_tostring( L, 2 );
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			// A setter leaves no results for Lua.
			return 0;
		}

		#endregion
	}
}
