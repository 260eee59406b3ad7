/*
 * Connects SoundPlayerVoice to xLua. The register step adds PlayVoice and StopVoice to the
 * instance metatable and gives the class table a creator that makes a new instance from an
 * argument-free call. Each method callback resolves the ObjectTranslator for L, casts slot 1 to
 * SoundPlayerVoice, reads slot 2 as a string, and passes it to the C# method. A thrown exception
 * becomes a Lua error whose message contains the exception text.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
	public class SoundPlayerVoiceWrap
	{
		#region register

		public static void __Register( IntPtr L )
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
			Type type = typeof( SoundPlayerVoice );

			// Sizes the metatable for the two methods registered below, with no metamethods,
			// getters or setters.
			Utils.BeginObjectRegister( type, L, translator, 0, 2, 0, 0, -1 );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "PlayVoice", _m_PlayVoice );
			Utils.RegisterFunc( L, Utils.METHOD_IDX, "StopVoice", _m_StopVoice );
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
				// Slot 1 is the class table from the call itself. Exactly one stack entry means
				// the Lua caller supplied no arguments.
				if( LuaAPI.lua_gettop( L ) == 1 )
				{
					var instance = new SoundPlayerVoice();
					translator.Push( L, instance );
					return 1;
				}
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
			return LuaAPI.luaL_error( L, "invalid arguments to SoundPlayerVoice constructor!" );
		}

		#endregion

		#region method

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_PlayVoice( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SoundPlayerVoice)translator.FastGetCSObj( L, 1 );
				// Whatever lua_tostring produces for slot 2 is passed through unchanged.
				string cueName = LuaAPI.lua_tostring( L, 2 );
				self.PlayVoice( cueName );
				return 0;
			}
			catch( Exception e )
			{
				return LuaAPI.luaL_error( L, "c# exception:" + e );
			}
		}

		[MonoPInvokeCallbackAttribute( typeof( lua_CSFunction ) )]
		private static int _m_StopVoice( IntPtr L )
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find( L );
				var self = (SoundPlayerVoice)translator.FastGetCSObj( L, 1 );
				string cueName = LuaAPI.lua_tostring( L, 2 );
				self.StopVoice( cueName );
				// The callback reports zero results to Lua.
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
